#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costdomain")]
	public partial class costdomain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _DomainName;
		
		private EntitySet<costpricekala2> _costpricekala2s;
		
		private EntitySet<roozheader> _roozheaders;
		
		private EntitySet<costpricing> _costpricings;
		
		private EntitySet<factorheader> _factorheaders;
		
		private EntitySet<costmachineryinteruption> _costmachineryinteruptions;

        private EntitySet<costchangepiece> _costchangepieces;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
        partial void OnDomainNameChanging(string value);
        partial void OnDomainNameChanged();
        #endregion

        public costdomain()
		{
			this._costpricekala2s = new EntitySet<costpricekala2>(new Action<costpricekala2>(this.attach_costpricekala2s), new Action<costpricekala2>(this.detach_costpricekala2s));
			this._roozheaders = new EntitySet<roozheader>(new Action<roozheader>(this.attach_roozheaders), new Action<roozheader>(this.detach_roozheaders));
			this._costpricings = new EntitySet<costpricing>(new Action<costpricing>(this.attach_costpricings), new Action<costpricing>(this.detach_costpricings));
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
            this._costmachineryinteruptions = new EntitySet<costmachineryinteruption>(new Action<costmachineryinteruption>(this.attach_costmachineryinteruptions), new Action<costmachineryinteruption>(this.detach_costmachineryinteruptions));
            this._costchangepieces = new EntitySet<costchangepiece>(new Action<costchangepiece>(this.attach_costchangepieces), new Action<costchangepiece>(this.detach_costchangepieces));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DomainName
		{
			get
			{
				return this._DomainName;
			}
			set
			{
				if ((this._DomainName != value))
				{
					this.OnDomainNameChanging(value);
					this.SendPropertyChanging();
					this._DomainName = value;
					this.SendPropertyChanged("DomainName");
					this.OnDomainNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costpricekala2", Storage="_costpricekala2s", ThisKey="ID", OtherKey="CostDomain_ID")]
		public EntitySet<costpricekala2> costpricekala2s
		{
			get
			{
				return this._costpricekala2s;
			}
			set
			{
				this._costpricekala2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_roozheader", Storage="_roozheaders", ThisKey="ID", OtherKey="CostDomain_ID")]
		public EntitySet<roozheader> roozheaders
		{
			get
			{
				return this._roozheaders;
			}
			set
			{
				this._roozheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costpricing", Storage="_costpricings", ThisKey="ID", OtherKey="CostDomain_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_factorheader", Storage="_factorheaders", ThisKey="ID", OtherKey="CostDomain_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costmachineryinteruption", Storage="_costmachineryinteruptions", ThisKey="ID", OtherKey="CostDomain_ID")]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "costdomain_costchangepiece", Storage = "_costchangepieces", ThisKey = "ID", OtherKey = "CostDomain_ID")]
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
		
		private void attach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = this;
		}
		
		private void detach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = null;
		}
		
		private void attach_roozheaders(roozheader entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = this;
		}
		
		private void detach_roozheaders(roozheader entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = null;
		}
		
		private void attach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = this;
		}
		
		private void detach_costpricings(costpricing entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = null;
		}
		
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = null;
		}
		
		private void attach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = this;
		}
		
		private void detach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costdomain = null;
		}

        private void attach_costchangepieces(costchangepiece entity)
        {
            this.SendPropertyChanging();
            entity.costdomain = this;
        }

        private void detach_costchangepieces(costchangepiece entity)
        {
            this.SendPropertyChanging();
            entity.costdomain = null;
        }
    }
}
#pragma warning restore 1591
