namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costmachineryinteruptionreason")]
	public class costmachineryinteruptionreason : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private byte _IsNormal;
		
		private bool _BlameMachinery;
		
		private string _Description;

		private EntitySet<costmachineryinteruption> _costmachineryinteruptions;

		public costmachineryinteruptionreason()
		{
			this._costmachineryinteruptions = new EntitySet<costmachineryinteruption>(new Action<costmachineryinteruption>(this.attach_costmachineryinteruptions), new Action<costmachineryinteruption>(this.detach_costmachineryinteruptions));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNormal", DbType="TinyInt NOT NULL")]
		public byte IsNormal
		{
			get
			{
				return this._IsNormal;
			}
			set
			{
				if ((this._IsNormal != value))
				{
					this.SendPropertyChanging();
					this._IsNormal = value;
					this.SendPropertyChanged("IsNormal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlameMachinery", DbType="Bit NOT NULL")]
		public bool BlameMachinery
		{
			get
			{
				return this._BlameMachinery;
			}
			set
			{
				if ((this._BlameMachinery != value))
				{
					this.SendPropertyChanging();
					this._BlameMachinery = value;
					this.SendPropertyChanged("BlameMachinery");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachineryinteruptionreason_costmachineryinteruption", Storage="_costmachineryinteruptions", ThisKey="ID", OtherKey="MachineryInteruptionReasonID")]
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

		private void attach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costmachineryinteruptionreason = this;
		}
		
		private void detach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costmachineryinteruptionreason = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnftitle")]
	public class cnftitle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private byte _OperationType;
		
		private decimal _TitleCode;
		
		private byte _Type;
		
		private System.Nullable<long> _CostWorkStation_ID;

		private EntityRef<costworkstation> _costworkstation;
		
		private EntityRef<title> _title;

		public cnftitle()
		{
			this._costworkstation = default(EntityRef<costworkstation>);
			this._title = default(EntityRef<title>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationType", DbType="TinyInt NOT NULL")]
		public byte OperationType
		{
			get
			{
				return this._OperationType;
			}
			set
			{
				if ((this._OperationType != value))
				{
					this.SendPropertyChanging();
					this._OperationType = value;
					this.SendPropertyChanged("OperationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleCode", DbType="Decimal(4,0) NOT NULL")]
		public decimal TitleCode
		{
			get
			{
				return this._TitleCode;
			}
			set
			{
				if ((this._TitleCode != value))
				{
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TitleCode = value;
					this.SendPropertyChanged("TitleCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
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
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostWorkStation_ID", DbType="BigInt")]
		public System.Nullable<long> CostWorkStation_ID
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
					this.SendPropertyChanging();
					this._CostWorkStation_ID = value;
					this.SendPropertyChanged("CostWorkStation_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_cnftitle", Storage="_costworkstation", ThisKey="CostWorkStation_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.cnftitles.Remove(this);
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						value.cnftitles.Add(this);
						this._CostWorkStation_ID = value.ID;
					}
					else
					{
						this._CostWorkStation_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costworkstation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_cnftitle", Storage="_title", ThisKey="TitleCode", OtherKey="Code", IsForeignKey=true)]
		public title title
		{
			get
			{
				return this._title.Entity;
			}
			set
			{
				title previousValue = this._title.Entity;
				if (((previousValue != value) 
							|| (this._title.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._title.Entity = null;
						previousValue.cnftitles.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.cnftitles.Add(this);
						this._TitleCode = value.Code;
					}
					else
					{
						this._TitleCode = default(decimal);
					}
					this.SendPropertyChanged("title");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costproduct")]
	public class costproduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Code_cala;
		
		private decimal _CountWorkDay;
		
		private decimal _YearlyCapacity;
		
		private decimal _DailyCapacity;
		
		private long _ID;
		
		private decimal _DailyWorkTime;
		
		private decimal _DailyKupUse;
		
		private decimal _Code_cala2;
		
		private decimal _wastage2;
		
		private decimal _wastage3;
		
		private decimal _wastage4;
		
		private System.Nullable<long> _CostWorkStation_ID;
		
		private decimal _UseCala2ForVahed;

		private EntitySet<costestimatemozd> _costestimatemozds;
		
		private EntitySet<costestimatesarbar> _costestimatesarbars;
		
		private EntityRef<costmachineryinteruptioncostproduct> _costmachineryinteruptioncostproduct;

		private EntitySet<costestimateedari> _costestimateedaris;
		
		private EntitySet<costestimatekalamasrafi> _costestimatekalamasrafis;

		private EntityRef<costworkstation> _costworkstation;
		
		private EntityRef<anbar> _anbar;

		public costproduct()
		{
			this._costestimatemozds = new EntitySet<costestimatemozd>(new Action<costestimatemozd>(this.attach_costestimatemozds), new Action<costestimatemozd>(this.detach_costestimatemozds));
			this._costestimatesarbars = new EntitySet<costestimatesarbar>(new Action<costestimatesarbar>(this.attach_costestimatesarbars), new Action<costestimatesarbar>(this.detach_costestimatesarbars));
			this._costmachineryinteruptioncostproduct = default(EntityRef<costmachineryinteruptioncostproduct>);
			this._costestimateedaris = new EntitySet<costestimateedari>(new Action<costestimateedari>(this.attach_costestimateedaris), new Action<costestimateedari>(this.detach_costestimateedaris));
			this._costestimatekalamasrafis = new EntitySet<costestimatekalamasrafi>(new Action<costestimatekalamasrafi>(this.attach_costestimatekalamasrafis), new Action<costestimatekalamasrafi>(this.detach_costestimatekalamasrafis));
			this._costworkstation = default(EntityRef<costworkstation>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal Code_cala
		{
			get
			{
				return this._Code_cala;
			}
			set
			{
				if ((this._Code_cala != value))
				{
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Code_cala = value;
					this.SendPropertyChanged("Code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountWorkDay", DbType="Decimal(3,0) NOT NULL")]
		public decimal CountWorkDay
		{
			get
			{
				return this._CountWorkDay;
			}
			set
			{
				if ((this._CountWorkDay != value))
				{
					this.SendPropertyChanging();
					this._CountWorkDay = value;
					this.SendPropertyChanged("CountWorkDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearlyCapacity", DbType="Decimal(12,3) NOT NULL")]
		public decimal YearlyCapacity
		{
			get
			{
				return this._YearlyCapacity;
			}
			set
			{
				if ((this._YearlyCapacity != value))
				{
					this.SendPropertyChanging();
					this._YearlyCapacity = value;
					this.SendPropertyChanged("YearlyCapacity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyCapacity", DbType="Decimal(12,3) NOT NULL")]
		public decimal DailyCapacity
		{
			get
			{
				return this._DailyCapacity;
			}
			set
			{
				if ((this._DailyCapacity != value))
				{
					this.SendPropertyChanging();
					this._DailyCapacity = value;
					this.SendPropertyChanged("DailyCapacity");
				}
			}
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyWorkTime", DbType="Decimal(5,2) NOT NULL")]
		public decimal DailyWorkTime
		{
			get
			{
				return this._DailyWorkTime;
			}
			set
			{
				if ((this._DailyWorkTime != value))
				{
					this.SendPropertyChanging();
					this._DailyWorkTime = value;
					this.SendPropertyChanged("DailyWorkTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyKupUse", DbType="Decimal(12,3) NOT NULL")]
		public decimal DailyKupUse
		{
			get
			{
				return this._DailyKupUse;
			}
			set
			{
				if ((this._DailyKupUse != value))
				{
					this.SendPropertyChanging();
					this._DailyKupUse = value;
					this.SendPropertyChanged("DailyKupUse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala2", DbType="Decimal(8,0) NOT NULL")]
		public decimal Code_cala2
		{
			get
			{
				return this._Code_cala2;
			}
			set
			{
				if ((this._Code_cala2 != value))
				{
					this.SendPropertyChanging();
					this._Code_cala2 = value;
					this.SendPropertyChanged("Code_cala2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wastage2", DbType="Decimal(5,2) NOT NULL")]
		public decimal wastage2
		{
			get
			{
				return this._wastage2;
			}
			set
			{
				if ((this._wastage2 != value))
				{
					this.SendPropertyChanging();
					this._wastage2 = value;
					this.SendPropertyChanged("wastage2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wastage3", DbType="Decimal(5,2) NOT NULL")]
		public decimal wastage3
		{
			get
			{
				return this._wastage3;
			}
			set
			{
				if ((this._wastage3 != value))
				{
					this.SendPropertyChanging();
					this._wastage3 = value;
					this.SendPropertyChanged("wastage3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wastage4", DbType="Decimal(5,2) NOT NULL")]
		public decimal wastage4
		{
			get
			{
				return this._wastage4;
			}
			set
			{
				if ((this._wastage4 != value))
				{
					this.SendPropertyChanging();
					this._wastage4 = value;
					this.SendPropertyChanged("wastage4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostWorkStation_ID", DbType="BigInt")]
		public System.Nullable<long> CostWorkStation_ID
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
					this.SendPropertyChanging();
					this._CostWorkStation_ID = value;
					this.SendPropertyChanged("CostWorkStation_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseCala2ForVahed", DbType="Decimal(12,3) NOT NULL")]
		public decimal UseCala2ForVahed
		{
			get
			{
				return this._UseCala2ForVahed;
			}
			set
			{
				if ((this._UseCala2ForVahed != value))
				{
					this.SendPropertyChanging();
					this._UseCala2ForVahed = value;
					this.SendPropertyChanged("UseCala2ForVahed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatemozd", Storage="_costestimatemozds", ThisKey="ID", OtherKey="CostProduct_ID")]
		public EntitySet<costestimatemozd> costestimatemozds
		{
			get
			{
				return this._costestimatemozds;
			}
			set
			{
				this._costestimatemozds.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatesarbar", Storage="_costestimatesarbars", ThisKey="ID", OtherKey="CostProduct_ID")]
		public EntitySet<costestimatesarbar> costestimatesarbars
		{
			get
			{
				return this._costestimatesarbars;
			}
			set
			{
				this._costestimatesarbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costmachineryinteruptioncostproduct", Storage="_costmachineryinteruptioncostproduct", ThisKey="ID", OtherKey="CostProduct_ID", IsUnique=true, IsForeignKey=false)]
		public costmachineryinteruptioncostproduct costmachineryinteruptioncostproduct
		{
			get
			{
				return this._costmachineryinteruptioncostproduct.Entity;
			}
			set
			{
				costmachineryinteruptioncostproduct previousValue = this._costmachineryinteruptioncostproduct.Entity;
				if (((previousValue != value) 
							|| (this._costmachineryinteruptioncostproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costmachineryinteruptioncostproduct.Entity = null;
						previousValue.costproduct = null;
					}
					this._costmachineryinteruptioncostproduct.Entity = value;
					if ((value != null))
					{
						value.costproduct = this;
					}
					this.SendPropertyChanged("costmachineryinteruptioncostproduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimateedari", Storage="_costestimateedaris", ThisKey="ID", OtherKey="CostProduct_ID")]
		public EntitySet<costestimateedari> costestimateedaris
		{
			get
			{
				return this._costestimateedaris;
			}
			set
			{
				this._costestimateedaris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatekalamasrafi", Storage="_costestimatekalamasrafis", ThisKey="ID", OtherKey="CostProduct_ID")]
		public EntitySet<costestimatekalamasrafi> costestimatekalamasrafis
		{
			get
			{
				return this._costestimatekalamasrafis;
			}
			set
			{
				this._costestimatekalamasrafis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costproduct", Storage="_costworkstation", ThisKey="CostWorkStation_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.costproducts.Remove(this);
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						value.costproducts.Add(this);
						this._CostWorkStation_ID = value.ID;
					}
					else
					{
						this._CostWorkStation_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costworkstation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_costproduct", Storage="_anbar", ThisKey="Code_cala", OtherKey="code_cala", IsForeignKey=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.costproducts.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.costproducts.Add(this);
						this._Code_cala = value.code_cala;
					}
					else
					{
						this._Code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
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

		private void attach_costestimatemozds(costestimatemozd entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = this;
		}
		
		private void detach_costestimatemozds(costestimatemozd entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = null;
		}
		
		private void attach_costestimatesarbars(costestimatesarbar entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = this;
		}
		
		private void detach_costestimatesarbars(costestimatesarbar entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = null;
		}

		private void attach_costestimateedaris(costestimateedari entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = this;
		}
		
		private void detach_costestimateedaris(costestimateedari entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = null;
		}
		
		private void attach_costestimatekalamasrafis(costestimatekalamasrafi entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = this;
		}
		
		private void detach_costestimatekalamasrafis(costestimatekalamasrafi entity)
		{
			this.SendPropertyChanging();
			entity.costproduct = null;
		}
	}
}
#pragma warning restore 1591
