/*
 * Maps one row of dbo.[_markazroozhoghough_level], which links a _markazroozhoghough parent
 * (MarkazRoozHoghoughRecIndex matching its recIndex) to a levelafloat parent (IDLevelAfloat) and
 * stores a LevalNumber. Each link exists twice: once as a plain long key column and once as an
 * EntityRef association, and the association setter keeps the two in step. Assigning a parent
 * moves this row between the parents' child collections and copies the parent's key into the
 * column field. Writing a key column directly is refused once its association is loaded or
 * assigned. Scalar setters skip equal values and wrap the store in hooks and change events.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_markazroozhoghough_level]")]
	public partial class _markazroozhoghough_level : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, with an empty property name, so PropertyChanging does not say
		/// which property changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private long _MarkazRoozHoghoughRecIndex;
		
		private long _IDLevelAfloat;
		
		private short _LevalNumber;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<_markazroozhoghough> __markazroozhoghough;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnMarkazRoozHoghoughRecIndexChanging(long value);
    partial void OnMarkazRoozHoghoughRecIndexChanged();
    partial void OnIDLevelAfloatChanging(long value);
    partial void OnIDLevelAfloatChanged();
    partial void OnLevalNumberChanging(short value);
    partial void OnLevalNumberChanged();
    #endregion
		
		public _markazroozhoghough_level()
		{
			// Both references start with nothing loaded or assigned. This keeps the key setters
			// usable until a parent is attached or loaded.
			this._levelafloat = default(EntityRef<levelafloat>);
			this.__markazroozhoghough = default(EntityRef<_markazroozhoghough>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this primary key. AutoSync.OnInsert reads it back after the
		/// insert, so on a new object it stays 0 until SubmitChanges stores the row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkazRoozHoghoughRecIndex", DbType="BigInt NOT NULL")]
		public long MarkazRoozHoghoughRecIndex
		{
			get
			{
				return this._MarkazRoozHoghoughRecIndex;
			}
			set
			{
				if ((this._MarkazRoozHoghoughRecIndex != value))
				{
					// Once a parent has been loaded or assigned, the key may only change through
					// the _markazroozhoghough property. Changing the number here would make it
					// disagree with the attached object, so the setter throws instead.
					if (this.__markazroozhoghough.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMarkazRoozHoghoughRecIndexChanging(value);
					this.SendPropertyChanging();
					this._MarkazRoozHoghoughRecIndex = value;
					this.SendPropertyChanged("MarkazRoozHoghoughRecIndex");
					this.OnMarkazRoozHoghoughRecIndexChanged();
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
		/// A short limits values to -32768 through 32767, which is the range of SmallInt.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__markazroozhoghough_level", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// This branch runs when a different parent is given, or when nothing has been
				// loaded or assigned yet. Even a first assignment of null goes through and marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection. If that removal calls back into this setter, it finds the
						// reference already null and does nothing.
						this._levelafloat.Entity = null;
						previousValue._markazroozhoghough_levels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value._markazroozhoghough_levels.Add(this);
						// This writes the field, not the IDLevelAfloat property, so the throw
						// check, the IDLevelAfloat hooks and its change event are all skipped. For
						// example, attaching a levelafloat whose IDLevelAfloat is 7 sets the key
						// to 7 and raises only "levelafloat".
						this._IDLevelAfloat = value.IDLevelAfloat;
					}
					else
					{
						// Detaching by assigning null resets the key to 0.
						this._IDLevelAfloat = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_markazroozhoghough__markazroozhoghough_level", Storage="__markazroozhoghough", ThisKey="MarkazRoozHoghoughRecIndex", OtherKey="recIndex", IsForeignKey=true)]
		public _markazroozhoghough _markazroozhoghough
		{
			get
			{
				return this.__markazroozhoghough.Entity;
			}
			set
			{
				_markazroozhoghough previousValue = this.__markazroozhoghough.Entity;
				if (((previousValue != value) 
							|| (this.__markazroozhoghough.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this.__markazroozhoghough.Entity = null;
						previousValue._markazroozhoghough_levels.Remove(this);
					}
					this.__markazroozhoghough.Entity = value;
					if ((value != null))
					{
						value._markazroozhoghough_levels.Add(this);
						// Copies the parent's recIndex directly. A parent with recIndex 42 makes
						// MarkazRoozHoghoughRecIndex 42, and the only event raised names
						// "_markazroozhoghough".
						this._MarkazRoozHoghoughRecIndex = value.recIndex;
					}
					else
					{
						this._MarkazRoozHoghoughRecIndex = default(long);
					}
					this.SendPropertyChanged("_markazroozhoghough");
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
		/// Association setters pass the association name here, not the name of the key column they
		/// change.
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
