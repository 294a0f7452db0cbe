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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costworkstation")]
	public partial class costworkstation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _WorkStationName;
		
		private byte _WorkStationType;
		
		private System.Nullable<long> _ParentID;
		
		private EntitySet<cnftitle> _cnftitles;
		
		private EntitySet<costproduct> _costproducts;
		
		private EntitySet<costpricing> _costpricings;
		
		private EntitySet<costworkstation> _costworkstations;
		
		private EntitySet<factorheader> _factorheaders;
		
		private EntitySet<costmachineryinteruption> _costmachineryinteruptions;

        private EntitySet<costchangepiece> _costchangepieces;
				
		private EntityRef<costsubworkstationsetting> _costsubworkstationsetting;
		
		private EntityRef<costworkstation> _costworkstation1;
		
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
        partial void OnWorkStationNameChanging(string value);
        partial void OnWorkStationNameChanged();
        partial void OnWorkStationTypeChanging(byte value);
        partial void OnWorkStationTypeChanged();
        partial void OnParentIDChanging(System.Nullable<long> value);
        partial void OnParentIDChanged();
        #endregion
		public costworkstation()
		{
			this._cnftitles = new EntitySet<cnftitle>(new Action<cnftitle>(this.attach_cnftitles), new Action<cnftitle>(this.detach_cnftitles));
			this._costproducts = new EntitySet<costproduct>(new Action<costproduct>(this.attach_costproducts), new Action<costproduct>(this.detach_costproducts));
			this._costpricings = new EntitySet<costpricing>(new Action<costpricing>(this.attach_costpricings), new Action<costpricing>(this.detach_costpricings));
			this._costworkstations = new EntitySet<costworkstation>(new Action<costworkstation>(this.attach_costworkstations), new Action<costworkstation>(this.detach_costworkstations));
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
            this._costmachineryinteruptions = new EntitySet<costmachineryinteruption>(new Action<costmachineryinteruption>(this.attach_costmachineryinteruptions), new Action<costmachineryinteruption>(this.detach_costmachineryinteruptions));
            this._costchangepieces = new EntitySet<costchangepiece>(new Action<costchangepiece>(this.attach_costchangepieces), new Action<costchangepiece>(this.detach_costchangepieces));
            this._costsubworkstationsetting = default(EntityRef<costsubworkstationsetting>);
			this._costworkstation1 = default(EntityRef<costworkstation>);
			OnCreated();
		}
		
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkStationName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string WorkStationName
		{
			get
			{
				return this._WorkStationName;
			}
			set
			{
				if ((this._WorkStationName != value))
				{
					this.OnWorkStationNameChanging(value);
					this.SendPropertyChanging();
					this._WorkStationName = value;
					this.SendPropertyChanged("WorkStationName");
					this.OnWorkStationNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkStationType", DbType="TinyInt NOT NULL")]
		public byte WorkStationType
		{
			get
			{
				return this._WorkStationType;
			}
			set
			{
				if ((this._WorkStationType != value))
				{
					this.OnWorkStationTypeChanging(value);
					this.SendPropertyChanging();
					this._WorkStationType = value;
					this.SendPropertyChanged("WorkStationType");
					this.OnWorkStationTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="BigInt")]
		public System.Nullable<long> ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					if (this._costworkstation1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParentIDChanging(value);
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
					this.OnParentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_cnftitle", Storage="_cnftitles", ThisKey="ID", OtherKey="CostWorkStation_ID")]
		public EntitySet<cnftitle> cnftitles
		{
			get
			{
				return this._cnftitles;
			}
			set
			{
				this._cnftitles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costproduct", Storage="_costproducts", ThisKey="ID", OtherKey="CostWorkStation_ID")]
		public EntitySet<costproduct> costproducts
		{
			get
			{
				return this._costproducts;
			}
			set
			{
				this._costproducts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costpricing", Storage="_costpricings", ThisKey="ID", OtherKey="CostWorkStation_ID")]
		public EntitySet<costpricing> costpricings
		{
			get
			{
				return this._costpricings;
			}
			set
			{
				this._costpricings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costworkstation", Storage="_costworkstations", ThisKey="ID", OtherKey="ParentID")]
		public EntitySet<costworkstation> costworkstations
		{
			get
			{
				return this._costworkstations;
			}
			set
			{
				this._costworkstations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_factorheader", Storage="_factorheaders", ThisKey="ID", OtherKey="CostWorkStation_ID")]
		public EntitySet<factorheader> factorheaders
		{
			get
			{
				return this._factorheaders;
			}
			set
			{
				this._factorheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costmachineryinteruption", Storage="_costmachineryinteruptions", ThisKey="ID", OtherKey="CostWorkStation_ID")]
		public EntitySet<costmachineryinteruption> costmachineryinteruptions
		{
			get
			{
				return this._costmachineryinteruptions;
			}
			set
			{
				this._costmachineryinteruptions.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "costworkstation_costchangepiece", Storage = "_costchangepieces", ThisKey = "ID", OtherKey = "CostWorkStation_ID")]
        public EntitySet<costchangepiece> costchangepieces
        {
            get
            {
                return this._costchangepieces;
            }
            set
            {
                this._costchangepieces.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costsubworkstationsetting", Storage="_costsubworkstationsetting", ThisKey="ID", OtherKey="IDSub", IsUnique=true, IsForeignKey=false)]
		public costsubworkstationsetting costsubworkstationsetting
		{
			get
			{
				return this._costsubworkstationsetting.Entity;
			}
			set
			{
				costsubworkstationsetting previousValue = this._costsubworkstationsetting.Entity;
				if (((previousValue != value) 
							|| (this._costsubworkstationsetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costsubworkstationsetting.Entity = null;
						previousValue.costworkstation = null;
					}
					this._costsubworkstationsetting.Entity = value;
					if ((value != null))
					{
						value.costworkstation = this;
					}
					this.SendPropertyChanged("costsubworkstationsetting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costworkstation", Storage="_costworkstation1", ThisKey="ParentID", OtherKey="ID", IsForeignKey=true)]
		public costworkstation costworkstation1
		{
			get
			{
				return this._costworkstation1.Entity;
			}
			set
			{
				costworkstation previousValue = this._costworkstation1.Entity;
				if (((previousValue != value) 
							|| (this._costworkstation1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costworkstation1.Entity = null;
						previousValue.costworkstations.Remove(this);
					}
					this._costworkstation1.Entity = value;
					if ((value != null))
					{
						value.costworkstations.Add(this);
						this._ParentID = value.ID;
					}
					else
					{
						this._ParentID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costworkstation1");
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
		
		private void attach_cnftitles(cnftitle entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = this;
		}
		
		private void detach_cnftitles(cnftitle entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = null;
		}
		
		private void attach_costproducts(costproduct entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = this;
		}
		
		private void detach_costproducts(costproduct entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = null;
		}
		
		private void attach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = this;
		}
		
		private void detach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = null;
		}
		
		private void attach_costworkstations(costworkstation entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation1 = this;
		}
		
		private void detach_costworkstations(costworkstation entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation1 = null;
		}
		
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = null;
		}
		
		private void attach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = this;
		}
		
		private void detach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costworkstation = null;
		}

        private void attach_costchangepieces(costchangepiece entity)
        {
            this.SendPropertyChanging();
            entity.costworkstation = this;
        }

        private void detach_costchangepieces(costchangepiece entity)
        {
            this.SendPropertyChanging();
            entity.costworkstation = null;
        }
    }
}
#pragma warning restore 1591
