/*
 * Maps one row of dbo.factorroozh onto an object whose three primary-key columns are also foreign
 * keys: kh_for and factor point at a factorheader, and san_no points at a roozheader. Each column
 * setter skips equal values. Otherwise it calls its partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and calls the Changed hook, in that
 * order. The two association setters keep both ends in step by moving this row between the
 * parents' factorroozhs collections and copying the parent's key into the local key fields. Once a
 * parent reference has been loaded or assigned, its key columns can no longer be set directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorroozh")]
	public partial class factorroozh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// raise, so nothing is allocated per change; listeners learn only that this row is about
		/// to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private decimal _san_no;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private long _recIndex;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Deferred references to the two parent rows; their HasLoadedOrAssignedValue flags decide
		/// whether the matching key columns are still writable.
		/// </summary>
		private EntityRef<roozheader> _roozheader;
		
		private EntityRef<factorheader> _factorheader;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onkh_forChanging(decimal value);
		partial void Onkh_forChanged();
		partial void OnfactorChanging(decimal value);
		partial void OnfactorChanged();
		partial void Onsan_noChanging(decimal value);
		partial void Onsan_noChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion
		
		public factorroozh()
		{
			this._roozheader = default(EntityRef<roozheader>);
			this._factorheader = default(EntityRef<factorheader>);
			OnCreated();
		}
		
		/// <summary>
		/// Decimal(4,0) NOT NULL admits whole numbers of at most four digits, from -9999 to 9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					// kh_for is half of the key to factorheader; once that reference is set,
					// changing the number alone would make key and object disagree, so the change
					// is refused with an exception before any hook or event runs.
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onkh_forChanging(value);
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
					this.Onkh_forChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfactorChanging(value);
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
					this.OnfactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_san_no", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal san_no
		{
			get
			{
				return this._san_no;
			}
			set
			{
				if ((this._san_no != value))
				{
					// san_no is the key to roozheader and is locked the same way once that
					// reference has been loaded or assigned.
					if (this._roozheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onsan_noChanging(value);
					this.SendPropertyChanging();
					this._san_no = value;
					this.SendPropertyChanged("san_no");
					this.Onsan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
		public long Event_ID
		{
			get
			{
				return this._Event_ID;
			}
			set
			{
				if ((this._Event_ID != value))
				{
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		/// <summary>
		/// Numbered by the database as an identity column; AutoSync.Always re-reads it after each
		/// insert and update, so the in-memory value follows the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_factorroozh", Storage="_roozheader", ThisKey="san_no", OtherKey="San_no", IsForeignKey=true)]
		public roozheader roozheader
		{
			get
			{
				return this._roozheader.Entity;
			}
			set
			{
				roozheader previousValue = this._roozheader.Entity;
				// Runs when the target differs, or when the reference has never been loaded or
				// assigned, so even assigning null to an untouched reference goes through and
				// resets san_no.
				if (((previousValue != value) 
							|| (this._roozheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection; if
						// Remove leads back into this setter with null, previousValue already
						// equals value on an assigned reference and the call does nothing instead
						// of looping.
						this._roozheader.Entity = null;
						previousValue.factorroozhs.Remove(this);
					}
					this._roozheader.Entity = value;
					if ((value != null))
					{
						value.factorroozhs.Add(this);
						// Written straight to the field, bypassing the san_no setter whose guard
						// would now throw; no san_no event is raised, only the roozheader one
						// below. Example: a parent with San_no 1502 leaves _san_no at 1502.
						this._san_no = value.San_no;
					}
					else
					{
						this._san_no = default(decimal);
					}
					this.SendPropertyChanged("roozheader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorroozh", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true)]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.factorroozhs.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.factorroozhs.Add(this);
						// Both halves of the composite key come from the new parent, e.g. a
						// factorheader with kh_for 12 and factor 3400 sets _kh_for 12 and _factor
						// 3400; with null both fall back to 0.
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written, so LINQ to SQL change tracking, when subscribed, can
		/// capture the old values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
