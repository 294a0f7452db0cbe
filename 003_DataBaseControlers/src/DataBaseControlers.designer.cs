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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.barcode")]
	public class barcode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _code_cala;
		
		private string _barcode1;

		private System.Guid _RecordID;
		
		private EntityRef<anbar> _anbar;

		public barcode()
		{
			this._anbar = default(EntityRef<anbar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal code_cala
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barcode1", Name="barcode", DbType="NVarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string barcode1
		{
			get
			{
				return this._barcode1;
			}
			set
			{
				if ((this._barcode1 != value))
				{
					this.SendPropertyChanging();
					this._barcode1 = value;
					this.SendPropertyChanged("barcode1");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_barcode", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.barcodes.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.barcodes.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.basket")]
	public class basket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Basket_ID;
		
		private string _Basket_Name;
		
		private byte _TypeUse;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntitySet<basketfilter> _basketfilters;
		
		private EntitySet<smsservice> _smsservices;

		public basket()
		{
			this._basketfilters = new EntitySet<basketfilter>(new Action<basketfilter>(this.attach_basketfilters), new Action<basketfilter>(this.detach_basketfilters));
			this._smsservices = new EntitySet<smsservice>(new Action<smsservice>(this.attach_smsservices), new Action<smsservice>(this.detach_smsservices));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Basket_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Basket_ID
		{
			get
			{
				return this._Basket_ID;
			}
			set
			{
				if ((this._Basket_ID != value))
				{
					this.SendPropertyChanging();
					this._Basket_ID = value;
					this.SendPropertyChanged("Basket_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Basket_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Basket_Name
		{
			get
			{
				return this._Basket_Name;
			}
			set
			{
				if ((this._Basket_Name != value))
				{
					this.SendPropertyChanging();
					this._Basket_Name = value;
					this.SendPropertyChanged("Basket_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeUse", DbType="TinyInt NOT NULL")]
		public byte TypeUse
		{
			get
			{
				return this._TypeUse;
			}
			set
			{
				if ((this._TypeUse != value))
				{
					this.SendPropertyChanging();
					this._TypeUse = value;
					this.SendPropertyChanged("TypeUse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
		public long Event_ID
		{
			get
			{
				return this._Event_ID;
			}
			set
			{
				if ((this._Event_ID != value))
				{
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="basket_basketfilter", Storage="_basketfilters", ThisKey="Basket_ID", OtherKey="BasketFilter_BasketID")]
		public EntitySet<basketfilter> basketfilters
		{
			get
			{
				return this._basketfilters;
			}
			set
			{
				this._basketfilters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="basket_smsservice", Storage="_smsservices", ThisKey="Basket_ID", OtherKey="Basket_ID")]
		public EntitySet<smsservice> smsservices
		{
			get
			{
				return this._smsservices;
			}
			set
			{
				this._smsservices.Assign(value);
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

		private void attach_basketfilters(basketfilter entity)
		{
			this.SendPropertyChanging();
			entity.basket = this;
		}
		
		private void detach_basketfilters(basketfilter entity)
		{
			this.SendPropertyChanging();
			entity.basket = null;
		}
		
		private void attach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.basket = this;
		}
		
		private void detach_smsservices(smsservice entity)
		{
			this.SendPropertyChanging();
			entity.basket = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.basketfilter")]
	public class basketfilter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BasketFilter_BasketID;
		
		private int _BasketFilter_ChktxtBoxID;
		
		private bool _BasketFilter_AutoType;
		
		private byte _BasketFilter_Operation_ID;
		
		private string _FirstVal;
		
		private string _SecondVal;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private bool _WithoutYear;
		
		private EntityRef<basket> _basket;
		
		private EntityRef<tblchktxtbox> _tblchktxtbox;

		public basketfilter()
		{
			this._basket = default(EntityRef<basket>);
			this._tblchktxtbox = default(EntityRef<tblchktxtbox>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketFilter_BasketID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BasketFilter_BasketID
		{
			get
			{
				return this._BasketFilter_BasketID;
			}
			set
			{
				if ((this._BasketFilter_BasketID != value))
				{
					if (this._basket.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BasketFilter_BasketID = value;
					this.SendPropertyChanged("BasketFilter_BasketID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketFilter_ChktxtBoxID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BasketFilter_ChktxtBoxID
		{
			get
			{
				return this._BasketFilter_ChktxtBoxID;
			}
			set
			{
				if ((this._BasketFilter_ChktxtBoxID != value))
				{
					if (this._tblchktxtbox.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BasketFilter_ChktxtBoxID = value;
					this.SendPropertyChanged("BasketFilter_ChktxtBoxID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketFilter_AutoType", DbType="Bit NOT NULL")]
		public bool BasketFilter_AutoType
		{
			get
			{
				return this._BasketFilter_AutoType;
			}
			set
			{
				if ((this._BasketFilter_AutoType != value))
				{
					this.SendPropertyChanging();
					this._BasketFilter_AutoType = value;
					this.SendPropertyChanged("BasketFilter_AutoType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketFilter_Operation_ID", DbType="TinyInt NOT NULL")]
		public byte BasketFilter_Operation_ID
		{
			get
			{
				return this._BasketFilter_Operation_ID;
			}
			set
			{
				if ((this._BasketFilter_Operation_ID != value))
				{
					this.SendPropertyChanging();
					this._BasketFilter_Operation_ID = value;
					this.SendPropertyChanged("BasketFilter_Operation_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstVal", DbType="NVarChar(150)")]
		public string FirstVal
		{
			get
			{
				return this._FirstVal;
			}
			set
			{
				if ((this._FirstVal != value))
				{
					this.SendPropertyChanging();
					this._FirstVal = value;
					this.SendPropertyChanged("FirstVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondVal", DbType="NVarChar(150)")]
		public string SecondVal
		{
			get
			{
				return this._SecondVal;
			}
			set
			{
				if ((this._SecondVal != value))
				{
					this.SendPropertyChanging();
					this._SecondVal = value;
					this.SendPropertyChanged("SecondVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
		public long Event_ID
		{
			get
			{
				return this._Event_ID;
			}
			set
			{
				if ((this._Event_ID != value))
				{
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WithoutYear", DbType="Bit NOT NULL")]
		public bool WithoutYear
		{
			get
			{
				return this._WithoutYear;
			}
			set
			{
				if ((this._WithoutYear != value))
				{
					this.SendPropertyChanging();
					this._WithoutYear = value;
					this.SendPropertyChanged("WithoutYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="basket_basketfilter", Storage="_basket", ThisKey="BasketFilter_BasketID", OtherKey="Basket_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public basket basket
		{
			get
			{
				return this._basket.Entity;
			}
			set
			{
				basket previousValue = this._basket.Entity;
				if (((previousValue != value) 
							|| (this._basket.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._basket.Entity = null;
						previousValue.basketfilters.Remove(this);
					}
					this._basket.Entity = value;
					if ((value != null))
					{
						value.basketfilters.Add(this);
						this._BasketFilter_BasketID = value.Basket_ID;
					}
					else
					{
						this._BasketFilter_BasketID = default(int);
					}
					this.SendPropertyChanged("basket");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktxtbox_basketfilter", Storage="_tblchktxtbox", ThisKey="BasketFilter_ChktxtBoxID", OtherKey="ChktxtBox_ID", IsForeignKey=true)]
		public tblchktxtbox tblchktxtbox
		{
			get
			{
				return this._tblchktxtbox.Entity;
			}
			set
			{
				tblchktxtbox previousValue = this._tblchktxtbox.Entity;
				if (((previousValue != value) 
							|| (this._tblchktxtbox.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchktxtbox.Entity = null;
						previousValue.basketfilters.Remove(this);
					}
					this._tblchktxtbox.Entity = value;
					if ((value != null))
					{
						value.basketfilters.Add(this);
						this._BasketFilter_ChktxtBoxID = value.ChktxtBox_ID;
					}
					else
					{
						this._BasketFilter_ChktxtBoxID = default(int);
					}
					this.SendPropertyChanged("tblchktxtbox");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.bayganilist_factor")]
	public class bayganilist_factor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BayganiList_ID;

		private decimal _kh_for;
		
		private decimal _factor;

		private EntityRef<factorheader> _factorheader;
		
		private EntityRef<bayganilist> _bayganilist;

		public bayganilist_factor()
		{
			this._factorheader = default(EntityRef<factorheader>);
			this._bayganilist = default(EntityRef<bayganilist>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BayganiList_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BayganiList_ID
		{
			get
			{
				return this._BayganiList_ID;
			}
			set
			{
				if ((this._BayganiList_ID != value))
				{
					if (this._bayganilist.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BayganiList_ID = value;
					this.SendPropertyChanged("BayganiList_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_bayganilist_factor", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true)]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.bayganilist_factors.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.bayganilist_factors.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_bayganilist_factor", Storage="_bayganilist", ThisKey="BayganiList_ID", OtherKey="ID", IsForeignKey=true)]
		public bayganilist bayganilist
		{
			get
			{
				return this._bayganilist.Entity;
			}
			set
			{
				bayganilist previousValue = this._bayganilist.Entity;
				if (((previousValue != value) 
							|| (this._bayganilist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._bayganilist.Entity = null;
						previousValue.bayganilist_factors.Remove(this);
					}
					this._bayganilist.Entity = value;
					if ((value != null))
					{
						value.bayganilist_factors.Add(this);
						this._BayganiList_ID = value.ID;
					}
					else
					{
						this._BayganiList_ID = default(int);
					}
					this.SendPropertyChanged("bayganilist");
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
