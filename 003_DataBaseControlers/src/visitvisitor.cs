/*
 * Maps rows of the dbo.visitvisitor table to objects for LINQ to SQL. Each scalar setter ignores
 * unchanged values, then runs a partial hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and runs a second hook, so a DataContext watching these events can track edits.
 * Three foreign-key columns (IDLevelAfloat, CodeHesab, Ssharh_RecordID) are paired with EntityRef
 * associations. Assigning an association copies the parent's key into the matching column and
 * keeps the parent's visitvisitors collection in step. Writing a key column directly is refused
 * once its association holds a value.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.visitvisitor")]
	public partial class visitvisitor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _VisitDate;
		
		private string _VisitTime;
		
		private long _IDLevelAfloat;
		
		private decimal _CodeHesab;
		
		private System.Guid _Ssharh_RecordID;
		
		private string _Description;
		
		/// <summary>
		/// Holds the related parent row, if any; HasLoadedOrAssignedValue stays false until the row
		/// is loaded or assigned, and the key setters check it.
		/// </summary>
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<ssharh> _ssharh;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration is never called, so these hooks do nothing
    /// unless another part of this class gives them a body.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnVisitDateChanging(string value);
    partial void OnVisitDateChanged();
    partial void OnVisitTimeChanging(string value);
    partial void OnVisitTimeChanged();
    partial void OnIDLevelAfloatChanging(long value);
    partial void OnIDLevelAfloatChanged();
    partial void OnCodeHesabChanging(decimal value);
    partial void OnCodeHesabChanged();
    partial void OnSsharh_RecordIDChanging(System.Guid value);
    partial void OnSsharh_RecordIDChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    #endregion
		
		/// <summary>
		/// The EntityRefs start empty, so the first association read or write decides their state;
		/// OnCreated runs last, after the fields are ready.
		/// </summary>
		public visitvisitor()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._ssharh = default(EntityRef<ssharh>);
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		/// <summary>
		/// An identity primary key: AutoSync.OnInsert reads the database-generated value back into
		/// this property after an insert, so callers need not set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality check means assigning the current value raises no events and calls
				// no hooks.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisitDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string VisitDate
		{
			get
			{
				return this._VisitDate;
			}
			set
			{
				if ((this._VisitDate != value))
				{
					this.OnVisitDateChanging(value);
					this.SendPropertyChanging();
					this._VisitDate = value;
					this.SendPropertyChanged("VisitDate");
					this.OnVisitDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisitTime", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string VisitTime
		{
			get
			{
				return this._VisitTime;
			}
			set
			{
				if ((this._VisitTime != value))
				{
					this.OnVisitTimeChanging(value);
					this.SendPropertyChanging();
					this._VisitTime = value;
					this.SendPropertyChanged("VisitTime");
					this.OnVisitTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL")]
		public long IDLevelAfloat
		{
			get
			{
				return this._IDLevelAfloat;
			}
			set
			{
				if ((this._IDLevelAfloat != value))
				{
					// Once the levelafloat reference is loaded or assigned, changing the key here
					// throws; change the levelafloat property instead, which updates this key
					// itself.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDLevelAfloatChanging(value);
					this.SendPropertyChanging();
					this._IDLevelAfloat = value;
					this.SendPropertyChanged("IDLevelAfloat");
					this.OnIDLevelAfloatChanged();
				}
			}
		}
		
		/// <summary>
		/// CodeHesab is the second column marked as primary key besides ID, so the key is
		/// composite; it is also the foreign key to hesab.code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				if ((this._CodeHesab != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ssharh_RecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Ssharh_RecordID
		{
			get
			{
				return this._Ssharh_RecordID;
			}
			set
			{
				if ((this._Ssharh_RecordID != value))
				{
					if (this._ssharh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSsharh_RecordIDChanging(value);
					this.SendPropertyChanging();
					this._Ssharh_RecordID = value;
					this.SendPropertyChanged("Ssharh_RecordID");
					this.OnSsharh_RecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_visitvisitor", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// The second test lets the setter run even when both values are null, as long as
				// the reference has never been loaded or assigned, so the first assignment always
				// records a state.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The row is detached from the old parent's collection before it is attached
					// to the new one, so it never sits in both collections.
					if ((previousValue != null))
					{
						this._levelafloat.Entity = null;
						previousValue.visitvisitors.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.visitvisitors.Add(this);
						// The field is written directly because the IDLevelAfloat setter would
						// throw now that the reference is assigned; for example, a parent with
						// IDLevelAfloat 7 sets this key to 7.
						this._IDLevelAfloat = value.IDLevelAfloat;
					}
					else
					{
						// Null leaves the key at 0; with DeleteOnNull=true, LINQ to SQL deletes
						// this row on submit when the association is cleared.
						this._IDLevelAfloat = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as levelafloat, but links Ssharh_RecordID to the parent's
		/// RecordID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ssharh_visitvisitor", Storage="_ssharh", ThisKey="Ssharh_RecordID", OtherKey="RecordID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public ssharh ssharh
		{
			get
			{
				return this._ssharh.Entity;
			}
			set
			{
				ssharh previousValue = this._ssharh.Entity;
				if (((previousValue != value) 
							|| (this._ssharh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ssharh.Entity = null;
						previousValue.visitvisitors.Remove(this);
					}
					this._ssharh.Entity = value;
					if ((value != null))
					{
						value.visitvisitors.Add(this);
						this._Ssharh_RecordID = value.RecordID;
					}
					else
					{
						// Clearing the reference sets the key to Guid.Empty.
						this._Ssharh_RecordID = default(System.Guid);
					}
					this.SendPropertyChanged("ssharh");
				}
			}
		}
		
		/// <summary>
		/// Because CodeHesab is part of the primary key, assigning or clearing hesab also changes
		/// this row's identity value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_visitvisitor", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.visitvisitors.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.visitvisitors.Add(this);
						// Copies the parent's code, such as 1001, into CodeHesab without going
						// through its guarded setter.
						this._CodeHesab = value.code;
					}
					else
					{
						this._CodeHesab = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field changes, so listeners can record the old state; the event is
		/// skipped when nobody has subscribed.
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
				// Unlike the changing event, each changed event carries a new args object holding
				// the property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
