using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costpricekala2")]
public partial class costpricekala2 : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private long _ID;
	
	private System.Nullable<decimal> _code_cala;
	
	private string _Code_Cala2;
	
	private long _CostDomain_ID;
	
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
	
	private EntityRef<costdomain> _costdomain;
	
	private EntityRef<anbar> _anbar;
	
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void Oncode_calaChanging(System.Nullable<decimal> value);
    partial void Oncode_calaChanged();
    partial void OnCode_Cala2Changing(string value);
    partial void OnCode_Cala2Changed();
    partial void OnCostDomain_IDChanging(long value);
    partial void OnCostDomain_IDChanged();
    partial void Onprice_forChanging(decimal value);
    partial void Onprice_forChanged();
    partial void Onprice_for2Changing(decimal value);
    partial void Onprice_for2Changed();
    partial void Onprice_for3Changing(decimal value);
    partial void Onprice_for3Changed();
    partial void Onprice_for4Changing(decimal value);
    partial void Onprice_for4Changed();
    partial void OnConsumerPriceChanging(decimal value);
    partial void OnConsumerPriceChanged();
    partial void OnConsumerPrice2Changing(decimal value);
    partial void OnConsumerPrice2Changed();
    partial void OnConsumerPrice3Changing(decimal value);
    partial void OnConsumerPrice3Changed();
    partial void OnPriceTypeChanging(byte value);
    partial void OnPriceTypeChanged();
    partial void OnPriceList_IDChanging(System.Nullable<int> value);
    partial void OnPriceList_IDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    #endregion
	
	public costpricekala2()
	{
		this._pricelist = default(EntityRef<pricelist>);
		this._rang = default(EntityRef<rang>);
		this._costdomain = default(EntityRef<costdomain>);
		this._anbar = default(EntityRef<anbar>);
		OnCreated();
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
				this.OnIDChanging(value);
				this.SendPropertyChanging();
				this._ID = value;
				this.SendPropertyChanged("ID");
				this.OnIDChanged();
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
				this.Oncode_calaChanging(value);
				this.SendPropertyChanging();
				this._code_cala = value;
				this.SendPropertyChanged("code_cala");
				this.Oncode_calaChanged();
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
				this.OnCode_Cala2Changing(value);
				this.SendPropertyChanging();
				this._Code_Cala2 = value;
				this.SendPropertyChanged("Code_Cala2");
				this.OnCode_Cala2Changed();
			}
		}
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
				this.Onprice_forChanging(value);
				this.SendPropertyChanging();
				this._price_for = value;
				this.SendPropertyChanged("price_for");
				this.Onprice_forChanged();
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
				this.Onprice_for2Changing(value);
				this.SendPropertyChanging();
				this._price_for2 = value;
				this.SendPropertyChanged("price_for2");
				this.Onprice_for2Changed();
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
				this.Onprice_for3Changing(value);
				this.SendPropertyChanging();
				this._price_for3 = value;
				this.SendPropertyChanged("price_for3");
				this.Onprice_for3Changed();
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
				this.Onprice_for4Changing(value);
				this.SendPropertyChanging();
				this._price_for4 = value;
				this.SendPropertyChanged("price_for4");
				this.Onprice_for4Changed();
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
				this.OnConsumerPriceChanging(value);
				this.SendPropertyChanging();
				this._ConsumerPrice = value;
				this.SendPropertyChanged("ConsumerPrice");
				this.OnConsumerPriceChanged();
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
				this.OnConsumerPrice2Changing(value);
				this.SendPropertyChanging();
				this._ConsumerPrice2 = value;
				this.SendPropertyChanged("ConsumerPrice2");
				this.OnConsumerPrice2Changed();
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
				this.OnConsumerPrice3Changing(value);
				this.SendPropertyChanging();
				this._ConsumerPrice3 = value;
				this.SendPropertyChanged("ConsumerPrice3");
				this.OnConsumerPrice3Changed();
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
				this.OnPriceTypeChanging(value);
				this.SendPropertyChanging();
				this._PriceType = value;
				this.SendPropertyChanged("PriceType");
				this.OnPriceTypeChanged();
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
				this.OnPriceList_IDChanging(value);
				this.SendPropertyChanging();
				this._PriceList_ID = value;
				this.SendPropertyChanged("PriceList_ID");
				this.OnPriceList_IDChanged();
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
				this.OnRecordIDChanging(value);
				this.SendPropertyChanging();
				this._RecordID = value;
				this.SendPropertyChanged("RecordID");
				this.OnRecordIDChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricelist_costpricekala2", Storage="_pricelist", ThisKey="PriceList_ID", OtherKey="ID", IsForeignKey=true)]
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
					previousValue.costpricekala2s.Remove(this);
				}
				this._pricelist.Entity = value;
				if ((value != null))
				{
					value.costpricekala2s.Add(this);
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
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_costpricekala2", Storage="_rang", ThisKey="Code_Cala2", OtherKey="code_rang", IsForeignKey=true)]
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
					previousValue.costpricekala2s.Remove(this);
				}
				this._rang.Entity = value;
				if ((value != null))
				{
					value.costpricekala2s.Add(this);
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
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costpricekala2", Storage="_costdomain", ThisKey="CostDomain_ID", OtherKey="ID", IsForeignKey=true)]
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
					previousValue.costpricekala2s.Remove(this);
				}
				this._costdomain.Entity = value;
				if ((value != null))
				{
					value.costpricekala2s.Add(this);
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
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_costpricekala2", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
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
					previousValue.costpricekala2s.Remove(this);
				}
				this._anbar.Entity = value;
				if ((value != null))
				{
					value.costpricekala2s.Add(this);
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
