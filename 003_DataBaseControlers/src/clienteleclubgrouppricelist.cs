/*
 * Maps one row of dbo.clienteleclubgrouppricelist, which links a clienteleclubgroup to a
 * pricelist, to an object LINQ to SQL can track. Each link is held twice: as an integer key column
 * and as an EntityRef to the loaded object. The association setters keep the two in step and add
 * or remove this row in the other object's clienteleclubgrouppricelists collection. Every setter
 * that changes a value raises PropertyChanging before the write and PropertyChanged after it.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubgrouppricelist")]
	public class clienteleclubgrouppricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every changing notification, and its property name is empty,
		/// so PropertyChanging listeners are not told which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GroupID;
		
		private int _PriceListID;
		
		private System.Guid _RecordID;
		
		private EntityRef<clienteleclubgroup> _clienteleclubgroup;
		
		private EntityRef<pricelist> _pricelist;
		
		public clienteleclubgrouppricelist()
		{
			this._clienteleclubgroup = default(EntityRef<clienteleclubgroup>);
			this._pricelist = default(EntityRef<pricelist>);
		}
		
		/// <summary>
		/// GroupID and PriceListID together form the composite primary key, so a group is linked to
		/// a given price list by at most one row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once the group reference is loaded or assigned, the key has to come from
					// that object, so changing the number alone throws instead of letting the two
					// disagree.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceListID
		{
			get
			{
				return this._PriceListID;
			}
			set
			{
				if ((this._PriceListID != value))
				{
					if (this._pricelist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PriceListID = value;
					this.SendPropertyChanged("PriceListID");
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on the
		/// next SubmitChanges; the pricelist association below is mapped the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgrouppricelist", Storage="_clienteleclubgroup", ThisKey="GroupID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public clienteleclubgroup clienteleclubgroup
		{
			get
			{
				return this._clienteleclubgroup.Entity;
			}
			set
			{
				clienteleclubgroup previousValue = this._clienteleclubgroup.Entity;
				// The second test lets the first assignment through even when the value is
				// unchanged, so setting null on a new object still records GroupID 0 and an
				// assigned reference.
				if (((previousValue != value) 
							|| (this._clienteleclubgroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback from the old
						// group's collection that sets this property back to null finds it already
						// null and stops.
						this._clienteleclubgroup.Entity = null;
						previousValue.clienteleclubgrouppricelists.Remove(this);
					}
					this._clienteleclubgroup.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgrouppricelists.Add(this);
						// The key field is written directly, which skips the GroupID setter's
						// check and its notification; a group whose ID is 7 makes GroupID 7.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_clienteleclubgrouppricelist", Storage="_pricelist", ThisKey="PriceListID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public pricelist pricelist
		{
			get
			{
				return this._pricelist.Entity;
			}
			set
			{
				pricelist previousValue = this._pricelist.Entity;
				if (((previousValue != value) 
							|| (this._pricelist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._pricelist.Entity = null;
						previousValue.clienteleclubgrouppricelists.Remove(this);
					}
					this._pricelist.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgrouppricelists.Add(this);
						this._PriceListID = value.ID;
					}
					else
					{
						this._PriceListID = default(int);
					}
					this.SendPropertyChanged("pricelist");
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
	}
}
