/*
 * Maps one row of dbo.[_settingdailyfunction_level], which links a _settingdailyfunction parent
 * (SettingDailyFunctionID matching its ID) to a levelafloat parent (IDLevelAfloat) and stores a
 * LevalNumber. Each link is held both as a long key field and as an EntityRef. Setting the
 * association keeps the parents' child collections and the key field consistent. Setting the key
 * field directly is rejected once a parent is attached or loaded. Plain properties ignore
 * unchanged values and otherwise run the Changing hook, the changing event, the store, the changed
 * event and the Changed hook, in that order.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_settingdailyfunction_level]")]
	public partial class _settingdailyfunction_level : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty name, so every PropertyChanging event looks the
		/// same regardless of the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private long _SettingDailyFunctionID;
		
		private long _IDLevelAfloat;
		
		private short _LevalNumber;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<_settingdailyfunction> __settingdailyfunction;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnSettingDailyFunctionIDChanging(long value);
    partial void OnSettingDailyFunctionIDChanged();
    partial void OnIDLevelAfloatChanging(long value);
    partial void OnIDLevelAfloatChanged();
    partial void OnLevalNumberChanging(short value);
    partial void OnLevalNumberChanged();
    #endregion
		
		public _settingdailyfunction_level()
		{
			// Both references start empty and unloaded, which is what allows
			// SettingDailyFunctionID and IDLevelAfloat to be written directly before any parent is
			// attached.
			this._levelafloat = default(EntityRef<levelafloat>);
			this.__settingdailyfunction = default(EntityRef<_settingdailyfunction>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity key comes from the database and is read back only on insert. Until then a
		/// new object keeps the default value 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingDailyFunctionID", DbType="BigInt NOT NULL")]
		public long SettingDailyFunctionID
		{
			get
			{
				return this._SettingDailyFunctionID;
			}
			set
			{
				if ((this._SettingDailyFunctionID != value))
				{
					// After a parent is loaded or assigned, the number can only change through the
					// _settingdailyfunction property. Writing it here would contradict the
					// attached object, so an exception is thrown.
					if (this.__settingdailyfunction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSettingDailyFunctionIDChanging(value);
					this.SendPropertyChanging();
					this._SettingDailyFunctionID = value;
					this.SendPropertyChanged("SettingDailyFunctionID");
					this.OnSettingDailyFunctionIDChanged();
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
					// The same rule applies to the levelafloat link: once that reference holds a
					// value, this key is changed by assigning a different levelafloat.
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
		/// The short type bounds this value to -32768 through 32767, the same range as SmallInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevalNumber", DbType="SmallInt NOT NULL")]
		public short LevalNumber
		{
			get
			{
				return this._LevalNumber;
			}
			set
			{
				if ((this._LevalNumber != value))
				{
					this.OnLevalNumberChanging(value);
					this.SendPropertyChanging();
					this._LevalNumber = value;
					this.SendPropertyChanged("LevalNumber");
					this.OnLevalNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__settingdailyfunction_level", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// This proceeds for a new parent, and also when the reference has never been
				// loaded or assigned, so assigning null first still records the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection. If that removal re-enters this setter, it meets a null
						// reference and changes nothing.
						this._levelafloat.Entity = null;
						previousValue._settingdailyfunction_levels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value._settingdailyfunction_levels.Add(this);
						// The field is assigned without going through IDLevelAfloat, so no throw
						// check, key hooks or key change event occur. A levelafloat with
						// IDLevelAfloat 3 gives this row key 3, with only "levelafloat" reported.
						this._IDLevelAfloat = value.IDLevelAfloat;
					}
					else
					{
						// Assigning null puts the key back to 0.
						this._IDLevelAfloat = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_settingdailyfunction__settingdailyfunction_level", Storage="__settingdailyfunction", ThisKey="SettingDailyFunctionID", OtherKey="ID", IsForeignKey=true)]
		public _settingdailyfunction _settingdailyfunction
		{
			get
			{
				return this.__settingdailyfunction.Entity;
			}
			set
			{
				_settingdailyfunction previousValue = this.__settingdailyfunction.Entity;
				if (((previousValue != value) 
							|| (this.__settingdailyfunction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this.__settingdailyfunction.Entity = null;
						previousValue._settingdailyfunction_levels.Remove(this);
					}
					this.__settingdailyfunction.Entity = value;
					if ((value != null))
					{
						value._settingdailyfunction_levels.Add(this);
						// Takes the parent's ID directly. A parent with ID 15 leaves
						// SettingDailyFunctionID at 15, and only "_settingdailyfunction" is
						// reported.
						this._SettingDailyFunctionID = value.ID;
					}
					else
					{
						this._SettingDailyFunctionID = default(long);
					}
					this.SendPropertyChanged("_settingdailyfunction");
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
		
		/// <summary>
		/// The name passed here is the property that was set: for association setters that is the
		/// association, never the underlying key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
