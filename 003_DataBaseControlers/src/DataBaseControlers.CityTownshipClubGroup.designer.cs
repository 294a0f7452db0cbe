using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.citytownship")]
	public class citytownship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TownshipID;
		
		private string _TownshipName;
		
		private int _CityID;
		
		private string _CityName;
		
		private int _ZoneID;
		
		private string _ZoneName;
		
		private System.Guid _RecordID;
		
		private double _Cost1;
		
		private double _Cost2;
		
		private double _Cost3;
		
		private double _Cost4;
		
		private double _Cost5;
		
		private double _Cost6;
		
		private double _Cost7;
		
		private double _Cost8;
		
		private double _Cost9;
		
		private double _Cost10;
		
		private EntitySet<accountdetail> _accountdetails;
		
		private EntitySet<tel> _tels;
		
		public citytownship()
		{
			this._accountdetails = new EntitySet<accountdetail>(new Action<accountdetail>(this.attach_accountdetails), new Action<accountdetail>(this.detach_accountdetails));
			this._tels = new EntitySet<tel>(new Action<tel>(this.attach_tels), new Action<tel>(this.detach_tels));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TownshipID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long TownshipID
		{
			get
			{
				return this._TownshipID;
			}
			set
			{
				if ((this._TownshipID != value))
				{
					this.SendPropertyChanging();
					this._TownshipID = value;
					this.SendPropertyChanged("TownshipID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TownshipName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TownshipName
		{
			get
			{
				return this._TownshipName;
			}
			set
			{
				if ((this._TownshipName != value))
				{
					this.SendPropertyChanging();
					this._TownshipName = value;
					this.SendPropertyChanged("TownshipName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int NOT NULL")]
		public int CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityName", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string CityName
		{
			get
			{
				return this._CityName;
			}
			set
			{
				if ((this._CityName != value))
				{
					this.SendPropertyChanging();
					this._CityName = value;
					this.SendPropertyChanged("CityName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZoneID", DbType="Int NOT NULL")]
		public int ZoneID
		{
			get
			{
				return this._ZoneID;
			}
			set
			{
				if ((this._ZoneID != value))
				{
					this.SendPropertyChanging();
					this._ZoneID = value;
					this.SendPropertyChanged("ZoneID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZoneName", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string ZoneName
		{
			get
			{
				return this._ZoneName;
			}
			set
			{
				if ((this._ZoneName != value))
				{
					this.SendPropertyChanging();
					this._ZoneName = value;
					this.SendPropertyChanged("ZoneName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost1", DbType="Float NOT NULL")]
		public double Cost1
		{
			get
			{
				return this._Cost1;
			}
			set
			{
				if ((this._Cost1 != value))
				{
					this.SendPropertyChanging();
					this._Cost1 = value;
					this.SendPropertyChanged("Cost1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost2", DbType="Float NOT NULL")]
		public double Cost2
		{
			get
			{
				return this._Cost2;
			}
			set
			{
				if ((this._Cost2 != value))
				{
					this.SendPropertyChanging();
					this._Cost2 = value;
					this.SendPropertyChanged("Cost2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost3", DbType="Float NOT NULL")]
		public double Cost3
		{
			get
			{
				return this._Cost3;
			}
			set
			{
				if ((this._Cost3 != value))
				{
					this.SendPropertyChanging();
					this._Cost3 = value;
					this.SendPropertyChanged("Cost3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost4", DbType="Float NOT NULL")]
		public double Cost4
		{
			get
			{
				return this._Cost4;
			}
			set
			{
				if ((this._Cost4 != value))
				{
					this.SendPropertyChanging();
					this._Cost4 = value;
					this.SendPropertyChanged("Cost4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost5", DbType="Float NOT NULL")]
		public double Cost5
		{
			get
			{
				return this._Cost5;
			}
			set
			{
				if ((this._Cost5 != value))
				{
					this.SendPropertyChanging();
					this._Cost5 = value;
					this.SendPropertyChanged("Cost5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost6", DbType="Float NOT NULL")]
		public double Cost6
		{
			get
			{
				return this._Cost6;
			}
			set
			{
				if ((this._Cost6 != value))
				{
					this.SendPropertyChanging();
					this._Cost6 = value;
					this.SendPropertyChanged("Cost6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost7", DbType="Float NOT NULL")]
		public double Cost7
		{
			get
			{
				return this._Cost7;
			}
			set
			{
				if ((this._Cost7 != value))
				{
					this.SendPropertyChanging();
					this._Cost7 = value;
					this.SendPropertyChanged("Cost7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost8", DbType="Float NOT NULL")]
		public double Cost8
		{
			get
			{
				return this._Cost8;
			}
			set
			{
				if ((this._Cost8 != value))
				{
					this.SendPropertyChanging();
					this._Cost8 = value;
					this.SendPropertyChanged("Cost8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost9", DbType="Float NOT NULL")]
		public double Cost9
		{
			get
			{
				return this._Cost9;
			}
			set
			{
				if ((this._Cost9 != value))
				{
					this.SendPropertyChanging();
					this._Cost9 = value;
					this.SendPropertyChanged("Cost9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost10", DbType="Float NOT NULL")]
		public double Cost10
		{
			get
			{
				return this._Cost10;
			}
			set
			{
				if ((this._Cost10 != value))
				{
					this.SendPropertyChanging();
					this._Cost10 = value;
					this.SendPropertyChanged("Cost10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="citytownship_accountdetail", Storage="_accountdetails", ThisKey="TownshipID", OtherKey="TownshipID")]
		public EntitySet<accountdetail> accountdetails
		{
			get
			{
				return this._accountdetails;
			}
			set
			{
				this._accountdetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="citytownship_tel", Storage="_tels", ThisKey="TownshipID", OtherKey="Township_ID")]
		public EntitySet<tel> tels
		{
			get
			{
				return this._tels;
			}
			set
			{
				this._tels.Assign(value);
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
		
		private void attach_accountdetails(accountdetail entity)
		{
			this.SendPropertyChanging();
			entity.citytownship = this;
		}
		
		private void detach_accountdetails(accountdetail entity)
		{
			this.SendPropertyChanging();
			entity.citytownship = null;
		}
		
		private void attach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.citytownship = this;
		}
		
		private void detach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.citytownship = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubgroup")]
	public class clienteleclubgroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _GroupName;
		
		private byte _TypeGroup;
		
		private System.Guid _RecordID;
		
		private EntitySet<clienteleclubgrouppattern> _clienteleclubgrouppatterns;
		
		private EntitySet<clienteleclubgrouppricelist> _clienteleclubgrouppricelists;
		
		private EntitySet<clienteleclubgroupsmspattern> _clienteleclubgroupsmspatterns;
		
		private EntitySet<tel> _tels;
		
		public clienteleclubgroup()
		{
			this._clienteleclubgrouppatterns = new EntitySet<clienteleclubgrouppattern>(new Action<clienteleclubgrouppattern>(this.attach_clienteleclubgrouppatterns), new Action<clienteleclubgrouppattern>(this.detach_clienteleclubgrouppatterns));
			this._clienteleclubgrouppricelists = new EntitySet<clienteleclubgrouppricelist>(new Action<clienteleclubgrouppricelist>(this.attach_clienteleclubgrouppricelists), new Action<clienteleclubgrouppricelist>(this.detach_clienteleclubgrouppricelists));
			this._clienteleclubgroupsmspatterns = new EntitySet<clienteleclubgroupsmspattern>(new Action<clienteleclubgroupsmspattern>(this.attach_clienteleclubgroupsmspatterns), new Action<clienteleclubgroupsmspattern>(this.detach_clienteleclubgroupsmspatterns));
			this._tels = new EntitySet<tel>(new Action<tel>(this.attach_tels), new Action<tel>(this.detach_tels));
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeGroup", DbType="TinyInt NOT NULL")]
		public byte TypeGroup
		{
			get
			{
				return this._TypeGroup;
			}
			set
			{
				if ((this._TypeGroup != value))
				{
					this.SendPropertyChanging();
					this._TypeGroup = value;
					this.SendPropertyChanged("TypeGroup");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgrouppattern", Storage="_clienteleclubgrouppatterns", ThisKey="ID", OtherKey="GroupID")]
		public EntitySet<clienteleclubgrouppattern> clienteleclubgrouppatterns
		{
			get
			{
				return this._clienteleclubgrouppatterns;
			}
			set
			{
				this._clienteleclubgrouppatterns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgrouppricelist", Storage="_clienteleclubgrouppricelists", ThisKey="ID", OtherKey="GroupID")]
		public EntitySet<clienteleclubgrouppricelist> clienteleclubgrouppricelists
		{
			get
			{
				return this._clienteleclubgrouppricelists;
			}
			set
			{
				this._clienteleclubgrouppricelists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgroupsmspattern", Storage="_clienteleclubgroupsmspatterns", ThisKey="ID", OtherKey="GroupID")]
		public EntitySet<clienteleclubgroupsmspattern> clienteleclubgroupsmspatterns
		{
			get
			{
				return this._clienteleclubgroupsmspatterns;
			}
			set
			{
				this._clienteleclubgroupsmspatterns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_tel", Storage="_tels", ThisKey="ID", OtherKey="ClienteleClubGroupID")]
		public EntitySet<tel> tels
		{
			get
			{
				return this._tels;
			}
			set
			{
				this._tels.Assign(value);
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
		
		private void attach_clienteleclubgrouppatterns(clienteleclubgrouppattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = this;
		}
		
		private void detach_clienteleclubgrouppatterns(clienteleclubgrouppattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = null;
		}
		
		private void attach_clienteleclubgrouppricelists(clienteleclubgrouppricelist entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = this;
		}
		
		private void detach_clienteleclubgrouppricelists(clienteleclubgrouppricelist entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = null;
		}
		
		private void attach_clienteleclubgroupsmspatterns(clienteleclubgroupsmspattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = this;
		}
		
		private void detach_clienteleclubgroupsmspatterns(clienteleclubgroupsmspattern entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = null;
		}
		
		private void attach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = this;
		}
		
		private void detach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.clienteleclubgroup = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubgrouppattern")]
	public class clienteleclubgrouppattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GroupID;
		
		private int _PatternID;
		
		private System.Guid _RecordID;
		
		private EntityRef<clienteleclubgroup> _clienteleclubgroup;
		
		private EntityRef<clienteleclubprestigepattern> _clienteleclubprestigepattern;
		
		public clienteleclubgrouppattern()
		{
			this._clienteleclubgroup = default(EntityRef<clienteleclubgroup>);
			this._clienteleclubprestigepattern = default(EntityRef<clienteleclubprestigepattern>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PatternID
		{
			get
			{
				return this._PatternID;
			}
			set
			{
				if ((this._PatternID != value))
				{
					if (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PatternID = value;
					this.SendPropertyChanged("PatternID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubgroup_clienteleclubgrouppattern", Storage="_clienteleclubgroup", ThisKey="GroupID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubgroup clienteleclubgroup
		{
			get
			{
				return this._clienteleclubgroup.Entity;
			}
			set
			{
				clienteleclubgroup previousValue = this._clienteleclubgroup.Entity;
				if (((previousValue != value) 
							|| (this._clienteleclubgroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._clienteleclubgroup.Entity = null;
						previousValue.clienteleclubgrouppatterns.Remove(this);
					}
					this._clienteleclubgroup.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgrouppatterns.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubgrouppattern", Storage="_clienteleclubprestigepattern", ThisKey="PatternID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubprestigepattern clienteleclubprestigepattern
		{
			get
			{
				return this._clienteleclubprestigepattern.Entity;
			}
			set
			{
				clienteleclubprestigepattern previousValue = this._clienteleclubprestigepattern.Entity;
				if (((previousValue != value) 
							|| (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._clienteleclubprestigepattern.Entity = null;
						previousValue.clienteleclubgrouppatterns.Remove(this);
					}
					this._clienteleclubprestigepattern.Entity = value;
					if ((value != null))
					{
						value.clienteleclubgrouppatterns.Add(this);
						this._PatternID = value.ID;
					}
					else
					{
						this._PatternID = default(int);
					}
					this.SendPropertyChanged("clienteleclubprestigepattern");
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
