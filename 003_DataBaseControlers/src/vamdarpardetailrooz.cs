/*
 * Maps one row of table dbo.vamdarpardetailrooz, which links a rooz row (by San_no and Radif) to a
 * vamdarpardetail row (by IDVam, TypeVam and RadifVam). Each foreign-key column setter refuses a
 * change once its association holds an entity, so keys can only change through that association.
 * The association setters copy the key values from the new entity and move this row between the
 * parents' vamdarpardetailroozs collections. Every setter that changes a value raises
 * PropertyChanging before the write and PropertyChanged after it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarpardetailrooz")]
	public class vamdarpardetailrooz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every changing notification, so no arguments object is allocated per set; its
		/// empty name does not say which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVam;
		
		private byte _TypeVam;
		
		private byte _RadifVam;
		
		private string _dateVOsPar;
		
		private System.Nullable<decimal> _San_no;
		
		private System.Nullable<decimal> _Radif;
		
		private int _BusyUser;
		
		private bool _isOldPayment;
		
		private long _ID;
		
		private EntityRef<rooz> _rooz;
		
		private EntityRef<vamdarpardetail> _vamdarpardetail;
		
		/// <summary>
		/// Both references start empty with HasLoadedOrAssignedValue false, so the key setters
		/// below accept values on a new object.
		/// </summary>
		public vamdarpardetailrooz()
		{
			this._rooz = default(EntityRef<rooz>);
			this._vamdarpardetail = default(EntityRef<vamdarpardetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVam", DbType="Int NOT NULL")]
		public int IDVam
		{
			get
			{
				return this._IDVam;
			}
			set
			{
				// Setting the current value returns without notifications.
				if ((this._IDVam != value))
				{
					// Once vamdarpardetail is loaded or assigned, the key must match that entity,
					// so a direct change throws instead of letting IDVam disagree with it.
					if (this._vamdarpardetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVam = value;
					this.SendPropertyChanged("IDVam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVam", DbType="TinyInt NOT NULL")]
		public byte TypeVam
		{
			get
			{
				return this._TypeVam;
			}
			set
			{
				if ((this._TypeVam != value))
				{
					if (this._vamdarpardetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifVam", DbType="TinyInt NOT NULL")]
		public byte RadifVam
		{
			get
			{
				return this._RadifVam;
			}
			set
			{
				if ((this._RadifVam != value))
				{
					if (this._vamdarpardetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RadifVam = value;
					this.SendPropertyChanged("RadifVam");
				}
			}
		}
		
		/// <summary>
		/// No foreign-key check here, because this column is not part of either association key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateVOsPar", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string dateVOsPar
		{
			get
			{
				return this._dateVOsPar;
			}
			set
			{
				if ((this._dateVOsPar != value))
				{
					this.SendPropertyChanging();
					this._dateVOsPar = value;
					this.SendPropertyChanged("dateVOsPar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> San_no
		{
			get
			{
				return this._San_no;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, and null against a
				// number counts as a change.
				if ((this._San_no != value))
				{
					// The same guard as IDVam, tied to the rooz association instead.
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0)")]
		public System.Nullable<decimal> Radif
		{
			get
			{
				return this._Radif;
			}
			set
			{
				if ((this._Radif != value))
				{
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="Int NOT NULL")]
		public int BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isOldPayment", DbType="Bit NOT NULL")]
		public bool isOldPayment
		{
			get
			{
				return this._isOldPayment;
			}
			set
			{
				if ((this._isOldPayment != value))
				{
					this.SendPropertyChanging();
					this._isOldPayment = value;
					this.SendPropertyChanged("isOldPayment");
				}
			}
		}
		
		/// <summary>
		/// Primary key; unlike the foreign-key columns, no association blocks changing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key on San_no and Radif; the mapping records that deleting the rooz row cascades
		/// to these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_vamdarpardetailrooz", Storage="_rooz", ThisKey="San_no,Radif", OtherKey="San_no,Radif", IsForeignKey=true, DeleteRule="CASCADE")]
		public rooz rooz
		{
			get
			{
				return this._rooz.Entity;
			}
			set
			{
				rooz previousValue = this._rooz.Entity;
				// Also runs when the reference is unchanged but nothing was loaded or assigned
				// yet, so assigning null to a fresh object still marks the association as
				// assigned.
				if (((object.ReferenceEquals(previousValue, value) == false) 
							|| (this._rooz.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// if that removal sets this property to null, the check above finds
						// nothing to change.
						this._rooz.Entity = null;
						previousValue.vamdarpardetailroozs.Remove(this);
					}
					this._rooz.Entity = value;
					if ((value != null))
					{
						value.vamdarpardetailroozs.Add(this);
						// Keys are written to the fields directly, skipping the guarded setters;
						// for a rooz with San_no 1402 and Radif 15, both fields become 1402 and 15
						// with no separate notifications.
						this._San_no = value.San_no;
						this._Radif = value.Radif;
					}
					else
					{
						// Removing the parent leaves both key columns null.
						this._San_no = default(Nullable<decimal>);
						this._Radif = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("rooz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpardetail_vamdarpardetailrooz", Storage="_vamdarpardetail", ThisKey="IDVam,TypeVam,RadifVam", OtherKey="IDVam,TypeVam,RadifVam", IsForeignKey=true)]
		public vamdarpardetail vamdarpardetail
		{
			get
			{
				return this._vamdarpardetail.Entity;
			}
			set
			{
				vamdarpardetail previousValue = this._vamdarpardetail.Entity;
				// Same rule as the rooz setter: act on a new reference or on the first assignment.
				if (((object.ReferenceEquals(previousValue, value) == false) 
							|| (this._vamdarpardetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._vamdarpardetail.Entity = null;
						previousValue.vamdarpardetailroozs.Remove(this);
					}
					this._vamdarpardetail.Entity = value;
					if ((value != null))
					{
						value.vamdarpardetailroozs.Add(this);
						// The three key parts come from the new parent, so the composite key
						// always matches the entity held.
						this._IDVam = value.IDVam;
						this._TypeVam = value.TypeVam;
						this._RadifVam = value.RadifVam;
					}
					else
					{
						// With no parent the keys fall back to 0, 0 and 0, because these columns
						// are not nullable.
						this._IDVam = default(int);
						this._TypeVam = default(byte);
						this._RadifVam = default(byte);
					}
					this.SendPropertyChanged("vamdarpardetail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so listeners can capture the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, each call allocates new arguments carrying the changed
		/// property's name.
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
