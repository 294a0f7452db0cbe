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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pricekala2")]
	public class pricekala2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<decimal> _code_cala;
		
		private string _Code_Cala2;
		
		private decimal _price_for;
		
		private decimal _price_for2;
		
		private decimal _price_for3;
		
		private decimal _price_for4;
		
		private decimal _ConsumerPrice;
		
		private decimal _ConsumerPrice2;
		
		private decimal _ConsumerPrice3;
		
		private byte _PriceType;
		
		private System.Nullable<int> _PriceList_ID;
		
		private System.Guid _RecordID;
		
		private EntityRef<pricelist> _pricelist;
		
		private EntityRef<rang> _rang;
		
		private EntityRef<anbar> _anbar;
		
    private PropertyChangingEventHandler PropertyChangingEvent;

    private PropertyChangedEventHandler PropertyChangedEvent;

		public pricekala2()
		{
			this._pricelist = default(EntityRef<pricelist>);
			this._rang = default(EntityRef<rang>);
			this._anbar = default(EntityRef<anbar>);
		}
		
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0)")]
		public System.Nullable<decimal> code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Cala2", DbType="NVarChar(10)")]
		public string Code_Cala2
		{
			get
			{
				return this._Code_Cala2;
			}
			set
			{
				if ((this._Code_Cala2 != value))
				{
					if (this._rang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Code_Cala2 = value;
					this.SendPropertyChanged("Code_Cala2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for
		{
			get
			{
				return this._price_for;
			}
			set
			{
				if ((this._price_for != value))
				{
					this.SendPropertyChanging();
					this._price_for = value;
					this.SendPropertyChanged("price_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for2", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for2
		{
			get
			{
				return this._price_for2;
			}
			set
			{
				if ((this._price_for2 != value))
				{
					this.SendPropertyChanging();
					this._price_for2 = value;
					this.SendPropertyChanged("price_for2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for3", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for3
		{
			get
			{
				return this._price_for3;
			}
			set
			{
				if ((this._price_for3 != value))
				{
					this.SendPropertyChanging();
					this._price_for3 = value;
					this.SendPropertyChanged("price_for3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_for4", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_for4
		{
			get
			{
				return this._price_for4;
			}
			set
			{
				if ((this._price_for4 != value))
				{
					this.SendPropertyChanging();
					this._price_for4 = value;
					this.SendPropertyChanged("price_for4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice
		{
			get
			{
				return this._ConsumerPrice;
			}
			set
			{
				if ((this._ConsumerPrice != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice = value;
					this.SendPropertyChanged("ConsumerPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice2", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice2
		{
			get
			{
				return this._ConsumerPrice2;
			}
			set
			{
				if ((this._ConsumerPrice2 != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice2 = value;
					this.SendPropertyChanged("ConsumerPrice2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice3", DbType="Decimal(12,0) NOT NULL")]
		public decimal ConsumerPrice3
		{
			get
			{
				return this._ConsumerPrice3;
			}
			set
			{
				if ((this._ConsumerPrice3 != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice3 = value;
					this.SendPropertyChanged("ConsumerPrice3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceType", DbType="TinyInt NOT NULL")]
		public byte PriceType
		{
			get
			{
				return this._PriceType;
			}
			set
			{
				if ((this._PriceType != value))
				{
					this.SendPropertyChanging();
					this._PriceType = value;
					this.SendPropertyChanged("PriceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceList_ID", DbType="Int")]
		public System.Nullable<int> PriceList_ID
		{
			get
			{
				return this._PriceList_ID;
			}
			set
			{
				if ((this._PriceList_ID != value))
				{
					if (this._pricelist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PriceList_ID = value;
					this.SendPropertyChanged("PriceList_ID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_pricekala2", Storage="_pricelist", ThisKey="PriceList_ID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.pricekala2s.Remove(this);
					}
					this._pricelist.Entity = value;
					if ((value != null))
					{
						value.pricekala2s.Add(this);
						this._PriceList_ID = value.ID;
					}
					else
					{
						this._PriceList_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("pricelist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_pricekala2", Storage="_rang", ThisKey="Code_Cala2", OtherKey="code_rang", IsForeignKey=true)]
		public rang rang
		{
			get
			{
				return this._rang.Entity;
			}
			set
			{
				rang previousValue = this._rang.Entity;
				if (((previousValue != value) 
							|| (this._rang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rang.Entity = null;
						previousValue.pricekala2s.Remove(this);
					}
					this._rang.Entity = value;
					if ((value != null))
					{
						value.pricekala2s.Add(this);
						this._Code_Cala2 = value.code_rang;
					}
					else
					{
						this._Code_Cala2 = default(string);
					}
					this.SendPropertyChanged("rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_pricekala2", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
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
						previousValue.pricekala2s.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.pricekala2s.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChangingEvent != null))
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChangedEvent != null))
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pricelist")]
	public class pricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ListName;
		
		private byte _ListType;
		
		private string _FromDate;
		
		private string _ToDate;
		
		private System.Guid _RecordID;
		
		private EntitySet<clienteleclubgrouppricelist> _clienteleclubgrouppricelists;
		
		private EntitySet<pricekala2> _pricekala2s;
		
		private EntitySet<costpricekala2> _costpricekala2s;
		
    private PropertyChangingEventHandler PropertyChangingEvent;

    private PropertyChangedEventHandler PropertyChangedEvent;

		public pricelist()
		{
			this._clienteleclubgrouppricelists = new EntitySet<clienteleclubgrouppricelist>(new Action<clienteleclubgrouppricelist>(this.attach_clienteleclubgrouppricelists), new Action<clienteleclubgrouppricelist>(this.detach_clienteleclubgrouppricelists));
			this._pricekala2s = new EntitySet<pricekala2>(new Action<pricekala2>(this.attach_pricekala2s), new Action<pricekala2>(this.detach_pricekala2s));
			this._costpricekala2s = new EntitySet<costpricekala2>(new Action<costpricekala2>(this.attach_costpricekala2s), new Action<costpricekala2>(this.detach_costpricekala2s));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ListName
		{
			get
			{
				return this._ListName;
			}
			set
			{
				if ((this._ListName != value))
				{
					this.SendPropertyChanging();
					this._ListName = value;
					this.SendPropertyChanged("ListName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListType", DbType="TinyInt NOT NULL")]
		public byte ListType
		{
			get
			{
				return this._ListType;
			}
			set
			{
				if ((this._ListType != value))
				{
					this.SendPropertyChanging();
					this._ListType = value;
					this.SendPropertyChanged("ListType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_clienteleclubgrouppricelist", Storage="_clienteleclubgrouppricelists", ThisKey="ID", OtherKey="PriceListID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_pricekala2", Storage="_pricekala2s", ThisKey="ID", OtherKey="PriceList_ID")]
		public EntitySet<pricekala2> pricekala2s
		{
			get
			{
				return this._pricekala2s;
			}
			set
			{
				this._pricekala2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_costpricekala2", Storage="_costpricekala2s", ThisKey="ID", OtherKey="PriceList_ID")]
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

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChangingEvent != null))
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChangedEvent != null))
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
		}
		
		private void attach_clienteleclubgrouppricelists(clienteleclubgrouppricelist entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = this;
		}
		
		private void detach_clienteleclubgrouppricelists(clienteleclubgrouppricelist entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = null;
		}
		
		private void attach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = this;
		}
		
		private void detach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = null;
		}
		
		private void attach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = this;
		}
		
		private void detach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.pricelist = null;
		}
	}
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pricepattern")]
	public class pricepattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Title;
		
		private byte _BahaType;
		
		private byte _IsStandard;
		
		private EntitySet<pricepatterncala> _pricepatterncalas;
		
		private EntitySet<pricepatternhesab> _pricepatternhesabs;
		
    private PropertyChangingEventHandler PropertyChangingEvent;

    private PropertyChangedEventHandler PropertyChangedEvent;

		public pricepattern()
		{
			this._pricepatterncalas = new EntitySet<pricepatterncala>(new Action<pricepatterncala>(this.attach_pricepatterncalas), new Action<pricepatterncala>(this.detach_pricepatterncalas));
			this._pricepatternhesabs = new EntitySet<pricepatternhesab>(new Action<pricepatternhesab>(this.attach_pricepatternhesabs), new Action<pricepatternhesab>(this.detach_pricepatternhesabs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BahaType", DbType="TinyInt NOT NULL")]
		public byte BahaType
		{
			get
			{
				return this._BahaType;
			}
			set
			{
				if ((this._BahaType != value))
				{
					this.SendPropertyChanging();
					this._BahaType = value;
					this.SendPropertyChanged("BahaType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStandard", DbType="TinyInt NOT NULL")]
		public byte IsStandard
		{
			get
			{
				return this._IsStandard;
			}
			set
			{
				if ((this._IsStandard != value))
				{
					this.SendPropertyChanging();
					this._IsStandard = value;
					this.SendPropertyChanged("IsStandard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricepattern_pricepatterncala", Storage="_pricepatterncalas", ThisKey="ID", OtherKey="PricePattern_ID")]
		public EntitySet<pricepatterncala> pricepatterncalas
		{
			get
			{
				return this._pricepatterncalas;
			}
			set
			{
				this._pricepatterncalas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricepattern_pricepatternhesab", Storage="_pricepatternhesabs", ThisKey="ID", OtherKey="PricePattern_ID")]
		public EntitySet<pricepatternhesab> pricepatternhesabs
		{
			get
			{
				return this._pricepatternhesabs;
			}
			set
			{
				this._pricepatternhesabs.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangingEventHandler previousHandler;
				PropertyChangingEventHandler handler = this.PropertyChangingEvent;
				do
				{
					previousHandler = handler;
					PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Combine(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
			remove
			{
				PropertyChangedEventHandler previousHandler;
				PropertyChangedEventHandler handler = this.PropertyChangedEvent;
				do
				{
					previousHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)global::System.Delegate.Remove(previousHandler, value);
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previousHandler);
				}
				while (((object)(handler) != (object)(previousHandler)));
			}
		}

		protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChangingEvent != null))
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChangedEvent != null))
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
		}
		
		private void attach_pricepatterncalas(pricepatterncala entity)
		{
			this.SendPropertyChanging();
			entity.pricepattern = this;
		}
		
		private void detach_pricepatterncalas(pricepatterncala entity)
		{
			this.SendPropertyChanging();
			entity.pricepattern = null;
		}
		
		private void attach_pricepatternhesabs(pricepatternhesab entity)
		{
			this.SendPropertyChanging();
			entity.pricepattern = this;
		}
		
		private void detach_pricepatternhesabs(pricepatternhesab entity)
		{
			this.SendPropertyChanging();
			entity.pricepattern = null;
		}
	}
}
#pragma warning restore 1591
