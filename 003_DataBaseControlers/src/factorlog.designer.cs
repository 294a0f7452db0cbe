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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorlog")]
	public class factorlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private decimal _kh_for;
		
		private decimal _code_cala;
		
		private decimal _factor;
		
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
		
		private decimal _bargg;
		
		private decimal _code_ser;
		
		private decimal _other;
		
		private decimal _ttoll;
		
		private decimal _sh_ttl;
		
		private decimal _baste;
		
		private decimal _modat;
		
		private byte _Miz;
		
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
		
		private string _Date2;
		
		private string _mem4;
		
		private EntityRef<tblevent> _tblevent;
		
		public factorlog()
		{
			this._tblevent = default(EntityRef<tblevent>);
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
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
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
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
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
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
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
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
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
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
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
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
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
					this.SendPropertyChanging();
					this._sh_san_f = value;
					this.SendPropertyChanged("sh_san_f");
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
					this.SendPropertyChanging();
					this._code_kf = value;
					this.SendPropertyChanged("code_kf");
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
					this.SendPropertyChanging();
					this._tedad = value;
					this.SendPropertyChanged("tedad");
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
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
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
					this.SendPropertyChanging();
					this._mem5 = value;
					this.SendPropertyChanged("mem5");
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
					this.SendPropertyChanging();
					this._mem = value;
					this.SendPropertyChanged("mem");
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
					this.SendPropertyChanging();
					this._mem2 = value;
					this.SendPropertyChanged("mem2");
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
					this.SendPropertyChanging();
					this._mem3 = value;
					this.SendPropertyChanged("mem3");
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
					this.SendPropertyChanging();
					this._taraff = value;
					this.SendPropertyChanged("taraff");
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
					this.SendPropertyChanging();
					this._sharhh = value;
					this.SendPropertyChanged("sharhh");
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
					this.SendPropertyChanging();
					this._sharhh2 = value;
					this.SendPropertyChanged("sharhh2");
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
					this.SendPropertyChanging();
					this._anbar = value;
					this.SendPropertyChanged("anbar");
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
					this.SendPropertyChanging();
					this._vo_kh = value;
					this.SendPropertyChanged("vo_kh");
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
					this.SendPropertyChanging();
					this._bargg = value;
					this.SendPropertyChanged("bargg");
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
					this.SendPropertyChanging();
					this._code_ser = value;
					this.SendPropertyChanged("code_ser");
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
					this.SendPropertyChanging();
					this._other = value;
					this.SendPropertyChanged("other");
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
					this.SendPropertyChanging();
					this._ttoll = value;
					this.SendPropertyChanged("ttoll");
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
					this.SendPropertyChanging();
					this._sh_ttl = value;
					this.SendPropertyChanged("sh_ttl");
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
					this.SendPropertyChanging();
					this._baste = value;
					this.SendPropertyChanged("baste");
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
					this.SendPropertyChanging();
					this._modat = value;
					this.SendPropertyChanged("modat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miz", DbType="TinyInt NOT NULL")]
		public byte Miz
		{
			get
			{
				return this._Miz;
			}
			set
			{
				if ((this._Miz != value))
				{
					this.SendPropertyChanging();
					this._Miz = value;
					this.SendPropertyChanged("Miz");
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
					this.SendPropertyChanging();
					this._takkh = value;
					this.SendPropertyChanged("takkh");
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
					this.SendPropertyChanging();
					this._takkhHF = value;
					this.SendPropertyChanged("takkhHF");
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
					this.SendPropertyChanging();
					this._reval = value;
					this.SendPropertyChanged("reval");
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
					this.SendPropertyChanging();
					this._sh_rel = value;
					this.SendPropertyChanged("sh_rel");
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
					this.SendPropertyChanging();
					this._code_kkk = value;
					this.SendPropertyChanged("code_kkk");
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
					this.SendPropertyChanging();
					this._code_other = value;
					this.SendPropertyChanged("code_other");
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
					this.SendPropertyChanging();
					this._gotr = value;
					this.SendPropertyChanged("gotr");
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
					this.SendPropertyChanging();
					this._tull = value;
					this.SendPropertyChanged("tull");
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
					this.SendPropertyChanging();
					this._arzz = value;
					this.SendPropertyChanged("arzz");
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
					this.SendPropertyChanging();
					this._mass = value;
					this.SendPropertyChanged("mass");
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
					this.SendPropertyChanging();
					this._barname = value;
					this.SendPropertyChanged("barname");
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
					this.SendPropertyChanging();
					this._baskul = value;
					this.SendPropertyChanged("baskul");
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
					this.SendPropertyChanging();
					this._kamun = value;
					this.SendPropertyChanged("kamun");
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
					this.SendPropertyChanging();
					this._rann = value;
					this.SendPropertyChanged("rann");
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
					this.SendPropertyChanging();
					this._madan = value;
					this.SendPropertyChanged("madan");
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
					this.SendPropertyChanging();
					this._gatee = value;
					this.SendPropertyChanged("gatee");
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
					this.SendPropertyChanging();
					this._fi_ker = value;
					this.SendPropertyChanged("fi_ker");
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
					this.SendPropertyChanging();
					this._anaam = value;
					this.SendPropertyChanged("anaam");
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
					this.SendPropertyChanging();
					this._cod_rann = value;
					this.SendPropertyChanged("cod_rann");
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
					this.SendPropertyChanging();
					this._amat = value;
					this.SendPropertyChanged("amat");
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
					this.SendPropertyChanging();
					this._kod_for = value;
					this.SendPropertyChanged("kod_for");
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
					this.SendPropertyChanging();
					this._dars_bas = value;
					this.SendPropertyChanged("dars_bas");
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
					this.SendPropertyChanging();
					this._maliat = value;
					this.SendPropertyChanged("maliat");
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
					this.SendPropertyChanging();
					this._avarez = value;
					this.SendPropertyChanged("avarez");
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
					this.SendPropertyChanging();
					this._Time_Log = value;
					this.SendPropertyChanged("Time_Log");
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
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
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
					this.SendPropertyChanging();
					this._factorRooz = value;
					this.SendPropertyChanged("factorRooz");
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
					this.SendPropertyChanging();
					this._synehKar = value;
					this.SendPropertyChanged("synehKar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL")]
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
					this.SendPropertyChanging();
					this._radif = value;
					this.SendPropertyChanged("radif");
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
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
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
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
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
					this.SendPropertyChanging();
					this._ID_Level3 = value;
					this.SendPropertyChanged("ID_Level3");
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
					this.SendPropertyChanging();
					this._mem6 = value;
					this.SendPropertyChanged("mem6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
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
					this.SendPropertyChanging();
					this._Porsant = value;
					this.SendPropertyChanged("Porsant");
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
					this.SendPropertyChanging();
					this._TedadInOut = value;
					this.SendPropertyChanged("TedadInOut");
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
					this.SendPropertyChanging();
					this._mem7 = value;
					this.SendPropertyChanged("mem7");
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
					this.SendPropertyChanging();
					this._parent_kh_for = value;
					this.SendPropertyChanged("parent_kh_for");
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
					this.SendPropertyChanging();
					this._parent_factor = value;
					this.SendPropertyChanged("parent_factor");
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
					this.SendPropertyChanging();
					this._parent_radif = value;
					this.SendPropertyChanged("parent_radif");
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
					this.SendPropertyChanging();
					this._LastPriceKh = value;
					this.SendPropertyChanged("LastPriceKh");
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
					this.SendPropertyChanging();
					this._ZaribGotr = value;
					this.SendPropertyChanged("ZaribGotr");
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
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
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
					this.SendPropertyChanging();
					this._TypeRadif = value;
					this.SendPropertyChanged("TypeRadif");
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
					this.SendPropertyChanging();
					this._GoodsUnit_IDChild = value;
					this.SendPropertyChanged("GoodsUnit_IDChild");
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
					this.SendPropertyChanging();
					this._Date2 = value;
					this.SendPropertyChanged("Date2");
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
					this.SendPropertyChanging();
					this._mem4 = value;
					this.SendPropertyChanged("mem4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_factorlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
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
						previousValue.factorlogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.factorlogs.Add(this);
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

        #region INotifyPropertyChanging, INotifyPropertyChanged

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

        #endregion
    }
}
#pragma warning restore 1591
