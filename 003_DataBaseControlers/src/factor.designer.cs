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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factor")]
	public partial class factor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _kh_for;
		
		private decimal _code_cala;
		
		private decimal _factor1;
		
		private string _sh_san_f;
		
		private decimal _code_kf;
		
		private double _tedad;
		
		private double _price;
		
		private string _mem5;
		
		private string _mem;
		
		private string _mem2;
		
		private string _mem3;
		
		private decimal _taraff;
		
		private string _sharhh;
		
		private string _sharhh2;
		
		private decimal _anbar;
		
		private decimal _vo_kh;
		
		private string _mem4;
		
		private decimal _bargg;
		
		private decimal _code_ser;
		
		private decimal _other;
		
		private decimal _ttoll;
		
		private decimal _sh_ttl;
		
		private decimal _baste;
		
		private decimal _modat;
		
		private decimal _takkh;
		
		private decimal _takkhHF;
		
		private decimal _reval;
		
		private decimal _sh_rel;
		
		private string _code_kkk;
		
		private decimal _code_other;
		
		private double _gotr;
		
		private double _tull;
		
		private double _arzz;
		
		private double _mass;
		
		private decimal _barname;
		
		private decimal _baskul;
		
		private string _kamun;
		
		private string _rann;
		
		private decimal _madan;
		
		private double _gatee;
		
		private double _fi_ker;
		
		private double _anaam;
		
		private decimal _cod_rann;
		
		private decimal _amat;
		
		private decimal _kod_for;
		
		private decimal _dars_bas;
		
		private decimal _maliat;
		
		private decimal _avarez;
		
		private string _Time_Log;
		
		private string _BusyUser;
		
		private decimal _factorRooz;
		
		private decimal _synehKar;
		
		private decimal _radif;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		private string _mem6;
		
		private long _Event_ID;
		
		private long _Event_Row;
		
		private double _Porsant;
		
		private decimal _TedadInOut;
		
		private string _Date2;
		
		private string _mem7;
		
		private decimal _parent_kh_for;
		
		private decimal _parent_factor;

		private decimal _parent_radif;
		
		private double _LastPriceKh;
		
		private double _ZaribGotr;
		
		private double _Cost;
		
		private byte _TypeRadif;
		
		private System.Guid _RecordID;
		
		private int _GoodsUnit_IDChild;
		
		private decimal _CodeKerayeh;
		
		private decimal _RialValue;
		
		private decimal _NetWeight;
		
		private decimal _CurrencyValue;
		
		private string _IDHag;
		
		private EntitySet<clienteleclubprestigefactor> _clienteleclubprestigefactors;
		
		private EntitySet<factoravamelradifi> _factoravamelradifis;
		
		private EntitySet<factorcalaimage> _factorcalaimages;
		
		private EntitySet<factormanufactoringformula> _factormanufactoringformulas;
		
		private EntityRef<factorchecked> _factorchecked;
		
		private EntitySet<priceAnbardari> _priceAnbardaris;
		
		private EntitySet<tozih> _tozihs;
		
		private EntityRef<factorheader> _factorheader;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnrecIndexChanged();
    partial void OnrecIndexChanging(long value);
    partial void Onkh_forChanged();
    partial void Onkh_forChanging(decimal value);
    partial void Oncode_calaChanged();
    partial void Oncode_calaChanging(decimal value);
    partial void Onfactor1Changing(decimal value);
    partial void Onfactor1Changed();
    partial void Onsh_san_fChanged();
    partial void Onsh_san_fChanging(string value);
    partial void Oncode_kfChanged();
    partial void Oncode_kfChanging(decimal value);
    partial void OntedadChanged();
    partial void OntedadChanging(double value);
    partial void OnpriceChanged();
    partial void OnpriceChanging(double value);
    partial void Onmem5Changed();
    partial void Onmem5Changing(string value);
    partial void OnmemChanged();
    partial void OnmemChanging(string value);
    partial void Onmem2Changed();
    partial void Onmem2Changing(string value);
    partial void Onmem3Changed();
    partial void Onmem3Changing(string value);
    partial void OntaraffChanged();
    partial void OntaraffChanging(decimal value);
    partial void OnsharhhChanged();
    partial void OnsharhhChanging(string value);
    partial void Onsharhh2Changed();
    partial void Onsharhh2Changing(string value);
    partial void OnanbarChanged();
    partial void OnanbarChanging(decimal value);
    partial void Onvo_khChanged();
    partial void Onvo_khChanging(decimal value);
    partial void Onmem4Changed();
    partial void Onmem4Changing(string value);
    partial void OnbarggChanged();
    partial void OnbarggChanging(decimal value);
    partial void Oncode_serChanged();
    partial void Oncode_serChanging(decimal value);
    partial void OnotherChanged();
    partial void OnotherChanging(decimal value);
    partial void OnttollChanged();
    partial void OnttollChanging(decimal value);
    partial void Onsh_ttlChanged();
    partial void Onsh_ttlChanging(decimal value);
    partial void OnbasteChanged();
    partial void OnbasteChanging(decimal value);
    partial void OnmodatChanged();
    partial void OnmodatChanging(decimal value);
    partial void OntakkhChanged();
    partial void OntakkhChanging(decimal value);
    partial void OntakkhHFChanged();
    partial void OntakkhHFChanging(decimal value);
    partial void OnrevalChanged();
    partial void OnrevalChanging(decimal value);
    partial void Onsh_relChanged();
    partial void Onsh_relChanging(decimal value);
    partial void Oncode_kkkChanged();
    partial void Oncode_kkkChanging(string value);
    partial void Oncode_otherChanged();
    partial void Oncode_otherChanging(decimal value);
    partial void OngotrChanged();
    partial void OngotrChanging(double value);
    partial void OntullChanged();
    partial void OntullChanging(double value);
    partial void OnarzzChanged();
    partial void OnarzzChanging(double value);
    partial void OnmassChanged();
    partial void OnmassChanging(double value);
    partial void OnbarnameChanged();
    partial void OnbarnameChanging(decimal value);
    partial void OnbaskulChanged();
    partial void OnbaskulChanging(decimal value);
    partial void OnkamunChanged();
    partial void OnkamunChanging(string value);
    partial void OnrannChanged();
    partial void OnrannChanging(string value);
    partial void OnmadanChanged();
    partial void OnmadanChanging(decimal value);
    partial void OngateeChanged();
    partial void OngateeChanging(double value);
    partial void Onfi_kerChanged();
    partial void Onfi_kerChanging(double value);
    partial void OnanaamChanged();
    partial void OnanaamChanging(double value);
    partial void Oncod_rannChanged();
    partial void Oncod_rannChanging(decimal value);
    partial void OnamatChanged();
    partial void OnamatChanging(decimal value);
    partial void Oncod_forChanged();
    partial void Oncod_forChanging(decimal value);
    partial void Ondars_basChanged();
    partial void Ondars_basChanging(decimal value);
    partial void OnmaliatChanged();
    partial void OnmaliatChanging(decimal value);
    partial void OnavarezChanged();
    partial void OnavarezChanging(decimal value);
    partial void OnTime_LogChanged();
    partial void OnTime_LogChanging(string value);
    partial void OnBusyUserChanged();
    partial void OnBusyUserChanging(string value);
    partial void OnfactorRoozChanged();
    partial void OnfactorRoozChanging(decimal value);
    partial void OnsynehKarChanged();
    partial void OnsynehKarChanging(decimal value);
    partial void OnradifChanged();
    partial void OnradifChanging(decimal value);
    partial void OnID_Level1Changed();
    partial void OnID_Level1Changing(long value);
    partial void OnID_Level2Changed();
    partial void OnID_Level2Changing(long value);
    partial void OnID_Level3Changed();
    partial void OnID_Level3Changing(long value);
    partial void Onmem6Changed();
    partial void Onmem6Changing(string value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_RowChanged();
    partial void OnEvent_RowChanging(long value);
    partial void OnPorsantChanged();
    partial void OnPorsantChanging(double value);
    partial void OnTedadInOutChanged();
    partial void OnTedadInOutChanging(decimal value);
    partial void OnDate2Changed();
    partial void OnDate2Changing(string value);
    partial void Onmem7Changed();
    partial void Onmem7Changing(string value);
    partial void Onparent_kh_forChanged();
    partial void Onparent_kh_forChanging(decimal value);
    partial void Onparent_factorChanged();
    partial void Onparent_factorChanging(decimal value);
    partial void Onparent_radifChanged();
    partial void Onparent_radifChanging(decimal value);
    partial void OnLastPriceKhChanged();
    partial void OnLastPriceKhChanging(double value);
    partial void OnZaribGotrChanged();
    partial void OnZaribGotrChanging(double value);
    partial void OnCostChanged();
    partial void OnCostChanging(double value);
    partial void OnTypeRadifChanged();
    partial void OnTypeRadifChanging(byte value);
    partial void OnRecordIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnGoodsUnit_IDChildChanged();
    partial void OnGoodsUnit_IDChildChanging(int value);
    partial void OnCodeKerayehChanged();
    partial void OnCodeKerayehChanging(decimal value);
    partial void OnRialValueChanged();
    partial void OnRialValueChanging(decimal value);
    partial void OnNetWeightChanged();
    partial void OnNetWeightChanging(decimal value);
    partial void OnCurrencyValueChanged();
    partial void OnCurrencyValueChanging(decimal value);
    partial void OnIDHagChanged();
    partial void OnIDHagChanging(string value);
    #endregion
		
		public factor()
		{
			this._clienteleclubprestigefactors = new EntitySet<clienteleclubprestigefactor>(new Action<clienteleclubprestigefactor>(this.attach_clienteleclubprestigefactors), new Action<clienteleclubprestigefactor>(this.detach_clienteleclubprestigefactors));
			this._factoravamelradifis = new EntitySet<factoravamelradifi>(new Action<factoravamelradifi>(this.attach_factoravamelradifis), new Action<factoravamelradifi>(this.detach_factoravamelradifis));
			this._factorcalaimages = new EntitySet<factorcalaimage>(new Action<factorcalaimage>(this.attach_factorcalaimages), new Action<factorcalaimage>(this.detach_factorcalaimages));
			this._factormanufactoringformulas = new EntitySet<factormanufactoringformula>(new Action<factormanufactoringformula>(this.attach_factormanufactoringformulas), new Action<factormanufactoringformula>(this.detach_factormanufactoringformulas));
			this._factorchecked = default(EntityRef<factorchecked>);
			this._priceAnbardaris = new EntitySet<priceAnbardari>(new Action<priceAnbardari>(this.attach_priceAnbardaris), new Action<priceAnbardari>(this.detach_priceAnbardaris));
			this._tozihs = new EntitySet<tozih>(new Action<tozih>(this.attach_tozihs), new Action<tozih>(this.detach_tozihs));
			this._factorheader = default(EntityRef<factorheader>);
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
					this.Onkh_forChanging(value);
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
					this.Onkh_forChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="factor", Storage="_factor1", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor1
		{
			get
			{
				return this._factor1;
			}
			set
			{
				if ((this._factor1 != value))
				{
					this.Onfactor1Changing(value);
					this.SendPropertyChanging();
					this._factor1 = value;
					this.SendPropertyChanged("factor1");
					this.Onfactor1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_san_f", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string sh_san_f
		{
			get
			{
				return this._sh_san_f;
			}
			set
			{
				if ((this._sh_san_f != value))
				{
					this.Onsh_san_fChanging(value);
					this.SendPropertyChanging();
					this._sh_san_f = value;
					this.SendPropertyChanged("sh_san_f");
					this.Onsh_san_fChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kf", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_kf
		{
			get
			{
				return this._code_kf;
			}
			set
			{
				if ((this._code_kf != value))
				{
					this.Oncode_kfChanging(value);
					this.SendPropertyChanging();
					this._code_kf = value;
					this.SendPropertyChanged("code_kf");
					this.Oncode_kfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Float NOT NULL")]
		public double tedad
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
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
					this.OnpriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem5", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem5
		{
			get
			{
				return this._mem5;
			}
			set
			{
				if ((this._mem5 != value))
				{
					this.Onmem5Changing(value);
					this.SendPropertyChanging();
					this._mem5 = value;
					this.SendPropertyChanged("mem5");
					this.Onmem5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string mem
		{
			get
			{
				return this._mem;
			}
			set
			{
				if ((this._mem != value))
				{
					this.OnmemChanging(value);
					this.SendPropertyChanging();
					this._mem = value;
					this.SendPropertyChanged("mem");
					this.OnmemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem2", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem2
		{
			get
			{
				return this._mem2;
			}
			set
			{
				if ((this._mem2 != value))
				{
					this.Onmem2Changing(value);
					this.SendPropertyChanging();
					this._mem2 = value;
					this.SendPropertyChanged("mem2");
					this.Onmem2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem3", DbType="NVarChar(201) NOT NULL", CanBeNull=false)]
		public string mem3
		{
			get
			{
				return this._mem3;
			}
			set
			{
				if ((this._mem3 != value))
				{
					this.Onmem3Changing(value);
					this.SendPropertyChanging();
					this._mem3 = value;
					this.SendPropertyChanged("mem3");
					this.Onmem3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taraff", DbType="Decimal(10,0) NOT NULL")]
		public decimal taraff
		{
			get
			{
				return this._taraff;
			}
			set
			{
				if ((this._taraff != value))
				{
					this.OntaraffChanging(value);
					this.SendPropertyChanging();
					this._taraff = value;
					this.SendPropertyChanged("taraff");
					this.OntaraffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhh", DbType="NVarChar(600) NOT NULL", CanBeNull=false)]
		public string sharhh
		{
			get
			{
				return this._sharhh;
			}
			set
			{
				if ((this._sharhh != value))
				{
					this.OnsharhhChanging(value);
					this.SendPropertyChanging();
					this._sharhh = value;
					this.SendPropertyChanged("sharhh");
					this.OnsharhhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhh2", DbType="NVarChar(600) NOT NULL", CanBeNull=false)]
		public string sharhh2
		{
			get
			{
				return this._sharhh2;
			}
			set
			{
				if ((this._sharhh2 != value))
				{
					this.Onsharhh2Changing(value);
					this.SendPropertyChanging();
					this._sharhh2 = value;
					this.SendPropertyChanged("sharhh2");
					this.Onsharhh2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbar", DbType="Decimal(3,0) NOT NULL")]
		public decimal anbar
		{
			get
			{
				return this._anbar;
			}
			set
			{
				if ((this._anbar != value))
				{
					this.OnanbarChanging(value);
					this.SendPropertyChanging();
					this._anbar = value;
					this.SendPropertyChanged("anbar");
					this.OnanbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vo_kh", DbType="Decimal(1,0) NOT NULL")]
		public decimal vo_kh
		{
			get
			{
				return this._vo_kh;
			}
			set
			{
				if ((this._vo_kh != value))
				{
					this.Onvo_khChanging(value);
					this.SendPropertyChanging();
					this._vo_kh = value;
					this.SendPropertyChanged("vo_kh");
					this.Onvo_khChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem4", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string mem4
		{
			get
			{
				return this._mem4;
			}
			set
			{
				if ((this._mem4 != value))
				{
					this.Onmem4Changing(value);
					this.SendPropertyChanging();
					this._mem4 = value;
					this.SendPropertyChanged("mem4");
					this.Onmem4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bargg", DbType="Decimal(1,0) NOT NULL")]
		public decimal bargg
		{
			get
			{
				return this._bargg;
			}
			set
			{
				if ((this._bargg != value))
				{
					this.OnbarggChanging(value);
					this.SendPropertyChanging();
					this._bargg = value;
					this.SendPropertyChanged("bargg");
					this.OnbarggChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_ser", DbType="Decimal(4,0) NOT NULL")]
		public decimal code_ser
		{
			get
			{
				return this._code_ser;
			}
			set
			{
				if ((this._code_ser != value))
				{
					this.Oncode_serChanging(value);
					this.SendPropertyChanging();
					this._code_ser = value;
					this.SendPropertyChanged("code_ser");
					this.Oncode_serChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_other", DbType="Decimal(3,0) NOT NULL")]
		public decimal other
		{
			get
			{
				return this._other;
			}
			set
			{
				if ((this._other != value))
				{
					this.OnotherChanging(value);
					this.SendPropertyChanging();
					this._other = value;
					this.SendPropertyChanged("other");
					this.OnotherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ttoll", DbType="Decimal(2,0) NOT NULL")]
		public decimal ttoll
		{
			get
			{
				return this._ttoll;
			}
			set
			{
				if ((this._ttoll != value))
				{
					this.OnttollChanging(value);
					this.SendPropertyChanging();
					this._ttoll = value;
					this.SendPropertyChanged("ttoll");
					this.OnttollChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_ttl", DbType="Decimal(6,0) NOT NULL")]
		public decimal sh_ttl
		{
			get
			{
				return this._sh_ttl;
			}
			set
			{
				if ((this._sh_ttl != value))
				{
					this.Onsh_ttlChanging(value);
					this.SendPropertyChanging();
					this._sh_ttl = value;
					this.SendPropertyChanged("sh_ttl");
					this.Onsh_ttlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baste", DbType="Decimal(10,0) NOT NULL")]
		public decimal baste
		{
			get
			{
				return this._baste;
			}
			set
			{
				if ((this._baste != value))
				{
					this.OnbasteChanging(value);
					this.SendPropertyChanging();
					this._baste = value;
					this.SendPropertyChanged("baste");
					this.OnbasteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modat", DbType="Decimal(15,3) NOT NULL")]
		public decimal modat
		{
			get
			{
				return this._modat;
			}
			set
			{
				if ((this._modat != value))
				{
					this.OnmodatChanging(value);
					this.SendPropertyChanging();
					this._modat = value;
					this.SendPropertyChanged("modat");
					this.OnmodatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takkh", DbType="Decimal(15,0) NOT NULL")]
		public decimal takkh
		{
			get
			{
				return this._takkh;
			}
			set
			{
				if ((this._takkh != value))
				{
					this.OntakkhChanging(value);
					this.SendPropertyChanging();
					this._takkh = value;
					this.SendPropertyChanged("takkh");
					this.OntakkhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_takkhHF", DbType="Decimal(15,0) NOT NULL")]
		public decimal takkhHF
		{
			get
			{
				return this._takkhHF;
			}
			set
			{
				if ((this._takkhHF != value))
				{
					this.OntakkhHFChanging(value);
					this.SendPropertyChanging();
					this._takkhHF = value;
					this.SendPropertyChanged("takkhHF");
					this.OntakkhHFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reval", DbType="Decimal(3,0) NOT NULL")]
		public decimal reval
		{
			get
			{
				return this._reval;
			}
			set
			{
				if ((this._reval != value))
				{
					this.OnrevalChanging(value);
					this.SendPropertyChanging();
					this._reval = value;
					this.SendPropertyChanged("reval");
					this.OnrevalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_rel", DbType="Decimal(6,0) NOT NULL")]
		public decimal sh_rel
		{
			get
			{
				return this._sh_rel;
			}
			set
			{
				if ((this._sh_rel != value))
				{
					this.Onsh_relChanging(value);
					this.SendPropertyChanging();
					this._sh_rel = value;
					this.SendPropertyChanged("sh_rel");
					this.Onsh_relChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_kkk", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string code_kkk
		{
			get
			{
				return this._code_kkk;
			}
			set
			{
				if ((this._code_kkk != value))
				{
					this.Oncode_kkkChanging(value);
					this.SendPropertyChanging();
					this._code_kkk = value;
					this.SendPropertyChanged("code_kkk");
					this.Oncode_kkkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_other", DbType="Decimal(10,0) NOT NULL")]
		public decimal code_other
		{
			get
			{
				return this._code_other;
			}
			set
			{
				if ((this._code_other != value))
				{
					this.Oncode_otherChanging(value);
					this.SendPropertyChanging();
					this._code_other = value;
					this.SendPropertyChanged("code_other");
					this.Oncode_otherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gotr", DbType="Float NOT NULL")]
		public double gotr
		{
			get
			{
				return this._gotr;
			}
			set
			{
				if ((this._gotr != value))
				{
					this.OngotrChanging(value);
					this.SendPropertyChanging();
					this._gotr = value;
					this.SendPropertyChanged("gotr");
					this.OngotrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tull", DbType="Float NOT NULL")]
		public double tull
		{
			get
			{
				return this._tull;
			}
			set
			{
				if ((this._tull != value))
				{
					this.OntullChanging(value);
					this.SendPropertyChanging();
					this._tull = value;
					this.SendPropertyChanged("tull");
					this.OntullChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_arzz", DbType="Float NOT NULL")]
		public double arzz
		{
			get
			{
				return this._arzz;
			}
			set
			{
				if ((this._arzz != value))
				{
					this.OnarzzChanging(value);
					this.SendPropertyChanging();
					this._arzz = value;
					this.SendPropertyChanged("arzz");
					this.OnarzzChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mass", DbType="Float NOT NULL")]
		public double mass
		{
			get
			{
				return this._mass;
			}
			set
			{
				if ((this._mass != value))
				{
					this.OnmassChanging(value);
					this.SendPropertyChanging();
					this._mass = value;
					this.SendPropertyChanged("mass");
					this.OnmassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barname", DbType="Decimal(12,0) NOT NULL")]
		public decimal barname
		{
			get
			{
				return this._barname;
			}
			set
			{
				if ((this._barname != value))
				{
					this.OnbarnameChanging(value);
					this.SendPropertyChanging();
					this._barname = value;
					this.SendPropertyChanged("barname");
					this.OnbarnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baskul", DbType="Decimal(7,0) NOT NULL")]
		public decimal baskul
		{
			get
			{
				return this._baskul;
			}
			set
			{
				if ((this._baskul != value))
				{
					this.OnbaskulChanging(value);
					this.SendPropertyChanging();
					this._baskul = value;
					this.SendPropertyChanged("baskul");
					this.OnbaskulChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kamun", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string kamun
		{
			get
			{
				return this._kamun;
			}
			set
			{
				if ((this._kamun != value))
				{
					this.OnkamunChanging(value);
					this.SendPropertyChanging();
					this._kamun = value;
					this.SendPropertyChanged("kamun");
					this.OnkamunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rann", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string rann
		{
			get
			{
				return this._rann;
			}
			set
			{
				if ((this._rann != value))
				{
					this.OnrannChanging(value);
					this.SendPropertyChanging();
					this._rann = value;
					this.SendPropertyChanged("rann");
					this.OnrannChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_madan", DbType="Decimal(6,0) NOT NULL")]
		public decimal madan
		{
			get
			{
				return this._madan;
			}
			set
			{
				if ((this._madan != value))
				{
					this.OnmadanChanging(value);
					this.SendPropertyChanging();
					this._madan = value;
					this.SendPropertyChanged("madan");
					this.OnmadanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gatee", DbType="Float NOT NULL")]
		public double gatee
		{
			get
			{
				return this._gatee;
			}
			set
			{
				if ((this._gatee != value))
				{
					this.OngateeChanging(value);
					this.SendPropertyChanging();
					this._gatee = value;
					this.SendPropertyChanged("gatee");
					this.OngateeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fi_ker", DbType="Float NOT NULL")]
		public double fi_ker
		{
			get
			{
				return this._fi_ker;
			}
			set
			{
				if ((this._fi_ker != value))
				{
					this.Onfi_kerChanging(value);
					this.SendPropertyChanging();
					this._fi_ker = value;
					this.SendPropertyChanged("fi_ker");
					this.Onfi_kerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anaam", DbType="Float NOT NULL")]
		public double anaam
		{
			get
			{
				return this._anaam;
			}
			set
			{
				if ((this._anaam != value))
				{
					this.OnanaamChanging(value);
					this.SendPropertyChanging();
					this._anaam = value;
					this.SendPropertyChanged("anaam");
					this.OnanaamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_rann", DbType="Decimal(10,0) NOT NULL")]
		public decimal cod_rann
		{
			get
			{
				return this._cod_rann;
			}
			set
			{
				if ((this._cod_rann != value))
				{
					this.Oncod_rannChanging(value);
					this.SendPropertyChanging();
					this._cod_rann = value;
					this.SendPropertyChanged("cod_rann");
					this.Oncod_rannChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amat", DbType="Decimal(1,0) NOT NULL")]
		public decimal amat
		{
			get
			{
				return this._amat;
			}
			set
			{
				if ((this._amat != value))
				{
					this.OnamatChanging(value);
					this.SendPropertyChanging();
					this._amat = value;
					this.SendPropertyChanged("amat");
					this.OnamatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kod_for", DbType="Decimal(10,0) NOT NULL")]
		public decimal kod_for
		{
			get
			{
				return this._kod_for;
			}
			set
			{
				if ((this._kod_for != value))
				{
					this.Oncod_forChanging(value);
					this.SendPropertyChanging();
					this._kod_for = value;
					this.SendPropertyChanged("kod_for");
					this.Oncod_forChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dars_bas", DbType="Decimal(11,2) NOT NULL")]
		public decimal dars_bas
		{
			get
			{
				return this._dars_bas;
			}
			set
			{
				if ((this._dars_bas != value))
				{
					this.Ondars_basChanging(value);
					this.SendPropertyChanging();
					this._dars_bas = value;
					this.SendPropertyChanged("dars_bas");
					this.Ondars_basChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maliat", DbType="Decimal(15,3) NOT NULL")]
		public decimal maliat
		{
			get
			{
				return this._maliat;
			}
			set
			{
				if ((this._maliat != value))
				{
					this.OnmaliatChanging(value);
					this.SendPropertyChanging();
					this._maliat = value;
					this.SendPropertyChanged("maliat");
					this.OnmaliatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_avarez", DbType="Decimal(15,3) NOT NULL")]
		public decimal avarez
		{
			get
			{
				return this._avarez;
			}
			set
			{
				if ((this._avarez != value))
				{
					this.OnavarezChanging(value);
					this.SendPropertyChanging();
					this._avarez = value;
					this.SendPropertyChanged("avarez");
					this.OnavarezChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Log", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string Time_Log
		{
			get
			{
				return this._Time_Log;
			}
			set
			{
				if ((this._Time_Log != value))
				{
					this.OnTime_LogChanging(value);
					this.SendPropertyChanging();
					this._Time_Log = value;
					this.SendPropertyChanged("Time_Log");
					this.OnTime_LogChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factorRooz", DbType="Decimal(5,0) NOT NULL")]
		public decimal factorRooz
		{
			get
			{
				return this._factorRooz;
			}
			set
			{
				if ((this._factorRooz != value))
				{
					this.OnfactorRoozChanging(value);
					this.SendPropertyChanging();
					this._factorRooz = value;
					this.SendPropertyChanged("factorRooz");
					this.OnfactorRoozChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_synehKar", DbType="Decimal(2,0) NOT NULL")]
		public decimal synehKar
		{
			get
			{
				return this._synehKar;
			}
			set
			{
				if ((this._synehKar != value))
				{
					this.OnsynehKarChanging(value);
					this.SendPropertyChanging();
					this._synehKar = value;
					this.SendPropertyChanged("synehKar");
					this.OnsynehKarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal radif
		{
			get
			{
				return this._radif;
			}
			set
			{
				if ((this._radif != value))
				{
					this.OnradifChanging(value);
					this.SendPropertyChanging();
					this._radif = value;
					this.SendPropertyChanged("radif");
					this.OnradifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this.OnID_Level2Changing(value);
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
					this.OnID_Level2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
		public long ID_Level3
		{
			get
			{
				return this._ID_Level3;
			}
			set
			{
				if ((this._ID_Level3 != value))
				{
					this.OnID_Level3Changing(value);
					this.SendPropertyChanging();
					this._ID_Level3 = value;
					this.SendPropertyChanged("ID_Level3");
					this.OnID_Level3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem6", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem6
		{
			get
			{
				return this._mem6;
			}
			set
			{
				if ((this._mem6 != value))
				{
					this.Onmem6Changing(value);
					this.SendPropertyChanging();
					this._mem6 = value;
					this.SendPropertyChanged("mem6");
					this.Onmem6Changed();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="BigInt NOT NULL")]
		public long Event_Row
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Porsant", DbType="Float NOT NULL")]
		public double Porsant
		{
			get
			{
				return this._Porsant;
			}
			set
			{
				if ((this._Porsant != value))
				{
					this.OnPorsantChanging(value);
					this.SendPropertyChanging();
					this._Porsant = value;
					this.SendPropertyChanged("Porsant");
					this.OnPorsantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadInOut", DbType="Decimal(12,3) NOT NULL")]
		public decimal TedadInOut
		{
			get
			{
				return this._TedadInOut;
			}
			set
			{
				if ((this._TedadInOut != value))
				{
					this.OnTedadInOutChanging(value);
					this.SendPropertyChanging();
					this._TedadInOut = value;
					this.SendPropertyChanged("TedadInOut");
					this.OnTedadInOutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date2", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date2
		{
			get
			{
				return this._Date2;
			}
			set
			{
				if ((this._Date2 != value))
				{
					this.OnDate2Changing(value);
					this.SendPropertyChanging();
					this._Date2 = value;
					this.SendPropertyChanged("Date2");
					this.OnDate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem7", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string mem7
		{
			get
			{
				return this._mem7;
			}
			set
			{
				if ((this._mem7 != value))
				{
					this.Onmem7Changing(value);
					this.SendPropertyChanging();
					this._mem7 = value;
					this.SendPropertyChanged("mem7");
					this.Onmem7Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal parent_kh_for
		{
			get
			{
				return this._parent_kh_for;
			}
			set
			{
				if ((this._parent_kh_for != value))
				{
					this.Onparent_kh_forChanging(value);
					this.SendPropertyChanging();
					this._parent_kh_for = value;
					this.SendPropertyChanged("parent_kh_for");
					this.Onparent_kh_forChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal parent_factor
		{
			get
			{
				return this._parent_factor;
			}
			set
			{
				if ((this._parent_factor != value))
				{
					this.Onparent_factorChanging(value);
					this.SendPropertyChanging();
					this._parent_factor = value;
					this.SendPropertyChanged("parent_factor");
					this.Onparent_factorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal parent_radif
		{
			get
			{
				return this._parent_radif;
			}
			set
			{
				if ((this._parent_radif != value))
				{
					this.Onparent_radifChanging(value);
					this.SendPropertyChanging();
					this._parent_radif = value;
					this.SendPropertyChanged("parent_radif");
					this.Onparent_radifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPriceKh", DbType="Float NOT NULL")]
		public double LastPriceKh
		{
			get
			{
				return this._LastPriceKh;
			}
			set
			{
				if ((this._LastPriceKh != value))
				{
					this.OnLastPriceKhChanging(value);
					this.SendPropertyChanging();
					this._LastPriceKh = value;
					this.SendPropertyChanged("LastPriceKh");
					this.OnLastPriceKhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaribGotr", DbType="Float NOT NULL")]
		public double ZaribGotr
		{
			get
			{
				return this._ZaribGotr;
			}
			set
			{
				if ((this._ZaribGotr != value))
				{
					this.OnZaribGotrChanging(value);
					this.SendPropertyChanging();
					this._ZaribGotr = value;
					this.SendPropertyChanged("ZaribGotr");
					this.OnZaribGotrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Float NOT NULL")]
		public double Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRadif", DbType="TinyInt NOT NULL")]
		public byte TypeRadif
		{
			get
			{
				return this._TypeRadif;
			}
			set
			{
				if ((this._TypeRadif != value))
				{
					this.OnTypeRadifChanging(value);
					this.SendPropertyChanging();
					this._TypeRadif = value;
					this.SendPropertyChanged("TypeRadif");
					this.OnTypeRadifChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsUnit_IDChild", DbType="Int NOT NULL")]
		public int GoodsUnit_IDChild
		{
			get
			{
				return this._GoodsUnit_IDChild;
			}
			set
			{
				if ((this._GoodsUnit_IDChild != value))
				{
					this.OnGoodsUnit_IDChildChanging(value);
					this.SendPropertyChanging();
					this._GoodsUnit_IDChild = value;
					this.SendPropertyChanged("GoodsUnit_IDChild");
					this.OnGoodsUnit_IDChildChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeKerayeh", DbType="Decimal(10,0) NOT NULL")]
		public decimal CodeKerayeh
		{
			get
			{
				return this._CodeKerayeh;
			}
			set
			{
				if ((this._CodeKerayeh != value))
				{
					this.OnCodeKerayehChanging(value);
					this.SendPropertyChanging();
					this._CodeKerayeh = value;
					this.SendPropertyChanged("CodeKerayeh");
					this.OnCodeKerayehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RialValue", DbType="Decimal(18,0) NOT NULL")]
		public decimal RialValue
		{
			get
			{
				return this._RialValue;
			}
			set
			{
				if ((this._RialValue != value))
				{
					this.OnRialValueChanging(value);
					this.SendPropertyChanging();
					this._RialValue = value;
					this.SendPropertyChanged("RialValue");
					this.OnRialValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetWeight", DbType="Decimal(18,8) NOT NULL")]
		public decimal NetWeight
		{
			get
			{
				return this._NetWeight;
			}
			set
			{
				if ((this._NetWeight != value))
				{
					this.OnNetWeightChanging(value);
					this.SendPropertyChanging();
					this._NetWeight = value;
					this.SendPropertyChanged("NetWeight");
					this.OnNetWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyValue", DbType="Decimal(14,4) NOT NULL")]
		public decimal CurrencyValue
		{
			get
			{
				return this._CurrencyValue;
			}
			set
			{
				if ((this._CurrencyValue != value))
				{
					this.OnCurrencyValueChanging(value);
					this.SendPropertyChanging();
					this._CurrencyValue = value;
					this.SendPropertyChanged("CurrencyValue");
					this.OnCurrencyValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDHag", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string IDHag
		{
			get
			{
				return this._IDHag;
			}
			set
			{
				if ((this._IDHag != value))
				{
					this.OnIDHagChanging(value);
					this.SendPropertyChanging();
					this._IDHag = value;
					this.SendPropertyChanged("IDHag");
					this.OnIDHagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_clienteleclubprestigefactor", Storage="_clienteleclubprestigefactors", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,radif")]
		public EntitySet<clienteleclubprestigefactor> clienteleclubprestigefactors
		{
			get
			{
				return this._clienteleclubprestigefactors;
			}
			set
			{
				this._clienteleclubprestigefactors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factoravamelradifi", Storage="_factoravamelradifis", ThisKey="kh_for,factor1,radif", OtherKey="factor_kh_for,factor_factor,factor_radif")]
		public EntitySet<factoravamelradifi> factoravamelradifis
		{
			get
			{
				return this._factoravamelradifis;
			}
			set
			{
				this._factoravamelradifis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factorcalaimage", Storage="_factorcalaimages", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,radif")]
		public EntitySet<factorcalaimage> factorcalaimages
		{
			get
			{
				return this._factorcalaimages;
			}
			set
			{
				this._factorcalaimages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factormanufactoringformula", Storage="_factormanufactoringformulas", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,radif")]
		public EntitySet<factormanufactoringformula> factormanufactoringformulas
		{
			get
			{
				return this._factormanufactoringformulas;
			}
			set
			{
				this._factormanufactoringformulas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factorchecked", Storage="_factorchecked", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,radif", IsUnique=true, IsForeignKey=false)]
		public factorchecked factorchecked
		{
			get
			{
				return this._factorchecked.Entity;
			}
			set
			{
				factorchecked previousValue = this._factorchecked.Entity;
				if (((previousValue != value) 
							|| (this._factorchecked.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorchecked.Entity = null;
						previousValue.factor1 = null;
					}
					this._factorchecked.Entity = value;
					if ((value != null))
					{
						value.factor1 = this;
					}
					this.SendPropertyChanged("factorchecked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_priceAnbardari", Storage="_priceAnbardaris", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,Radif")]
		public EntitySet<priceAnbardari> priceAnbardaris
		{
			get
			{
				return this._priceAnbardaris;
			}
			set
			{
				this._priceAnbardaris.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_tozih", Storage="_tozihs", ThisKey="kh_for,factor1,radif", OtherKey="kh_for,factor,Radif")]
		public EntitySet<tozih> tozihs
		{
			get
			{
				return this._tozihs;
			}
			set
			{
				this._tozihs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factor", Storage="_factorheader", ThisKey="kh_for,factor1", OtherKey="kh_for,factor", IsForeignKey=true)]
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
						previousValue.factors.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.factors.Add(this);
						this._kh_for = value.kh_for;
						this._factor1 = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor1 = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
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
		
		private void attach_clienteleclubprestigefactors(clienteleclubprestigefactor entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = this;
		}
		
		private void detach_clienteleclubprestigefactors(clienteleclubprestigefactor entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = null;
		}
		
		private void attach_factoravamelradifis(factoravamelradifi entity)
		{
			this.SendPropertyChanging();
			entity.factor = this;
		}
		
		private void detach_factoravamelradifis(factoravamelradifi entity)
		{
			this.SendPropertyChanging();
			entity.factor = null;
		}
		
		private void attach_factorcalaimages(factorcalaimage entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = this;
		}
		
		private void detach_factorcalaimages(factorcalaimage entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = null;
		}
		
		private void attach_factormanufactoringformulas(factormanufactoringformula entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = this;
		}
		
		private void detach_factormanufactoringformulas(factormanufactoringformula entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = null;
		}
		
		private void attach_priceAnbardaris(priceAnbardari entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = this;
		}
		
		private void detach_priceAnbardaris(priceAnbardari entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = null;
		}
		
		private void attach_tozihs(tozih entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = this;
		}
		
		private void detach_tozihs(tozih entity)
		{
			this.SendPropertyChanging();
			entity.factor1 = null;
		}
	}
}
#pragma warning restore 1591
