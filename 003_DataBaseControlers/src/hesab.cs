/*
 * Maps rows of the dbo.hesab table to objects for LINQ to SQL and reports every edit so a
 * DataContext can track it. Column values sit in private fields behind properties whose setters
 * skip equal values, raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name. The primary key code is the join column for every association: many EntitySet
 * collections of child rows plus two one-to-one EntityRef links, hesabimage and hesabmandeh.
 * Adding or removing a child through a collection runs a paired attach or detach callback, wired
 * in the constructor, that raises PropertyChanging and then points the child's hesab at this
 * object or clears it, so both ends of each link agree.
 */
namespace DataBaseControlers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Table attribute binds the class to dbo.hesab. Because both notification interfaces are
    /// implemented, a DataContext can listen for PropertyChanging and keep an original copy only of
    /// objects that are about to change, rather than copying every row it reads.
    /// </summary>
    [Table(Name="dbo.hesab")]
    public class hesab : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One args object, created once and shared by all instances, is passed on every
        /// PropertyChanging notification, so raising it allocates nothing. Since it is the same
        /// object whichever property is changing, handlers cannot learn from it which member is
        /// affected; that comes only with the later PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Backing fields for the mapped columns. The Storage name in each ColumnAttribute points
        /// LINQ to SQL at these fields, so rows read from the database are written here directly,
        /// without going through the setters and without raising any notifications.
        /// </summary>
        private long _recIndex;
        
        private string _onvan;
        
        private decimal _kol;
        
        private decimal _moin;
        
        private decimal _code;
        
        private string _select;
        
        private decimal _mandehh;
        
        private string _date2;
        
        private string _tel2;
        
        private decimal _etebar;
        
        private string _code2;
        
        private string _opn;
        
        private string _set;
        
        private string _BusyUser;
        
        private decimal _etebar2;
        
        private decimal _point;
        
        private string _sharhHesab;
        
        private string _shSabt;
        
        private decimal _IDMahHesab;
        
        private decimal _CodeThrongHesab;
        
        private byte _SelModeLevel1;
        
        private byte _SelModeLevel2;
        
        private byte _SelModeLevel3;
        
        private long _Event_ID;
        
        private int _Event_Row;
        
        private string _DatePlight;
        
        private byte _TypePlight;
        
        private byte _TypeEtebar;
        
        private System.Guid _RecordID;
        
        private byte _TypeJuridical;
        
        private string _fatherName;
        
        private byte _WebPayType;
        
        private byte _WebReportStatus;
        
        private byte _DefaultPricc;
        
        private decimal _HesabRole;
        
        private string _Department;
        
        private string _ContractID;
        
        /// <summary>
        /// Each EntitySet field is created once in the constructor and never replaced; the public
        /// setters only Assign into it, so the attach and detach callbacks wired at construction
        /// stay in force for the object's whole life.
        /// </summary>
        private EntitySet<chekamaliathesab> _chekamaliathesabs;
        
        private EntitySet<cnfhesab> _cnfhesabs;
        
        private EntitySet<dastechek> _dastecheks;
        
        private EntitySet<hadaf_frosh> _hadaf_froshes;
        
        private EntitySet<hesabbankaccount> _hesabbankaccounts;
        
        /// <summary>
        /// EntityRef is a struct; these two fields start as its default, an empty reference with
        /// nothing loaded or assigned, which the association setters test through
        /// HasLoadedOrAssignedValue.
        /// </summary>
        private EntityRef<hesabimage> _hesabimage;
        
        private EntityRef<hesabmandeh> _hesabmandeh;
        
        private EntitySet<hesabolaviat> _hesabolaviats;
        
        private EntitySet<hidenlockhesab> _hidenlockhesabs;
        
        private EntitySet<levelafloathesabtitle> _levelafloathesabtitles;
        
        private EntitySet<orderschequehesab> _orderschequehesabs;
        
        private EntitySet<ordersdocitem> _ordersdocitems;
        
        private EntitySet<ordershesab> _ordershesabs;
        
        private EntitySet<orderspayhesab> _orderspayhesabs;
        
        private EntitySet<orderspaytarafhesab> _orderspaytarafhesabs;
        
        private EntitySet<porsantpatterndetail> _porsantpatterndetails;
        
        private EntitySet<premium> _premiums;
        
        private EntitySet<pricepatternhesab> _pricepatternhesabs;
        
        private EntitySet<stockholder_buyhesab> _stockholder_buyhesabs;
        
        private EntitySet<stockholderhesab> _stockholderhesabs;
        
        private EntitySet<tblbankhesab> _tblbankhesabs;
        
        private EntitySet<titleolaviat> _titleolaviats;
        
        private EntitySet<vamdarparhesab> _vamdarparhesabs;
        
        private EntitySet<visitvisitor> _visitvisitors;
        
        private EntitySet<rooz> _roozs;
        
        private EntitySet<costrelationhesab> _costrelationhesabs;
        
        private EntitySet<costestimatemozd> _costestimatemozds;
        
        private EntitySet<costestimatesarbar> _costestimatesarbars;
        
        private EntitySet<_PersonalHesab> __PersonalHesabs;
        
        private EntitySet<_settingsanadhoghough> __settingsanadhoghoughs;
        
        private EntitySet<tel> _tels;
        
        private EntitySet<reportbargkhorojkala> _reportbargkhorojkalas;
        
        private EntitySet<costestimateedari> _costestimateedaris;
        
        private EntitySet<costestimatekalamasrafi> _costestimatekalamasrafis;
        
        /// <summary>
        /// Builds every child collection with its own callbacks before the object is used. LINQ to
        /// SQL also creates objects through this parameterless constructor when it materializes
        /// rows, so both new and loaded objects get the same wiring.
        /// </summary>
        public hesab()
        {
            // Each EntitySet takes two delegates bound to this instance: the first runs when an
            // item is added, the second when one is removed. This is the only place a child gets
            // told who its parent is when the collection changes.
            this._chekamaliathesabs = new EntitySet<chekamaliathesab>(new Action<chekamaliathesab>(this.attach_chekamaliathesabs), new Action<chekamaliathesab>(this.detach_chekamaliathesabs));
            this._cnfhesabs = new EntitySet<cnfhesab>(new Action<cnfhesab>(this.attach_cnfhesabs), new Action<cnfhesab>(this.detach_cnfhesabs));
            this._dastecheks = new EntitySet<dastechek>(new Action<dastechek>(this.attach_dastecheks), new Action<dastechek>(this.detach_dastecheks));
            this._hadaf_froshes = new EntitySet<hadaf_frosh>(new Action<hadaf_frosh>(this.attach_hadaf_froshes), new Action<hadaf_frosh>(this.detach_hadaf_froshes));
            this._hesabbankaccounts = new EntitySet<hesabbankaccount>(new Action<hesabbankaccount>(this.attach_hesabbankaccounts), new Action<hesabbankaccount>(this.detach_hesabbankaccounts));
            // The one-to-one references start empty; once the object is tracked with deferred
            // loading, reading the property may fetch the related row on first access.
            this._hesabimage = default(EntityRef<hesabimage>);
            this._hesabmandeh = default(EntityRef<hesabmandeh>);
            this._hesabolaviats = new EntitySet<hesabolaviat>(new Action<hesabolaviat>(this.attach_hesabolaviats), new Action<hesabolaviat>(this.detach_hesabolaviats));
            this._hidenlockhesabs = new EntitySet<hidenlockhesab>(new Action<hidenlockhesab>(this.attach_hidenlockhesabs), new Action<hidenlockhesab>(this.detach_hidenlockhesabs));
            this._levelafloathesabtitles = new EntitySet<levelafloathesabtitle>(new Action<levelafloathesabtitle>(this.attach_levelafloathesabtitles), new Action<levelafloathesabtitle>(this.detach_levelafloathesabtitles));
            this._orderschequehesabs = new EntitySet<orderschequehesab>(new Action<orderschequehesab>(this.attach_orderschequehesabs), new Action<orderschequehesab>(this.detach_orderschequehesabs));
            this._ordersdocitems = new EntitySet<ordersdocitem>(new Action<ordersdocitem>(this.attach_ordersdocitems), new Action<ordersdocitem>(this.detach_ordersdocitems));
            this._ordershesabs = new EntitySet<ordershesab>(new Action<ordershesab>(this.attach_ordershesabs), new Action<ordershesab>(this.detach_ordershesabs));
            this._orderspayhesabs = new EntitySet<orderspayhesab>(new Action<orderspayhesab>(this.attach_orderspayhesabs), new Action<orderspayhesab>(this.detach_orderspayhesabs));
            this._orderspaytarafhesabs = new EntitySet<orderspaytarafhesab>(new Action<orderspaytarafhesab>(this.attach_orderspaytarafhesabs), new Action<orderspaytarafhesab>(this.detach_orderspaytarafhesabs));
            this._porsantpatterndetails = new EntitySet<porsantpatterndetail>(new Action<porsantpatterndetail>(this.attach_porsantpatterndetails), new Action<porsantpatterndetail>(this.detach_porsantpatterndetails));
            this._premiums = new EntitySet<premium>(new Action<premium>(this.attach_premiums), new Action<premium>(this.detach_premiums));
            this._pricepatternhesabs = new EntitySet<pricepatternhesab>(new Action<pricepatternhesab>(this.attach_pricepatternhesabs), new Action<pricepatternhesab>(this.detach_pricepatternhesabs));
            this._stockholder_buyhesabs = new EntitySet<stockholder_buyhesab>(new Action<stockholder_buyhesab>(this.attach_stockholder_buyhesabs), new Action<stockholder_buyhesab>(this.detach_stockholder_buyhesabs));
            this._stockholderhesabs = new EntitySet<stockholderhesab>(new Action<stockholderhesab>(this.attach_stockholderhesabs), new Action<stockholderhesab>(this.detach_stockholderhesabs));
            this._tblbankhesabs = new EntitySet<tblbankhesab>(new Action<tblbankhesab>(this.attach_tblbankhesabs), new Action<tblbankhesab>(this.detach_tblbankhesabs));
            this._titleolaviats = new EntitySet<titleolaviat>(new Action<titleolaviat>(this.attach_titleolaviats), new Action<titleolaviat>(this.detach_titleolaviats));
            this._vamdarparhesabs = new EntitySet<vamdarparhesab>(new Action<vamdarparhesab>(this.attach_vamdarparhesabs), new Action<vamdarparhesab>(this.detach_vamdarparhesabs));
            this._visitvisitors = new EntitySet<visitvisitor>(new Action<visitvisitor>(this.attach_visitvisitors), new Action<visitvisitor>(this.detach_visitvisitors));
            this._roozs = new EntitySet<rooz>(new Action<rooz>(this.attach_roozs), new Action<rooz>(this.detach_roozs));
            this._costrelationhesabs = new EntitySet<costrelationhesab>(new Action<costrelationhesab>(this.attach_costrelationhesabs), new Action<costrelationhesab>(this.detach_costrelationhesabs));
            this._costestimatemozds = new EntitySet<costestimatemozd>(new Action<costestimatemozd>(this.attach_costestimatemozds), new Action<costestimatemozd>(this.detach_costestimatemozds));
            this._costestimatesarbars = new EntitySet<costestimatesarbar>(new Action<costestimatesarbar>(this.attach_costestimatesarbars), new Action<costestimatesarbar>(this.detach_costestimatesarbars));
            this.__PersonalHesabs = new EntitySet<_PersonalHesab>(new Action<_PersonalHesab>(this.attach__PersonalHesabs), new Action<_PersonalHesab>(this.detach__PersonalHesabs));
            this.__settingsanadhoghoughs = new EntitySet<_settingsanadhoghough>(new Action<_settingsanadhoghough>(this.attach__settingsanadhoghoughs), new Action<_settingsanadhoghough>(this.detach__settingsanadhoghoughs));
            this._tels = new EntitySet<tel>(new Action<tel>(this.attach_tels), new Action<tel>(this.detach_tels));
            this._reportbargkhorojkalas = new EntitySet<reportbargkhorojkala>(new Action<reportbargkhorojkala>(this.attach_reportbargkhorojkalas), new Action<reportbargkhorojkala>(this.detach_reportbargkhorojkalas));
            this._costestimateedaris = new EntitySet<costestimateedari>(new Action<costestimateedari>(this.attach_costestimateedaris), new Action<costestimateedari>(this.detach_costestimateedaris));
            this._costestimatekalamasrafis = new EntitySet<costestimatekalamasrafi>(new Action<costestimatekalamasrafi>(this.attach_costestimatekalamasrafis), new Action<costestimatekalamasrafi>(this.detach_costestimatekalamasrafis));
        }

        /// <summary>
        /// recIndex is an identity column filled by the database. IsDbGenerated keeps LINQ to SQL
        /// from sending it in an insert, and AutoSync.Always reads it back after each insert and
        /// update, so a new object shows 0 until SubmitChanges and the assigned number afterwards.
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
                // Comparing first means that assigning the current value raises no events and
                // marks nothing as changed; every scalar property below uses the same guard.
                if ((this._recIndex != value))
                {
                    // Changing must be raised before the field is overwritten: a change tracker
                    // listening to PropertyChanging copies the object's state at that moment, and
                    // raising it afterwards would record the new value as the original.
                    this.SendPropertyChanging();
                    this._recIndex = value;
                    // Listeners receive the property name, not the column name; for select and set
                    // these differ from the bracketed names in the mapping.
                    this.SendPropertyChanged("recIndex");
                }
            }
        }
        
        /// <summary>
        /// onvan maps to a non-null column of at most 60 characters; CanBeNull=false declares the
        /// member non-nullable in the mapping, and a longer string will not fit the column when the
        /// row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
        public string onvan
        {
            get
            {
                return this._onvan;
            }
            set
            {
                // String != compares contents ordinally, so a different string instance with the
                // same characters counts as no change, while a difference only in letter case does
                // count and raises both events.
                if ((this._onvan != value))
                {
                    this.SendPropertyChanging();
                    this._onvan = value;
                    this.SendPropertyChanged("onvan");
                }
            }
        }
        
        /// <summary>
        /// kol is stored as Decimal(4,0): whole numbers only, from -9999 to 9999. C# decimal has no
        /// such limit, so the setter accepts 12345m, but that value cannot be saved into this
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol", DbType="Decimal(4,0) NOT NULL")]
        public decimal kol
        {
            get
            {
                return this._kol;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 5m to 5.00m is treated as
                // equal and raises nothing; the stored scale then stays as it was.
                if ((this._kol != value))
                {
                    this.SendPropertyChanging();
                    this._kol = value;
                    this.SendPropertyChanged("kol");
                }
            }
        }
        
        /// <summary>
        /// moin is Decimal(7,0), holding whole numbers up to 9999999 in magnitude, three digits
        /// wider than kol.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moin", DbType="Decimal(7,0) NOT NULL")]
        public decimal moin
        {
            get
            {
                return this._moin;
            }
            set
            {
                if ((this._moin != value))
                {
                    this.SendPropertyChanging();
                    this._moin = value;
                    this.SendPropertyChanged("moin");
                }
            }
        }
        
        /// <summary>
        /// code is the primary key and the ThisKey of every association in this class, so each
        /// child collection and both one-to-one references are matched on it. Decimal(10,0) allows
        /// up to 9999999999. LINQ to SQL does not accept a changed identity member on a tracked
        /// object when it submits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
        public decimal code
        {
            get
            {
                return this._code;
            }
            set
            {
                // The guard matters more here than elsewhere: reassigning the same key value to a
                // tracked object raises nothing and so does not look like an identity change.
                if ((this._code != value))
                {
                    this.SendPropertyChanging();
                    this._code = value;
                    this.SendPropertyChanged("code");
                }
            }
        }
        
        /// <summary>
        /// The column is named select, a T-SQL keyword, so the mapping gives it in brackets to keep
        /// generated SQL valid, while the property keeps the plain name. It holds at most one
        /// character and cannot be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[select]", Storage="_select", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
        public string select
        {
            get
            {
                return this._select;
            }
            set
            {
                if ((this._select != value))
                {
                    this.SendPropertyChanging();
                    this._select = value;
                    this.SendPropertyChanged("select");
                }
            }
        }
        
        /// <summary>
        /// mandehh is Decimal(12,0): whole numbers up to 999999999999 in magnitude; any fractional
        /// part has no place in this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mandehh", DbType="Decimal(12,0) NOT NULL")]
        public decimal mandehh
        {
            get
            {
                return this._mandehh;
            }
            set
            {
                if ((this._mandehh != value))
                {
                    this.SendPropertyChanging();
                    this._mandehh = value;
                    this.SendPropertyChanged("mandehh");
                }
            }
        }
        
        /// <summary>
        /// date2 is text, not a date type: at most ten characters and never null, so the format and
        /// any checking of a date are left to the callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date2", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string date2
        {
            get
            {
                return this._date2;
            }
            set
            {
                if ((this._date2 != value))
                {
                    this.SendPropertyChanging();
                    this._date2 = value;
                    this.SendPropertyChanged("date2");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) puts no practical length limit on tel2, unlike the sized text columns, but
        /// it still may not be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel2", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                if ((this._tel2 != value))
                {
                    this.SendPropertyChanging();
                    this._tel2 = value;
                    this.SendPropertyChanged("tel2");
                }
            }
        }
        
        /// <summary>
        /// etebar is Decimal(15,0). etebar2 below is Decimal(18,0), so a value copied from etebar2
        /// into etebar can have more digits than this column stores.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etebar", DbType="Decimal(15,0) NOT NULL")]
        public decimal etebar
        {
            get
            {
                return this._etebar;
            }
            set
            {
                if ((this._etebar != value))
                {
                    this.SendPropertyChanging();
                    this._etebar = value;
                    this.SendPropertyChanged("etebar");
                }
            }
        }
        
        /// <summary>
        /// code2 is text limited to five characters and is separate from the numeric key code;
        /// nothing in this class ties the two together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code2", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string code2
        {
            get
            {
                return this._code2;
            }
            set
            {
                if ((this._code2 != value))
                {
                    this.SendPropertyChanging();
                    this._code2 = value;
                    this.SendPropertyChanged("code2");
                }
            }
        }
        
        /// <summary>
        /// Another unbounded text column that may not be null; the same guard-then-notify steps
        /// apply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opn", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string opn
        {
            get
            {
                return this._opn;
            }
            set
            {
                if ((this._opn != value))
                {
                    this.SendPropertyChanging();
                    this._opn = value;
                    this.SendPropertyChanged("opn");
                }
            }
        }
        
        /// <summary>
        /// Like select, set is a T-SQL keyword and is bracketed in the mapping. C# allows set as a
        /// property name because it is a keyword only inside a property body.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[set]", Storage="_set", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
        public string set
        {
            get
            {
                return this._set;
            }
            set
            {
                if ((this._set != value))
                {
                    this.SendPropertyChanging();
                    this._set = value;
                    this.SendPropertyChanged("set");
                }
            }
        }
        
        /// <summary>
        /// BusyUser is one of two columns here, with sharhHesab, that allow null: no NOT NULL and
        /// no CanBeNull=false. The != guard handles null on either side without throwing, so
        /// clearing it to null from a value raises both events.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._BusyUser = value;
                    this.SendPropertyChanged("BusyUser");
                }
            }
        }
        
        /// <summary>
        /// etebar2 is Decimal(18,0), the widest numeric column in the class, holding up to eighteen
        /// whole digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etebar2", DbType="Decimal(18,0) NOT NULL")]
        public decimal etebar2
        {
            get
            {
                return this._etebar2;
            }
            set
            {
                if ((this._etebar2 != value))
                {
                    this.SendPropertyChanging();
                    this._etebar2 = value;
                    this.SendPropertyChanged("etebar2");
                }
            }
        }
        
        /// <summary>
        /// point is Decimal(2,0), the narrowest numeric column: only -99 to 99 fit, so assigning
        /// 100m passes the setter but cannot be stored.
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
                    this.SendPropertyChanging();
                    this._point = value;
                    this.SendPropertyChanged("point");
                }
            }
        }
        
        /// <summary>
        /// sharhHesab is unbounded text and, unlike most strings here, may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhHesab", DbType="NVarChar(MAX)")]
        public string sharhHesab
        {
            get
            {
                return this._sharhHesab;
            }
            set
            {
                if ((this._sharhHesab != value))
                {
                    this.SendPropertyChanging();
                    this._sharhHesab = value;
                    this.SendPropertyChanged("sharhHesab");
                }
            }
        }
        
        /// <summary>
        /// shSabt holds at most twelve characters and may not be null; ContractID below has the
        /// same limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shSabt", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
        public string shSabt
        {
            get
            {
                return this._shSabt;
            }
            set
            {
                if ((this._shSabt != value))
                {
                    this.SendPropertyChanging();
                    this._shSabt = value;
                    this.SendPropertyChanged("shSabt");
                }
            }
        }
        
        /// <summary>
        /// IDMahHesab is Decimal(3,0), so values from -999 to 999 fit; CodeThrongHesab below has
        /// the same range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMahHesab", DbType="Decimal(3,0) NOT NULL")]
        public decimal IDMahHesab
        {
            get
            {
                return this._IDMahHesab;
            }
            set
            {
                if ((this._IDMahHesab != value))
                {
                    this.SendPropertyChanging();
                    this._IDMahHesab = value;
                    this.SendPropertyChanged("IDMahHesab");
                }
            }
        }
        
        /// <summary>
        /// Same range and same setter steps as IDMahHesab; the two are independent columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeThrongHesab", DbType="Decimal(3,0) NOT NULL")]
        public decimal CodeThrongHesab
        {
            get
            {
                return this._CodeThrongHesab;
            }
            set
            {
                if ((this._CodeThrongHesab != value))
                {
                    this.SendPropertyChanging();
                    this._CodeThrongHesab = value;
                    this.SendPropertyChanged("CodeThrongHesab");
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to byte, so the C# type already bounds values to 0 through 255 and nothing
        /// out of range can reach the column; the same holds for every byte property in this class.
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
                    this.SendPropertyChanging();
                    this._SelModeLevel1 = value;
                    this.SendPropertyChanged("SelModeLevel1");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._SelModeLevel2 = value;
                    this.SendPropertyChanged("SelModeLevel2");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._SelModeLevel3 = value;
                    this.SendPropertyChanged("SelModeLevel3");
                }
            }
        }
        
        /// <summary>
        /// Event_ID and Event_Row are plain BigInt and Int columns; unlike recIndex they are not
        /// generated, so whatever the object holds at submit time is what gets stored.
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
                    this.SendPropertyChanging();
                    this._Event_ID = value;
                    this.SendPropertyChanged("Event_ID");
                }
            }
        }
        
        /// <summary>
        /// A 32-bit int, matching the Int column exactly, so no range gap exists between the
        /// property and the database.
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
                    this.SendPropertyChanging();
                    this._Event_Row = value;
                    this.SendPropertyChanged("Event_Row");
                }
            }
        }
        
        /// <summary>
        /// DatePlight is another date held as text of at most ten characters and never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePlight", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string DatePlight
        {
            get
            {
                return this._DatePlight;
            }
            set
            {
                if ((this._DatePlight != value))
                {
                    this.SendPropertyChanging();
                    this._DatePlight = value;
                    this.SendPropertyChanged("DatePlight");
                }
            }
        }
        
        /// <summary>
        /// TypePlight is a byte column with no constraint beyond 0 through 255 visible here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePlight", DbType="TinyInt NOT NULL")]
        public byte TypePlight
        {
            get
            {
                return this._TypePlight;
            }
            set
            {
                if ((this._TypePlight != value))
                {
                    this.SendPropertyChanging();
                    this._TypePlight = value;
                    this.SendPropertyChanged("TypePlight");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeEtebar", DbType="TinyInt NOT NULL")]
        public byte TypeEtebar
        {
            get
            {
                return this._TypeEtebar;
            }
            set
            {
                if ((this._TypeEtebar != value))
                {
                    this.SendPropertyChanging();
                    this._TypeEtebar = value;
                    this.SendPropertyChanged("TypeEtebar");
                }
            }
        }
        
        /// <summary>
        /// RecordID is a Guid column not marked as database-generated, so the value held in the
        /// object at insert is the one written. Guid inequality compares all sixteen bytes.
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
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Byte column; any meaning of its values is decided outside this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeJuridical", DbType="TinyInt NOT NULL")]
        public byte TypeJuridical
        {
            get
            {
                return this._TypeJuridical;
            }
            set
            {
                if ((this._TypeJuridical != value))
                {
                    this.SendPropertyChanging();
                    this._TypeJuridical = value;
                    this.SendPropertyChanged("TypeJuridical");
                }
            }
        }
        
        /// <summary>
        /// fatherName holds at most forty characters and may not be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fatherName", DbType="NVarChar(40) NOT NULL", CanBeNull=false)]
        public string fatherName
        {
            get
            {
                return this._fatherName;
            }
            set
            {
                if ((this._fatherName != value))
                {
                    this.SendPropertyChanging();
                    this._fatherName = value;
                    this.SendPropertyChanged("fatherName");
                }
            }
        }
        
        /// <summary>
        /// WebPayType, WebReportStatus and DefaultPricc are further byte columns following the same
        /// setter pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebPayType", DbType="TinyInt NOT NULL")]
        public byte WebPayType
        {
            get
            {
                return this._WebPayType;
            }
            set
            {
                if ((this._WebPayType != value))
                {
                    this.SendPropertyChanging();
                    this._WebPayType = value;
                    this.SendPropertyChanged("WebPayType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebReportStatus", DbType="TinyInt NOT NULL")]
        public byte WebReportStatus
        {
            get
            {
                return this._WebReportStatus;
            }
            set
            {
                if ((this._WebReportStatus != value))
                {
                    this.SendPropertyChanging();
                    this._WebReportStatus = value;
                    this.SendPropertyChanged("WebReportStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPricc", DbType="TinyInt NOT NULL")]
        public byte DefaultPricc
        {
            get
            {
                return this._DefaultPricc;
            }
            set
            {
                if ((this._DefaultPricc != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultPricc = value;
                    this.SendPropertyChanged("DefaultPricc");
                }
            }
        }
        
        /// <summary>
        /// HesabRole has the same Decimal(10,0) type as code but takes part in no association in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HesabRole", DbType="Decimal(10,0) NOT NULL")]
        public decimal HesabRole
        {
            get
            {
                return this._HesabRole;
            }
            set
            {
                if ((this._HesabRole != value))
                {
                    this.SendPropertyChanging();
                    this._HesabRole = value;
                    this.SendPropertyChanged("HesabRole");
                }
            }
        }
        
        /// <summary>
        /// Department holds at most four characters and may not be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
        public string Department
        {
            get
            {
                return this._Department;
            }
            set
            {
                if ((this._Department != value))
                {
                    this.SendPropertyChanging();
                    this._Department = value;
                    this.SendPropertyChanged("Department");
                }
            }
        }
        
        /// <summary>
        /// ContractID holds at most twelve characters and may not be null, the same limit as
        /// shSabt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractID", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
        public string ContractID
        {
            get
            {
                return this._ContractID;
            }
            set
            {
                if ((this._ContractID != value))
                {
                    this.SendPropertyChanging();
                    this._ContractID = value;
                    this.SendPropertyChanged("ContractID");
                }
            }
        }
        
        /// <summary>
        /// Each collection property maps a one-to-many link: the rows of the child table whose
        /// OtherKey member equals this object's code. The getter hands out the same EntitySet every
        /// time, and enumerating it on a tracked object can load the children on demand.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_chekamaliathesab", Storage="_chekamaliathesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<chekamaliathesab> chekamaliathesabs
        {
            get
            {
                return this._chekamaliathesabs;
            }
            set
            {
                // Assign replaces the collection's contents with the given items rather than
                // swapping the field, so removed items go through the detach callback and new ones
                // through attach, each raising PropertyChanging.
                this._chekamaliathesabs.Assign(value);
            }
        }
        
        /// <summary>
        /// OtherKey names vary between children: Hesab_Code here against CodeHesab above. The name
        /// must match the child's mapped member exactly for the join to work.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_cnfhesab", Storage="_cnfhesabs", ThisKey="code", OtherKey="Hesab_Code")]
        public EntitySet<cnfhesab> cnfhesabs
        {
            get
            {
                return this._cnfhesabs;
            }
            set
            {
                this._cnfhesabs.Assign(value);
            }
        }
        
        /// <summary>
        /// The child member here is CodeBank, so a dastechek belongs to the hesab whose code equals
        /// its CodeBank value.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_dastechek", Storage="_dastecheks", ThisKey="code", OtherKey="CodeBank")]
        public EntitySet<dastechek> dastecheks
        {
            get
            {
                return this._dastecheks;
            }
            set
            {
                this._dastecheks.Assign(value);
            }
        }
        
        /// <summary>
        /// For hadaf_froshes the child's key member is code_hesab, in lower case with an
        /// underscore.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hadaf_frosh", Storage="_hadaf_froshes", ThisKey="code", OtherKey="code_hesab")]
        public EntitySet<hadaf_frosh> hadaf_froshes
        {
            get
            {
                return this._hadaf_froshes;
            }
            set
            {
                this._hadaf_froshes.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabbankaccount", Storage="_hesabbankaccounts", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<hesabbankaccount> hesabbankaccounts
        {
            get
            {
                return this._hesabbankaccounts;
            }
            set
            {
                this._hesabbankaccounts.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-one link: IsUnique says at most one hesabimage matches this code, and
        /// IsForeignKey=false marks this side as the parent, with the key held by the child's
        /// CodeHesab.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabimage", Storage="_hesabimage", ThisKey="code", OtherKey="CodeHesab", IsUnique=true, IsForeignKey=false)]
        public hesabimage hesabimage
        {
            get
            {
                // Returns the linked object or null; on a tracked object reading Entity may load
                // it from the database the first time.
                return this._hesabimage.Entity;
            }
            set
            {
                // Keeps the old child so its back-reference can be cleared after this side lets go
                // of it.
                hesabimage previousValue = this._hesabimage.Entity;
                // Proceeds when the value differs or when nothing was ever loaded or assigned. The
                // second test lets a first assignment of null on a new object go through and mark
                // the reference as set, where comparing null with null alone would skip it.
                if (((previousValue != value) 
                            || (this._hesabimage.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once, before either end of the link is touched, so a tracker sees the
                    // state from before the swap.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared first, then the old child's hesab is set to null,
                        // so the old child no longer points here.
                        this._hesabimage.Entity = null;
                        previousValue.hesab = null;
                    }
                    // Storing the new value also marks the reference as assigned, so later calls
                    // rely on the comparison alone.
                    this._hesabimage.Entity = value;
                    if ((value != null))
                    {
                        // Points the new child back at this object so both ends of the one-to-one
                        // link agree.
                        value.hesab = this;
                    }
                    // Only after both ends are updated does the changed notification go out,
                    // naming hesabimage.
                    this.SendPropertyChanged("hesabimage");
                }
            }
        }
        
        /// <summary>
        /// Same one-to-one pattern as hesabimage, but the child's key member is named Code; the
        /// steps below mirror that setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabmandeh", Storage="_hesabmandeh", ThisKey="code", OtherKey="Code", IsUnique=true, IsForeignKey=false)]
        public hesabmandeh hesabmandeh
        {
            get
            {
                return this._hesabmandeh.Entity;
            }
            set
            {
                // Kept so the old hesabmandeh's back-reference can be cleared once this side no
                // longer holds it.
                hesabmandeh previousValue = this._hesabmandeh.Entity;
                if (((previousValue != value) 
                            || (this._hesabmandeh.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears this side before the old child's hesab is nulled, the same order
                        // as in hesabimage.
                        this._hesabmandeh.Entity = null;
                        previousValue.hesab = null;
                    }
                    this._hesabmandeh.Entity = value;
                    if ((value != null))
                    {
                        // Links the new hesabmandeh back to this object; a null value leaves the
                        // reference simply cleared.
                        value.hesab = this;
                    }
                    this.SendPropertyChanged("hesabmandeh");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabolaviat", Storage="_hesabolaviats", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<hesabolaviat> hesabolaviats
        {
            get
            {
                return this._hesabolaviats;
            }
            set
            {
                this._hesabolaviats.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hidenlockhesab", Storage="_hidenlockhesabs", ThisKey="code", OtherKey="Code_Hesab")]
        public EntitySet<hidenlockhesab> hidenlockhesabs
        {
            get
            {
                return this._hidenlockhesabs;
            }
            set
            {
                this._hidenlockhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_levelafloathesabtitle", Storage="_levelafloathesabtitles", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<levelafloathesabtitle> levelafloathesabtitles
        {
            get
            {
                return this._levelafloathesabtitles;
            }
            set
            {
                this._levelafloathesabtitles.Assign(value);
            }
        }
        
        /// <summary>
        /// orderschequehesabs, ordershesabs and orderspayhesabs all join on a child member named
        /// CustomerCode.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_orderschequehesab", Storage="_orderschequehesabs", ThisKey="code", OtherKey="CustomerCode")]
        public EntitySet<orderschequehesab> orderschequehesabs
        {
            get
            {
                return this._orderschequehesabs;
            }
            set
            {
                this._orderschequehesabs.Assign(value);
            }
        }
        
        /// <summary>
        /// Here the child's member shares the name code with this side's key, so ThisKey and
        /// OtherKey read the same while naming members of different classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_ordersdocitem", Storage="_ordersdocitems", ThisKey="code", OtherKey="code")]
        public EntitySet<ordersdocitem> ordersdocitems
        {
            get
            {
                return this._ordersdocitems;
            }
            set
            {
                this._ordersdocitems.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_ordershesab", Storage="_ordershesabs", ThisKey="code", OtherKey="CustomerCode")]
        public EntitySet<ordershesab> ordershesabs
        {
            get
            {
                return this._ordershesabs;
            }
            set
            {
                this._ordershesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_orderspayhesab", Storage="_orderspayhesabs", ThisKey="code", OtherKey="CustomerCode")]
        public EntitySet<orderspayhesab> orderspayhesabs
        {
            get
            {
                return this._orderspayhesabs;
            }
            set
            {
                this._orderspayhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_orderspaytarafhesab", Storage="_orderspaytarafhesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<orderspaytarafhesab> orderspaytarafhesabs
        {
            get
            {
                return this._orderspaytarafhesabs;
            }
            set
            {
                this._orderspaytarafhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_porsantpatterndetail", Storage="_porsantpatterndetails", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<porsantpatterndetail> porsantpatterndetails
        {
            get
            {
                return this._porsantpatterndetails;
            }
            set
            {
                this._porsantpatterndetails.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_premium", Storage="_premiums", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<premium> premiums
        {
            get
            {
                return this._premiums;
            }
            set
            {
                this._premiums.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_pricepatternhesab", Storage="_pricepatternhesabs", ThisKey="code", OtherKey="Code_Hesab")]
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_stockholder_buyhesab", Storage="_stockholder_buyhesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<stockholder_buyhesab> stockholder_buyhesabs
        {
            get
            {
                return this._stockholder_buyhesabs;
            }
            set
            {
                this._stockholder_buyhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_stockholderhesab", Storage="_stockholderhesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<stockholderhesab> stockholderhesabs
        {
            get
            {
                return this._stockholderhesabs;
            }
            set
            {
                this._stockholderhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_tblbankhesab", Storage="_tblbankhesabs", ThisKey="code", OtherKey="HesabCode")]
        public EntitySet<tblbankhesab> tblbankhesabs
        {
            get
            {
                return this._tblbankhesabs;
            }
            set
            {
                this._tblbankhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_titleolaviat", Storage="_titleolaviats", ThisKey="code", OtherKey="Hesab_Code")]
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_vamdarparhesab", Storage="_vamdarparhesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<vamdarparhesab> vamdarparhesabs
        {
            get
            {
                return this._vamdarparhesabs;
            }
            set
            {
                this._vamdarparhesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_visitvisitor", Storage="_visitvisitors", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<visitvisitor> visitvisitors
        {
            get
            {
                return this._visitvisitors;
            }
            set
            {
                this._visitvisitors.Assign(value);
            }
        }
        
        /// <summary>
        /// roozs also joins on a child member named code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_rooz", Storage="_roozs", ThisKey="code", OtherKey="code")]
        public EntitySet<rooz> roozs
        {
            get
            {
                return this._roozs;
            }
            set
            {
                this._roozs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costrelationhesab", Storage="_costrelationhesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<costrelationhesab> costrelationhesabs
        {
            get
            {
                return this._costrelationhesabs;
            }
            set
            {
                this._costrelationhesabs.Assign(value);
            }
        }
        
        /// <summary>
        /// costestimatemozds, costestimatesarbars, costestimateedaris and costestimatekalamasrafis
        /// all join on a child member named CodeHesabControl.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatemozd", Storage="_costestimatemozds", ThisKey="code", OtherKey="CodeHesabControl")]
        public EntitySet<costestimatemozd> costestimatemozds
        {
            get
            {
                return this._costestimatemozds;
            }
            set
            {
                this._costestimatemozds.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatesarbar", Storage="_costestimatesarbars", ThisKey="code", OtherKey="CodeHesabControl")]
        public EntitySet<costestimatesarbar> costestimatesarbars
        {
            get
            {
                return this._costestimatesarbars;
            }
            set
            {
                this._costestimatesarbars.Assign(value);
            }
        }
        
        /// <summary>
        /// The field name gains a second leading underscore because the entity type itself starts
        /// with one; the Storage value must repeat that exact field name.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab__PersonalHesab", Storage="__PersonalHesabs", ThisKey="code", OtherKey="CodeHesab")]
        public EntitySet<_PersonalHesab> _PersonalHesabs
        {
            get
            {
                return this.__PersonalHesabs;
            }
            set
            {
                this.__PersonalHesabs.Assign(value);
            }
        }
        
        /// <summary>
        /// _settingsanadhoghoughs joins on codeHesabdari, another child-side name that must match
        /// the mapped member exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab__settingsanadhoghough", Storage="__settingsanadhoghoughs", ThisKey="code", OtherKey="codeHesabdari")]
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
        
        /// <summary>
        /// tels joins on a child member named code, like ordersdocitems and roozs.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_tel", Storage="_tels", ThisKey="code", OtherKey="code")]
        public EntitySet<tel> tels
        {
            get
            {
                return this._tels;
            }
            set
            {
                this._tels.Assign(value);
            }
        }
        
        /// <summary>
        /// reportbargkhorojkalas joins on codeHesab, with a lower-case first letter unlike
        /// CodeHesab in other children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_reportbargkhorojkala", Storage="_reportbargkhorojkalas", ThisKey="code", OtherKey="codeHesab")]
        public EntitySet<reportbargkhorojkala> reportbargkhorojkalas
        {
            get
            {
                return this._reportbargkhorojkalas;
            }
            set
            {
                this._reportbargkhorojkalas.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimateedari", Storage="_costestimateedaris", ThisKey="code", OtherKey="CodeHesabControl")]
        public EntitySet<costestimateedari> costestimateedaris
        {
            get
            {
                return this._costestimateedaris;
            }
            set
            {
                this._costestimateedaris.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatekalamasrafi", Storage="_costestimatekalamasrafis", ThisKey="code", OtherKey="CodeHesabControl")]
        public EntitySet<costestimatekalamasrafi> costestimatekalamasrafis
        {
            get
            {
                return this._costestimatekalamasrafis;
            }
            set
            {
                this._costestimatekalamasrafis.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before any mapped value or association changes; its args are always the shared
        /// emptyChangingEventArgs.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a scalar or one-to-one value changes, carrying the property's name;
        /// collection callbacks raise only the changing event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can add behavior; an override must still raise the event before
        /// the field is written, or listeners lose the state from before the change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, as for an object not attached to a DataContext, the call does
            // nothing.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is built per call because, unlike the changing notification, each one
        /// carries a property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The name passed in is the property name, so handlers match it against members of
                // this class, not column names.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when an item is added to chekamaliathesabs, including through Assign. It raises
        /// PropertyChanging on this parent because its collection is changing, then sets the
        /// child's hesab to this object.
        /// </summary>
        private void attach_chekamaliathesabs(chekamaliathesab entity)
        {
            this.SendPropertyChanging();
            // Only the child's hesab reference is set here; the child's CodeHesab member is never
            // written directly by this class.
            entity.hesab = this;
        }
        
        /// <summary>
        /// Runs when an item is removed from chekamaliathesabs; setting the child's hesab to null
        /// breaks the back-reference. Whether the child row is then deleted or left unlinked is not
        /// decided here.
        /// </summary>
        private void detach_chekamaliathesabs(chekamaliathesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callback pair for cnfhesabs, whose child key member is Hesab_Code; as above, only the
        /// hesab reference is touched.
        /// </summary>
        private void attach_cnfhesabs(cnfhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_cnfhesabs(cnfhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for dastecheks; the child links through CodeBank, which this class never sets
        /// directly.
        /// </summary>
        private void attach_dastecheks(dastechek entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_dastecheks(dastechek entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for hadaf_froshes, keyed on the child's code_hesab.
        /// </summary>
        private void attach_hadaf_froshes(hadaf_frosh entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_hadaf_froshes(hadaf_frosh entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for hesabbankaccounts, keyed on the child's CodeHesab.
        /// </summary>
        private void attach_hesabbankaccounts(hesabbankaccount entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_hesabbankaccounts(hesabbankaccount entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for hesabolaviats; the changing event is raised before the child is touched,
        /// in every callback pair.
        /// </summary>
        private void attach_hesabolaviats(hesabolaviat entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_hesabolaviats(hesabolaviat entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for hidenlockhesabs, keyed on the child's Code_Hesab.
        /// </summary>
        private void attach_hidenlockhesabs(hidenlockhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_hidenlockhesabs(hidenlockhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for levelafloathesabtitles, keyed on the child's CodeHesab.
        /// </summary>
        private void attach_levelafloathesabtitles(levelafloathesabtitle entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_levelafloathesabtitles(levelafloathesabtitle entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for orderschequehesabs, one of the three collections joined on CustomerCode.
        /// </summary>
        private void attach_orderschequehesabs(orderschequehesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_orderschequehesabs(orderschequehesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for ordersdocitems, whose child key member is also called code.
        /// </summary>
        private void attach_ordersdocitems(ordersdocitem entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_ordersdocitems(ordersdocitem entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for ordershesabs, joined on CustomerCode.
        /// </summary>
        private void attach_ordershesabs(ordershesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_ordershesabs(ordershesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for orderspayhesabs, joined on CustomerCode.
        /// </summary>
        private void attach_orderspayhesabs(orderspayhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_orderspayhesabs(orderspayhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for orderspaytarafhesabs, keyed on CodeHesab.
        /// </summary>
        private void attach_orderspaytarafhesabs(orderspaytarafhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_orderspaytarafhesabs(orderspaytarafhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for porsantpatterndetails, keyed on CodeHesab.
        /// </summary>
        private void attach_porsantpatterndetails(porsantpatterndetail entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_porsantpatterndetails(porsantpatterndetail entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for premiums, keyed on CodeHesab.
        /// </summary>
        private void attach_premiums(premium entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_premiums(premium entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for pricepatternhesabs, keyed on Code_Hesab.
        /// </summary>
        private void attach_pricepatternhesabs(pricepatternhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_pricepatternhesabs(pricepatternhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for stockholder_buyhesabs; the underscore in the type name carries into both
        /// method names.
        /// </summary>
        private void attach_stockholder_buyhesabs(stockholder_buyhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_stockholder_buyhesabs(stockholder_buyhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for stockholderhesabs, keyed on CodeHesab.
        /// </summary>
        private void attach_stockholderhesabs(stockholderhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_stockholderhesabs(stockholderhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for tblbankhesabs, keyed on the child's HesabCode.
        /// </summary>
        private void attach_tblbankhesabs(tblbankhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_tblbankhesabs(tblbankhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for titleolaviats, keyed on Hesab_Code.
        /// </summary>
        private void attach_titleolaviats(titleolaviat entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_titleolaviats(titleolaviat entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for vamdarparhesabs, keyed on CodeHesab.
        /// </summary>
        private void attach_vamdarparhesabs(vamdarparhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_vamdarparhesabs(vamdarparhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for visitvisitors, keyed on CodeHesab.
        /// </summary>
        private void attach_visitvisitors(visitvisitor entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_visitvisitors(visitvisitor entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for roozs, whose child key member is named code.
        /// </summary>
        private void attach_roozs(rooz entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_roozs(rooz entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for costrelationhesabs, keyed on CodeHesab.
        /// </summary>
        private void attach_costrelationhesabs(costrelationhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_costrelationhesabs(costrelationhesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for costestimatemozds, joined on CodeHesabControl.
        /// </summary>
        private void attach_costestimatemozds(costestimatemozd entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_costestimatemozds(costestimatemozd entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for costestimatesarbars, joined on CodeHesabControl.
        /// </summary>
        private void attach_costestimatesarbars(costestimatesarbar entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_costestimatesarbars(costestimatesarbar entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for _PersonalHesabs; the method names carry a double underscore because the
        /// type name begins with one.
        /// </summary>
        private void attach__PersonalHesabs(_PersonalHesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach__PersonalHesabs(_PersonalHesab entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for _settingsanadhoghoughs, joined on codeHesabdari.
        /// </summary>
        private void attach__settingsanadhoghoughs(_settingsanadhoghough entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach__settingsanadhoghoughs(_settingsanadhoghough entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for tels, whose child key member is named code.
        /// </summary>
        private void attach_tels(tel entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_tels(tel entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for reportbargkhorojkalas, joined on codeHesab.
        /// </summary>
        private void attach_reportbargkhorojkalas(reportbargkhorojkala entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_reportbargkhorojkalas(reportbargkhorojkala entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for costestimateedaris, joined on CodeHesabControl.
        /// </summary>
        private void attach_costestimateedaris(costestimateedari entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        private void detach_costestimateedaris(costestimateedari entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
        
        /// <summary>
        /// Callbacks for costestimatekalamasrafis, the last collection built in the constructor,
        /// joined on CodeHesabControl.
        /// </summary>
        private void attach_costestimatekalamasrafis(costestimatekalamasrafi entity)
        {
            this.SendPropertyChanging();
            entity.hesab = this;
        }
        
        /// <summary>
        /// Like every detach here, this clears only the child's hesab reference and leaves its key
        /// member and its row to the child and the DataContext.
        /// </summary>
        private void detach_costestimatekalamasrafis(costestimatekalamasrafi entity)
        {
            this.SendPropertyChanging();
            entity.hesab = null;
        }
    }
}
