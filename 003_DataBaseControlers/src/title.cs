/*
 * Maps one row of the dbo.title table onto a LINQ to SQL entity whose primary key is Code. Each
 * mapped column has a property that raises change notifications, and the class also carries nine
 * child collections keyed on Code and one optional parent reference reached through SMSTemplate.
 * Every column setter follows the same order: it returns at once if the value is equal, then calls
 * a partial hook with the new value, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the column name, and finally calls a second partial hook. The EntitySet
 * callbacks wired in the constructor keep each child's title reference pointing back at this
 * instance as children are added or removed. The smspattern setter keeps the SMSTemplate key and
 * the pattern's titles collection in step with the reference, and once that reference is loaded or
 * assigned, SMSTemplate can no longer be changed directly. HasManualPrint sits outside this
 * scheme: it has no mapping attribute and raises no notifications.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.title")]
	public partial class title : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every SendPropertyChanging call shares this one instance. Its property name is empty, so
		/// PropertyChanging listeners learn only that this entity is about to change, not which
		/// column, and no setter has to allocate new args.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for recIndex. It stays 0 on a new instance until the database hands back
		/// the identity value after the insert.
		/// </summary>
		private long _recIndex;
		
		/// <summary>
		/// Backing store for Name. It starts null on a new instance even though the column is NOT
		/// NULL, so it needs a value before the row is inserted.
		/// </summary>
		private string _Name;
		
		/// <summary>
		/// Backing store for Code, the primary key. All nine EntitySet associations below join
		/// their children against this value.
		/// </summary>
		private decimal _Code;
		
		private decimal _Code_ser;
		
		private decimal _Cc_anb;
		
		private string _Nn_anb;
		
		private decimal _Vo_kh;
		
		private decimal _Bargg;
		
		private decimal _C_bbb;
		
		private decimal _C_sss;
		
		private decimal _C_che;
		
		private decimal _C_san;
		
		private decimal _Pricc;
		
		private decimal _Ttoll;
		
		/// <summary>
		/// Like every string field here, this starts null while its column is declared NOT NULL
		/// with CanBeNull=false.
		/// </summary>
		private string _Ssett;
		
		private string _N_factor;
		
		private string _Opn;
		
		private string _Txtt;
		
		private decimal _amat;
		
		private string _Fifi1;

		private string _Fifi2;

		private string _Fifi3;

		private string _F2;

		private string _F3;

		private string _F4;

		private decimal _point;

		/// <summary>
		/// One of the three nullable decimal columns; the other two are SanadHazinehTolid and
		/// SanadMasraf. Null here is a legal stored value, not just "unset".
		/// </summary>
		private System.Nullable<decimal> _BackColor;

		private decimal _C_maliat;

		private decimal _C_avarez;

		private decimal _Tasir;

		private decimal _C_takh;

		private System.Nullable<decimal> _SanadHazinehTolid;

		private decimal _anbar2;

		private decimal _C_mojKala;

		private long _Event_ID;

		private int _Event_Row;

		private byte _SelModeLevel1;

		private byte _SelModeLevel2;

		private byte _SelModeLevel3;

		private System.Nullable<decimal> _SanadMasraf;

		private byte _RadifiLevel;

		private byte _TashimKerAnam;

		private byte _TypeUse;

		private byte _MizCount;

		private decimal _AnbarMasraf;

		private byte _AutoTolid;

		private byte _KalaShowType;

		private byte _RoundNumber;

		private decimal _RoundHesabUp;

		private decimal _RoundHesabDown;

		private decimal _ServiceHesab;

		private byte _ReserveType;

		private byte _HasSanadType;

		private byte _FactorRoozType;

		private long _RecIdxFactorRoozReset;

		private byte _TypeVisibleGotr;

		private byte _TypeVisibleArz;

		private byte _TypeVisibleTul;

		private byte _TypeVisibleGate;

		private byte _TypeVisibleTedad;

		private byte _TypeVisibleTedadInOut;

		private byte _TypeVisibleTakhfif;

		private byte _TypeVisibleMem5;

		private byte _TypeVisibleMem6;

		private byte _TypeVisibleDate2;

		private byte _TypeVisibleCode_Other;

		private byte _TypeVisibleMem;

		private byte _TypeVisibleBaskul;

		private byte _TypeVisibleMadan;

		private byte _TypeVisibleFi_ker;

		private byte _TypeVisibleAnam;

		private byte _TypeVisibleBarname;

		private byte _TypeVisibleBaste;

		private byte _TypeVisibleMasahat;

		private byte _TypeVisibleRanandeh;

		/// <summary>
		/// Plain Int column. Its attribute has no IsVersion flag, so LINQ to SQL does not use it
		/// for optimistic concurrency checks.
		/// </summary>
		private int _Version;

		private byte _TypeVisiblePrice;

		private byte _TypeVisiblePriceKol;

		private byte _TypeVisibleCodeKFAddress;

		private byte _TypeVisibleMobileRann;

		private byte _firstSecend;

		private string _NameTedad;

		private byte _AutoOpenFactor;

		private byte _CalculateMojodi;

		private byte _CalculateLevels;

		private byte _BarcodeAlarm;

		private byte _BarcodeColumn;

		private byte _GetLevelInStart;

		private byte _TypeVisibleImage;

		private byte _CheckTavazon;

		private byte _FixPrice;

		private byte _CalculateLevelsMojodi;

		private byte _TypeVisibleSumKerAnam;

		private byte _TypeVisibleVahed;

		private byte _DetailListCala;

		private byte _TypeModat;

		private string _NameBaste;

		private byte _TypeActivePriceKol;

		private byte _TypeActiveLevelKala;
		
		private byte _StatusCodeHesabChek;
		
		private string _NameShomareDovom;
		
		private byte _TypeTajmi;
		
		private byte _TypeKalaInfo;
		
		private byte _TypeKalaRepeat;
		
		private byte _TypeAutoBaste;
		
		private byte _TypeGotr;
		
		private byte _TypeBarcodeTajmi;
		
		private string _NameGatee;
		
		private string _NameTedadInOut;
		
		private byte _TypeBarcodeCheckDetail;
		
		private byte _TypeShowLevel1;
		
		private byte _TypeShowLevel2;
		
		private byte _TypeShowLevel3;
		
		/// <summary>
		/// The only Bit column, and so the only bool among the mapped fields; every other flag-like
		/// column is a TinyInt stored as byte.
		/// </summary>
		private bool _ShowMessageChangeFactor;
		
		private byte _TypeVisitor;
		
		private byte _TypeSendSMS;
		
		/// <summary>
		/// Nullable foreign key behind the smspattern association. The smspattern setter writes
		/// this field directly, so it can change without the SMSTemplate hooks or the "SMSTemplate"
		/// change event ever running.
		/// </summary>
		private System.Nullable<int> _SMSTemplate;
		
		private byte _TypeActivePremium;
		
		private string _DifTime;
		
		/// <summary>
		/// Backing store for RecordID. Nothing in this class assigns it, and its column is not
		/// marked as database-generated, so a caller must set it before insert.
		/// </summary>
		private System.Guid _RecordID;
		
		private byte _CopyItem;
		
		private byte _TypeMasrafTajmi;
		
		private string _NameGotr;
		
		private string _NameTul;
		
		private string _NameArz;
		
		private byte _TypeVisibleSharhRadifi;
		
		private string _NameSharhRadifi;
		
		private byte _DefualtSabtMablage;

		private byte _TypeVisibleFanni;

		private byte _ShowMsgChangTullArzz;

		private byte _FilterTitleChildLevelAfloat;
		
		private byte _clienteleclubprice;
		
		private byte _TypeVisibleAddressKala;

		private byte _ShowMandehHesab;

		private byte _TypeShowManufactoring;
		
		private byte _ShowBalanceBarcode;
		
		private byte _ShowMojudiKolAsamiKala;

		private byte _ShowMojudiBTafkikAsamiKala;

		private byte _ShowMojudidarAsamiKala;

		private byte _SeriallRandom;

		private byte _TypeVisibleVahed2;

		private byte _TypeVisibleTedad2;
		
		private byte _TolidMozdSarbarSanad;
		
		private byte _TakhHMenhaTakhR;
		
		private byte _NotLowerPriceForoush;
		
		private byte _ShowKala2Mojoudidar;
		
		private byte _ForceSharhRadifi;
		
		private byte _ForceVisitor;

		private byte _ForceLevelAfloat1;

		private byte _ForceLevelAfloat2;

		private byte _ForceLevelAfloat3;
		
		private byte _AlarmChangedDate;
		
		private byte _CurrentDateInNewFactor;
		
		private byte _CleanSearchAfterSelect;
		
		private byte _SearchInBarcodeBox;
		
		private byte _ShowListKalaInLoadTolid;
		
		private byte _T1InT4T6;
		
		private byte _ShowCurrency;
		
		private byte _SanadTolidT6;
		
		private byte _ShowCostDomain_ID;

		private byte _ComputeWeight;

		private byte _CopyItemPrice;

		private byte _ChangeToCurrentDate;

		private byte _TedadAsharMasahat;

		private byte _DefaultBarcodePattern;

		private byte _PrintBarcodeListInFactor;

		private byte _SeriallTajmi;

		private byte _TedadAsharDarsadTakhfif;

		private byte _CopyPriceToParent;

		private byte _AlarmKalaRepeated;

		private byte _ShowMessageSabtClub;
		
		private byte _AllFactorCheckEtebar;
		
		private byte _CostDomain_IDApplyOlgo;
		
		private byte _ChangeDateFactorUser;
		
		private byte _AlarmInsertMobile;

		private byte _Metermokaab;
		
		private byte _ShowCodeKerayeh;

		private byte _ShowWaznBarname;
		
		private byte _DefaultTypeTasvieh;
		
		private byte _TypeVisibleCurrencyUnit;
		
		private byte _TypeVisibleValueCurrencyRiyal;
		
		private byte _CheckMojoudiForSabt;
		
		private byte _TypeVisibleIDHag;

		/// <summary>
		/// First of nine EntitySet fields. Each is created once in the constructor together with
		/// its attach and detach callbacks and is never replaced; the public setters only Assign
		/// new contents into it.
		/// </summary>
		private EntitySet<levelafloathesabtitle> _levelafloathesabtitles;
		
		private EntitySet<orderstitle> _orderstitles;
		
		private EntitySet<printsetting> _printsettings;
		
		private EntitySet<titleavamel> _titleavamels;
		
		private EntitySet<titlechild> _titlechilds;
		
		private EntitySet<titleolaviat> _titleolaviats;
		
		private EntitySet<titleworkflow> _titleworkflows;
		
		private EntitySet<cnftitle> _cnftitles;

		private EntitySet<titlecolumnlimited> _titlecolumnlimiteds;

		/// <summary>
		/// Holds the parent smspattern row. The constructor leaves it at its default, neither
		/// loaded nor assigned, and that state is what still allows SMSTemplate to be set directly.
		/// </summary>
		private EntityRef<smspattern> _smspattern;

        private bool hasManualPrint;
        /// <summary>
        /// This property has no ColumnAttribute, so the attribute mapping binds it to no column of
        /// dbo.title. Its setter raises neither PropertyChanging nor PropertyChanged, and the value
        /// lives only in this object.
        /// </summary>
        public bool HasManualPrint
        {
            get { return hasManualPrint; }
            set { hasManualPrint = value; }
        }

		/// <summary>
		/// Builds each child collection with a pair of callbacks that EntitySet calls when an item
		/// is added or removed. It then leaves the smspattern reference unloaded and calls
		/// OnCreated last, so any implementation of that hook sees the collections already in
		/// place.
		/// </summary>
		public title()
		{

			// Each Action pair is bound to this instance. A child added to any of these sets
			// therefore gets its title pointed at this object, and a removed child gets its title
			// cleared.
			this._levelafloathesabtitles = new EntitySet<levelafloathesabtitle>(new Action<levelafloathesabtitle>(this.attach_levelafloathesabtitles), new Action<levelafloathesabtitle>(this.detach_levelafloathesabtitles));
			this._orderstitles = new EntitySet<orderstitle>(new Action<orderstitle>(this.attach_orderstitles), new Action<orderstitle>(this.detach_orderstitles));
			this._printsettings = new EntitySet<printsetting>(new Action<printsetting>(this.attach_printsettings), new Action<printsetting>(this.detach_printsettings));
			this._titleavamels = new EntitySet<titleavamel>(new Action<titleavamel>(this.attach_titleavamels), new Action<titleavamel>(this.detach_titleavamels));
			this._titlechilds = new EntitySet<titlechild>(new Action<titlechild>(this.attach_titlechilds), new Action<titlechild>(this.detach_titlechilds));
			this._titleolaviats = new EntitySet<titleolaviat>(new Action<titleolaviat>(this.attach_titleolaviats), new Action<titleolaviat>(this.detach_titleolaviats));
			this._titleworkflows = new EntitySet<titleworkflow>(new Action<titleworkflow>(this.attach_titleworkflows), new Action<titleworkflow>(this.detach_titleworkflows));
			this._cnftitles = new EntitySet<cnftitle>(new Action<cnftitle>(this.attach_cnftitles), new Action<cnftitle>(this.detach_cnftitles));
			this._titlecolumnlimiteds = new EntitySet<titlecolumnlimited>(new Action<titlecolumnlimited>(this.attach_titlecolumnlimiteds), new Action<titlecolumnlimited>(this.detach_titlecolumnlimiteds));
			// A default EntityRef reports HasLoadedOrAssignedValue as false. That is why the
			// SMSTemplate setter does not throw until the reference is loaded or assigned.
			this._smspattern = default(EntityRef<smspattern>);
			// OnCreated is a partial method. If no part of this class implements it, the language
			// drops the call entirely.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated marks this BigInt identity as produced by the database on insert.
		/// AutoSync.Always makes the DataContext read the value back after both inserts and
		/// updates, so assigning it by hand is overwritten by the stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// The inequality test makes assigning the current value a no-op: no hook runs and
				// no event fires, so the entity is not reported as changed.
				if ((this._recIndex != value))
				{
					// This hook, named after record_index rather than recIndex, runs while the
					// field still holds the old value and receives the new one as its argument.
					this.Onrecord_indexChanging(value);
					// Raised before the write so a listener that snapshots original values can
					// still read the old recIndex. The LINQ to SQL change tracker works this way.
					this.SendPropertyChanging();
					this._recIndex = value;
					// Raised only after the field is written, and it carries the literal name
					// "recIndex". Renaming the property without changing this string would leave
					// listeners with a stale name.
					this.SendPropertyChanged("recIndex");
					// The post-change hook runs last, after every PropertyChanged subscriber has
					// seen the new value.
					this.Onrecord_indexChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50), declared NOT NULL with CanBeNull=false. String != compares values
		/// ordinally: assigning "Abc" over "Abc" raises nothing, while "abc" over "Abc" raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					// This property's hooks are named OnTitleChanging and OnTitleChanged. An
					// implementation must use those names to be called.
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary key as Decimal(4,0), so whole numbers from -9999 to 9999 fit. All nine child
		/// associations use Code as ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. Assigning 5.0m over 5m
				// counts as equal, so nothing fires and the stored scale stays as it was.
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) NOT NULL, but not a key. The setter accepts fractions and values above 9999
		/// without complaint; only the column limits them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_ser", DbType="Decimal(4,0) NOT NULL")]
		public decimal Code_ser
		{
			get
			{
				return this._Code_ser;
			}
			set
			{
				if ((this._Code_ser != value))
				{
					this.OnCode_serChanging(value);
					this.SendPropertyChanging();
					this._Code_ser = value;
					this.SendPropertyChanged("Code_ser");
					this.OnCode_serChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0): 999 is the largest positive whole value the column holds. The setter
		/// applies no range test of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cc_anb", DbType="Decimal(3,0) NOT NULL")]
		public decimal Cc_anb
		{
			get
			{
				return this._Cc_anb;
			}
			set
			{
				if ((this._Cc_anb != value))
				{
					this.OnCc_anbChanging(value);
					this.SendPropertyChanging();
					this._Cc_anb = value;
					this.SendPropertyChanged("Cc_anb");
					this.OnCc_anbChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(35) NOT NULL. The setter still accepts null, and null counts as different from
		/// any string, so null over "x" raises both events while null over null raises neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nn_anb", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string Nn_anb
		{
			get
			{
				return this._Nn_anb;
			}
			set
			{
				if ((this._Nn_anb != value))
				{
					this.OnNn_anbChanging(value);
					this.SendPropertyChanging();
					this._Nn_anb = value;
					this.SendPropertyChanged("Nn_anb");
					this.OnNn_anbChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) holds a single digit, -9 to 9. A value of 10 is not caught here; the setter
		/// stores it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vo_kh", DbType="Decimal(1,0) NOT NULL")]
		public decimal Vo_kh
		{
			get
			{
				return this._Vo_kh;
			}
			set
			{
				if ((this._Vo_kh != value))
				{
					this.OnVo_khChanging(value);
					this.SendPropertyChanging();
					this._Vo_kh = value;
					this.SendPropertyChanged("Vo_kh");
					this.OnVo_khChanged();
				}
			}
		}
		
		/// <summary>
		/// Another one-digit decimal column. For example, changing it from 0 to 1 runs
		/// OnBarggChanging(1), PropertyChanging, the write, PropertyChanged "Bargg", then
		/// OnBarggChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bargg", DbType="Decimal(1,0) NOT NULL")]
		public decimal Bargg
		{
			get
			{
				return this._Bargg;
			}
			set
			{
				if ((this._Bargg != value))
				{
					this.OnBarggChanging(value);
					this.SendPropertyChanging();
					this._Bargg = value;
					this.SendPropertyChanged("Bargg");
					this.OnBarggChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) allows up to 9,999,999,999. That exceeds int.MaxValue (2,147,483,647), so
		/// copying the value into an int can overflow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_bbb", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_bbb
		{
			get
			{
				return this._C_bbb;
			}
			set
			{
				if ((this._C_bbb != value))
				{
					this.OnC_bbbChanging(value);
					this.SendPropertyChanging();
					this._C_bbb = value;
					this.SendPropertyChanged("C_bbb");
					this.OnC_bbbChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0), the same ten-digit width as C_bbb. The value is compared numerically
		/// before it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_sss", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_sss
		{
			get
			{
				return this._C_sss;
			}
			set
			{
				if ((this._C_sss != value))
				{
					this.OnC_sssChanging(value);
					this.SendPropertyChanging();
					this._C_sss = value;
					this.SendPropertyChanged("C_sss");
					this.OnC_sssChanged();
				}
			}
		}
		
		/// <summary>
		/// Ten-digit decimal column, NOT NULL. A new instance starts at 0m until it is set or
		/// loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_che", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_che
		{
			get
			{
				return this._C_che;
			}
			set
			{
				if ((this._C_che != value))
				{
					this.OnC_cheChanging(value);
					this.SendPropertyChanging();
					this._C_che = value;
					this.SendPropertyChanged("C_che");
					this.OnC_cheChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, following the same notify-then-store sequence as the other C_
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_san", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_san
		{
			get
			{
				return this._C_san;
			}
			set
			{
				if ((this._C_san != value))
				{
					this.OnC_sanChanging(value);
					this.SendPropertyChanging();
					this._C_san = value;
					this.SendPropertyChanged("C_san");
					this.OnC_sanChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0): two digits, -99 to 99. The setter does not round fractional input; what it
		/// receives is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pricc", DbType="Decimal(2,0) NOT NULL")]
		public decimal Pricc
		{
			get
			{
				return this._Pricc;
			}
			set
			{
				if ((this._Pricc != value))
				{
					this.OnPriccChanging(value);
					this.SendPropertyChanging();
					this._Pricc = value;
					this.SendPropertyChanged("Pricc");
					this.OnPriccChanged();
				}
			}
		}
	
		/// <summary>
		/// Another two-digit decimal, limited to ±99 by the column only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ttoll", DbType="Decimal(2,0) NOT NULL")]
		public decimal Ttoll
		{
			get
			{
				return this._Ttoll;
			}
			set
			{
				if ((this._Ttoll != value))
				{
					this.OnTtollChanging(value);
					this.SendPropertyChanging();
					this._Ttoll = value;
					this.SendPropertyChanged("Ttoll");
					this.OnTtollChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(80) NOT NULL. The setter does not check length, so a longer string is held in
		/// memory until the database sees it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ssett", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string Ssett
		{
			get
			{
				return this._Ssett;
			}
			set
			{
				if ((this._Ssett != value))
				{
					this.OnSsettChanging(value);
					this.SendPropertyChanging();
					this._Ssett = value;
					this.SendPropertyChanged("Ssett");
					this.OnSsettChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10) NOT NULL, the shortest string column with a fixed cap after DifTime's 8.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_factor", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string N_factor
		{
			get
			{
				return this._N_factor;
			}
			set
			{
				if ((this._N_factor != value))
				{
					this.OnN_factorChanging(value);
					this.SendPropertyChanging();
					this._N_factor = value;
					this.SendPropertyChanged("N_factor");
					this.OnN_factorChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX), so the column has no length cap. When lengths match, the != test walks
		/// every character, so assigning an equal long string still costs a full comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opn", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Opn
		{
			get
			{
				return this._Opn;
			}
			set
			{
				if ((this._Opn != value))
				{
					this.OnOpnChanging(value);
					this.SendPropertyChanging();
					this._Opn = value;
					this.SendPropertyChanged("Opn");
					this.OnOpnChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(60) NOT NULL, and a new instance starts with null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txtt", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string Txtt
		{
			get
			{
				return this._Txtt;
			}
			set
			{
				if ((this._Txtt != value))
				{
					this.OnTxttChanging(value);
					this.SendPropertyChanging();
					this._Txtt = value;
					this.SendPropertyChanged("Txtt");
					this.OnTxttChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0): one signed digit fits.
		/// </summary>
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

		/// <summary>
		/// First of three NVarChar(50) NOT NULL columns, Fifi1 to Fifi3, each with its own hooks
		/// and event name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fifi1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Fifi1
		{
			get
			{
				return this._Fifi1;
			}
			set
			{
				if ((this._Fifi1 != value))
				{
					this.OnFifi1Changing(value);
					this.SendPropertyChanging();
					this._Fifi1 = value;
					this.SendPropertyChanged("Fifi1");
					this.OnFifi1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same 50-character column as Fifi1. A change here raises PropertyChanged with "Fifi2"
		/// only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fifi2", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Fifi2
		{
			get
			{
				return this._Fifi2;
			}
			set
			{
				if ((this._Fifi2 != value))
				{
					this.OnFifi2Changing(value);
					this.SendPropertyChanging();
					this._Fifi2 = value;
					this.SendPropertyChanged("Fifi2");
					this.OnFifi2Changed();
				}
			}
		}
		
		/// <summary>
		/// Third 50-character column of the set. It shares no state with Fifi1 or Fifi2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fifi3", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Fifi3
		{
			get
			{
				return this._Fifi3;
			}
			set
			{
				if ((this._Fifi3 != value))
				{
					this.OnFifi3Changing(value);
					this.SendPropertyChanging();
					this._Fifi3 = value;
					this.SendPropertyChanged("Fifi3");
					this.OnFifi3Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) NOT NULL column. F2, F3 and F4 all share this width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F2", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string F2
		{
			get
			{
				return this._F2;
			}
			set
			{
				if ((this._F2 != value))
				{
					this.OnF2Changing(value);
					this.SendPropertyChanging();
					this._F2 = value;
					this.SendPropertyChanged("F2");
					this.OnF2Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) NOT NULL, and its setter is independent of F2 and F4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F3", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string F3
		{
			get
			{
				return this._F3;
			}
			set
			{
				if ((this._F3 != value))
				{
					this.OnF3Changing(value);
					this.SendPropertyChanging();
					this._F3 = value;
					this.SendPropertyChanged("F3");
					this.OnF3Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) NOT NULL, the last of the F2 to F4 columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F4", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string F4
		{
			get
			{
				return this._F4;
			}
			set
			{
				if ((this._F4 != value))
				{
					this.OnF4Changing(value);
					this.SendPropertyChanging();
					this._F4 = value;
					this.SendPropertyChanged("F4");
					this.OnF4Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) NOT NULL, so whole values up to 99 in magnitude fit.
		/// </summary>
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
		
		/// <summary>
		/// Nullable Decimal(8,0), up to 99,999,999. Lifted != treats null and 0 as different, so 0
		/// over null fires both events, while null over null fires none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackColor", DbType="Decimal(8,0)")]
		public System.Nullable<decimal> BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				if ((this._BackColor != value))
				{
					this.OnBackColorChanging(value);
					this.SendPropertyChanging();
					this._BackColor = value;
					this.SendPropertyChanged("BackColor");
					this.OnBackColorChanged();
				}
			}
		}
		
		/// <summary>
		/// Ten-digit decimal column. As with C_bbb, values above 2,147,483,647 fit here but not in
		/// an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_maliat", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_maliat
		{
			get
			{
				return this._C_maliat;
			}
			set
			{
				if ((this._C_maliat != value))
				{
					this.OnC_maliatChanging(value);
					this.SendPropertyChanging();
					this._C_maliat = value;
					this.SendPropertyChanged("C_maliat");
					this.OnC_maliatChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, following the same pattern as C_maliat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_avarez", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_avarez
		{
			get
			{
				return this._C_avarez;
			}
			set
			{
				if ((this._C_avarez != value))
				{
					this.OnC_avarezChanging(value);
					this.SendPropertyChanging();
					this._C_avarez = value;
					this.SendPropertyChanged("C_avarez");
					this.OnC_avarezChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0): a single digit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tasir", DbType="Decimal(1,0) NOT NULL")]
		public decimal Tasir
		{
			get
			{
				return this._Tasir;
			}
			set
			{
				if ((this._Tasir != value))
				{
					this.OnTasirChanging(value);
					this.SendPropertyChanging();
					this._Tasir = value;
					this.SendPropertyChanged("Tasir");
					this.OnTasirChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, independent of the other C_ columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_takh", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_takh
		{
			get
			{
				return this._C_takh;
			}
			set
			{
				if ((this._C_takh != value))
				{
					this.OnC_takhChanging(value);
					this.SendPropertyChanging();
					this._C_takh = value;
					this.SendPropertyChanged("C_takh");
					this.OnC_takhChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable single-digit decimal. Assigning null over 1 raises both events; null over null
		/// raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SanadHazinehTolid", DbType="Decimal(1,0)")]
		public System.Nullable<decimal> SanadHazinehTolid
		{
			get
			{
				return this._SanadHazinehTolid;
			}
			set
			{
				if ((this._SanadHazinehTolid != value))
				{
					this.OnSanadHazinehTolidChanging(value);
					this.SendPropertyChanging();
					this._SanadHazinehTolid = value;
					this.SendPropertyChanged("SanadHazinehTolid");
					this.OnSanadHazinehTolidChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) NOT NULL, the same width as Cc_anb and AnbarMasraf, so up to 999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbar2", DbType="Decimal(3,0) NOT NULL")]
		public decimal anbar2
		{
			get
			{
				return this._anbar2;
			}
			set
			{
				if ((this._anbar2 != value))
				{
					this.Onanbar2Changing(value);
					this.SendPropertyChanging();
					this._anbar2 = value;
					this.SendPropertyChanged("anbar2");
					this.Onanbar2Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, ten whole digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_mojKala", DbType="Decimal(10,0) NOT NULL")]
		public decimal C_mojKala
		{
			get
			{
				return this._C_mojKala;
			}
			set
			{
				if ((this._C_mojKala != value))
				{
					this.OnC_mojKalaChanging(value);
					this.SendPropertyChanging();
					this._C_mojKala = value;
					this.SendPropertyChanged("C_mojKala");
					this.OnC_mojKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// BigInt mapped to long. It is neither a key nor part of any association declared in this
		/// class.
		/// </summary>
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
		
		/// <summary>
		/// Int column mapped to int, so the full int range round-trips.
		/// </summary>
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
		
		/// <summary>
		/// TinyInt maps to byte, and both span 0 to 255, so every value the property accepts fits
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel1", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel1
		{
			get
			{
				return this._SelModeLevel1;
			}
			set
			{
				if ((this._SelModeLevel1 != value))
				{
					this.OnSelModeLevel1Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel1 = value;
					this.SendPropertyChanged("SelModeLevel1");
					this.OnSelModeLevel1Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt flag, independent of SelModeLevel1 and SelModeLevel3. A change here notifies
		/// only under "SelModeLevel2".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel2", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel2
		{
			get
			{
				return this._SelModeLevel2;
			}
			set
			{
				if ((this._SelModeLevel2 != value))
				{
					this.OnSelModeLevel2Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel2 = value;
					this.SendPropertyChanged("SelModeLevel2");
					this.OnSelModeLevel2Changed();
				}
			}
		}
		
		/// <summary>
		/// Third of the SelModeLevel bytes, with its own pair of hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel3", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel3
		{
			get
			{
				return this._SelModeLevel3;
			}
			set
			{
				if ((this._SelModeLevel3 != value))
				{
					this.OnSelModeLevel3Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel3 = value;
					this.SendPropertyChanged("SelModeLevel3");
					this.OnSelModeLevel3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(1,0). Like SanadHazinehTolid, null is a legal stored state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SanadMasraf", DbType="Decimal(1,0)")]
		public System.Nullable<decimal> SanadMasraf
		{
			get
			{
				return this._SanadMasraf;
			}
			set
			{
				if ((this._SanadMasraf != value))
				{
					this.OnSanadMasrafChanging(value);
					this.SendPropertyChanging();
					this._SanadMasraf = value;
					this.SendPropertyChanged("SanadMasraf");
					this.OnSanadMasrafChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column held as byte, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifiLevel", DbType="TinyInt NOT NULL")]
		public byte RadifiLevel
		{
			get
			{
				return this._RadifiLevel;
			}
			set
			{
				if ((this._RadifiLevel != value))
				{
					this.OnRadifiLevelChanging(value);
					this.SendPropertyChanging();
					this._RadifiLevel = value;
					this.SendPropertyChanged("RadifiLevel");
					this.OnRadifiLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, and byte != is plain numeric comparison, so reassigning the same value is
		/// silent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TashimKerAnam", DbType="TinyInt NOT NULL")]
		public byte TashimKerAnam
		{
			get
			{
				return this._TashimKerAnam;
			}
			set
			{
				if ((this._TashimKerAnam != value))
				{
					this.OnTashimKerAnamChanging(value);
					this.SendPropertyChanging();
					this._TashimKerAnam = value;
					this.SendPropertyChanged("TashimKerAnam");
					this.OnTashimKerAnamChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, full byte range.
		/// </summary>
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
					this.OnTypeUseChanging(value);
					this.SendPropertyChanging();
					this._TypeUse = value;
					this.SendPropertyChanged("TypeUse");
					this.OnTypeUseChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte-sized column. Arithmetic on it in C# promotes to int, so values must be cast back
		/// to byte before assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MizCount", DbType="TinyInt NOT NULL")]
		public byte MizCount
		{
			get
			{
				return this._MizCount;
			}
			set
			{
				if ((this._MizCount != value))
				{
					this.OnMizCountChanging(value);
					this.SendPropertyChanging();
					this._MizCount = value;
					this.SendPropertyChanged("MizCount");
					this.OnMizCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0), up to 999, the same width as Cc_anb and anbar2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnbarMasraf", DbType="Decimal(3,0) NOT NULL")]
		public decimal AnbarMasraf
		{
			get
			{
				return this._AnbarMasraf;
			}
			set
			{
				if ((this._AnbarMasraf != value))
				{
					this.OnAnbarMasrafChanging(value);
					this.SendPropertyChanging();
					this._AnbarMasraf = value;
					this.SendPropertyChanged("AnbarMasraf");
					this.OnAnbarMasrafChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt flag held as byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoTolid", DbType="TinyInt NOT NULL")]
		public byte AutoTolid
		{
			get
			{
				return this._AutoTolid;
			}
			set
			{
				if ((this._AutoTolid != value))
				{
					this.OnAutoTolidChanging(value);
					this.SendPropertyChanging();
					this._AutoTolid = value;
					this.SendPropertyChanged("AutoTolid");
					this.OnAutoTolidChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column. A new instance starts at 0 until set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KalaShowType", DbType="TinyInt NOT NULL")]
		public byte KalaShowType
		{
			get
			{
				return this._KalaShowType;
			}
			set
			{
				if ((this._KalaShowType != value))
				{
					this.OnKalaShowTypeChanging(value);
					this.SendPropertyChanging();
					this._KalaShowType = value;
					this.SendPropertyChanged("KalaShowType");
					this.OnKalaShowTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundNumber", DbType="TinyInt NOT NULL")]
		public byte RoundNumber
		{
			get
			{
				return this._RoundNumber;
			}
			set
			{
				if ((this._RoundNumber != value))
				{
					this.OnRoundNumberChanging(value);
					this.SendPropertyChanging();
					this._RoundNumber = value;
					this.SendPropertyChanged("RoundNumber");
					this.OnRoundNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, ten whole digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundHesabUp", DbType="Decimal(10,0) NOT NULL")]
		public decimal RoundHesabUp
		{
			get
			{
				return this._RoundHesabUp;
			}
			set
			{
				if ((this._RoundHesabUp != value))
				{
					this.OnRoundHesabUpChanging(value);
					this.SendPropertyChanging();
					this._RoundHesabUp = value;
					this.SendPropertyChanged("RoundHesabUp");
					this.OnRoundHesabUpChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0). It is a separate column from RoundHesabUp, and the two setters do not
		/// interact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundHesabDown", DbType="Decimal(10,0) NOT NULL")]
		public decimal RoundHesabDown
		{
			get
			{
				return this._RoundHesabDown;
			}
			set
			{
				if ((this._RoundHesabDown != value))
				{
					this.OnRoundHesabDownChanging(value);
					this.SendPropertyChanging();
					this._RoundHesabDown = value;
					this.SendPropertyChanged("RoundHesabDown");
					this.OnRoundHesabDownChanged();
				}
			}
		}
		
		/// <summary>
		/// Ten-digit decimal, NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceHesab", DbType="Decimal(10,0) NOT NULL")]
		public decimal ServiceHesab
		{
			get
			{
				return this._ServiceHesab;
			}
			set
			{
				if ((this._ServiceHesab != value))
				{
					this.OnServiceHesabChanging(value);
					this.SendPropertyChanging();
					this._ServiceHesab = value;
					this.SendPropertyChanged("ServiceHesab");
					this.OnServiceHesabChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReserveType", DbType="TinyInt NOT NULL")]
		public byte ReserveType
		{
			get
			{
				return this._ReserveType;
			}
			set
			{
				if ((this._ReserveType != value))
				{
					this.OnReserveTypeChanging(value);
					this.SendPropertyChanging();
					this._ReserveType = value;
					this.SendPropertyChanged("ReserveType");
					this.OnReserveTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasSanadType", DbType="TinyInt NOT NULL")]
		public byte HasSanadType
		{
			get
			{
				return this._HasSanadType;
			}
			set
			{
				if ((this._HasSanadType != value))
				{
					this.OnHasSanadTypeChanging(value);
					this.SendPropertyChanging();
					this._HasSanadType = value;
					this.SendPropertyChanged("HasSanadType");
					this.OnHasSanadTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, set through the standard equality-guarded path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorRoozType", DbType="TinyInt NOT NULL")]
		public byte FactorRoozType
		{
			get
			{
				return this._FactorRoozType;
			}
			set
			{
				if ((this._FactorRoozType != value))
				{
					this.OnFactorRoozTypeChanging(value);
					this.SendPropertyChanging();
					this._FactorRoozType = value;
					this.SendPropertyChanged("FactorRoozType");
					this.OnFactorRoozTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// BigInt held as long. No association in this class uses it as a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecIdxFactorRoozReset", DbType="BigInt NOT NULL")]
		public long RecIdxFactorRoozReset
		{
			get
			{
				return this._RecIdxFactorRoozReset;
			}
			set
			{
				if ((this._RecIdxFactorRoozReset != value))
				{
					this.OnRecIdxFactorRoozResetChanging(value);
					this.SendPropertyChanging();
					this._RecIdxFactorRoozReset = value;
					this.SendPropertyChanged("RecIdxFactorRoozReset");
					this.OnRecIdxFactorRoozResetChanged();
				}
			}
		}
		
		/// <summary>
		/// First of the TypeVisible byte columns. Each one notifies only under its own name, so
		/// listeners must subscribe per column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleGotr", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleGotr
		{
			get
			{
				return this._TypeVisibleGotr;
			}
			set
			{
				if ((this._TypeVisibleGotr != value))
				{
					this.OnTypeVisibleGotrChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleGotr = value;
					this.SendPropertyChanged("TypeVisibleGotr");
					this.OnTypeVisibleGotrChanged();
				}
			}
		}
		
		/// <summary>
		/// TypeVisible byte, independent of TypeVisibleGotr and TypeVisibleTul.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleArz", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleArz
		{
			get
			{
				return this._TypeVisibleArz;
			}
			set
			{
				if ((this._TypeVisibleArz != value))
				{
					this.OnTypeVisibleArzChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleArz = value;
					this.SendPropertyChanged("TypeVisibleArz");
					this.OnTypeVisibleArzChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt visibility column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleTul", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleTul
		{
			get
			{
				return this._TypeVisibleTul;
			}
			set
			{
				if ((this._TypeVisibleTul != value))
				{
					this.OnTypeVisibleTulChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleTul = value;
					this.SendPropertyChanged("TypeVisibleTul");
					this.OnTypeVisibleTulChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column of the TypeVisible family.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleGate", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleGate
		{
			get
			{
				return this._TypeVisibleGate;
			}
			set
			{
				if ((this._TypeVisibleGate != value))
				{
					this.OnTypeVisibleGateChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleGate = value;
					this.SendPropertyChanged("TypeVisibleGate");
					this.OnTypeVisibleGateChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt. It has a separate column from TypeVisibleTedadInOut and TypeVisibleTedad2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleTedad", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleTedad
		{
			get
			{
				return this._TypeVisibleTedad;
			}
			set
			{
				if ((this._TypeVisibleTedad != value))
				{
					this.OnTypeVisibleTedadChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleTedad = value;
					this.SendPropertyChanged("TypeVisibleTedad");
					this.OnTypeVisibleTedadChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column. Its setter raises "TypeVisibleTedadInOut" and leaves TypeVisibleTedad
		/// untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleTedadInOut", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleTedadInOut
		{
			get
			{
				return this._TypeVisibleTedadInOut;
			}
			set
			{
				if ((this._TypeVisibleTedadInOut != value))
				{
					this.OnTypeVisibleTedadInOutChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleTedadInOut = value;
					this.SendPropertyChanged("TypeVisibleTedadInOut");
					this.OnTypeVisibleTedadInOutChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleTakhfif", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleTakhfif
		{
			get
			{
				return this._TypeVisibleTakhfif;
			}
			set
			{
				if ((this._TypeVisibleTakhfif != value))
				{
					this.OnTypeVisibleTakhfifChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleTakhfif = value;
					this.SendPropertyChanged("TypeVisibleTakhfif");
					this.OnTypeVisibleTakhfifChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column. Mem5 and Mem6 are separate fields with separate hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMem5", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMem5
		{
			get
			{
				return this._TypeVisibleMem5;
			}
			set
			{
				if ((this._TypeVisibleMem5 != value))
				{
					this.OnTypeVisibleMem5Changing(value);
					this.SendPropertyChanging();
					this._TypeVisibleMem5 = value;
					this.SendPropertyChanged("TypeVisibleMem5");
					this.OnTypeVisibleMem5Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, the sibling of TypeVisibleMem5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMem6", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMem6
		{
			get
			{
				return this._TypeVisibleMem6;
			}
			set
			{
				if ((this._TypeVisibleMem6 != value))
				{
					this.OnTypeVisibleMem6Changing(value);
					this.SendPropertyChanging();
					this._TypeVisibleMem6 = value;
					this.SendPropertyChanged("TypeVisibleMem6");
					this.OnTypeVisibleMem6Changed();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleDate2", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleDate2
		{
			get
			{
				return this._TypeVisibleDate2;
			}
			set
			{
				if ((this._TypeVisibleDate2 != value))
				{
					this.OnTypeVisibleDate2Changing(value);
					this.SendPropertyChanging();
					this._TypeVisibleDate2 = value;
					this.SendPropertyChanged("TypeVisibleDate2");
					this.OnTypeVisibleDate2Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt. The underscore in the name is kept in the column, the storage field and the
		/// event string alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleCode_Other", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleCode_Other
		{
			get
			{
				return this._TypeVisibleCode_Other;
			}
			set
			{
				if ((this._TypeVisibleCode_Other != value))
				{
					this.OnTypeVisibleCode_OtherChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleCode_Other = value;
					this.SendPropertyChanged("TypeVisibleCode_Other");
					this.OnTypeVisibleCode_OtherChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, separate from TypeVisibleMem5 and TypeVisibleMem6.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMem", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMem
		{
			get
			{
				return this._TypeVisibleMem;
			}
			set
			{
				if ((this._TypeVisibleMem != value))
				{
					this.OnTypeVisibleMemChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleMem = value;
					this.SendPropertyChanged("TypeVisibleMem");
					this.OnTypeVisibleMemChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleBaskul", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleBaskul
		{
			get
			{
				return this._TypeVisibleBaskul;
			}
			set
			{
				if ((this._TypeVisibleBaskul != value))
				{
					this.OnTypeVisibleBaskulChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleBaskul = value;
					this.SendPropertyChanged("TypeVisibleBaskul");
					this.OnTypeVisibleBaskulChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMadan", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMadan
		{
			get
			{
				return this._TypeVisibleMadan;
			}
			set
			{
				if ((this._TypeVisibleMadan != value))
				{
					this.OnTypeVisibleMadanChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleMadan = value;
					this.SendPropertyChanged("TypeVisibleMadan");
					this.OnTypeVisibleMadanChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, with its underscore kept in every name it uses.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleFi_ker", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleFi_ker
		{
			get
			{
				return this._TypeVisibleFi_ker;
			}
			set
			{
				if ((this._TypeVisibleFi_ker != value))
				{
					this.OnTypeVisibleFi_kerChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleFi_ker = value;
					this.SendPropertyChanged("TypeVisibleFi_ker");
					this.OnTypeVisibleFi_kerChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleAnam", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleAnam
		{
			get
			{
				return this._TypeVisibleAnam;
			}
			set
			{
				if ((this._TypeVisibleAnam != value))
				{
					this.OnTypeVisibleAnamChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleAnam = value;
					this.SendPropertyChanged("TypeVisibleAnam");
					this.OnTypeVisibleAnamChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleBarname", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleBarname
		{
			get
			{
				return this._TypeVisibleBarname;
			}
			set
			{
				if ((this._TypeVisibleBarname != value))
				{
					this.OnTypeVisibleBarnameChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleBarname = value;
					this.SendPropertyChanged("TypeVisibleBarname");
					this.OnTypeVisibleBarnameChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, with no link in this class to NameBaste or TypeAutoBaste.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleBaste", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleBaste
		{
			get
			{
				return this._TypeVisibleBaste;
			}
			set
			{
				if ((this._TypeVisibleBaste != value))
				{
					this.OnTypeVisibleBasteChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleBaste = value;
					this.SendPropertyChanged("TypeVisibleBaste");
					this.OnTypeVisibleBasteChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMasahat", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMasahat
		{
			get
			{
				return this._TypeVisibleMasahat;
			}
			set
			{
				if ((this._TypeVisibleMasahat != value))
				{
					this.OnTypeVisibleMasahatChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleMasahat = value;
					this.SendPropertyChanged("TypeVisibleMasahat");
					this.OnTypeVisibleMasahatChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleRanandeh", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleRanandeh
		{
			get
			{
				return this._TypeVisibleRanandeh;
			}
			set
			{
				if ((this._TypeVisibleRanandeh != value))
				{
					this.OnTypeVisibleRanandehChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleRanandeh = value;
					this.SendPropertyChanged("TypeVisibleRanandeh");
					this.OnTypeVisibleRanandehChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. Assigning a different value fires the ordinary events; nothing in this
		/// class increments it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int NOT NULL")]
		public int Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.OnVersionChanging(value);
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
					this.OnVersionChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisiblePrice", DbType="TinyInt NOT NULL")]
		public byte TypeVisiblePrice
		{
			get
			{
				return this._TypeVisiblePrice;
			}
			set
			{
				if ((this._TypeVisiblePrice != value))
				{
					this.OnTypeVisiblePriceChanging(value);
					this.SendPropertyChanging();
					this._TypeVisiblePrice = value;
					this.SendPropertyChanged("TypeVisiblePrice");
					this.OnTypeVisiblePriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte, a separate column from TypeVisiblePrice and TypeActivePriceKol.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisiblePriceKol", DbType="TinyInt NOT NULL")]
		public byte TypeVisiblePriceKol
		{
			get
			{
				return this._TypeVisiblePriceKol;
			}
			set
			{
				if ((this._TypeVisiblePriceKol != value))
				{
					this.OnTypeVisiblePriceKolChanging(value);
					this.SendPropertyChanging();
					this._TypeVisiblePriceKol = value;
					this.SendPropertyChanged("TypeVisiblePriceKol");
					this.OnTypeVisiblePriceKolChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleCodeKFAddress", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleCodeKFAddress
		{
			get
			{
				return this._TypeVisibleCodeKFAddress;
			}
			set
			{
				if ((this._TypeVisibleCodeKFAddress != value))
				{
					this.OnTypeVisibleCodeKFAddressChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleCodeKFAddress = value;
					this.SendPropertyChanged("TypeVisibleCodeKFAddress");
					this.OnTypeVisibleCodeKFAddressChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleMobileRann", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleMobileRann
		{
			get
			{
				return this._TypeVisibleMobileRann;
			}
			set
			{
				if ((this._TypeVisibleMobileRann != value))
				{
					this.OnTypeVisibleMobileRannChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleMobileRann = value;
					this.SendPropertyChanged("TypeVisibleMobileRann");
					this.OnTypeVisibleMobileRannChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, full byte range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstSecend", DbType="TinyInt NOT NULL")]
		public byte firstSecend
		{
			get
			{
				return this._firstSecend;
			}
			set
			{
				if ((this._firstSecend != value))
				{
					this.OnfirstSecendChanging(value);
					this.SendPropertyChanging();
					this._firstSecend = value;
					this.SendPropertyChanged("firstSecend");
					this.OnfirstSecendChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL, uncapped in length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameTedad", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameTedad
		{
			get
			{
				return this._NameTedad;
			}
			set
			{
				if ((this._NameTedad != value))
				{
					this.OnNameTedadChanging(value);
					this.SendPropertyChanging();
					this._NameTedad = value;
					this.SendPropertyChanged("NameTedad");
					this.OnNameTedadChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOpenFactor", DbType="TinyInt NOT NULL")]
		public byte AutoOpenFactor
		{
			get
			{
				return this._AutoOpenFactor;
			}
			set
			{
				if ((this._AutoOpenFactor != value))
				{
					this.OnAutoOpenFactorChanging(value);
					this.SendPropertyChanging();
					this._AutoOpenFactor = value;
					this.SendPropertyChanged("AutoOpenFactor");
					this.OnAutoOpenFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateMojodi", DbType="TinyInt NOT NULL")]
		public byte CalculateMojodi
		{
			get
			{
				return this._CalculateMojodi;
			}
			set
			{
				if ((this._CalculateMojodi != value))
				{
					this.OnCalculateMojodiChanging(value);
					this.SendPropertyChanging();
					this._CalculateMojodi = value;
					this.SendPropertyChanged("CalculateMojodi");
					this.OnCalculateMojodiChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, separate from CalculateLevelsMojodi.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateLevels", DbType="TinyInt NOT NULL")]
		public byte CalculateLevels
		{
			get
			{
				return this._CalculateLevels;
			}
			set
			{
				if ((this._CalculateLevels != value))
				{
					this.OnCalculateLevelsChanging(value);
					this.SendPropertyChanging();
					this._CalculateLevels = value;
					this.SendPropertyChanged("CalculateLevels");
					this.OnCalculateLevelsChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodeAlarm", DbType="TinyInt NOT NULL")]
		public byte BarcodeAlarm
		{
			get
			{
				return this._BarcodeAlarm;
			}
			set
			{
				if ((this._BarcodeAlarm != value))
				{
					this.OnBarcodeAlarmChanging(value);
					this.SendPropertyChanging();
					this._BarcodeAlarm = value;
					this.SendPropertyChanged("BarcodeAlarm");
					this.OnBarcodeAlarmChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodeColumn", DbType="TinyInt NOT NULL")]
		public byte BarcodeColumn
		{
			get
			{
				return this._BarcodeColumn;
			}
			set
			{
				if ((this._BarcodeColumn != value))
				{
					this.OnBarcodeColumnChanging(value);
					this.SendPropertyChanging();
					this._BarcodeColumn = value;
					this.SendPropertyChanged("BarcodeColumn");
					this.OnBarcodeColumnChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetLevelInStart", DbType="TinyInt NOT NULL")]
		public byte GetLevelInStart
		{
			get
			{
				return this._GetLevelInStart;
			}
			set
			{
				if ((this._GetLevelInStart != value))
				{
					this.OnGetLevelInStartChanging(value);
					this.SendPropertyChanging();
					this._GetLevelInStart = value;
					this.SendPropertyChanged("GetLevelInStart");
					this.OnGetLevelInStartChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleImage", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleImage
		{
			get
			{
				return this._TypeVisibleImage;
			}
			set
			{
				if ((this._TypeVisibleImage != value))
				{
					this.OnTypeVisibleImageChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleImage = value;
					this.SendPropertyChanged("TypeVisibleImage");
					this.OnTypeVisibleImageChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTavazon", DbType="TinyInt NOT NULL")]
		public byte CheckTavazon
		{
			get
			{
				return this._CheckTavazon;
			}
			set
			{
				if ((this._CheckTavazon != value))
				{
					this.OnCheckTavazonChanging(value);
					this.SendPropertyChanging();
					this._CheckTavazon = value;
					this.SendPropertyChanged("CheckTavazon");
					this.OnCheckTavazonChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixPrice", DbType="TinyInt NOT NULL")]
		public byte FixPrice
		{
			get
			{
				return this._FixPrice;
			}
			set
			{
				if ((this._FixPrice != value))
				{
					this.OnFixPriceChanging(value);
					this.SendPropertyChanging();
					this._FixPrice = value;
					this.SendPropertyChanged("FixPrice");
					this.OnFixPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, independent of CalculateLevels.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateLevelsMojodi", DbType="TinyInt NOT NULL")]
		public byte CalculateLevelsMojodi
		{
			get
			{
				return this._CalculateLevelsMojodi;
			}
			set
			{
				if ((this._CalculateLevelsMojodi != value))
				{
					this.OnCalculateLevelsMojodiChanging(value);
					this.SendPropertyChanging();
					this._CalculateLevelsMojodi = value;
					this.SendPropertyChanged("CalculateLevelsMojodi");
					this.OnCalculateLevelsMojodiChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleSumKerAnam", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleSumKerAnam
		{
			get
			{
				return this._TypeVisibleSumKerAnam;
			}
			set
			{
				if ((this._TypeVisibleSumKerAnam != value))
				{
					this.OnTypeVisibleSumKerAnamChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleSumKerAnam = value;
					this.SendPropertyChanged("TypeVisibleSumKerAnam");
					this.OnTypeVisibleSumKerAnamChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column, separate from TypeVisibleVahed2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleVahed", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleVahed
		{
			get
			{
				return this._TypeVisibleVahed;
			}
			set
			{
				if ((this._TypeVisibleVahed != value))
				{
					this.OnTypeVisibleVahedChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleVahed = value;
					this.SendPropertyChanged("TypeVisibleVahed");
					this.OnTypeVisibleVahedChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailListCala", DbType="TinyInt NOT NULL")]
		public byte DetailListCala
		{
			get
			{
				return this._DetailListCala;
			}
			set
			{
				if ((this._DetailListCala != value))
				{
					this.OnDetailListCalaChanging(value);
					this.SendPropertyChanging();
					this._DetailListCala = value;
					this.SendPropertyChanged("DetailListCala");
					this.OnDetailListCalaChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeModat", DbType="TinyInt NOT NULL")]
		public byte TypeModat
		{
			get
			{
				return this._TypeModat;
			}
			set
			{
				if ((this._TypeModat != value))
				{
					this.OnTypeModatChanging(value);
					this.SendPropertyChanging();
					this._TypeModat = value;
					this.SendPropertyChanged("TypeModat");
					this.OnTypeModatChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL, with no length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameBaste", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameBaste
		{
			get
			{
				return this._NameBaste;
			}
			set
			{
				if ((this._NameBaste != value))
				{
					this.OnNameBasteChanging(value);
					this.SendPropertyChanging();
					this._NameBaste = value;
					this.SendPropertyChanged("NameBaste");
					this.OnNameBasteChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActivePriceKol", DbType="TinyInt NOT NULL")]
		public byte TypeActivePriceKol
		{
			get
			{
				return this._TypeActivePriceKol;
			}
			set
			{
				if ((this._TypeActivePriceKol != value))
				{
					this.OnTypeActivePriceKolChanging(value);
					this.SendPropertyChanging();
					this._TypeActivePriceKol = value;
					this.SendPropertyChanged("TypeActivePriceKol");
					this.OnTypeActivePriceKolChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActiveLevelKala", DbType="TinyInt NOT NULL")]
		public byte TypeActiveLevelKala
		{
			get
			{
				return this._TypeActiveLevelKala;
			}
			set
			{
				if ((this._TypeActiveLevelKala != value))
				{
					this.OnTypeActiveLevelKalaChanging(value);
					this.SendPropertyChanging();
					this._TypeActiveLevelKala = value;
					this.SendPropertyChanged("TypeActiveLevelKala");
					this.OnTypeActiveLevelKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusCodeHesabChek", DbType="TinyInt NOT NULL")]
		public byte StatusCodeHesabChek
		{
			get
			{
				return this._StatusCodeHesabChek;
			}
			set
			{
				if ((this._StatusCodeHesabChek != value))
				{
					this.OnStatusCodeHesabChekChanging(value);
					this.SendPropertyChanging();
					this._StatusCodeHesabChek = value;
					this.SendPropertyChanged("StatusCodeHesabChek");
					this.OnStatusCodeHesabChekChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL, and it starts null on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameShomareDovom", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameShomareDovom
		{
			get
			{
				return this._NameShomareDovom;
			}
			set
			{
				if ((this._NameShomareDovom != value))
				{
					this.OnNameShomareDovomChanging(value);
					this.SendPropertyChanging();
					this._NameShomareDovom = value;
					this.SendPropertyChanged("NameShomareDovom");
					this.OnNameShomareDovomChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTajmi", DbType="TinyInt NOT NULL")]
		public byte TypeTajmi
		{
			get
			{
				return this._TypeTajmi;
			}
			set
			{
				if ((this._TypeTajmi != value))
				{
					this.OnTypeTajmiChanging(value);
					this.SendPropertyChanging();
					this._TypeTajmi = value;
					this.SendPropertyChanged("TypeTajmi");
					this.OnTypeTajmiChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeKalaInfo", DbType="TinyInt NOT NULL")]
		public byte TypeKalaInfo
		{
			get
			{
				return this._TypeKalaInfo;
			}
			set
			{
				if ((this._TypeKalaInfo != value))
				{
					this.OnTypeKalaInfoChanging(value);
					this.SendPropertyChanging();
					this._TypeKalaInfo = value;
					this.SendPropertyChanged("TypeKalaInfo");
					this.OnTypeKalaInfoChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, separate from AlarmKalaRepeated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeKalaRepeat", DbType="TinyInt NOT NULL")]
		public byte TypeKalaRepeat
		{
			get
			{
				return this._TypeKalaRepeat;
			}
			set
			{
				if ((this._TypeKalaRepeat != value))
				{
					this.OnTypeKalaRepeatChanging(value);
					this.SendPropertyChanging();
					this._TypeKalaRepeat = value;
					this.SendPropertyChanged("TypeKalaRepeat");
					this.OnTypeKalaRepeatChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeAutoBaste", DbType="TinyInt NOT NULL")]
		public byte TypeAutoBaste
		{
			get
			{
				return this._TypeAutoBaste;
			}
			set
			{
				if ((this._TypeAutoBaste != value))
				{
					this.OnTypeAutoBasteChanging(value);
					this.SendPropertyChanging();
					this._TypeAutoBaste = value;
					this.SendPropertyChanged("TypeAutoBaste");
					this.OnTypeAutoBasteChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, distinct from TypeVisibleGotr and NameGotr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeGotr", DbType="TinyInt NOT NULL")]
		public byte TypeGotr
		{
			get
			{
				return this._TypeGotr;
			}
			set
			{
				if ((this._TypeGotr != value))
				{
					this.OnTypeGotrChanging(value);
					this.SendPropertyChanging();
					this._TypeGotr = value;
					this.SendPropertyChanged("TypeGotr");
					this.OnTypeGotrChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeBarcodeTajmi", DbType="TinyInt NOT NULL")]
		public byte TypeBarcodeTajmi
		{
			get
			{
				return this._TypeBarcodeTajmi;
			}
			set
			{
				if ((this._TypeBarcodeTajmi != value))
				{
					this.OnTypeBarcodeTajmiChanging(value);
					this.SendPropertyChanging();
					this._TypeBarcodeTajmi = value;
					this.SendPropertyChanged("TypeBarcodeTajmi");
					this.OnTypeBarcodeTajmiChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameGatee", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameGatee
		{
			get
			{
				return this._NameGatee;
			}
			set
			{
				if ((this._NameGatee != value))
				{
					this.OnNameGateeChanging(value);
					this.SendPropertyChanging();
					this._NameGatee = value;
					this.SendPropertyChanged("NameGatee");
					this.OnNameGateeChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL, uncapped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameTedadInOut", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameTedadInOut
		{
			get
			{
				return this._NameTedadInOut;
			}
			set
			{
				if ((this._NameTedadInOut != value))
				{
					this.OnNameTedadInOutChanging(value);
					this.SendPropertyChanging();
					this._NameTedadInOut = value;
					this.SendPropertyChanged("NameTedadInOut");
					this.OnNameTedadInOutChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeBarcodeCheckDetail", DbType="TinyInt NOT NULL")]
		public byte TypeBarcodeCheckDetail
		{
			get
			{
				return this._TypeBarcodeCheckDetail;
			}
			set
			{
				if ((this._TypeBarcodeCheckDetail != value))
				{
					this.OnTypeBarcodeCheckDetailChanging(value);
					this.SendPropertyChanging();
					this._TypeBarcodeCheckDetail = value;
					this.SendPropertyChanged("TypeBarcodeCheckDetail");
					this.OnTypeBarcodeCheckDetailChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three TypeShowLevel bytes, each notified separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShowLevel1", DbType="TinyInt NOT NULL")]
		public byte TypeShowLevel1
		{
			get
			{
				return this._TypeShowLevel1;
			}
			set
			{
				if ((this._TypeShowLevel1 != value))
				{
					this.OnTypeShowLevel1Changing(value);
					this.SendPropertyChanging();
					this._TypeShowLevel1 = value;
					this.SendPropertyChanged("TypeShowLevel1");
					this.OnTypeShowLevel1Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, the sibling of TypeShowLevel1 and TypeShowLevel3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShowLevel2", DbType="TinyInt NOT NULL")]
		public byte TypeShowLevel2
		{
			get
			{
				return this._TypeShowLevel2;
			}
			set
			{
				if ((this._TypeShowLevel2 != value))
				{
					this.OnTypeShowLevel2Changing(value);
					this.SendPropertyChanging();
					this._TypeShowLevel2 = value;
					this.SendPropertyChanged("TypeShowLevel2");
					this.OnTypeShowLevel2Changed();
				}
			}
		}
		
		/// <summary>
		/// Third TypeShowLevel byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShowLevel3", DbType="TinyInt NOT NULL")]
		public byte TypeShowLevel3
		{
			get
			{
				return this._TypeShowLevel3;
			}
			set
			{
				if ((this._TypeShowLevel3 != value))
				{
					this.OnTypeShowLevel3Changing(value);
					this.SendPropertyChanging();
					this._TypeShowLevel3 = value;
					this.SendPropertyChanged("TypeShowLevel3");
					this.OnTypeShowLevel3Changed();
				}
			}
		}
		
		/// <summary>
		/// Bit column mapped to bool, so only two states; false over false raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMessageChangeFactor", DbType="Bit NOT NULL")]
		public bool ShowMessageChangeFactor
		{
			get
			{
				return this._ShowMessageChangeFactor;
			}
			set
			{
				if ((this._ShowMessageChangeFactor != value))
				{
					this.OnShowMessageChangeFactorChanging(value);
					this.SendPropertyChanging();
					this._ShowMessageChangeFactor = value;
					this.SendPropertyChanged("ShowMessageChangeFactor");
					this.OnShowMessageChangeFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column, separate from ForceVisitor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisitor", DbType="TinyInt NOT NULL")]
		public byte TypeVisitor
		{
			get
			{
				return this._TypeVisitor;
			}
			set
			{
				if ((this._TypeVisitor != value))
				{
					this.OnTypeVisitorChanging(value);
					this.SendPropertyChanging();
					this._TypeVisitor = value;
					this.SendPropertyChanged("TypeVisitor");
					this.OnTypeVisitorChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column. Nothing in this class ties it to SMSTemplate or smspattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSendSMS", DbType="TinyInt NOT NULL")]
		public byte TypeSendSMS
		{
			get
			{
				return this._TypeSendSMS;
			}
			set
			{
				if ((this._TypeSendSMS != value))
				{
					this.OnTypeSendSMSChanging(value);
					this.SendPropertyChanging();
					this._TypeSendSMS = value;
					this.SendPropertyChanged("TypeSendSMS");
					this.OnTypeSendSMSChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int key that SMSTemplate and smspattern share. It can be set directly only
		/// while the smspattern reference has been neither loaded nor assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSTemplate", DbType="Int")]
		public System.Nullable<int> SMSTemplate
		{
			get
			{
				return this._SMSTemplate;
			}
			set
			{
				if ((this._SMSTemplate != value))
				{
					// Once the reference is loaded or assigned, this setter throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event.
					// Because the equality test runs first, after assigning a pattern with ID 3,
					// setting 4 throws but setting 3 passes silently.
					if (this._smspattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Reached only while the reference is untouched. The key then changes without
					// the smspattern reference being updated here.
					this.OnSMSTemplateChanging(value);
					this.SendPropertyChanging();
					this._SMSTemplate = value;
					this.SendPropertyChanged("SMSTemplate");
					this.OnSMSTemplateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActivePremium", DbType="TinyInt NOT NULL")]
		public byte TypeActivePremium
		{
			get
			{
				return this._TypeActivePremium;
			}
			set
			{
				if ((this._TypeActivePremium != value))
				{
					this.OnTypeActivePremiumChanging(value);
					this.SendPropertyChanging();
					this._TypeActivePremium = value;
					this.SendPropertyChanged("TypeActivePremium");
					this.OnTypeActivePremiumChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(8) NOT NULL, the narrowest string column in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DifTime", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string DifTime
		{
			get
			{
				return this._DifTime;
			}
			set
			{
				if ((this._DifTime != value))
				{
					this.OnDifTimeChanging(value);
					this.SendPropertyChanging();
					this._DifTime = value;
					this.SendPropertyChanged("DifTime");
					this.OnDifTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier mapped to Guid. It is not marked database-generated, so the DataContext
		/// does not read a value back for it.
		/// </summary>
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
		
		/// <summary>
		/// Byte column, separate from CopyItemPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopyItem", DbType="TinyInt NOT NULL")]
		public byte CopyItem
		{
			get
			{
				return this._CopyItem;
			}
			set
			{
				if ((this._CopyItem != value))
				{
					this.OnCopyItemChanging(value);
					this.SendPropertyChanging();
					this._CopyItem = value;
					this.SendPropertyChanged("CopyItem");
					this.OnCopyItemChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeMasrafTajmi", DbType="TinyInt NOT NULL")]
		public byte TypeMasrafTajmi
		{
			get
			{
				return this._TypeMasrafTajmi;
			}
			set
			{
				if ((this._TypeMasrafTajmi != value))
				{
					this.OnTypeMasrafTajmiChanging(value);
					this.SendPropertyChanging();
					this._TypeMasrafTajmi = value;
					this.SendPropertyChanged("TypeMasrafTajmi");
					this.OnTypeMasrafTajmiChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameGotr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameGotr
		{
			get
			{
				return this._NameGotr;
			}
			set
			{
				if ((this._NameGotr != value))
				{
					this.OnNameGotrChanging(value);
					this.SendPropertyChanging();
					this._NameGotr = value;
					this.SendPropertyChanged("NameGotr");
					this.OnNameGotrChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameTul", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameTul
		{
			get
			{
				return this._NameTul;
			}
			set
			{
				if ((this._NameTul != value))
				{
					this.OnNameTulChanging(value);
					this.SendPropertyChanging();
					this._NameTul = value;
					this.SendPropertyChanged("NameTul");
					this.OnNameTulChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameArz", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameArz
		{
			get
			{
				return this._NameArz;
			}
			set
			{
				if ((this._NameArz != value))
				{
					this.OnNameArzChanging(value);
					this.SendPropertyChanging();
					this._NameArz = value;
					this.SendPropertyChanged("NameArz");
					this.OnNameArzChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleSharhRadifi", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleSharhRadifi
		{
			get
			{
				return this._TypeVisibleSharhRadifi;
			}
			set
			{
				if ((this._TypeVisibleSharhRadifi != value))
				{
					this.OnTypeVisibleSharhRadifiChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleSharhRadifi = value;
					this.SendPropertyChanged("TypeVisibleSharhRadifi");
					this.OnTypeVisibleSharhRadifiChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL, starting null on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameSharhRadifi", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NameSharhRadifi
		{
			get
			{
				return this._NameSharhRadifi;
			}
			set
			{
				if ((this._NameSharhRadifi != value))
				{
					this.OnNameSharhRadifiChanging(value);
					this.SendPropertyChanging();
					this._NameSharhRadifi = value;
					this.SendPropertyChanged("NameSharhRadifi");
					this.OnNameSharhRadifiChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt. The spelling DefualtSabtMablage is used identically in the column, the field
		/// and the event string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefualtSabtMablage", DbType="TinyInt NOT NULL")]
		public byte DefualtSabtMablage
		{
			get
			{
				return this._DefualtSabtMablage;
			}
			set
			{
				if ((this._DefualtSabtMablage != value))
				{
					this.OnDefualtSabtMablageChanging(value);
					this.SendPropertyChanging();
					this._DefualtSabtMablage = value;
					this.SendPropertyChanged("DefualtSabtMablage");
					this.OnDefualtSabtMablageChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleFanni", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleFanni
		{
			get
			{
				return this._TypeVisibleFanni;
			}
			set
			{
				if ((this._TypeVisibleFanni != value))
				{
					this.OnTypeVisibleFanniChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleFanni = value;
					this.SendPropertyChanged("TypeVisibleFanni");
					this.OnTypeVisibleFanniChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMsgChangTullArzz", DbType="TinyInt NOT NULL")]
		public byte ShowMsgChangTullArzz
		{
			get
			{
				return this._ShowMsgChangTullArzz;
			}
			set
			{
				if ((this._ShowMsgChangTullArzz != value))
				{
					this.OnShowMsgChangTullArzzChanging(value);
					this.SendPropertyChanging();
					this._ShowMsgChangTullArzz = value;
					this.SendPropertyChanged("ShowMsgChangTullArzz");
					this.OnShowMsgChangTullArzzChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterTitleChildLevelAfloat", DbType="TinyInt NOT NULL")]
		public byte FilterTitleChildLevelAfloat
		{
			get
			{
				return this._FilterTitleChildLevelAfloat;
			}
			set
			{
				if ((this._FilterTitleChildLevelAfloat != value))
				{
					this.OnFilterTitleChildLevelAfloatChanging(value);
					this.SendPropertyChanging();
					this._FilterTitleChildLevelAfloat = value;
					this.SendPropertyChanged("FilterTitleChildLevelAfloat");
					this.OnFilterTitleChildLevelAfloatChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column. Its pre-write hook is named Onclienteleclubprice, without a Changing
		/// suffix, so an implementation must use that exact name to be called.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clienteleclubprice", DbType="TinyInt NOT NULL")]
		public byte clienteleclubprice
		{
			get
			{
				return this._clienteleclubprice;
			}
			set
			{
				if ((this._clienteleclubprice != value))
				{
					this.Onclienteleclubprice(value);
					this.SendPropertyChanging();
					this._clienteleclubprice = value;
					this.SendPropertyChanged("clienteleclubprice");
					this.OnclienteleclubpriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleAddressKala", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleAddressKala
		{
			get
			{
				return this._TypeVisibleAddressKala;
			}
			set
			{
				if ((this._TypeVisibleAddressKala != value))
				{
					this.OnTypeVisibleAddressKalaChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleAddressKala = value;
					this.SendPropertyChanged("TypeVisibleAddressKala");
					this.OnTypeVisibleAddressKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMandehHesab", DbType="TinyInt NOT NULL")]
		public byte ShowMandehHesab
		{
			get
			{
				return this._ShowMandehHesab;
			}
			set
			{
				if ((this._ShowMandehHesab != value))
				{
					this.OnShowMandehHesabChanging(value);
					this.SendPropertyChanging();
					this._ShowMandehHesab = value;
					this.SendPropertyChanged("ShowMandehHesab");
					this.OnShowMandehHesabChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeShowManufactoring", DbType="TinyInt NOT NULL")]
		public byte TypeShowManufactoring
		{
			get
			{
				return this._TypeShowManufactoring;
			}
			set
			{
				if ((this._TypeShowManufactoring != value))
				{
					this.OnTypeShowManufactoringChanging(value);
					this.SendPropertyChanging();
					this._TypeShowManufactoring = value;
					this.SendPropertyChanged("TypeShowManufactoring");
					this.OnTypeShowManufactoringChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowBalanceBarcode", DbType="TinyInt NOT NULL")]
		public byte ShowBalanceBarcode
		{
			get
			{
				return this._ShowBalanceBarcode;
			}
			set
			{
				if ((this._ShowBalanceBarcode != value))
				{
					this.OnShowBalanceBarcodeChanging(value);
					this.SendPropertyChanging();
					this._ShowBalanceBarcode = value;
					this.SendPropertyChanged("ShowBalanceBarcode");
					this.OnShowBalanceBarcodeChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three ShowMojudi byte columns, each independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMojudiKolAsamiKala", DbType="TinyInt NOT NULL")]
		public byte ShowMojudiKolAsamiKala
		{
			get
			{
				return this._ShowMojudiKolAsamiKala;
			}
			set
			{
				if ((this._ShowMojudiKolAsamiKala != value))
				{
					this.OnShowMojudiKolAsamiKalaChanging(value);
					this.SendPropertyChanging();
					this._ShowMojudiKolAsamiKala = value;
					this.SendPropertyChanged("ShowMojudiKolAsamiKala");
					this.OnShowMojudiKolAsamiKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMojudiBTafkikAsamiKala", DbType="TinyInt NOT NULL")]
		public byte ShowMojudiBTafkikAsamiKala
		{
			get
			{
				return this._ShowMojudiBTafkikAsamiKala;
			}
			set
			{
				if ((this._ShowMojudiBTafkikAsamiKala != value))
				{
					this.OnShowMojudiBTafkikAsamiKalaChanging(value);
					this.SendPropertyChanging();
					this._ShowMojudiBTafkikAsamiKala = value;
					this.SendPropertyChanged("ShowMojudiBTafkikAsamiKala");
					this.OnShowMojudiBTafkikAsamiKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMojudidarAsamiKala", DbType="TinyInt NOT NULL")]
		public byte ShowMojudidarAsamiKala
		{
			get
			{
				return this._ShowMojudidarAsamiKala;
			}
			set
			{
				if ((this._ShowMojudidarAsamiKala != value))
				{
					this.OnShowMojudidarAsamiKalaChanging(value);
					this.SendPropertyChanging();
					this._ShowMojudidarAsamiKala = value;
					this.SendPropertyChanged("ShowMojudidarAsamiKala");
					this.OnShowMojudidarAsamiKalaChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, separate from SeriallTajmi.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriallRandom", DbType="TinyInt NOT NULL")]
		public byte SeriallRandom
		{
			get
			{
				return this._SeriallRandom;
			}
			set
			{
				if ((this._SeriallRandom != value))
				{
					this.OnSeriallRandomChanging(value);
					this.SendPropertyChanging();
					this._SeriallRandom = value;
					this.SendPropertyChanged("SeriallRandom");
					this.OnSeriallRandomChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleVahed2", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleVahed2
		{
			get
			{
				return this._TypeVisibleVahed2;
			}
			set
			{
				if ((this._TypeVisibleVahed2 != value))
				{
					this.OnTypeVisibleVahed2Changing(value);
					this.SendPropertyChanging();
					this._TypeVisibleVahed2 = value;
					this.SendPropertyChanged("TypeVisibleVahed2");
					this.OnTypeVisibleVahed2Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleTedad2", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleTedad2
		{
			get
			{
				return this._TypeVisibleTedad2;
			}
			set
			{
				if ((this._TypeVisibleTedad2 != value))
				{
					this.OnTypeVisibleTedad2Changing(value);
					this.SendPropertyChanging();
					this._TypeVisibleTedad2 = value;
					this.SendPropertyChanged("TypeVisibleTedad2");
					this.OnTypeVisibleTedad2Changed();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TolidMozdSarbarSanad", DbType="TinyInt NOT NULL")]
		public byte TolidMozdSarbarSanad
		{
			get
			{
				return this._TolidMozdSarbarSanad;
			}
			set
			{
				if ((this._TolidMozdSarbarSanad != value))
				{
					this.OnTolidMozdSarbarSanadChanging(value);
					this.SendPropertyChanging();
					this._TolidMozdSarbarSanad = value;
					this.SendPropertyChanged("TolidMozdSarbarSanad");
					this.OnTolidMozdSarbarSanadChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhHMenhaTakhR", DbType="TinyInt NOT NULL")]
		public byte TakhHMenhaTakhR
		{
			get
			{
				return this._TakhHMenhaTakhR;
			}
			set
			{
				if ((this._TakhHMenhaTakhR != value))
				{
					this.OnTakhHMenhaTakhRChanging(value);
					this.SendPropertyChanging();
					this._TakhHMenhaTakhR = value;
					this.SendPropertyChanged("TakhHMenhaTakhR");
					this.OnTakhHMenhaTakhRChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotLowerPriceForoush", DbType="TinyInt NOT NULL")]
		public byte NotLowerPriceForoush
		{
			get
			{
				return this._NotLowerPriceForoush;
			}
			set
			{
				if ((this._NotLowerPriceForoush != value))
				{
					this.OnNotLowerPriceForoushChanging(value);
					this.SendPropertyChanging();
					this._NotLowerPriceForoush = value;
					this.SendPropertyChanged("NotLowerPriceForoush");
					this.OnNotLowerPriceForoushChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowKala2Mojoudidar", DbType="TinyInt NOT NULL")]
		public byte ShowKala2Mojoudidar
		{
			get
			{
				return this._ShowKala2Mojoudidar;
			}
			set
			{
				if ((this._ShowKala2Mojoudidar != value))
				{
					this.OnShowKala2MojoudidarChanging(value);
					this.SendPropertyChanging();
					this._ShowKala2Mojoudidar = value;
					this.SendPropertyChanged("ShowKala2Mojoudidar");
					this.OnShowKala2MojoudidarChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceSharhRadifi", DbType="TinyInt NOT NULL")]
		public byte ForceSharhRadifi
		{
			get
			{
				return this._ForceSharhRadifi;
			}
			set
			{
				if ((this._ForceSharhRadifi != value))
				{
					this.OnForceSharhRadifiChanging(value);
					this.SendPropertyChanging();
					this._ForceSharhRadifi = value;
					this.SendPropertyChanged("ForceSharhRadifi");
					this.OnForceSharhRadifiChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceVisitor", DbType="TinyInt NOT NULL")]
		public byte ForceVisitor
		{
			get
			{
				return this._ForceVisitor;
			}
			set
			{
				if ((this._ForceVisitor != value))
				{
					this.OnForceVisitorChanging(value);
					this.SendPropertyChanging();
					this._ForceVisitor = value;
					this.SendPropertyChanged("ForceVisitor");
					this.OnForceVisitorChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three ForceLevelAfloat bytes, each with its own hooks and event name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceLevelAfloat1", DbType="TinyInt NOT NULL")]
		public byte ForceLevelAfloat1
		{
			get
			{
				return this._ForceLevelAfloat1;
			}
			set
			{
				if ((this._ForceLevelAfloat1 != value))
				{
					this.OnForceLevelAfloat1Changing(value);
					this.SendPropertyChanging();
					this._ForceLevelAfloat1 = value;
					this.SendPropertyChanged("ForceLevelAfloat1");
					this.OnForceLevelAfloat1Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt, the sibling of ForceLevelAfloat1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceLevelAfloat2", DbType="TinyInt NOT NULL")]
		public byte ForceLevelAfloat2
		{
			get
			{
				return this._ForceLevelAfloat2;
			}
			set
			{
				if ((this._ForceLevelAfloat2 != value))
				{
					this.OnForceLevelAfloat2Changing(value);
					this.SendPropertyChanging();
					this._ForceLevelAfloat2 = value;
					this.SendPropertyChanged("ForceLevelAfloat2");
					this.OnForceLevelAfloat2Changed();
				}
			}
		}
		
		/// <summary>
		/// Third ForceLevelAfloat byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceLevelAfloat3", DbType="TinyInt NOT NULL")]
		public byte ForceLevelAfloat3
		{
			get
			{
				return this._ForceLevelAfloat3;
			}
			set
			{
				if ((this._ForceLevelAfloat3 != value))
				{
					this.OnForceLevelAfloat3Changing(value);
					this.SendPropertyChanging();
					this._ForceLevelAfloat3 = value;
					this.SendPropertyChanged("ForceLevelAfloat3");
					this.OnForceLevelAfloat3Changed();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmChangedDate", DbType="TinyInt NOT NULL")]
		public byte AlarmChangedDate
		{
			get
			{
				return this._AlarmChangedDate;
			}
			set
			{
				if ((this._AlarmChangedDate != value))
				{
					this.OnAlarmChangedDateChanging(value);
					this.SendPropertyChanging();
					this._AlarmChangedDate = value;
					this.SendPropertyChanged("AlarmChangedDate");
					this.OnAlarmChangedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentDateInNewFactor", DbType="TinyInt NOT NULL")]
		public byte CurrentDateInNewFactor
		{
			get
			{
				return this._CurrentDateInNewFactor;
			}
			set
			{
				if ((this._CurrentDateInNewFactor != value))
				{
					this.OnCurrentDateInNewFactorChanging(value);
					this.SendPropertyChanging();
					this._CurrentDateInNewFactor = value;
					this.SendPropertyChanged("CurrentDateInNewFactor");
					this.OnCurrentDateInNewFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CleanSearchAfterSelect", DbType="TinyInt NOT NULL")]
		public byte CleanSearchAfterSelect
		{
			get
			{
				return this._CleanSearchAfterSelect;
			}
			set
			{
				if ((this._CleanSearchAfterSelect != value))
				{
					this.OnCleanSearchAfterSelectChanging(value);
					this.SendPropertyChanging();
					this._CleanSearchAfterSelect = value;
					this.SendPropertyChanged("CleanSearchAfterSelect");
					this.OnCleanSearchAfterSelectChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchInBarcodeBox", DbType="TinyInt NOT NULL")]
		public byte SearchInBarcodeBox
		{
			get
			{
				return this._SearchInBarcodeBox;
			}
			set
			{
				if ((this._SearchInBarcodeBox != value))
				{
					this.OnSearchInBarcodeBoxChanging(value);
					this.SendPropertyChanging();
					this._SearchInBarcodeBox = value;
					this.SendPropertyChanged("SearchInBarcodeBox");
					this.OnSearchInBarcodeBoxChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowListKalaInLoadTolid", DbType="TinyInt NOT NULL")]
		public byte ShowListKalaInLoadTolid
		{
			get
			{
				return this._ShowListKalaInLoadTolid;
			}
			set
			{
				if ((this._ShowListKalaInLoadTolid != value))
				{
					this.OnShowListKalaInLoadTolidChanging(value);
					this.SendPropertyChanging();
					this._ShowListKalaInLoadTolid = value;
					this.SendPropertyChanged("ShowListKalaInLoadTolid");
					this.OnShowListKalaInLoadTolidChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T1InT4T6", DbType="TinyInt NOT NULL")]
		public byte T1InT4T6
		{
			get
			{
				return this._T1InT4T6;
			}
			set
			{
				if ((this._T1InT4T6 != value))
				{
					this.OnT1InT4T6Changing(value);
					this.SendPropertyChanging();
					this._T1InT4T6 = value;
					this.SendPropertyChanged("T1InT4T6");
					this.OnT1InT4T6Changed();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCurrency", DbType="TinyInt NOT NULL")]
		public byte ShowCurrency
		{
			get
			{
				return this._ShowCurrency;
			}
			set
			{
				if ((this._ShowCurrency != value))
				{
					this.OnShowCurrencyChanging(value);
					this.SendPropertyChanging();
					this._ShowCurrency = value;
					this.SendPropertyChanged("ShowCurrency");
					this.OnShowCurrencyChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SanadTolidT6", DbType="TinyInt NOT NULL")]
		public byte SanadTolidT6
		{
			get
			{
				return this._SanadTolidT6;
			}
			set
			{
				if ((this._SanadTolidT6 != value))
				{
					this.OnSanadTolidT6Changing(value);
					this.SendPropertyChanging();
					this._SanadTolidT6 = value;
					this.SendPropertyChanged("SanadTolidT6");
					this.OnSanadTolidT6Changed();
				}
			}
		}
		
		/// <summary>
		/// Byte column, separate from CostDomain_IDApplyOlgo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCostDomain_ID", DbType="TinyInt NOT NULL")]
		public byte ShowCostDomain_ID
		{
			get
			{
				return this._ShowCostDomain_ID;
			}
			set
			{
				if ((this._ShowCostDomain_ID != value))
				{
					this.OnShowCostDomain_IDChanging(value);
					this.SendPropertyChanging();
					this._ShowCostDomain_ID = value;
					this.SendPropertyChanged("ShowCostDomain_ID");
					this.OnShowCostDomain_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputeWeight", DbType="TinyInt NOT NULL")]
		public byte ComputeWeight
		{
			get
			{
				return this._ComputeWeight;
			}
			set
			{
				if ((this._ComputeWeight != value))
				{
					this.OnComputeWeightChanging(value);
					this.SendPropertyChanging();
					this._ComputeWeight = value;
					this.SendPropertyChanged("ComputeWeight");
					this.OnComputeWeightChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopyItemPrice", DbType="TinyInt NOT NULL")]
		public byte CopyItemPrice
		{
			get
			{
				return this._CopyItemPrice;
			}
			set
			{
				if ((this._CopyItemPrice != value))
				{
					this.OnCopyItemPriceChanging(value);
					this.SendPropertyChanging();
					this._CopyItemPrice = value;
					this.SendPropertyChanged("CopyItemPrice");
					this.OnCopyItemPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeToCurrentDate", DbType="TinyInt NOT NULL")]
		public byte ChangeToCurrentDate
		{
			get
			{
				return this._ChangeToCurrentDate;
			}
			set
			{
				if ((this._ChangeToCurrentDate != value))
				{
					this.OnChangeToCurrentDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeToCurrentDate = value;
					this.SendPropertyChanged("ChangeToCurrentDate");
					this.OnChangeToCurrentDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadAsharMasahat", DbType="TinyInt NOT NULL")]
		public byte TedadAsharMasahat
		{
			get
			{
				return this._TedadAsharMasahat;
			}
			set
			{
				if ((this._TedadAsharMasahat != value))
				{
					this.OnTedadAsharMasahatChanging(value);
					this.SendPropertyChanging();
					this._TedadAsharMasahat = value;
					this.SendPropertyChanged("TedadAsharMasahat");
					this.OnTedadAsharMasahatChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultBarcodePattern", DbType="TinyInt NOT NULL")]
		public byte DefaultBarcodePattern
		{
			get
			{
				return this._DefaultBarcodePattern;
			}
			set
			{
				if ((this._DefaultBarcodePattern != value))
				{
					this.OnDefaultBarcodePatternChanging(value);
					this.SendPropertyChanging();
					this._DefaultBarcodePattern = value;
					this.SendPropertyChanged("DefaultBarcodePattern");
					this.OnDefaultBarcodePatternChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintBarcodeListInFactor", DbType="TinyInt NOT NULL")]
		public byte PrintBarcodeListInFactor
		{
			get
			{
				return this._PrintBarcodeListInFactor;
			}
			set
			{
				if ((this._PrintBarcodeListInFactor != value))
				{
					this.OnPrintBarcodeListInFactorChanging(value);
					this.SendPropertyChanging();
					this._PrintBarcodeListInFactor = value;
					this.SendPropertyChanged("PrintBarcodeListInFactor");
					this.OnPrintBarcodeListInFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriallTajmi", DbType="TinyInt NOT NULL")]
		public byte SeriallTajmi
		{
			get
			{
				return this._SeriallTajmi;
			}
			set
			{
				if ((this._SeriallTajmi != value))
				{
					this.OnSeriallTajmiChanging(value);
					this.SendPropertyChanging();
					this._SeriallTajmi = value;
					this.SendPropertyChanged("SeriallTajmi");
					this.OnSeriallTajmiChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadAsharDarsadTakhfif", DbType="TinyInt NOT NULL")]
		public byte TedadAsharDarsadTakhfif
		{
			get
			{
				return this._TedadAsharDarsadTakhfif;
			}
			set
			{
				if ((this._TedadAsharDarsadTakhfif != value))
				{
					this.OnTedadAsharDarsadTakhfifChanging(value);
					this.SendPropertyChanging();
					this._TedadAsharDarsadTakhfif = value;
					this.SendPropertyChanged("TedadAsharDarsadTakhfif");
					this.OnTedadAsharDarsadTakhfifChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopyPriceToParent", DbType="TinyInt NOT NULL")]
		public byte CopyPriceToParent
		{
			get
			{
				return this._CopyPriceToParent;
			}
			set
			{
				if ((this._CopyPriceToParent != value))
				{
					this.OnCopyPriceToParentChanging(value);
					this.SendPropertyChanging();
					this._CopyPriceToParent = value;
					this.SendPropertyChanged("CopyPriceToParent");
					this.OnCopyPriceToParentChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmKalaRepeated", DbType="TinyInt NOT NULL")]
		public byte AlarmKalaRepeated
		{
			get
			{
				return this._AlarmKalaRepeated;
			}
			set
			{
				if ((this._AlarmKalaRepeated != value))
				{
					this.OnAlarmKalaRepeatedChanging(value);
					this.SendPropertyChanging();
					this._AlarmKalaRepeated = value;
					this.SendPropertyChanged("AlarmKalaRepeated");
					this.OnAlarmKalaRepeatedChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMessageSabtClub", DbType="TinyInt NOT NULL")]
		public byte ShowMessageSabtClub
		{
			get
			{
				return this._ShowMessageSabtClub;
			}
			set
			{
				if ((this._ShowMessageSabtClub != value))
				{
					this.OnShowMessageSabtClubChanging(value);
					this.SendPropertyChanging();
					this._ShowMessageSabtClub = value;
					this.SendPropertyChanged("ShowMessageSabtClub");
					this.OnShowMessageSabtClubChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllFactorCheckEtebar", DbType="TinyInt NOT NULL")]
		public byte AllFactorCheckEtebar
		{
			get
			{
				return this._AllFactorCheckEtebar;
			}
			set
			{
				if ((this._AllFactorCheckEtebar != value))
				{
					this.OnAllFactorCheckEtebarChanging(value);
					this.SendPropertyChanging();
					this._AllFactorCheckEtebar = value;
					this.SendPropertyChanged("AllFactorCheckEtebar");
					this.OnAllFactorCheckEtebarChanged();
				}
			}
		}

		/// <summary>
		/// TinyInt column. Its attribute is written with spaces around the equals signs, which
		/// changes nothing in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostDomain_IDApplyOlgo", DbType = "TinyInt NOT NULL")]
		public byte CostDomain_IDApplyOlgo
		{
			get
			{
				return this._CostDomain_IDApplyOlgo;
			}
			set
			{
				if ((this._CostDomain_IDApplyOlgo != value))
				{
					this.OnCostDomain_IDApplyOlgoChanging(value);
					this.SendPropertyChanging();
					this._CostDomain_IDApplyOlgo = value;
					this.SendPropertyChanged("CostDomain_IDApplyOlgo");
					this.OnCostDomain_IDApplyOlgoChanged();
				}
			}
		}

		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDateFactorUser", DbType="TinyInt NOT NULL")]
		public byte ChangeDateFactorUser
		{
			get
			{
				return this._ChangeDateFactorUser;
			}
			set
			{
				if ((this._ChangeDateFactorUser != value))
				{
					this.OnChangeDateFactorUserChanging(value);
					this.SendPropertyChanging();
					this._ChangeDateFactorUser = value;
					this.SendPropertyChanged("ChangeDateFactorUser");
					this.OnChangeDateFactorUserChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmInsertMobile", DbType="TinyInt NOT NULL")]
		public byte AlarmInsertMobile
		{
			get
			{
				return this._AlarmInsertMobile;
			}
			set
			{
				if ((this._AlarmInsertMobile != value))
				{
					this.OnAlarmInsertMobileChanging(value);
					this.SendPropertyChanging();
					this._AlarmInsertMobile = value;
					this.SendPropertyChanged("AlarmInsertMobile");
					this.OnAlarmInsertMobileChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Metermokaab", DbType="TinyInt NOT NULL")]
		public byte Metermokaab
		{
			get
			{
				return this._Metermokaab;
			}
			set
			{
				if ((this._Metermokaab != value))
				{
					this.OnMetermokaabChanging(value);
					this.SendPropertyChanging();
					this._Metermokaab = value;
					this.SendPropertyChanged("Metermokaab");
					this.OnMetermokaabChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCodeKerayeh", DbType="TinyInt NOT NULL")]
		public byte ShowCodeKerayeh
		{
			get
			{
				return this._ShowCodeKerayeh;
			}
			set
			{
				if ((this._ShowCodeKerayeh != value))
				{
					this.OnShowCodeKerayehChanging(value);
					this.SendPropertyChanging();
					this._ShowCodeKerayeh = value;
					this.SendPropertyChanged("ShowCodeKerayeh");
					this.OnShowCodeKerayehChanged();
				}
			}
		}

		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowWaznBarname", DbType="TinyInt NOT NULL")]
		public byte ShowWaznBarname
		{
			get
			{
				return this._ShowWaznBarname;
			}
			set
			{
				if ((this._ShowWaznBarname != value))
				{
					this.OnShowWaznBarnameChanging(value);
					this.SendPropertyChanging();
					this._ShowWaznBarname = value;
					this.SendPropertyChanged("ShowWaznBarname");
					this.OnShowWaznBarnameChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultTypeTasvieh", DbType="TinyInt NOT NULL")]
		public byte DefaultTypeTasvieh
		{
			get
			{
				return this._DefaultTypeTasvieh;
			}
			set
			{
				if ((this._DefaultTypeTasvieh != value))
				{
					this.OnDefaultTypeTasviehChanging(value);
					this.SendPropertyChanging();
					this._DefaultTypeTasvieh = value;
					this.SendPropertyChanged("DefaultTypeTasvieh");
					this.OnDefaultTypeTasviehChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleCurrencyUnit", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleCurrencyUnit
		{
			get
			{
				return this._TypeVisibleCurrencyUnit;
			}
			set
			{
				if ((this._TypeVisibleCurrencyUnit != value))
				{
					this.OnTypeVisibleCurrencyUnitChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleCurrencyUnit = value;
					this.SendPropertyChanged("TypeVisibleCurrencyUnit");
					this.OnTypeVisibleCurrencyUnitChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleValueCurrencyRiyal", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleValueCurrencyRiyal
		{
			get
			{
				return this._TypeVisibleValueCurrencyRiyal;
			}
			set
			{
				if ((this._TypeVisibleValueCurrencyRiyal != value))
				{
					this.OnTypeVisibleValueCurrencyRiyalChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleValueCurrencyRiyal = value;
					this.SendPropertyChanged("TypeVisibleValueCurrencyRiyal");
					this.OnTypeVisibleValueCurrencyRiyalChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMojoudiForSabt", DbType="TinyInt NOT NULL")]
		public byte CheckMojoudiForSabt
		{
			get
			{
				return this._CheckMojoudiForSabt;
			}
			set
			{
				if ((this._CheckMojoudiForSabt != value))
				{
					this.OnCheckMojoudiForSabtChanging(value);
					this.SendPropertyChanging();
					this._CheckMojoudiForSabt = value;
					this.SendPropertyChanged("CheckMojoudiForSabt");
					this.OnCheckMojoudiForSabtChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column, the last mapped column before the associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisibleIDHag", DbType="TinyInt NOT NULL")]
		public byte TypeVisibleIDHag
		{
			get
			{
				return this._TypeVisibleIDHag;
			}
			set
			{
				if ((this._TypeVisibleIDHag != value))
				{
					this.OnTypeVisibleIDHagChanging(value);
					this.SendPropertyChanging();
					this._TypeVisibleIDHag = value;
					this.SendPropertyChanged("TypeVisibleIDHag");
					this.OnTypeVisibleIDHagChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many association: its children are the levelafloathesabtitle rows whose CodeTitle
		/// equals this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_levelafloathesabtitle", Storage="_levelafloathesabtitles", ThisKey="Code", OtherKey="CodeTitle")]
		public EntitySet<levelafloathesabtitle> levelafloathesabtitles
		{
			get
			{
				return this._levelafloathesabtitles;
			}
			set
			{
				// Assign keeps the same EntitySet object and replaces its contents, so the attach
				// and detach callbacks run for the items it adds and removes.
				this._levelafloathesabtitles.Assign(value);
			}
		}
		
		/// <summary>
		/// Children join on a column also named Code, matched against this title's Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_orderstitle", Storage="_orderstitles", ThisKey="Code", OtherKey="Code")]
		public EntitySet<orderstitle> orderstitles
		{
			get
			{
				return this._orderstitles;
			}
			set
			{
				this._orderstitles.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are printsetting rows whose TCode equals this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_printsetting", Storage="_printsettings", ThisKey="Code", OtherKey="TCode")]
		public EntitySet<printsetting> printsettings
		{
			get
			{
				return this._printsettings;
			}
			set
			{
				this._printsettings.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are titleavamel rows with Title_Code equal to this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleavamel", Storage="_titleavamels", ThisKey="Code", OtherKey="Title_Code")]
		public EntitySet<titleavamel> titleavamels
		{
			get
			{
				return this._titleavamels;
			}
			set
			{
				this._titleavamels.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are titlechild rows whose Parent_Title_Code equals this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titlechild", Storage="_titlechilds", ThisKey="Code", OtherKey="Parent_Title_Code")]
		public EntitySet<titlechild> titlechilds
		{
			get
			{
				return this._titlechilds;
			}
			set
			{
				this._titlechilds.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are titleolaviat rows with Title_Code equal to this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleolaviat", Storage="_titleolaviats", ThisKey="Code", OtherKey="Title_Code")]
		public EntitySet<titleolaviat> titleolaviats
		{
			get
			{
				return this._titleolaviats;
			}
			set
			{
				this._titleolaviats.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are titleworkflow rows keyed by Title_Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleworkflow", Storage="_titleworkflows", ThisKey="Code", OtherKey="Title_Code")]
		public EntitySet<titleworkflow> titleworkflows
		{
			get
			{
				return this._titleworkflows;
			}
			set
			{
				this._titleworkflows.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are cnftitle rows whose TitleCode equals this Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_cnftitle", Storage="_cnftitles", ThisKey="Code", OtherKey="TitleCode")]
		public EntitySet<cnftitle> cnftitles
		{
			get
			{
				return this._cnftitles;
			}
			set
			{
				this._cnftitles.Assign(value);
			}
		}
		
		/// <summary>
		/// Children are titlecolumnlimited rows keyed by Title_Code, the last of the nine
		/// collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titlecolumnlimited", Storage="_titlecolumnlimiteds", ThisKey="Code", OtherKey="Title_Code")]
		public EntitySet<titlecolumnlimited> titlecolumnlimiteds
		{
			get
			{
				return this._titlecolumnlimiteds;
			}
			set
			{
				this._titlecolumnlimiteds.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign-key side of the link: SMSTemplate on this row matches ID on smspattern, and
		/// IsForeignKey marks this class as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="smspattern_title", Storage="_smspattern", ThisKey="SMSTemplate", OtherKey="ID", IsForeignKey=true)]
		public smspattern smspattern
		{
			get
			{
				// Reading Entity returns the referenced pattern, or null when SMSTemplate is null
				// or no pattern has been attached.
				return this._smspattern.Entity;
			}
			set
			{
				smspattern previousValue = this._smspattern.Entity;
				// The body runs when the reference changes or has never been loaded or assigned.
				// Because of the second condition, assigning null to an untouched reference still
				// goes through, marks it assigned and sets SMSTemplate to null.
				if (((previousValue != value) 
							|| (this._smspattern.HasLoadedOrAssignedValue == false)))
				{
					// Only PropertyChanging fires here. The SMSTemplate hooks and the
					// "SMSTemplate" event are not raised when the key changes through this path.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old pattern's collection is touched.
						// If that removal comes back into this setter with null, it finds nothing
						// to change and returns.
						this._smspattern.Entity = null;
						// Takes this title out of the old pattern's titles collection so that side
						// no longer lists it.
						previousValue.titles.Remove(this);
					}
					// Setting Entity marks the reference as assigned, so the SMSTemplate setter
					// rejects later direct key changes.
					this._smspattern.Entity = value;
					if ((value != null))
					{
						// Adds this title to the new pattern's collection, keeping both ends of
						// the link in step.
						value.titles.Add(this);
						// Copies the pattern's ID into the key field directly, bypassing the
						// SMSTemplate setter, which would throw now that the reference is
						// assigned. For example, a pattern with ID 7 leaves SMSTemplate at 7.
						this._SMSTemplate = value.ID;
					}
					else
					{
						// With no pattern, the key becomes null.
						this._SMSTemplate = default(Nullable<int>);
					}
					// The event names "smspattern", so listeners bound only to SMSTemplate are not
					// told that the key changed.
					this.SendPropertyChanged("smspattern");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can change the notification. With no subscribers it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sends the shared empty-name args, so subscribers cannot tell which column is
				// about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new args on each call so that it can carry
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a levelafloathesabtitle is added. The parent's
		/// PropertyChanging fires first, then the child's title is set to this instance.
		/// </summary>
		private void attach_levelafloathesabtitles(levelafloathesabtitle entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Called on removal from levelafloathesabtitles. It clears the child's title after
		/// notifying that this parent is changing.
		/// </summary>
		private void detach_levelafloathesabtitles(levelafloathesabtitle entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for orderstitles: notify, then point the child's title at this.
		/// </summary>
		private void attach_orderstitles(orderstitle entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for orderstitles: notify, then null the child's title.
		/// </summary>
		private void detach_orderstitles(orderstitle entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for printsettings, with the same notify-then-link order.
		/// </summary>
		private void attach_printsettings(printsetting entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for printsettings.
		/// </summary>
		private void detach_printsettings(printsetting entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for titleavamels.
		/// </summary>
		private void attach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for titleavamels; the child's title becomes null.
		/// </summary>
		private void detach_titleavamels(titleavamel entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for titlechilds.
		/// </summary>
		private void attach_titlechilds(titlechild entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for titlechilds.
		/// </summary>
		private void detach_titlechilds(titlechild entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for titleolaviats.
		/// </summary>
		private void attach_titleolaviats(titleolaviat entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for titleolaviats.
		/// </summary>
		private void detach_titleolaviats(titleolaviat entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for titleworkflows.
		/// </summary>
		private void attach_titleworkflows(titleworkflow entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for titleworkflows.
		/// </summary>
		private void detach_titleworkflows(titleworkflow entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for cnftitles.
		/// </summary>
		private void attach_cnftitles(cnftitle entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for cnftitles.
		/// </summary>
		private void detach_cnftitles(cnftitle entity)
		{
			this.SendPropertyChanging();
			entity.title = null;
		}
		
		/// <summary>
		/// Add callback for titlecolumnlimiteds, the last of the nine collections wired in the
		/// constructor.
		/// </summary>
		private void attach_titlecolumnlimiteds(titlecolumnlimited entity)
		{
			this.SendPropertyChanging();
			entity.title = this;
		}
		
		/// <summary>
		/// Remove callback for titlecolumnlimiteds. It notifies first, then clears the child's
		/// title.
		/// </summary>
		private void detach_titlecolumnlimiteds(titlecolumnlimited entity)
        {
            this.SendPropertyChanging();
            entity.title = null;
        }

        /// <summary>
        /// Declarations of partial hooks. If no part of this class supplies a body, the language
        /// removes each call along with the evaluation of its arguments; if a body exists, each
        /// Changing hook sees the old field value and the new argument, and each Changed hook runs
        /// after the events.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These two hooks are called by the recIndex property despite their name.
        /// </summary>
        partial void Onrecord_indexChanging(long value);
        partial void Onrecord_indexChanged();
        /// <summary>
        /// These two hooks are called by the Name property.
        /// </summary>
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        /// <summary>
        /// Hooks for the primary key Code.
        /// </summary>
        partial void OnCodeChanging(decimal value);
        partial void OnCodeChanged();
        partial void OnCode_serChanging(decimal value);
        partial void OnCode_serChanged();
        partial void OnCc_anbChanging(decimal value);
        partial void OnCc_anbChanged();
        partial void OnNn_anbChanging(string value);
        partial void OnNn_anbChanged();
        partial void OnVo_khChanging(decimal value);
        partial void OnVo_khChanged();
        partial void OnBarggChanging(decimal value);
        partial void OnBarggChanged();
        partial void OnC_bbbChanging(decimal value);
        partial void OnC_bbbChanged();
        partial void OnC_sssChanging(decimal value);
        partial void OnC_sssChanged();
        partial void OnC_cheChanging(decimal value);
        partial void OnC_cheChanged();
        partial void OnC_sanChanging(decimal value);
        partial void OnC_sanChanged();
        partial void OnPriccChanging(decimal value);
        partial void OnPriccChanged();
        partial void OnTtollChanging(decimal value);
        partial void OnTtollChanged();
        partial void OnSsettChanging(string value);
        partial void OnSsettChanged();
        partial void OnN_factorChanging(string value);
        partial void OnN_factorChanged();
        partial void OnOpnChanging(string value);
        partial void OnOpnChanged();
        partial void OnTxttChanging(string value);
        partial void OnTxttChanged();
        partial void OnamatChanging(decimal value);
        partial void OnamatChanged();
        partial void OnFifi1Changing(string value);
        partial void OnFifi1Changed();
        partial void OnFifi2Changing(string value);
        partial void OnFifi2Changed();
        partial void OnFifi3Changing(string value);
        partial void OnFifi3Changed();
        partial void OnF2Changing(string value);
        partial void OnF2Changed();
        partial void OnF3Changing(string value);
        partial void OnF3Changed();
        partial void OnF4Changing(string value);
        partial void OnF4Changed();
        partial void OnpointChanging(decimal value);
        partial void OnpointChanged();
        /// <summary>
        /// The BackColor hook receives a nullable value, so an implementation must handle null.
        /// </summary>
        partial void OnBackColorChanging(System.Nullable<decimal> value);
        partial void OnBackColorChanged();
        partial void OnC_maliatChanging(decimal value);
        partial void OnC_maliatChanged();
        partial void OnC_avarezChanging(decimal value);
        partial void OnC_avarezChanged();
        partial void OnTasirChanging(decimal value);
        partial void OnTasirChanged();
        partial void OnC_takhChanging(decimal value);
        partial void OnC_takhChanged();
        /// <summary>
        /// Nullable argument: null is a legal new value here.
        /// </summary>
        partial void OnSanadHazinehTolidChanging(System.Nullable<decimal> value);
        partial void OnSanadHazinehTolidChanged();
        partial void Onanbar2Changing(decimal value);
        partial void Onanbar2Changed();
        partial void OnC_mojKalaChanging(decimal value);
        partial void OnC_mojKalaChanged();
        partial void OnEvent_IDChanging(long value);
        partial void OnEvent_IDChanged();
        partial void OnEvent_RowChanging(int value);
        partial void OnEvent_RowChanged();
        partial void OnSelModeLevel1Changing(byte value);
        partial void OnSelModeLevel1Changed();
        partial void OnSelModeLevel2Changing(byte value);
        partial void OnSelModeLevel2Changed();
        partial void OnSelModeLevel3Changing(byte value);
        partial void OnSelModeLevel3Changed();
        /// <summary>
        /// The SanadMasraf hook also receives a nullable decimal.
        /// </summary>
        partial void OnSanadMasrafChanging(System.Nullable<decimal> value);
        partial void OnSanadMasrafChanged();
        partial void OnRadifiLevelChanging(byte value);
        partial void OnRadifiLevelChanged();
        partial void OnTashimKerAnamChanging(byte value);
        partial void OnTashimKerAnamChanged();
        partial void OnTypeUseChanging(byte value);
        partial void OnTypeUseChanged();
        partial void OnMizCountChanging(byte value);
        partial void OnMizCountChanged();
        partial void OnAnbarMasrafChanging(decimal value);
        partial void OnAnbarMasrafChanged();
        partial void OnAutoTolidChanging(byte value);
        partial void OnAutoTolidChanged();
        partial void OnKalaShowTypeChanging(byte value);
        partial void OnKalaShowTypeChanged();
        partial void OnRoundNumberChanging(byte value);
        partial void OnRoundNumberChanged();
        partial void OnRoundHesabUpChanging(decimal value);
        partial void OnRoundHesabUpChanged();
        partial void OnRoundHesabDownChanging(decimal value);
        partial void OnRoundHesabDownChanged();
        partial void OnServiceHesabChanging(decimal value);
        partial void OnServiceHesabChanged();
        partial void OnReserveTypeChanging(byte value);
        partial void OnReserveTypeChanged();
        partial void OnHasSanadTypeChanging(byte value);
        partial void OnHasSanadTypeChanged();
        partial void OnFactorRoozTypeChanging(byte value);
        partial void OnFactorRoozTypeChanged();
        partial void OnRecIdxFactorRoozResetChanging(long value);
        partial void OnRecIdxFactorRoozResetChanged();
        partial void OnTypeVisibleGotrChanging(byte value);
        partial void OnTypeVisibleGotrChanged();
        partial void OnTypeVisibleArzChanging(byte value);
        partial void OnTypeVisibleArzChanged();
        partial void OnTypeVisibleTulChanging(byte value);
        partial void OnTypeVisibleTulChanged();
        partial void OnTypeVisibleGateChanging(byte value);
        partial void OnTypeVisibleGateChanged();
        partial void OnTypeVisibleTedadChanging(byte value);
        partial void OnTypeVisibleTedadChanged();
        partial void OnTypeVisibleTedadInOutChanging(byte value);
        partial void OnTypeVisibleTedadInOutChanged();
        partial void OnTypeVisibleTakhfifChanging(byte value);
        partial void OnTypeVisibleTakhfifChanged();
        partial void OnTypeVisibleMem5Changing(byte value);
        partial void OnTypeVisibleMem5Changed();
        partial void OnTypeVisibleMem6Changing(byte value);
        partial void OnTypeVisibleMem6Changed();
        partial void OnTypeVisibleDate2Changing(byte value);
        partial void OnTypeVisibleDate2Changed();
        partial void OnTypeVisibleCode_OtherChanging(byte value);
        partial void OnTypeVisibleCode_OtherChanged();
        partial void OnTypeVisibleMemChanging(byte value);
        partial void OnTypeVisibleMemChanged();
        partial void OnTypeVisibleBaskulChanging(byte value);
        partial void OnTypeVisibleBaskulChanged();
        partial void OnTypeVisibleMadanChanging(byte value);
        partial void OnTypeVisibleMadanChanged();
        partial void OnTypeVisibleFi_kerChanging(byte value);
        partial void OnTypeVisibleFi_kerChanged();
        partial void OnTypeVisibleAnamChanging(byte value);
        partial void OnTypeVisibleAnamChanged();
        partial void OnTypeVisibleBarnameChanging(byte value);
        partial void OnTypeVisibleBarnameChanged();
        partial void OnTypeVisibleBasteChanging(byte value);
        partial void OnTypeVisibleBasteChanged();
        partial void OnTypeVisibleMasahatChanging(byte value);
        partial void OnTypeVisibleMasahatChanged();
        partial void OnTypeVisibleRanandehChanging(byte value);
        partial void OnTypeVisibleRanandehChanged();
        /// <summary>
        /// Hooks for Version, an ordinary Int column rather than a concurrency token.
        /// </summary>
        partial void OnVersionChanging(int value);
        partial void OnVersionChanged();
        partial void OnTypeVisiblePriceChanging(byte value);
        partial void OnTypeVisiblePriceChanged();
        partial void OnTypeVisiblePriceKolChanging(byte value);
        partial void OnTypeVisiblePriceKolChanged();
        partial void OnTypeVisibleCodeKFAddressChanging(byte value);
        partial void OnTypeVisibleCodeKFAddressChanged();
        partial void OnTypeVisibleMobileRannChanging(byte value);
        partial void OnTypeVisibleMobileRannChanged();
        partial void OnfirstSecendChanging(byte value);
        partial void OnfirstSecendChanged();
        partial void OnNameTedadChanging(string value);
        partial void OnNameTedadChanged();
        partial void OnAutoOpenFactorChanging(byte value);
        partial void OnAutoOpenFactorChanged();
        partial void OnCalculateMojodiChanging(byte value);
        partial void OnCalculateMojodiChanged();
        partial void OnCalculateLevelsChanging(byte value);
        partial void OnCalculateLevelsChanged();
        partial void OnBarcodeAlarmChanging(byte value);
        partial void OnBarcodeAlarmChanged();
        partial void OnBarcodeColumnChanging(byte value);
        partial void OnBarcodeColumnChanged();
        partial void OnGetLevelInStartChanging(byte value);
        partial void OnGetLevelInStartChanged();
        partial void OnTypeVisibleImageChanging(byte value);
        partial void OnTypeVisibleImageChanged();
        partial void OnCheckTavazonChanging(byte value);
        partial void OnCheckTavazonChanged();
        partial void OnFixPriceChanging(byte value);
        partial void OnFixPriceChanged();
        partial void OnCalculateLevelsMojodiChanging(byte value);
        partial void OnCalculateLevelsMojodiChanged();
        partial void OnTypeVisibleSumKerAnamChanging(byte value);
        partial void OnTypeVisibleSumKerAnamChanged();
        partial void OnTypeVisibleVahedChanging(byte value);
        partial void OnTypeVisibleVahedChanged();
        partial void OnDetailListCalaChanging(byte value);
        partial void OnDetailListCalaChanged();
        partial void OnTypeModatChanging(byte value);
        partial void OnTypeModatChanged();
        partial void OnNameBasteChanging(string value);
        partial void OnNameBasteChanged();
        partial void OnTypeActivePriceKolChanging(byte value);
        partial void OnTypeActivePriceKolChanged();
        partial void OnTypeActiveLevelKalaChanging(byte value);
        partial void OnTypeActiveLevelKalaChanged();
        partial void OnStatusCodeHesabChekChanging(byte value);
        partial void OnStatusCodeHesabChekChanged();
        partial void OnNameShomareDovomChanging(string value);
        partial void OnNameShomareDovomChanged();
        partial void OnTypeTajmiChanging(byte value);
        partial void OnTypeTajmiChanged();
        partial void OnTypeKalaInfoChanging(byte value);
        partial void OnTypeKalaInfoChanged();
        partial void OnTypeKalaRepeatChanging(byte value);
        partial void OnTypeKalaRepeatChanged();
        partial void OnTypeAutoBasteChanging(byte value);
        partial void OnTypeAutoBasteChanged();
        partial void OnTypeGotrChanging(byte value);
        partial void OnTypeGotrChanged();
        partial void OnTypeBarcodeTajmiChanging(byte value);
        partial void OnTypeBarcodeTajmiChanged();
        partial void OnNameGateeChanging(string value);
        partial void OnNameGateeChanged();
        partial void OnNameTedadInOutChanging(string value);
        partial void OnNameTedadInOutChanged();
        partial void OnTypeBarcodeCheckDetailChanging(byte value);
        partial void OnTypeBarcodeCheckDetailChanged();
        partial void OnTypeShowLevel1Changing(byte value);
        partial void OnTypeShowLevel1Changed();
        partial void OnTypeShowLevel2Changing(byte value);
        partial void OnTypeShowLevel2Changed();
        partial void OnTypeShowLevel3Changing(byte value);
        partial void OnTypeShowLevel3Changed();
        /// <summary>
        /// The only hook that takes a bool.
        /// </summary>
        partial void OnShowMessageChangeFactorChanging(bool value);
        partial void OnShowMessageChangeFactorChanged();
        partial void OnTypeVisitorChanging(byte value);
        partial void OnTypeVisitorChanged();
        partial void OnTypeSendSMSChanging(byte value);
        partial void OnTypeSendSMSChanged();
        /// <summary>
        /// Called only from the SMSTemplate setter. A key change made through the smspattern setter
        /// never reaches these hooks.
        /// </summary>
        partial void OnSMSTemplateChanging(System.Nullable<int> value);
        partial void OnSMSTemplateChanged();
        partial void OnTypeActivePremiumChanging(byte value);
        partial void OnTypeActivePremiumChanged();
        partial void OnDifTimeChanging(string value);
        partial void OnDifTimeChanged();
        /// <summary>
        /// The RecordID hook receives the Guid before it is stored.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnCopyItemChanging(byte value);
        partial void OnCopyItemChanged();
        partial void OnTypeMasrafTajmiChanging(byte value);
        partial void OnTypeMasrafTajmiChanged();
        partial void OnNameGotrChanging(string value);
        partial void OnNameGotrChanged();
        partial void OnNameTulChanging(string value);
        partial void OnNameTulChanged();
        partial void OnNameArzChanging(string value);
        partial void OnNameArzChanged();
        partial void OnTypeVisibleSharhRadifiChanging(byte value);
        partial void OnTypeVisibleSharhRadifiChanged();
        partial void OnNameSharhRadifiChanging(string value);
        partial void OnNameSharhRadifiChanged();
        partial void OnDefualtSabtMablageChanging(byte value);
        partial void OnDefualtSabtMablageChanged();
        partial void OnTypeVisibleFanniChanging(byte value);
        partial void OnTypeVisibleFanniChanged();
        partial void OnShowMsgChangTullArzzChanging(byte value);
        partial void OnShowMsgChangTullArzzChanged();
        partial void OnFilterTitleChildLevelAfloatChanging(byte value);
        partial void OnFilterTitleChildLevelAfloatChanged();
        /// <summary>
        /// Pre-write hook for clienteleclubprice, declared without the usual Changing suffix.
        /// </summary>
        partial void Onclienteleclubprice(byte value);
        partial void OnclienteleclubpriceChanged();
        /// <summary>
        /// Hooks for TypeVisibleAddressKala follow the usual naming again.
        /// </summary>
        partial void OnTypeVisibleAddressKalaChanging(byte value);
        partial void OnTypeVisibleAddressKalaChanged();
        partial void OnShowMandehHesabChanging(byte value);
        partial void OnShowMandehHesabChanged();
        partial void OnTypeShowManufactoringChanging(byte value);
        partial void OnTypeShowManufactoringChanged();
        partial void OnShowBalanceBarcodeChanging(byte value);
        partial void OnShowBalanceBarcodeChanged();
        partial void OnShowMojudiKolAsamiKalaChanging(byte value);
        partial void OnShowMojudiKolAsamiKalaChanged();
        partial void OnShowMojudiBTafkikAsamiKalaChanging(byte value);
        partial void OnShowMojudiBTafkikAsamiKalaChanged();
        partial void OnShowMojudidarAsamiKalaChanging(byte value);
        partial void OnShowMojudidarAsamiKalaChanged();
        partial void OnSeriallRandomChanging(byte value);
        partial void OnSeriallRandomChanged();
        partial void OnTypeVisibleVahed2Changing(byte value);
        partial void OnTypeVisibleVahed2Changed();
        partial void OnTypeVisibleTedad2Changing(byte value);
        partial void OnTypeVisibleTedad2Changed();
        partial void OnTolidMozdSarbarSanadChanging(byte value);
        partial void OnTolidMozdSarbarSanadChanged();
        partial void OnTakhHMenhaTakhRChanging(byte value);
        partial void OnTakhHMenhaTakhRChanged();
        partial void OnNotLowerPriceForoushChanging(byte value);
        partial void OnNotLowerPriceForoushChanged();
        partial void OnShowKala2MojoudidarChanging(byte value);
        partial void OnShowKala2MojoudidarChanged();
        partial void OnForceSharhRadifiChanging(byte value);
        partial void OnForceSharhRadifiChanged();
        partial void OnForceVisitorChanging(byte value);
        partial void OnForceVisitorChanged();
        partial void OnForceLevelAfloat1Changing(byte value);
        partial void OnForceLevelAfloat1Changed();
        partial void OnForceLevelAfloat2Changing(byte value);
        partial void OnForceLevelAfloat2Changed();
        partial void OnForceLevelAfloat3Changing(byte value);
        partial void OnForceLevelAfloat3Changed();
        partial void OnAlarmChangedDateChanging(byte value);
        partial void OnAlarmChangedDateChanged();
        partial void OnCurrentDateInNewFactorChanging(byte value);
        partial void OnCurrentDateInNewFactorChanged();
        partial void OnCleanSearchAfterSelectChanging(byte value);
        partial void OnCleanSearchAfterSelectChanged();
        partial void OnSearchInBarcodeBoxChanging(byte value);
        partial void OnSearchInBarcodeBoxChanged();
        partial void OnShowListKalaInLoadTolidChanging(byte value);
        partial void OnShowListKalaInLoadTolidChanged();
        partial void OnT1InT4T6Changing(byte value);
        partial void OnT1InT4T6Changed();
        partial void OnShowCurrencyChanging(byte value);
        partial void OnShowCurrencyChanged();
        partial void OnSanadTolidT6Changing(byte value);
        partial void OnSanadTolidT6Changed();
        partial void OnShowCostDomain_IDChanging(byte value);
        partial void OnShowCostDomain_IDChanged();
        partial void OnComputeWeightChanging(byte value);
        partial void OnComputeWeightChanged();
        partial void OnCopyItemPriceChanging(byte value);
        partial void OnCopyItemPriceChanged();
        partial void OnChangeToCurrentDateChanging(byte value);
        partial void OnChangeToCurrentDateChanged();
        partial void OnTedadAsharMasahatChanging(byte value);
        partial void OnTedadAsharMasahatChanged();
        partial void OnDefaultBarcodePatternChanging(byte value);
        partial void OnDefaultBarcodePatternChanged();
        partial void OnPrintBarcodeListInFactorChanging(byte value);
        partial void OnPrintBarcodeListInFactorChanged();
        partial void OnSeriallTajmiChanging(byte value);
        partial void OnSeriallTajmiChanged();
        partial void OnTedadAsharDarsadTakhfifChanging(byte value);
        partial void OnTedadAsharDarsadTakhfifChanged();
        partial void OnCopyPriceToParentChanging(byte value);
        partial void OnCopyPriceToParentChanged();
        partial void OnAlarmKalaRepeatedChanging(byte value);
        partial void OnAlarmKalaRepeatedChanged();
        partial void OnShowMessageSabtClubChanging(byte value);
        partial void OnShowMessageSabtClubChanged();
        partial void OnAllFactorCheckEtebarChanging(byte value);
        partial void OnAllFactorCheckEtebarChanged();
        /// <summary>
        /// Hooks for CostDomain_IDApplyOlgo.
        /// </summary>
        partial void OnCostDomain_IDApplyOlgoChanging(byte value);
        partial void OnCostDomain_IDApplyOlgoChanged();
        partial void OnChangeDateFactorUserChanging(byte value);
        partial void OnChangeDateFactorUserChanged();
        partial void OnAlarmInsertMobileChanging(byte value);
        partial void OnAlarmInsertMobileChanged();
        partial void OnMetermokaabChanging(byte value);
        partial void OnMetermokaabChanged();
        partial void OnShowCodeKerayehChanging(byte value);
        partial void OnShowCodeKerayehChanged();
        partial void OnShowWaznBarnameChanging(byte value);
        partial void OnShowWaznBarnameChanged();
        partial void OnDefaultTypeTasviehChanging(byte value);
        partial void OnDefaultTypeTasviehChanged();
        partial void OnTypeVisibleCurrencyUnitChanging(byte value);
        partial void OnTypeVisibleCurrencyUnitChanged();
        partial void OnTypeVisibleValueCurrencyRiyalChanging(byte value);
        partial void OnTypeVisibleValueCurrencyRiyalChanged();
        partial void OnCheckMojoudiForSabtChanging(byte value);
        partial void OnCheckMojoudiForSabtChanged();
        /// <summary>
        /// Last hook pair, for TypeVisibleIDHag, the final mapped column.
        /// </summary>
        partial void OnTypeVisibleIDHagChanging(byte value);
        partial void OnTypeVisibleIDHagChanged();
    }
}
#pragma warning restore 1591
