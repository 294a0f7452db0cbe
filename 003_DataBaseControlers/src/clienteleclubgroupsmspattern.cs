/*
 * Maps one row of dbo.clienteleclubgroupsmspattern, which ties a clienteleclubgroup to an
 * smspattern, for LINQ to SQL change tracking. The row has its own identity key, and GroupID and
 * SMSPatternID are plain columns mirrored by EntityRef fields. The association setters copy the
 * other object's ID into the key field and update that object's clienteleclubgroupsmspatterns
 * collection. Each change is announced through PropertyChanging before the write and
 * PropertyChanged after it.
 */
using System;
using System.Data;
using Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubgroupsmspattern")]
	public class clienteleclubgroupsmspattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _GroupID;
		
		private int _SMSPatternID;
		
		private EntityRef<clienteleclubgroup> _clienteleclubgroup;
		
		private EntityRef<smspattern> _smspattern;
		
		public clienteleclubgroupsmspattern()
		{
			this._clienteleclubgroup = default(EntityRef<clienteleclubgroup>);
			this._smspattern = default(EntityRef<smspattern>);
		}
		
		/// <summary>
		/// The database assigns ID on insert, and AutoSync.OnInsert reads the new value back into
		/// this property after SubmitChanges.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// GroupID and SMSPatternID are not part of the key, so this mapping does not stop the same
		/// group and pattern pair from appearing in several rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL")]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					// After the group object is loaded or assigned, GroupID can change only
					// through the clienteleclubgroup property; a direct write throws.
					if (this._clienteleclubgroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSPatternID", DbType="Int NOT NULL")]
		public int SMSPatternID
		{
			get
			{
				return this._SMSPatternID;
			}
			set
			{
				if ((this._SMSPatternID != value))
				{
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SMSPatternID = value;
					this.SendPropertyChanged("SMSPatternID");
				}
			}
		}
		
		/// <summary>
		/// Unlike the price list link, neither association here sets DeleteOnNull, so assigning
		/// null only resets the key field to 0 and leaves the row in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgroupsmspattern", Storage="_clienteleclubgroup", ThisKey="GroupID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubgroup clienteleclubgroup
		{
			get
			{
				return this._clienteleclubgroup.Entity;
			}
			set
			{
				clienteleclubgroup previousValue = this._clienteleclubgroup.Entity;
				// The change runs when the object differs, or on the first assignment even if it
				// matches, which also marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._clienteleclubgroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removal keeps a callback from the old
						// group's collection that sets this property to null from running the
						// whole setter again.
						this._clienteleclubgroup.Entity = null;
						previousValue.clienteleclubgroupsmspatterns.Remove(this);
					}
					this._clienteleclubgroup.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgroupsmspatterns.Add(this);
						// The group's current ID is copied straight into the field without a
						// GroupID notification; a group holding ID 12 makes GroupID 12.
						this._GroupID = value.ID;
					}
					else
					{
						this._GroupID = default(int);
					}
					this.SendPropertyChanged("clienteleclubgroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_clienteleclubgroupsmspattern", Storage="_smspattern", ThisKey="SMSPatternID", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern
		{
			get
			{
				return this._smspattern.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern.Entity;
				if (((previousValue != value) 
							|| (this._smspattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._smspattern.Entity = null;
						previousValue.clienteleclubgroupsmspatterns.Remove(this);
					}
					this._smspattern.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgroupsmspatterns.Add(this);
						this._SMSPatternID = value.ID;
					}
					else
					{
						this._SMSPatternID = default(int);
					}
					this.SendPropertyChanged("smspattern");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passing the shared empty-named arguments tells listeners only that the object is about
		/// to change, not which property.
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
