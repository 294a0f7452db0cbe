/*
 * Maps one row of dbo.telphone to a tracked object whose identity is the three-column key tel_Id,
 * Type and ID, plus a city code, phone text, a record Guid and event columns. The object sits
 * between a parent tel, reached through tel and listed in that tel's telphones collection, and
 * child crmcalltel rows held in crmcalltels and matched on the same three columns. Column setters
 * follow one order: Changing hook, PropertyChanging, field write, PropertyChanged, Changed hook.
 * Both associations keep their two sides in step: the tel setter updates the parent's collection
 * and copies its key, and the crmcalltels set calls back into each child to set or clear its
 * telphone.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq.Expressions;
using System.Collections.Generic;



namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.telphone")]
	public partial class telphone : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _tel_Id;
		
		private byte _Type;
		
		private int _ID;
		
		private string _CodeCity;
		
		private string _Phone;
		
		private System.Guid _RecordID;
		
		private long _recIndex;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		/// <summary>
		/// Child rows whose three key columns match this row's tel_Id, Type and ID.
		/// </summary>
		private EntitySet<crmcalltel> _crmcalltels;
		
		private EntityRef<tel> _tel;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Ontel_IdChanging(long value);
		partial void Ontel_IdChanged();
		partial void OnTypeChanging(byte value);
		partial void OnTypeChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCodeCityChanging(string value);
		partial void OnCodeCityChanged();
		partial void OnPhoneChanging(string value);
		partial void OnPhoneChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		#endregion
		
		public telphone()
		{
			// The set is built with attach and detach callbacks, so adding or removing a
			// crmcalltel also updates that child's telphone property.
			this._crmcalltels = new EntitySet<crmcalltel>(new Action<crmcalltel>(this.attach_crmcalltels), new Action<crmcalltel>(this.detach_crmcalltels));
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel_Id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long tel_Id
		{
			get
			{
				return this._tel_Id;
			}
			set
			{
				if ((this._tel_Id != value))
				{
					// tel_Id is also the foreign key to tel; once tel is loaded or assigned, the
					// key follows it, so setting it directly throws.
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontel_IdChanging(value);
					this.SendPropertyChanging();
					this._tel_Id = value;
					this.SendPropertyChanged("tel_Id");
					this.Ontel_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key; as a byte it holds 0 to 255, the same range as TinyInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string CodeCity
		{
			get
			{
				return this._CodeCity;
			}
			set
			{
				if ((this._CodeCity != value))
				{
					this.OnCodeCityChanging(value);
					this.SendPropertyChanging();
					this._CodeCity = value;
					this.SendPropertyChanged("CodeCity");
					this.OnCodeCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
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
		
		/// <summary>
		/// Database-generated identity that is read back after insert and update; it is not part of
		/// the key.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="telphone_crmcalltel", Storage="_crmcalltels", ThisKey="tel_Id,Type,ID", OtherKey="telphone_telId,telphone_Type,telphone_ID")]
		public EntitySet<crmcalltel> crmcalltels
		{
			get
			{
				return this._crmcalltels;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still run for each entry.
				this._crmcalltels.Assign(value);
			}
		}
		
		/// <summary>
		/// Many telphone rows may share one tel; because DeleteOnNull is set, clearing tel deletes
		/// this row at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_telphone", Storage="_tel", ThisKey="tel_Id", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						// After this side is cleared, the row is removed from the old parent's
						// telphones.
						previousValue.telphones.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.telphones.Add(this);
						// The key is copied into the field directly because the tel_Id setter
						// would throw now that _tel holds a value; when tel is null it becomes 0
						// instead.
						this._tel_Id = value.telId;
					}
					else
					{
						this._tel_Id = default(long);
					}
					this.SendPropertyChanged("tel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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

		private void attach_crmcalltels(crmcalltel entity)
		{
			// PropertyChanging is raised on this parent before the child is changed, so the
			// tracker also sees this object as changing.
			this.SendPropertyChanging();
			entity.telphone = this;
		}
		
		private void detach_crmcalltels(crmcalltel entity)
		{
			this.SendPropertyChanging();
			// A child leaving the set has its parent reference cleared.
			entity.telphone = null;
		}
	}
}
#pragma warning restore 1591
