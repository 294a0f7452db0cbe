#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_parameter]")]
	public partial class _parameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private string _Mah;
		
		private string _code;
		
		private string _paraName;
		
		private string _type;
		
		private System.Nullable<int> _charCount;
		
		private string _present;
		
		private string _canEdit;
		
		private string _formul;
		
		private string _relation;
		
		private byte _relationDetail;
		
		private System.Nullable<byte> _isSearch;
		
		private string _Condition;
		
		private EntitySet<_personalmonth> __personalmonths;
		
		private EntitySet<_personalday> __personaldays;
		
		private EntitySet<_settingsanadhoghough> __settingsanadhoghoughs;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnSalChanging(string value);
    partial void OnSalChanged();
    partial void OnMahChanging(string value);
    partial void OnMahChanged();
    partial void OncodeChanging(string value);
    partial void OncodeChanged();
    partial void OnparaNameChanging(string value);
    partial void OnparaNameChanged();
    partial void OntypeChanging(string value);
    partial void OntypeChanged();
    partial void OncharCountChanging(System.Nullable<int> value);
    partial void OncharCountChanged();
    partial void OnpresentChanging(string value);
    partial void OnpresentChanged();
    partial void OncanEditChanging(string value);
    partial void OncanEditChanged();
    partial void OnformulChanging(string value);
    partial void OnformulChanged();
    partial void OnrelationChanging(string value);
    partial void OnrelationChanged();
    partial void OnrelationDetailChanging(byte value);
    partial void OnrelationDetailChanged();
    partial void OnisSearchChanging(System.Nullable<byte> value);
    partial void OnisSearchChanged();
    partial void OnConditionChanging(string value);
    partial void OnConditionChanged();
    #endregion

		public _parameter()
		{
			this.__personalmonths = new EntitySet<_personalmonth>(new Action<_personalmonth>(this.attach__personalmonths), new Action<_personalmonth>(this.detach__personalmonths));
			this.__personaldays = new EntitySet<_personalday>(new Action<_personalday>(this.attach__personaldays), new Action<_personalday>(this.detach__personaldays));
			this.__settingsanadhoghoughs = new EntitySet<_settingsanadhoghough>(new Action<_settingsanadhoghough>(this.attach__settingsanadhoghoughs), new Action<_settingsanadhoghough>(this.detach__settingsanadhoghoughs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				if ((this._Sal != value))
				{
					this.OnSalChanging(value);
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
					this.OnSalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mah
		{
			get
			{
				return this._Mah;
			}
			set
			{
				if ((this._Mah != value))
				{
					this.OnMahChanging(value);
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
					this.OnMahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string code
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paraName", DbType="NVarChar(MAX)")]
		public string paraName
		{
			get
			{
				return this._paraName;
			}
			set
			{
				if ((this._paraName != value))
				{
					this.OnparaNameChanging(value);
					this.SendPropertyChanging();
					this._paraName = value;
					this.SendPropertyChanged("paraName");
					this.OnparaNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="NVarChar(50)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.OntypeChanging(value);
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
					this.OntypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_charCount", DbType="Int")]
		public System.Nullable<int> charCount
		{
			get
			{
				return this._charCount;
			}
			set
			{
				if ((this._charCount != value))
				{
					this.OncharCountChanging(value);
					this.SendPropertyChanging();
					this._charCount = value;
					this.SendPropertyChanged("charCount");
					this.OncharCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_present", DbType="NVarChar(50)")]
		public string present
		{
			get
			{
				return this._present;
			}
			set
			{
				if ((this._present != value))
				{
					this.OnpresentChanging(value);
					this.SendPropertyChanging();
					this._present = value;
					this.SendPropertyChanged("present");
					this.OnpresentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canEdit", DbType="NVarChar(50)")]
		public string canEdit
		{
			get
			{
				return this._canEdit;
			}
			set
			{
				if ((this._canEdit != value))
				{
					this.OncanEditChanging(value);
					this.SendPropertyChanging();
					this._canEdit = value;
					this.SendPropertyChanged("canEdit");
					this.OncanEditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_formul", DbType="NVarChar(MAX)")]
		public string formul
		{
			get
			{
				return this._formul;
			}
			set
			{
				if ((this._formul != value))
				{
					this.OnformulChanging(value);
					this.SendPropertyChanging();
					this._formul = value;
					this.SendPropertyChanged("formul");
					this.OnformulChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_relation", DbType="NVarChar(50)")]
		public string relation
		{
			get
			{
				return this._relation;
			}
			set
			{
				if ((this._relation != value))
				{
					this.OnrelationChanging(value);
					this.SendPropertyChanging();
					this._relation = value;
					this.SendPropertyChanged("relation");
					this.OnrelationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_relationDetail", DbType="TinyInt NOT NULL")]
		public byte relationDetail
		{
			get
			{
				return this._relationDetail;
			}
			set
			{
				if ((this._relationDetail != value))
				{
					this.OnrelationDetailChanging(value);
					this.SendPropertyChanging();
					this._relationDetail = value;
					this.SendPropertyChanged("relationDetail");
					this.OnrelationDetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isSearch", DbType="TinyInt")]
		public System.Nullable<byte> isSearch
		{
			get
			{
				return this._isSearch;
			}
			set
			{
				if ((this._isSearch != value))
				{
					this.OnisSearchChanging(value);
					this.SendPropertyChanging();
					this._isSearch = value;
					this.SendPropertyChanged("isSearch");
					this.OnisSearchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condition", DbType="NVarChar(MAX)")]
		public string Condition
		{
			get
			{
				return this._Condition;
			}
			set
			{
				if ((this._Condition != value))
				{
					this.OnConditionChanging(value);
					this.SendPropertyChanging();
					this._Condition = value;
					this.SendPropertyChanged("Condition");
					this.OnConditionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__personalmonth", Storage="__personalmonths", ThisKey="Sal,Mah,code", OtherKey="Sal,Mah,CodePara")]
		public EntitySet<_personalmonth> _personalmonths
		{
			get
			{
				return this.__personalmonths;
			}
			set
			{
				this.__personalmonths.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__personalday", Storage="__personaldays", ThisKey="Sal,Mah,code", OtherKey="Sal,Mah,CodePara")]
		public EntitySet<_personalday> _personaldays
		{
			get
			{
				return this.__personaldays;
			}
			set
			{
				this.__personaldays.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__settingsanadhoghough", Storage="__settingsanadhoghoughs", ThisKey="Sal,Mah,code", OtherKey="sal,mah,codeHoghogh")]
		public EntitySet<_settingsanadhoghough> _settingsanadhoghoughs
		{
			get
			{
				return this.__settingsanadhoghoughs;
			}
			set
			{
				this.__settingsanadhoghoughs.Assign(value);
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

		private void attach__personalmonths(_personalmonth entity)
		{
			this.SendPropertyChanging();
			entity._parameter = this;
		}
		
		private void detach__personalmonths(_personalmonth entity)
		{
			this.SendPropertyChanging();
			entity._parameter = null;
		}

		private void attach__personaldays(_personalday entity)
		{
			this.SendPropertyChanging();
			entity._parameter = this;
		}
		
		private void detach__personaldays(_personalday entity)
		{
			this.SendPropertyChanging();
			entity._parameter = null;
		}

		private void attach__settingsanadhoghoughs(_settingsanadhoghough entity)
		{
			this.SendPropertyChanging();
			entity._parameter = this;
		}
		
		private void detach__settingsanadhoghoughs(_settingsanadhoghough entity)
		{
			this.SendPropertyChanging();
			entity._parameter = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekdaftar")]
	public partial class chekdaftar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _d_p;
		
		private byte _doreh;
		
		private string _onvan;
		
		private int _AzRadif;
		
		private int _TaRadif;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Guid _RecordID;
		
		private System.Nullable<int> _sortingby;
		
		private EntitySet<chekheader> _chekheaders;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void Ond_pChanging(string value);
    partial void Ond_pChanged();
    partial void OndorehChanging(byte value);
    partial void OndorehChanged();
    partial void OnonvanChanging(string value);
    partial void OnonvanChanged();
    partial void OnAzRadifChanging(int value);
    partial void OnAzRadifChanged();
    partial void OnTaRadifChanging(int value);
    partial void OnTaRadifChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_RowChanging(int value);
    partial void OnEvent_RowChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnsortingbyChanging(System.Nullable<int> value);
    partial void OnsortingbyChanged();
    #endregion

		public chekdaftar()
		{
			this._chekheaders = new EntitySet<chekheader>(new Action<chekheader>(this.attach_chekheaders), new Action<chekheader>(this.detach_chekheaders));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string onvan
		{
			get
			{
				return this._onvan;
			}
			set
			{
				if ((this._onvan != value))
				{
					this.OnonvanChanging(value);
					this.SendPropertyChanging();
					this._onvan = value;
					this.SendPropertyChanged("onvan");
					this.OnonvanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzRadif", DbType="Int NOT NULL")]
		public int AzRadif
		{
			get
			{
				return this._AzRadif;
			}
			set
			{
				if ((this._AzRadif != value))
				{
					this.OnAzRadifChanging(value);
					this.SendPropertyChanging();
					this._AzRadif = value;
					this.SendPropertyChanged("AzRadif");
					this.OnAzRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaRadif", DbType="Int NOT NULL")]
		public int TaRadif
		{
			get
			{
				return this._TaRadif;
			}
			set
			{
				if ((this._TaRadif != value))
				{
					this.OnTaRadifChanging(value);
					this.SendPropertyChanging();
					this._TaRadif = value;
					this.SendPropertyChanged("TaRadif");
					this.OnTaRadifChanged();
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sortingby", DbType="Int")]
		public System.Nullable<int> sortingby
		{
			get
			{
				return this._sortingby;
			}
			set
			{
				if ((this._sortingby != value))
				{
					this.OnsortingbyChanging(value);
					this.SendPropertyChanging();
					this._sortingby = value;
					this.SendPropertyChanged("sortingby");
					this.OnsortingbyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekdaftar_chekheader", Storage="_chekheaders", ThisKey="d_p,doreh", OtherKey="d_p,doreh")]
		public EntitySet<chekheader> chekheaders
		{
			get
			{
				return this._chekheaders;
			}
			set
			{
				this._chekheaders.Assign(value);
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

		private void attach_chekheaders(chekheader entity)
		{
			this.SendPropertyChanging();
			entity.chekdaftar = this;
		}
		
		private void detach_chekheaders(chekheader entity)
		{
			this.SendPropertyChanging();
			entity.chekdaftar = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnftax")]
	public partial class cnftax : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _clientId;
		
		private string _baseUrl;
		
		private string _privateKey;
		
		private byte _SendDescription;
		
		private decimal _TaxeSerial;
		
		private System.Data.Linq.Binary _row_version;
		
		private byte _DoNotSendRowsWithoutPriceAndID;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnclientIdChanging(string value);
    partial void OnclientIdChanged();
    partial void OnbaseUrlChanging(string value);
    partial void OnbaseUrlChanged();
    partial void OnprivateKeyChanging(string value);
    partial void OnprivateKeyChanged();
    partial void OnSendDescriptionChanging(byte value);
    partial void OnSendDescriptionChanged();
    partial void OnTaxeSerialChanging(decimal value);
    partial void OnTaxeSerialChanged();
    partial void Onrow_versionChanging(System.Data.Linq.Binary value);
    partial void Onrow_versionChanged();
    partial void OnDoNotSendRowsWithoutPriceAndIDChanging(byte value);
    partial void OnDoNotSendRowsWithoutPriceAndIDChanged();
    #endregion
		
		public cnftax()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clientId", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string clientId
		{
			get
			{
				return this._clientId;
			}
			set
			{
				if ((this._clientId != value))
				{
					this.OnclientIdChanging(value);
					this.SendPropertyChanging();
					this._clientId = value;
					this.SendPropertyChanged("clientId");
					this.OnclientIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baseUrl", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string baseUrl
		{
			get
			{
				return this._baseUrl;
			}
			set
			{
				if ((this._baseUrl != value))
				{
					this.OnbaseUrlChanging(value);
					this.SendPropertyChanging();
					this._baseUrl = value;
					this.SendPropertyChanged("baseUrl");
					this.OnbaseUrlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_privateKey", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string privateKey
		{
			get
			{
				return this._privateKey;
			}
			set
			{
				if ((this._privateKey != value))
				{
					this.OnprivateKeyChanging(value);
					this.SendPropertyChanging();
					this._privateKey = value;
					this.SendPropertyChanged("privateKey");
					this.OnprivateKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDescription", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SendDescription
		{
			get
			{
				return this._SendDescription;
			}
			set
			{
				if ((this._SendDescription != value))
				{
					this.OnSendDescriptionChanging(value);
					this.SendPropertyChanging();
					this._SendDescription = value;
					this.SendPropertyChanged("SendDescription");
					this.OnSendDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxeSerial", DbType="Decimal(10,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TaxeSerial
		{
			get
			{
				return this._TaxeSerial;
			}
			set
			{
				if ((this._TaxeSerial != value))
				{
					this.OnTaxeSerialChanging(value);
					this.SendPropertyChanging();
					this._TaxeSerial = value;
					this.SendPropertyChanged("TaxeSerial");
					this.OnTaxeSerialChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoNotSendRowsWithoutPriceAndID", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DoNotSendRowsWithoutPriceAndID
		{
			get
			{
				return this._DoNotSendRowsWithoutPriceAndID;
			}
			set
			{
				if ((this._DoNotSendRowsWithoutPriceAndID != value))
				{
					this.OnDoNotSendRowsWithoutPriceAndIDChanging(value);
					this.SendPropertyChanging();
					this._DoNotSendRowsWithoutPriceAndID = value;
					this.SendPropertyChanged("DoNotSendRowsWithoutPriceAndID");
					this.OnDoNotSendRowsWithoutPriceAndIDChanged();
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
