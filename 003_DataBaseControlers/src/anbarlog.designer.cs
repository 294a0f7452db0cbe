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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.anbarlog")]
	public partial class anbarlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private string _name;
		
		private decimal _tedad;
		
		private string _vahed;
		
		private int _decimal;
		
		private decimal _type_code;
		
		private decimal _code_cala;
		
		private decimal _price_for;
		
		private decimal _price_for2;
		
		private decimal _price_for3;
		
		private decimal _price_for4;
		
		private decimal _price_kh;
		
		private byte _TypeShow;
		
		private decimal _hes_codd;
		
		private decimal _hes_codd2;
		
		private decimal _in_baste;
		
		private string _fanni;
		
		private decimal _khdm;
		
		private System.Nullable<decimal> _dars_mal;
		
		private System.Nullable<decimal> _dars_ava;
		
		private string _BusyUser;
		
		private decimal _point;
		
		private System.Nullable<decimal> _chegali;
		
		private System.Nullable<double> _porsant;
		
		private byte _porsantType;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Nullable<decimal> _mozd;
		
		private System.Nullable<decimal> _Sarbar;
		
		private int _ModatTasvieh;
		
		private decimal _CodeTamin;
		
		private byte _typecalc;
		
		private System.Guid _RecordID;
		
		private decimal _ConsumerPrice;
		
		private string _Description;
		
		private byte _MojoudiType;
		
		private decimal _weight;
		
		private decimal _ConsumerPrice2;
		
		private decimal _ConsumerPrice3;
		
		private System.Nullable<int> _GoodsUnit_ID;
		
		private string _fanni2;
		
		private string _fanni3;
		
		private string _fanni4;
		
		private string _fanni5;
		
		private decimal _Guarantee;
		
		private decimal _sangFromKup1;
		
		private decimal _sangFromKup2;
		
		private decimal _sangFromKup3;
		
		private byte _sangKhdmMohit;
		
		private decimal _EstimateTolidWithKala;
		
		private System.Nullable<int> _ID_WC;
		
		private System.Nullable<long> _row_version;

		private EntityRef<tblevent> _tblevent;

		#region Extensibility Method Definitions

		partial void OnCreated();

		partial void OnEvent_AfterChanging(long value);

		partial void OnEvent_AfterChanged();

		partial void OnEventRow_AfterChanging(int value);

		partial void OnEventRow_AfterChanged();

		partial void OnDeletedChanging(int value);

		partial void OnDeletedChanged();

		partial void OnrecIndexChanging(long value);

		partial void OnrecIndexChanged();

		partial void OnnameChanging(string value);

		partial void OnnameChanged();

		partial void OntedadChanging(decimal value);

		partial void OntedadChanged();

		partial void OnvahedChanging(string value);

		partial void OnvahedChanged();

		partial void OndecimalChanging(int value);

		partial void OndecimalChanged();

		partial void Ontype_codeChanging(decimal value);

		partial void Ontype_codeChanged();

		partial void Oncode_calaChanging(decimal value);

		partial void Oncode_calaChanged();

		partial void Onprice_forChanging(decimal value);

		partial void Onprice_forChanged();

		partial void Onprice_for2Changing(decimal value);

		partial void Onprice_for2Changed();

		partial void Onprice_for3Changing(decimal value);

		partial void Onprice_for3Changed();

		partial void Onprice_for4Changing(decimal value);

		partial void Onprice_for4Changed();

		partial void Onprice_khChanging(decimal value);

		partial void Onprice_khChanged();

		partial void OnTypeShowChanging(byte value);

		partial void OnTypeShowChanged();

		partial void Onhes_coddChanging(decimal value);

		partial void Onhes_coddChanged();

		partial void Onhes_codd2Changing(decimal value);

		partial void Onhes_codd2Changed();

		partial void Onin_basteChanging(decimal value);

		partial void Onin_basteChanged();

		partial void OnfanniChanging(string value);

		partial void OnfanniChanged();

		partial void OnkhdmChanging(decimal value);

		partial void OnkhdmChanged();

		partial void Ondars_malChanging(System.Nullable<decimal> value);

		partial void Ondars_malChanged();

		partial void Ondars_avaChanging(System.Nullable<decimal> value);

		partial void Ondars_avaChanged();

		partial void OnBusyUserChanging(string value);

		partial void OnBusyUserChanged();

		partial void OnpointChanging(decimal value);

		partial void OnpointChanged();

		partial void OnchegaliChanging(System.Nullable<decimal> value);

		partial void OnchegaliChanged();

		partial void OnporsantChanging(System.Nullable<double> value);

		partial void OnporsantChanged();

		partial void OnporsantTypeChanging(byte value);

		partial void OnporsantTypeChanged();

		partial void OnEvent_IDChanging(long value);

		partial void OnEvent_IDChanged();

		partial void OnEvent_RowChanging(int value);

		partial void OnEvent_RowChanged();

		partial void OnmozdChanging(System.Nullable<decimal> value);

		partial void OnmozdChanged();

		partial void OnSarbarChanging(System.Nullable<decimal> value);

		partial void OnSarbarChanged();

		partial void OnModatTasviehChanging(int value);

		partial void OnModatTasviehChanged();

		partial void OnCodeTaminChanging(decimal value);

		partial void OnCodeTaminChanged();

		partial void OntypecalcChanging(byte value);

		partial void OntypecalcChanged();

		partial void OnRecordIDChanging(System.Guid value);

		partial void OnRecordIDChanged();

		partial void OnConsumerPriceChanging(decimal value);

		partial void OnConsumerPriceChanged();

		partial void OnDescriptionChanging(string value);

		partial void OnDescriptionChanged();

		partial void OnMojoudiTypeChanging(byte value);

		partial void OnMojoudiTypeChanged();

		partial void OnweightChanging(decimal value);

		partial void OnweightChanged();

		partial void OnConsumerPrice2Changing(decimal value);

		partial void OnConsumerPrice2Changed();

		partial void OnConsumerPrice3Changing(decimal value);

		partial void OnConsumerPrice3Changed();

		partial void OnGoodsUnit_IDChanging(System.Nullable<int> value);

		partial void OnGoodsUnit_IDChanged();

		partial void Onfanni2Changing(string value);

		partial void Onfanni2Changed();

		partial void Onfanni3Changing(string value);

		partial void Onfanni3Changed();

		partial void Onfanni4Changing(string value);

		partial void Onfanni4Changed();

		partial void Onfanni5Changing(string value);

		partial void Onfanni5Changed();

		partial void OnGuaranteeChanging(decimal value);

		partial void OnGuaranteeChanged();

		partial void OnsangFromKup1Changing(decimal value);

		partial void OnsangFromKup1Changed();

		partial void OnsangFromKup2Changing(decimal value);

		partial void OnsangFromKup2Changed();

		partial void OnsangFromKup3Changing(decimal value);

		partial void OnsangFromKup3Changed();

		partial void OnsangKhdmMohitChanging(byte value);

		partial void OnsangKhdmMohitChanged();

		partial void OnEstimateTolidWithKalaChanging(decimal value);

		partial void OnEstimateTolidWithKalaChanged();

		partial void OnID_WCChanging(System.Nullable<int> value);

		partial void OnID_WCChanged();

		partial void Onrow_versionChanging(System.Nullable<long> value);

		partial void Onrow_versionChanged();
		#endregion
		
		public anbarlog()
		{
			this._tblevent = default(EntityRef<tblevent>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_After", DbType="BigInt NOT NULL")]
		public long Event_After
		{
			get
			{
				return this._Event_After;
			}
			set
			{
				if ((this._Event_After != value))
				{
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEvent_AfterChanging(value);
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
					this.OnEvent_AfterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRow_After", DbType="Int NOT NULL")]
		public int EventRow_After
		{
			get
			{
				return this._EventRow_After;
			}
			set
			{
				if ((this._EventRow_After != value))
				{
					this.OnEventRow_AfterChanging(value);
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
					this.OnEventRow_AfterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int NOT NULL")]
		public int Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.OnDeletedChanging(value);
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
					this.OnDeletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", IsPrimaryKey=true, DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Decimal(12,3) NOT NULL")]
		public decimal tedad
		{
			get
			{
				return this._tedad;
			}
			set
			{
				if ((this._tedad != value))
				{
					this.OntedadChanging(value);
					this.SendPropertyChanging();
					this._tedad = value;
					this.SendPropertyChanged("tedad");
					this.OntedadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string vahed
		{
			get
			{
				return this._vahed;
			}
			set
			{
				if ((this._vahed != value))
				{
					this.OnvahedChanging(value);
					this.SendPropertyChanging();
					this._vahed = value;
					this.SendPropertyChanged("vahed");
					this.OnvahedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="decimal", Storage="_decimal", DbType="Int NOT NULL")]
		public int @decimal
		{
			get
			{
				return this._decimal;
			}
			set
			{
				if ((this._decimal != value))
				{
					this.OndecimalChanging(value);
					this.SendPropertyChanging();
					this._decimal = value;
					this.SendPropertyChanged("@decimal");
					this.OndecimalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0) NOT NULL")]
		public decimal type_code
		{
			get
			{
				return this._type_code;
			}
			set
			{
				if ((this._type_code != value))
				{
					this.Ontype_codeChanging(value);
					this.SendPropertyChanging();
					this._type_code = value;
					this.SendPropertyChanged("type_code");
					this.Ontype_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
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
					this.Oncode_calaChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.Oncode_calaChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price_kh", DbType="Decimal(12,0) NOT NULL")]
		public decimal price_kh
		{
			get
			{
				return this._price_kh;
			}
			set
			{
				if ((this._price_kh != value))
				{
					this.Onprice_khChanging(value);
					this.SendPropertyChanging();
					this._price_kh = value;
					this.SendPropertyChanged("price_kh");
					this.Onprice_khChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShow", DbType="TinyInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd", DbType="Decimal(10,0) NOT NULL")]
		public decimal hes_codd
		{
			get
			{
				return this._hes_codd;
			}
			set
			{
				if ((this._hes_codd != value))
				{
					this.Onhes_coddChanging(value);
					this.SendPropertyChanging();
					this._hes_codd = value;
					this.SendPropertyChanged("hes_codd");
					this.Onhes_coddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hes_codd2", DbType="Decimal(10,0) NOT NULL")]
		public decimal hes_codd2
		{
			get
			{
				return this._hes_codd2;
			}
			set
			{
				if ((this._hes_codd2 != value))
				{
					this.Onhes_codd2Changing(value);
					this.SendPropertyChanging();
					this._hes_codd2 = value;
					this.SendPropertyChanged("hes_codd2");
					this.Onhes_codd2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_in_baste", DbType="Decimal(10,5) NOT NULL")]
		public decimal in_baste
		{
			get
			{
				return this._in_baste;
			}
			set
			{
				if ((this._in_baste != value))
				{
					this.Onin_basteChanging(value);
					this.SendPropertyChanging();
					this._in_baste = value;
					this.SendPropertyChanged("in_baste");
					this.Onin_basteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni
		{
			get
			{
				return this._fanni;
			}
			set
			{
				if ((this._fanni != value))
				{
					this.OnfanniChanging(value);
					this.SendPropertyChanging();
					this._fanni = value;
					this.SendPropertyChanged("fanni");
					this.OnfanniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khdm", DbType="Decimal(1,0) NOT NULL")]
		public decimal khdm
		{
			get
			{
				return this._khdm;
			}
			set
			{
				if ((this._khdm != value))
				{
					this.OnkhdmChanging(value);
					this.SendPropertyChanging();
					this._khdm = value;
					this.SendPropertyChanged("khdm");
					this.OnkhdmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_mal", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> dars_mal
		{
			get
			{
				return this._dars_mal;
			}
			set
			{
				if ((this._dars_mal != value))
				{
					this.Ondars_malChanging(value);
					this.SendPropertyChanging();
					this._dars_mal = value;
					this.SendPropertyChanged("dars_mal");
					this.Ondars_malChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_ava", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> dars_ava
		{
			get
			{
				return this._dars_ava;
			}
			set
			{
				if ((this._dars_ava != value))
				{
					this.Ondars_avaChanging(value);
					this.SendPropertyChanging();
					this._dars_ava = value;
					this.SendPropertyChanged("dars_ava");
					this.Ondars_avaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chegali", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> chegali
		{
			get
			{
				return this._chegali;
			}
			set
			{
				if ((this._chegali != value))
				{
					this.OnchegaliChanging(value);
					this.SendPropertyChanging();
					this._chegali = value;
					this.SendPropertyChanged("chegali");
					this.OnchegaliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsant", DbType="Float")]
		public System.Nullable<double> porsant
		{
			get
			{
				return this._porsant;
			}
			set
			{
				if ((this._porsant != value))
				{
					this.OnporsantChanging(value);
					this.SendPropertyChanging();
					this._porsant = value;
					this.SendPropertyChanged("porsant");
					this.OnporsantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_porsantType", DbType="TinyInt NOT NULL")]
		public byte porsantType
		{
			get
			{
				return this._porsantType;
			}
			set
			{
				if ((this._porsantType != value))
				{
					this.OnporsantTypeChanging(value);
					this.SendPropertyChanging();
					this._porsantType = value;
					this.SendPropertyChanged("porsantType");
					this.OnporsantTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", IsPrimaryKey=true, DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mozd", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> mozd
		{
			get
			{
				return this._mozd;
			}
			set
			{
				if ((this._mozd != value))
				{
					this.OnmozdChanging(value);
					this.SendPropertyChanging();
					this._mozd = value;
					this.SendPropertyChanged("mozd");
					this.OnmozdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sarbar", DbType="Decimal(12,0)")]
		public System.Nullable<decimal> Sarbar
		{
			get
			{
				return this._Sarbar;
			}
			set
			{
				if ((this._Sarbar != value))
				{
					this.OnSarbarChanging(value);
					this.SendPropertyChanging();
					this._Sarbar = value;
					this.SendPropertyChanged("Sarbar");
					this.OnSarbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModatTasvieh", DbType="Int NOT NULL")]
		public int ModatTasvieh
		{
			get
			{
				return this._ModatTasvieh;
			}
			set
			{
				if ((this._ModatTasvieh != value))
				{
					this.OnModatTasviehChanging(value);
					this.SendPropertyChanging();
					this._ModatTasvieh = value;
					this.SendPropertyChanged("ModatTasvieh");
					this.OnModatTasviehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTamin", DbType="Decimal(10,0) NOT NULL")]
		public decimal CodeTamin
		{
			get
			{
				return this._CodeTamin;
			}
			set
			{
				if ((this._CodeTamin != value))
				{
					this.OnCodeTaminChanging(value);
					this.SendPropertyChanging();
					this._CodeTamin = value;
					this.SendPropertyChanged("CodeTamin");
					this.OnCodeTaminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typecalc", DbType="TinyInt NOT NULL")]
		public byte typecalc
		{
			get
			{
				return this._typecalc;
			}
			set
			{
				if ((this._typecalc != value))
				{
					this.OntypecalcChanging(value);
					this.SendPropertyChanging();
					this._typecalc = value;
					this.SendPropertyChanged("typecalc");
					this.OntypecalcChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", CanBeNull=false, DbType="NVarChar(MAX) NOT NULL")]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MojoudiType", DbType="TinyInt NOT NULL")]
		public byte MojoudiType
		{
			get
			{
				return this._MojoudiType;
			}
			set
			{
				if ((this._MojoudiType != value))
				{
					this.OnMojoudiTypeChanging(value);
					this.SendPropertyChanging();
					this._MojoudiType = value;
					this.SendPropertyChanged("MojoudiType");
					this.OnMojoudiTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_weight", DbType="Decimal(9,3) NOT NULL")]
		public decimal weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				if ((this._weight != value))
				{
					this.OnweightChanging(value);
					this.SendPropertyChanging();
					this._weight = value;
					this.SendPropertyChanged("weight");
					this.OnweightChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsUnit_ID", DbType="Int")]
		public System.Nullable<int> GoodsUnit_ID
		{
			get
			{
				return this._GoodsUnit_ID;
			}
			set
			{
				if ((this._GoodsUnit_ID != value))
				{
					this.OnGoodsUnit_IDChanging(value);
					this.SendPropertyChanging();
					this._GoodsUnit_ID = value;
					this.SendPropertyChanged("GoodsUnit_ID");
					this.OnGoodsUnit_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni2", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni2
		{
			get
			{
				return this._fanni2;
			}
			set
			{
				if ((this._fanni2 != value))
				{
					this.Onfanni2Changing(value);
					this.SendPropertyChanging();
					this._fanni2 = value;
					this.SendPropertyChanged("fanni2");
					this.Onfanni2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni3", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni3
		{
			get
			{
				return this._fanni3;
			}
			set
			{
				if ((this._fanni3 != value))
				{
					this.Onfanni3Changing(value);
					this.SendPropertyChanging();
					this._fanni3 = value;
					this.SendPropertyChanged("fanni3");
					this.Onfanni3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni4", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni4
		{
			get
			{
				return this._fanni4;
			}
			set
			{
				if ((this._fanni4 != value))
				{
					this.Onfanni4Changing(value);
					this.SendPropertyChanging();
					this._fanni4 = value;
					this.SendPropertyChanged("fanni4");
					this.Onfanni4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fanni5", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string fanni5
		{
			get
			{
				return this._fanni5;
			}
			set
			{
				if ((this._fanni5 != value))
				{
					this.Onfanni5Changing(value);
					this.SendPropertyChanging();
					this._fanni5 = value;
					this.SendPropertyChanged("fanni5");
					this.Onfanni5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guarantee", DbType="Decimal(6,0) NOT NULL")]
		public decimal Guarantee
		{
			get
			{
				return this._Guarantee;
			}
			set
			{
				if ((this._Guarantee != value))
				{
					this.OnGuaranteeChanging(value);
					this.SendPropertyChanging();
					this._Guarantee = value;
					this.SendPropertyChanged("Guarantee");
					this.OnGuaranteeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup1", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup1
		{
			get
			{
				return this._sangFromKup1;
			}
			set
			{
				if ((this._sangFromKup1 != value))
				{
					this.OnsangFromKup1Changing(value);
					this.SendPropertyChanging();
					this._sangFromKup1 = value;
					this.SendPropertyChanged("sangFromKup1");
					this.OnsangFromKup1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup2", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup2
		{
			get
			{
				return this._sangFromKup2;
			}
			set
			{
				if ((this._sangFromKup2 != value))
				{
					this.OnsangFromKup2Changing(value);
					this.SendPropertyChanging();
					this._sangFromKup2 = value;
					this.SendPropertyChanged("sangFromKup2");
					this.OnsangFromKup2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangFromKup3", DbType="Decimal(9,3) NOT NULL")]
		public decimal sangFromKup3
		{
			get
			{
				return this._sangFromKup3;
			}
			set
			{
				if ((this._sangFromKup3 != value))
				{
					this.OnsangFromKup3Changing(value);
					this.SendPropertyChanging();
					this._sangFromKup3 = value;
					this.SendPropertyChanged("sangFromKup3");
					this.OnsangFromKup3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sangKhdmMohit", DbType="TinyInt NOT NULL")]
		public byte sangKhdmMohit
		{
			get
			{
				return this._sangKhdmMohit;
			}
			set
			{
				if ((this._sangKhdmMohit != value))
				{
					this.OnsangKhdmMohitChanging(value);
					this.SendPropertyChanging();
					this._sangKhdmMohit = value;
					this.SendPropertyChanged("sangKhdmMohit");
					this.OnsangKhdmMohitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimateTolidWithKala", DbType="Decimal(9,3) NOT NULL")]
		public decimal EstimateTolidWithKala
		{
			get
			{
				return this._EstimateTolidWithKala;
			}
			set
			{
				if ((this._EstimateTolidWithKala != value))
				{
					this.OnEstimateTolidWithKalaChanging(value);
					this.SendPropertyChanging();
					this._EstimateTolidWithKala = value;
					this.SendPropertyChanged("EstimateTolidWithKala");
					this.OnEstimateTolidWithKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="Int")]
		public System.Nullable<int> ID_WC
		{
			get
			{
				return this._ID_WC;
			}
			set
			{
				if ((this._ID_WC != value))
				{
					this.OnID_WCChanging(value);
					this.SendPropertyChanging();
					this._ID_WC = value;
					this.SendPropertyChanged("ID_WC");
					this.OnID_WCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", DbType="BigInt")]
		public System.Nullable<long> row_version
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_anbarlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblevent.Entity = null;
						previousValue.anbarlogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.anbarlogs.Add(this);
						this._Event_After = value.Event_ID;
					}
					else
					{
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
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
