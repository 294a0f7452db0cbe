using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costpricing")]
	public partial class costpricing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CostDomain_ID;
		
		private long _UserID;
		
		private string _Date;
		
		private string _Time;
		
		private long _CostWorkStation_ID;
		
		private EntityRef<user> _user;
		
		private EntityRef<costdomain> _costdomain;
		
		private EntityRef<costworkstation> _costworkstation;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCostDomain_IDChanging(long value);
		partial void OnCostDomain_IDChanged();
		partial void OnUserIDChanging(long value);
		partial void OnUserIDChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnTimeChanging(string value);
		partial void OnTimeChanged();
		partial void OnCostWorkStation_IDChanging(long value);
		partial void OnCostWorkStation_IDChanged();
		#endregion

		public costpricing()
		{
			this._user = default(EntityRef<user>);
			this._costdomain = default(EntityRef<costdomain>);
			this._costworkstation = default(EntityRef<costworkstation>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDomain_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CostDomain_ID
		{
			get
			{
				return this._CostDomain_ID;
			}
			set
			{
				if ((this._CostDomain_ID != value))
				{
					if (this._costdomain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostDomain_IDChanging(value);
					this.SendPropertyChanging();
					this._CostDomain_ID = value;
					this.SendPropertyChanged("CostDomain_ID");
					this.OnCostDomain_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="BigInt NOT NULL")]
		public long UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
					this.OnDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.OnTimeChanging(value);
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
					this.OnTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostWorkStation_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CostWorkStation_ID
		{
			get
			{
				return this._CostWorkStation_ID;
			}
			set
			{
				if ((this._CostWorkStation_ID != value))
				{
					if (this._costworkstation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostWorkStation_IDChanging(value);
					this.SendPropertyChanging();
					this._CostWorkStation_ID = value;
					this.SendPropertyChanged("CostWorkStation_ID");
					this.OnCostWorkStation_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_costpricing", Storage="_user", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.costpricings.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.costpricings.Add(this);
						this._UserID = value.ID;
					}
					else
					{
						this._UserID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costpricing", Storage="_costdomain", ThisKey="CostDomain_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public costdomain costdomain
		{
			get
			{
				return this._costdomain.Entity;
			}
			set
			{
				costdomain previousValue = this._costdomain.Entity;
				if (((previousValue != value) 
							|| (this._costdomain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costdomain.Entity = null;
						previousValue.costpricings.Remove(this);
					}
					this._costdomain.Entity = value;
					if ((value != null))
					{
						value.costpricings.Add(this);
						this._CostDomain_ID = value.ID;
					}
					else
					{
						this._CostDomain_ID = default(long);
					}
					this.SendPropertyChanged("costdomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costpricing", Storage="_costworkstation", ThisKey="CostWorkStation_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public costworkstation costworkstation
		{
			get
			{
				return this._costworkstation.Entity;
			}
			set
			{
				costworkstation previousValue = this._costworkstation.Entity;
				if (((previousValue != value) 
							|| (this._costworkstation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costworkstation.Entity = null;
						previousValue.costpricings.Remove(this);
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						value.costpricings.Add(this);
						this._CostWorkStation_ID = value.ID;
					}
					else
					{
						this._CostWorkStation_ID = default(long);
					}
					this.SendPropertyChanged("costworkstation");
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
#pragma warning restore 1591
