#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ViewInvoice")]
	public partial class ViewInvoice
	{
		
		private decimal _invoiceTypeID;
		
		private decimal _invoiceCode;
		
		private string _invoiceDate;
		
		private decimal _AccountCode;
		
		private decimal _goodsCode;
		
		private double _Total;
		
		private double _price;
		
		private decimal _Discount;
		
		private decimal _invoiceDiscount;
		
		private decimal _Tax;
		
		private decimal _Dues;
		
		private int _invoiceType;
		
		private System.Guid _RecordID;
		
		private long _TrakingNumber;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnInvoiceTypeIDChanging(decimal value);
    partial void OnInvoiceTypeIDChanged();
    partial void OninvoiceCodeChanging(decimal value);
    partial void OninvoiceCodeChanged();
    partial void OninvoiceDateChanging(string value);
    partial void OninvoiceDateChanged();
    partial void OnAccountCodeChanging(decimal value);
    partial void OnAccountCodeChanged();
    partial void OngoodsCodeChanging(decimal value);
    partial void OngoodsCodeChanged();
    partial void OnTotalChanging(double value);
    partial void OnTotalChanged();
    partial void OnpriceChanging(double value);
    partial void OnpriceChanged();
    partial void OnDiscountChanging(decimal value);
    partial void OnDiscountChanged();
    partial void OninvoiceDiscountChanging(decimal value);
    partial void OninvoiceDiscountChanged();
    partial void OnTaxChanging(decimal value);
    partial void OnTaxChanged();
    partial void OnDuesChanging(decimal value);
    partial void OnDuesChanged();
    partial void OninvoiceTypeChanging(int value);
    partial void OninvoiceTypeChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnTrakingNumberChanging(long value);
    partial void OnTrakingNumberChanged();
    #endregion
		
		public ViewInvoice()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceTypeID", DbType="Decimal(4,0) NOT NULL")]
		public decimal invoiceTypeID
		{
			get
			{
				return this._invoiceTypeID;
			}
			set
			{
				if ((this._invoiceTypeID != value))
				{
					this.OnInvoiceTypeIDChanging(value);
					this._invoiceTypeID = value;
					this.OnInvoiceTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceCode", DbType="Decimal(7,0) NOT NULL")]
		public decimal invoiceCode
		{
			get
			{
				return this._invoiceCode;
			}
			set
			{
				if ((this._invoiceCode != value))
				{
					this.OninvoiceCodeChanging(value);
					this._invoiceCode = value;
					this.OninvoiceCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string invoiceDate
		{
			get
			{
				return this._invoiceDate;
			}
			set
			{
				if ((this._invoiceDate != value))
				{
					this.OninvoiceDateChanging(value);
					this._invoiceDate = value;
					this.OninvoiceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountCode", DbType="Decimal(10,0) NOT NULL")]
		public decimal AccountCode
		{
			get
			{
				return this._AccountCode;
			}
			set
			{
				if ((this._AccountCode != value))
				{
					this.OnAccountCodeChanging(value);
					this._AccountCode = value;
					this.OnAccountCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsCode", DbType="Decimal(8,0) NOT NULL")]
		public decimal goodsCode
		{
			get
			{
				return this._goodsCode;
			}
			set
			{
				if ((this._goodsCode != value))
				{
					this.OngoodsCodeChanging(value);
					this._goodsCode = value;
					this.OngoodsCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.OnTotalChanging(value);
					this._Total = value;
					this.OnTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Float NOT NULL")]
		public double price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.OnpriceChanging(value);
					this._price = value;
					this.OnpriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(15,0) NOT NULL")]
		public decimal Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.OnDiscountChanging(value);
					this._Discount = value;
					this.OnDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceDiscount", DbType="Decimal(15,0) NOT NULL")]
		public decimal invoiceDiscount
		{
			get
			{
				return this._invoiceDiscount;
			}
			set
			{
				if ((this._invoiceDiscount != value))
				{
					this.OninvoiceDiscountChanging(value);
					this._invoiceDiscount = value;
					this.OninvoiceDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(15,3) NOT NULL")]
		public decimal Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this.OnTaxChanging(value);
					this._Tax = value;
					this.OnTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dues", DbType="Decimal(15,3) NOT NULL")]
		public decimal Dues
		{
			get
			{
				return this._Dues;
			}
			set
			{
				if ((this._Dues != value))
				{
					this.OnDuesChanging(value);
					this._Dues = value;
					this.OnDuesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invoiceType", DbType="Int NOT NULL")]
		public int invoiceType
		{
			get
			{
				return this._invoiceType;
			}
			set
			{
				if ((this._invoiceType != value))
				{
					this.OninvoiceTypeChanging(value);
					this._invoiceType = value;
					this.OninvoiceTypeChanged();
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
					this._RecordID = value;
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				if ((this._TrakingNumber != value))
				{
					this.OnTrakingNumberChanging(value);
					this._TrakingNumber = value;
					this.OnTrakingNumberChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbllastsyncrowversion")]
	public partial class tbllastsyncrowversion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private long _LastRowVersion;
		
		private System.DateTime _LastDateTimeSync;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnLastRowVersionChanging(long value);
    partial void OnLastRowVersionChanged();
    partial void OnLastDateTimeSyncChanging(System.DateTime value);
    partial void OnLastDateTimeSyncChanged();
    #endregion
		
		public tbllastsyncrowversion()
		{
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRowVersion", DbType="BigInt NOT NULL")]
		public long LastRowVersion
		{
			get
			{
				return this._LastRowVersion;
			}
			set
			{
				if ((this._LastRowVersion != value))
				{
					this.OnLastRowVersionChanging(value);
					this.SendPropertyChanging();
					this._LastRowVersion = value;
					this.SendPropertyChanged("LastRowVersion");
					this.OnLastRowVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDateTimeSync", DbType="DateTime NOT NULL")]
		public System.DateTime LastDateTimeSync
		{
			get
			{
				return this._LastDateTimeSync;
			}
			set
			{
				if ((this._LastDateTimeSync != value))
				{
					this.OnLastDateTimeSyncChanging(value);
					this.SendPropertyChanging();
					this._LastDateTimeSync = value;
					this.SendPropertyChanged("LastDateTimeSync");
					this.OnLastDateTimeSyncChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.type")]
	public partial class type : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _code;
		
		private string _BusyUser;
		
		private decimal _point;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _TypeShow;
		
		private System.Data.Linq.Binary _Img;
		
		private System.Guid _RecordID;
		
		private System.Nullable<decimal> _Parent_Code;
		
		private byte _TypeLevel;
		
		private decimal _SaghfeKharid;
		
		private string _name;
		
		private System.Data.Linq.Binary _row_version;
		
		private System.Nullable<System.DateTime> _DTSendToWC;
		
		private EntitySet<clienteleclubprestigepatterndetailtype> _clienteleclubprestigepatterndetailtypes;
		
		private EntitySet<cnfgroup> _cnfgroups;
		
		private EntitySet<goodsattributetype> _goodsattributetypes;
		
		private EntitySet<porsantpatterndetailtype> _porsantpatterndetailtypes;
		
		private EntitySet<printsettingdetailgoodstype> _printsettingdetailgoodstypes;
		
		private EntitySet<typeavamel> _typeavamels;

		private EntitySet<anbar> _anbars;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OncodeChanging(decimal value);
    partial void OncodeChanged();
    partial void OnBusyUserChanging(string value);
    partial void OnBusyUserChanged();
    partial void OnpointChanging(decimal value);
    partial void OnpointChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_RowChanging(int value);
    partial void OnEvent_RowChanged();
    partial void OnTypeShowChanging(byte value);
    partial void OnTypeShowChanged();
    partial void OnImgChanging(System.Data.Linq.Binary value);
    partial void OnImgChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnParent_CodeChanging(System.Nullable<decimal> value);
    partial void OnParent_CodeChanged();
    partial void OnTypeLevelChanging(byte value);
    partial void OnTypeLevelChanged();
    partial void OnSaghfeKharidChanging(decimal value);
    partial void OnSaghfeKharidChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void Onrow_versionChanging(System.Data.Linq.Binary value);
    partial void Onrow_versionChanged();
    partial void OnDTSendToWCChanging(System.Nullable<System.DateTime> value);
    partial void OnDTSendToWCChanged();
    #endregion
		
		public type()
		{
			this._clienteleclubprestigepatterndetailtypes = new EntitySet<clienteleclubprestigepatterndetailtype>(new Action<clienteleclubprestigepatterndetailtype>(this.attach_clienteleclubprestigepatterndetailtypes), new Action<clienteleclubprestigepatterndetailtype>(this.detach_clienteleclubprestigepatterndetailtypes));
			this._cnfgroups = new EntitySet<cnfgroup>(new Action<cnfgroup>(this.attach_cnfgroups), new Action<cnfgroup>(this.detach_cnfgroups));
			this._goodsattributetypes = new EntitySet<goodsattributetype>(new Action<goodsattributetype>(this.attach_goodsattributetypes), new Action<goodsattributetype>(this.detach_goodsattributetypes));
			this._porsantpatterndetailtypes = new EntitySet<porsantpatterndetailtype>(new Action<porsantpatterndetailtype>(this.attach_porsantpatterndetailtypes), new Action<porsantpatterndetailtype>(this.detach_porsantpatterndetailtypes));
			this._printsettingdetailgoodstypes = new EntitySet<printsettingdetailgoodstype>(new Action<printsettingdetailgoodstype>(this.attach_printsettingdetailgoodstypes), new Action<printsettingdetailgoodstype>(this.detach_printsettingdetailgoodstypes));
			this._typeavamels = new EntitySet<typeavamel>(new Action<typeavamel>(this.attach_typeavamels), new Action<typeavamel>(this.detach_typeavamels));
			this._anbars = new EntitySet<anbar>(new Action<anbar>(this.attach_anbars), new Action<anbar>(this.detach_anbars));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.OnBusyUserChanging(value);
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
					this.OnBusyUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.OnpointChanging(value);
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
					this.OnpointChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShow", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte TypeShow
		{
			get
			{
				return this._TypeShow;
			}
			set
			{
				if ((this._TypeShow != value))
				{
					this.OnTypeShowChanging(value);
					this.SendPropertyChanging();
					this._TypeShow = value;
					this.SendPropertyChanged("TypeShow");
					this.OnTypeShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Img", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Img
		{
			get
			{
				return this._Img;
			}
			set
			{
				if ((this._Img != value))
				{
					this.OnImgChanging(value);
					this.SendPropertyChanging();
					this._Img = value;
					this.SendPropertyChanged("Img");
					this.OnImgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent_Code", DbType="Decimal(4,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Parent_Code
		{
			get
			{
				return this._Parent_Code;
			}
			set
			{
				if ((this._Parent_Code != value))
				{
					this.OnParent_CodeChanging(value);
					this.SendPropertyChanging();
					this._Parent_Code = value;
					this.SendPropertyChanged("Parent_Code");
					this.OnParent_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeLevel", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte TypeLevel
		{
			get
			{
				return this._TypeLevel;
			}
			set
			{
				if ((this._TypeLevel != value))
				{
					this.OnTypeLevelChanging(value);
					this.SendPropertyChanging();
					this._TypeLevel = value;
					this.SendPropertyChanged("TypeLevel");
					this.OnTypeLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaghfeKharid", DbType="Decimal(12,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal SaghfeKharid
		{
			get
			{
				return this._SaghfeKharid;
			}
			set
			{
				if ((this._SaghfeKharid != value))
				{
					this.OnSaghfeKharidChanging(value);
					this.SendPropertyChanging();
					this._SaghfeKharid = value;
					this.SendPropertyChanged("SaghfeKharid");
					this.OnSaghfeKharidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary row_version
		{
			get
			{
				return this._row_version;
			}
			set
			{
				if ((this._row_version != value))
				{
					this.Onrow_versionChanging(value);
					this.SendPropertyChanging();
					this._row_version = value;
					this.SendPropertyChanged("row_version");
					this.Onrow_versionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTSendToWC", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DTSendToWC
		{
			get
			{
				return this._DTSendToWC;
			}
			set
			{
				if ((this._DTSendToWC != value))
				{
					this.OnDTSendToWCChanging(value);
					this.SendPropertyChanging();
					this._DTSendToWC = value;
					this.SendPropertyChanged("DTSendToWC");
					this.OnDTSendToWCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_clienteleclubprestigepatterndetailtype", Storage="_clienteleclubprestigepatterndetailtypes", ThisKey="code", OtherKey="type_code")]
		public EntitySet<clienteleclubprestigepatterndetailtype> clienteleclubprestigepatterndetailtypes
		{
			get
			{
				return this._clienteleclubprestigepatterndetailtypes;
			}
			set
			{
				this._clienteleclubprestigepatterndetailtypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_cnfgroup", Storage="_cnfgroups", ThisKey="code", OtherKey="TypeCode")]
		public EntitySet<cnfgroup> cnfgroups
		{
			get
			{
				return this._cnfgroups;
			}
			set
			{
				this._cnfgroups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_goodsattributetype", Storage="_goodsattributetypes", ThisKey="code", OtherKey="codeType")]
		public EntitySet<goodsattributetype> goodsattributetypes
		{
			get
			{
				return this._goodsattributetypes;
			}
			set
			{
				this._goodsattributetypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_porsantpatterndetailtype", Storage="_porsantpatterndetailtypes", ThisKey="code", OtherKey="type_code")]
		public EntitySet<porsantpatterndetailtype> porsantpatterndetailtypes
		{
			get
			{
				return this._porsantpatterndetailtypes;
			}
			set
			{
				this._porsantpatterndetailtypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_printsettingdetailgoodstype", Storage="_printsettingdetailgoodstypes", ThisKey="code", OtherKey="codeType")]
		public EntitySet<printsettingdetailgoodstype> printsettingdetailgoodstypes
		{
			get
			{
				return this._printsettingdetailgoodstypes;
			}
			set
			{
				this._printsettingdetailgoodstypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_typeavamel", Storage="_typeavamels", ThisKey="code", OtherKey="type_code")]
		public EntitySet<typeavamel> typeavamels
		{
			get
			{
				return this._typeavamels;
			}
			set
			{
				this._typeavamels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_anbar", Storage="_anbars", ThisKey="code", OtherKey="type_code")]
		public EntitySet<anbar> anbars
		{
			get
			{
				return this._anbars;
			}
			set
			{
				this._anbars.Assign(value);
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
		
		private void attach_clienteleclubprestigepatterndetailtypes(clienteleclubprestigepatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_clienteleclubprestigepatterndetailtypes(clienteleclubprestigepatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}
		
		private void attach_cnfgroups(cnfgroup entity)
		{
			this.SendPropertyChanging();
			entity.type1 = this;
		}
		
		private void detach_cnfgroups(cnfgroup entity)
		{
			this.SendPropertyChanging();
			entity.type1 = null;
		}
		
		private void attach_goodsattributetypes(goodsattributetype entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_goodsattributetypes(goodsattributetype entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}
		
		private void attach_porsantpatterndetailtypes(porsantpatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_porsantpatterndetailtypes(porsantpatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}
		
		private void attach_printsettingdetailgoodstypes(printsettingdetailgoodstype entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_printsettingdetailgoodstypes(printsettingdetailgoodstype entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}
		
		private void attach_typeavamels(typeavamel entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_typeavamels(typeavamel entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}

		private void attach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.type = this;
		}
		
		private void detach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.type = null;
		}
	}
}
#pragma warning restore 1591
