#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.printsetting")]
	public partial class printsetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private decimal _TCode;
		
		private byte _PKeyCode;
		
		private string _PrinName;
		
		private string _PModel;
		
		private byte _PCount;
		
		private byte _PrintState;
		
		private EntitySet<printsettingdetail> _printsettingdetails;
		
		private EntityRef<title> _title;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTCodeChanging(decimal value);
		partial void OnTCodeChanged();
		partial void OnPKeyCodeChanging(byte value);
		partial void OnPKeyCodeChanged();
		partial void OnPrinNameChanging(string value);
		partial void OnPrinNameChanged();
		partial void OnPModelChanging(string value);
		partial void OnPModelChanged();
		partial void OnPCountChanging(byte value);
		partial void OnPCountChanged();
		partial void OnPrintStateChanging(byte value);
		partial void OnPrintStateChanged();
		#endregion
		
		public printsetting()
		{
			this._printsettingdetails = new EntitySet<printsettingdetail>(new Action<printsettingdetail>(this.attach_printsettingdetails), new Action<printsettingdetail>(this.detach_printsettingdetails));
			this._title = default(EntityRef<title>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCode", DbType="Decimal(4,0) NOT NULL")]
		public decimal TCode
		{
			get
			{
				return this._TCode;
			}
			set
			{
				if ((this._TCode != value))
				{
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTCodeChanging(value);
					this.SendPropertyChanging();
					this._TCode = value;
					this.SendPropertyChanged("TCode");
					this.OnTCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PKeyCode", DbType="TinyInt NOT NULL")]
		public byte PKeyCode
		{
			get
			{
				return this._PKeyCode;
			}
			set
			{
				if ((this._PKeyCode != value))
				{
					this.OnPKeyCodeChanging(value);
					this.SendPropertyChanging();
					this._PKeyCode = value;
					this.SendPropertyChanged("PKeyCode");
					this.OnPKeyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrinName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PrinName
		{
			get
			{
				return this._PrinName;
			}
			set
			{
				if ((this._PrinName != value))
				{
					this.OnPrinNameChanging(value);
					this.SendPropertyChanging();
					this._PrinName = value;
					this.SendPropertyChanged("PrinName");
					this.OnPrinNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PModel", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string PModel
		{
			get
			{
				return this._PModel;
			}
			set
			{
				if ((this._PModel != value))
				{
					this.OnPModelChanging(value);
					this.SendPropertyChanging();
					this._PModel = value;
					this.SendPropertyChanged("PModel");
					this.OnPModelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCount", DbType="TinyInt NOT NULL")]
		public byte PCount
		{
			get
			{
				return this._PCount;
			}
			set
			{
				if ((this._PCount != value))
				{
					this.OnPCountChanging(value);
					this.SendPropertyChanging();
					this._PCount = value;
					this.SendPropertyChanged("PCount");
					this.OnPCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintState", DbType="TinyInt NOT NULL")]
		public byte PrintState
		{
			get
			{
				return this._PrintState;
			}
			set
			{
				if ((this._PrintState != value))
				{
					this.OnPrintStateChanging(value);
					this.SendPropertyChanging();
					this._PrintState = value;
					this.SendPropertyChanged("PrintState");
					this.OnPrintStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="printsetting_printsettingdetail", Storage="_printsettingdetails", ThisKey="ID", OtherKey="IDPS")]
		public EntitySet<printsettingdetail> printsettingdetails
		{
			get
			{
				return this._printsettingdetails;
			}
			set
			{
				this._printsettingdetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_printsetting", Storage="_title", ThisKey="TCode", OtherKey="Code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.printsettings.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.printsettings.Add(this);
						this._TCode = value.Code;
					}
					else
					{
						this._TCode = default(decimal);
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
		
		private void attach_printsettingdetails(printsettingdetail entity)
		{
			this.SendPropertyChanging();
			entity.printsetting = this;
		}
		
		private void detach_printsettingdetails(printsettingdetail entity)
		{
			this.SendPropertyChanging();
			entity.printsetting = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.printsettingdetailgoodstype")]
	public partial class printsettingdetailgoodstype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPrintSettingDetail;
		
		private decimal _codeType;
		
		private EntityRef<type> _type;
		
		private EntityRef<printsettingdetail> _printsettingdetail;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDPrintSettingDetailChanging(int value);
		partial void OnIDPrintSettingDetailChanged();
		partial void OncodeTypeChanging(decimal value);
		partial void OncodeTypeChanged();
		#endregion
		
		public printsettingdetailgoodstype()
		{
			this._type = default(EntityRef<type>);
			this._printsettingdetail = default(EntityRef<printsettingdetail>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPrintSettingDetail", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPrintSettingDetail
		{
			get
			{
				return this._IDPrintSettingDetail;
			}
			set
			{
				if ((this._IDPrintSettingDetail != value))
				{
					if (this._printsettingdetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPrintSettingDetailChanging(value);
					this.SendPropertyChanging();
					this._IDPrintSettingDetail = value;
					this.SendPropertyChanged("IDPrintSettingDetail");
					this.OnIDPrintSettingDetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeType", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal codeType
		{
			get
			{
				return this._codeType;
			}
			set
			{
				if ((this._codeType != value))
				{
					if (this._type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeTypeChanging(value);
					this.SendPropertyChanging();
					this._codeType = value;
					this.SendPropertyChanged("codeType");
					this.OncodeTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_printsettingdetailgoodstype", Storage="_type", ThisKey="codeType", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public type type
		{
			get
			{
				return this._type.Entity;
			}
			set
			{
				type previousValue = this._type.Entity;
				if (((previousValue != value) 
							|| (this._type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._type.Entity = null;
						previousValue.printsettingdetailgoodstypes.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.printsettingdetailgoodstypes.Add(this);
						this._codeType = value.code;
					}
					else
					{
						this._codeType = default(decimal);
					}
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="printsettingdetail_printsettingdetailgoodstype", Storage="_printsettingdetail", ThisKey="IDPrintSettingDetail", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public printsettingdetail printsettingdetail
		{
			get
			{
				return this._printsettingdetail.Entity;
			}
			set
			{
				printsettingdetail previousValue = this._printsettingdetail.Entity;
				if (((previousValue != value) 
							|| (this._printsettingdetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._printsettingdetail.Entity = null;
						previousValue.printsettingdetailgoodstypes.Remove(this);
					}
					this._printsettingdetail.Entity = value;
					if ((value != null))
					{
						value.printsettingdetailgoodstypes.Add(this);
						this._IDPrintSettingDetail = value.ID;
					}
					else
					{
						this._IDPrintSettingDetail = default(int);
					}
					this.SendPropertyChanged("printsettingdetail");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rang")]
	public partial class rang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _sshhr;
		
		private double _value;
		
		private string _code_rang;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _TypeAfloat;
		
		private string _ProductionDate;
		
		private string _ExpiryDate;
		
		private string _AlarmDate;
		
		private System.Guid _RecordID;
		
		private EntitySet<anbarrang> _anbarrangs;
		
		private EntitySet<biometri> _biometris;
		
		private EntitySet<helpforusefood> _helpforusefoods;
		
		private EntitySet<ordersitem> _ordersitems;
		
		private EntitySet<pricekala2> _pricekala2s;
		
		private EntitySet<supply> _supplies;
		
		private EntitySet<costpricekala2> _costpricekala2s;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnrecIndexChanging(long value);
		partial void OnrecIndexChanged();
		partial void OnsshhrChanging(string value);
		partial void OnsshhrChanged();
		partial void OnvalueChanging(double value);
		partial void OnvalueChanged();
		partial void Oncode_rangChanging(string value);
		partial void Oncode_rangChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnTypeAfloatChanging(byte value);
		partial void OnTypeAfloatChanged();
		partial void OnProductionDateChanging(string value);
		partial void OnProductionDateChanged();
		partial void OnExpiryDateChanging(string value);
		partial void OnExpiryDateChanged();
		partial void OnAlarmDateChanging(string value);
		partial void OnAlarmDateChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion
		
		public rang()
		{
			this._anbarrangs = new EntitySet<anbarrang>(new Action<anbarrang>(this.attach_anbarrangs), new Action<anbarrang>(this.detach_anbarrangs));
			this._biometris = new EntitySet<biometri>(new Action<biometri>(this.attach_biometris), new Action<biometri>(this.detach_biometris));
			this._helpforusefoods = new EntitySet<helpforusefood>(new Action<helpforusefood>(this.attach_helpforusefoods), new Action<helpforusefood>(this.detach_helpforusefoods));
			this._ordersitems = new EntitySet<ordersitem>(new Action<ordersitem>(this.attach_ordersitems), new Action<ordersitem>(this.detach_ordersitems));
			this._pricekala2s = new EntitySet<pricekala2>(new Action<pricekala2>(this.attach_pricekala2s), new Action<pricekala2>(this.detach_pricekala2s));
			this._supplies = new EntitySet<supply>(new Action<supply>(this.attach_supplies), new Action<supply>(this.detach_supplies));
			this._costpricekala2s = new EntitySet<costpricekala2>(new Action<costpricekala2>(this.attach_costpricekala2s), new Action<costpricekala2>(this.detach_costpricekala2s));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sshhr", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string sshhr
		{
			get
			{
				return this._sshhr;
			}
			set
			{
				if ((this._sshhr != value))
				{
					this.OnsshhrChanging(value);
					this.SendPropertyChanging();
					this._sshhr = value;
					this.SendPropertyChanged("sshhr");
					this.OnsshhrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_value", DbType="Float NOT NULL")]
		public double value
		{
			get
			{
				return this._value;
			}
			set
			{
				if ((this._value != value))
				{
					this.OnvalueChanging(value);
					this.SendPropertyChanging();
					this._value = value;
					this.SendPropertyChanged("value");
					this.OnvalueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_rang", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string code_rang
		{
			get
			{
				return this._code_rang;
			}
			set
			{
				if ((this._code_rang != value))
				{
					this.Oncode_rangChanging(value);
					this.SendPropertyChanging();
					this._code_rang = value;
					this.SendPropertyChanged("code_rang");
					this.Oncode_rangChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeAfloat", DbType="TinyInt NOT NULL")]
		public byte TypeAfloat
		{
			get
			{
				return this._TypeAfloat;
			}
			set
			{
				if ((this._TypeAfloat != value))
				{
					this.OnTypeAfloatChanging(value);
					this.SendPropertyChanging();
					this._TypeAfloat = value;
					this.SendPropertyChanged("TypeAfloat");
					this.OnTypeAfloatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ProductionDate
		{
			get
			{
				return this._ProductionDate;
			}
			set
			{
				if ((this._ProductionDate != value))
				{
					this.OnProductionDateChanging(value);
					this.SendPropertyChanging();
					this._ProductionDate = value;
					this.SendPropertyChanged("ProductionDate");
					this.OnProductionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this.OnExpiryDateChanging(value);
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
					this.OnExpiryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string AlarmDate
		{
			get
			{
				return this._AlarmDate;
			}
			set
			{
				if ((this._AlarmDate != value))
				{
					this.OnAlarmDateChanging(value);
					this.SendPropertyChanging();
					this._AlarmDate = value;
					this.SendPropertyChanged("AlarmDate");
					this.OnAlarmDateChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_anbarrang", Storage="_anbarrangs", ThisKey="code_rang", OtherKey="code_rang")]
		public EntitySet<anbarrang> anbarrangs
		{
			get
			{
				return this._anbarrangs;
			}
			set
			{
				this._anbarrangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_biometri", Storage="_biometris", ThisKey="code_rang", OtherKey="code_rang")]
		public EntitySet<biometri> biometris
		{
			get
			{
				return this._biometris;
			}
			set
			{
				this._biometris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_helpforusefood", Storage="_helpforusefoods", ThisKey="code_rang", OtherKey="code_rang")]
		public EntitySet<helpforusefood> helpforusefoods
		{
			get
			{
				return this._helpforusefoods;
			}
			set
			{
				this._helpforusefoods.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_ordersitem", Storage="_ordersitems", ThisKey="code_rang", OtherKey="code_rang")]
		public EntitySet<ordersitem> ordersitems
		{
			get
			{
				return this._ordersitems;
			}
			set
			{
				this._ordersitems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_pricekala2", Storage="_pricekala2s", ThisKey="code_rang", OtherKey="Code_Cala2")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_supply", Storage="_supplies", ThisKey="code_rang", OtherKey="code_rang")]
		public EntitySet<supply> supplies
		{
			get
			{
				return this._supplies;
			}
			set
			{
				this._supplies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_costpricekala2", Storage="_costpricekala2s", ThisKey="code_rang", OtherKey="Code_Cala2")]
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
		
		private void attach_anbarrangs(anbarrang entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_anbarrangs(anbarrang entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_biometris(biometri entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_helpforusefoods(helpforusefood entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_helpforusefoods(helpforusefood entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_ordersitems(ordersitem entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_ordersitems(ordersitem entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_pricekala2s(pricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
		
		private void attach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.rang = this;
		}
		
		private void detach_costpricekala2s(costpricekala2 entity)
		{
			this.SendPropertyChanging();
			entity.rang = null;
		}
	}
}
#pragma warning restore 1591
