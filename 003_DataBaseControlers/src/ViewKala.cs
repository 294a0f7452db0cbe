/*
 * Maps each row of dbo.ViewKala to one ViewKala object through LINQ to SQL attribute mapping. When
 * a DataContext query over this type runs, it creates an instance with the parameterless
 * constructor and fills the private fields named in each column's Storage value. Loading writes
 * those fields directly and skips the property setters. Each property exposes exactly one field,
 * and its setter stores a new value only when it differs from the current one, with no other
 * effect. Nullable CLR types line up with columns whose DbType lacks NOT NULL, and CanBeNull =
 * false marks the string columns declared NOT NULL.
 */
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace DataBaseControlers
{
    /// <summary>
    /// No column below sets IsPrimaryKey, so LINQ to SQL has no identity for these rows. It refuses
    /// insert, update and delete through a Table&lt;ViewKala&gt;, which leaves the type usable for
    /// reading rows.
    /// </summary>
    [Table(Name = "dbo.ViewKala")]
    public class ViewKala
    {
        /// <summary>
        /// These backing fields are looked up at run time by the exact text in each Column Storage
        /// value, so renaming a field without changing its Storage string breaks the mapping when a
        /// query first runs, not at compile time.
        /// </summary>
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
        private decimal _ConsumerPrice;
        private decimal _ConsumerPrice2;
        private decimal _ConsumerPrice3;
        private byte _TypeShow;
        private decimal _hes_codd;
        private decimal _hes_codd2;
        private decimal _in_baste;
        private string _fanni;
        private string _fanni2;
        private string _fanni3;
        private string _fanni4;
        private string _fanni5;
        private decimal _khdm;
        private decimal? _dars_mal;
        private decimal? _dars_ava;
        private string _BusyUser;
        private decimal _point;
        private decimal? _chegali;
        private double? _porsant;
        private byte _porsantType;
        private long _Event_ID;
        private int _Event_Row;
        private decimal? _mozd;
        private decimal? _Sarbar;
        private string _GroupName;
        private int _ModatTasvieh;
        private decimal? _CodeTamin;
        private string _NameTamin;
        private string _HesCodd1Onvan;
        private string _HesCodd2Onvan;
        private int? _PPID;
        private string _PPTitle;
        private byte _typecalc;
        private string _man;
        private decimal _price;
        private decimal _MojoudiBaste;
        private string _date;
        private string _Description;
        private byte _MojoudiType;
        private decimal _weight;
        private decimal _Guarantee;
        private decimal _sangFromKup1;
        private decimal _sangFromKup2;
        private decimal _sangFromKup3;
        private byte _sangKhdmMohit;
        private decimal _EstimateTolidWithKala;
        private int? _GoodsUnit_ID;
        private string _EventDate;
        private string _AddressKala;
        private decimal _CodeHazenehKerayeh;
        private string _HazenehKerayehOnvan;
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to materialize rows; until a row is
        /// loaded, strings stay null and numbers stay zero even for NOT NULL columns.
        /// </summary>
        public ViewKala() { }
        /// <summary>
        /// BigInt maps to long, so the full 64-bit range fits without loss.
        /// </summary>
        [Column(Storage = "_recIndex", DbType = "BigInt NOT NULL")]
        public long recIndex { get { return _recIndex; } set { if (_recIndex != value) { _recIndex = value; } } }
        /// <summary>
        /// Unicode text up to 200 characters, declared non-null, so a loaded row always supplies a
        /// string here.
        /// </summary>
        [Column(Storage = "_name", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string name { get { return _name; } set { if (_name != value) { _name = value; } } }
        /// <summary>
        /// Decimal(12,3) keeps 9 digits before the point and 3 after, so the widest value is
        /// 999999999.999.
        /// </summary>
        [Column(Storage = "_tedad", DbType = "Decimal(12,3) NOT NULL")]
        public decimal tedad { get { return _tedad; } set { if (_tedad != value) { _tedad = value; } } }
        [Column(Storage = "_vahed", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string vahed { get { return _vahed; } set { if (_vahed != value) { _vahed = value; } } }
        /// <summary>
        /// The @ prefix lets the C# keyword serve as a property name, and Name pins the mapping to
        /// the column called decimal; the value itself is an Int, not a decimal.
        /// </summary>
        [Column(Name = "decimal", Storage = "_decimal", DbType = "Int NOT NULL")]
        public int @decimal
        {
            get { return _decimal; }
            set { if (_decimal != value) { _decimal = value; } }
        }
        /// <summary>
        /// Decimal(4,0) holds whole numbers only, at most 9999 in magnitude, though it surfaces as
        /// a CLR decimal.
        /// </summary>
        [Column(Storage = "_type_code", DbType = "Decimal(4,0) NOT NULL")]
        public decimal type_code { get { return _type_code; } set { if (_type_code != value) { _type_code = value; } } }
        /// <summary>
        /// Whole numbers of up to 8 digits, so the largest is 99999999.
        /// </summary>
        [Column(Storage = "_code_cala", DbType = "Decimal(8,0) NOT NULL")]
        public decimal code_cala { get { return _code_cala; } set { if (_code_cala != value) { _code_cala = value; } } }
        /// <summary>
        /// This and the following price_for, price_kh and ConsumerPrice columns are all
        /// Decimal(12,0): whole values up to 999999999999, with no fractional part kept.
        /// </summary>
        [Column(Storage = "_price_for", DbType = "Decimal(12,0) NOT NULL")]
        public decimal price_for { get { return _price_for; } set { if (_price_for != value) { _price_for = value; } } }
        [Column(Storage = "_price_for2", DbType = "Decimal(12,0) NOT NULL")]
        public decimal price_for2 { get { return _price_for2; } set { if (_price_for2 != value) { _price_for2 = value; } } }
        [Column(Storage = "_price_for3", DbType = "Decimal(12,0) NOT NULL")]
        public decimal price_for3 { get { return _price_for3; } set { if (_price_for3 != value) { _price_for3 = value; } } }
        [Column(Storage = "_price_for4", DbType = "Decimal(12,0) NOT NULL")]
        public decimal price_for4 { get { return _price_for4; } set { if (_price_for4 != value) { _price_for4 = value; } } }
        [Column(Storage = "_price_kh", DbType = "Decimal(12,0) NOT NULL")]
        public decimal price_kh { get { return _price_kh; } set { if (_price_kh != value) { _price_kh = value; } } }
        [Column(Storage = "_ConsumerPrice", DbType = "Decimal(12,0) NOT NULL")]
        public decimal ConsumerPrice { get { return _ConsumerPrice; } set { if (_ConsumerPrice != value) { _ConsumerPrice = value; } } }
        [Column(Storage = "_ConsumerPrice2", DbType = "Decimal(12,0) NOT NULL")]
        public decimal ConsumerPrice2 { get { return _ConsumerPrice2; } set { if (_ConsumerPrice2 != value) { _ConsumerPrice2 = value; } } }
        [Column(Storage = "_ConsumerPrice3", DbType = "Decimal(12,0) NOT NULL")]
        public decimal ConsumerPrice3 { get { return _ConsumerPrice3; } set { if (_ConsumerPrice3 != value) { _ConsumerPrice3 = value; } } }
        /// <summary>
        /// TinyInt maps to byte, so only 0 to 255 fit; the multi-line body behaves the same as the
        /// one-line properties.
        /// </summary>
        [Column(Storage = "_TypeShow", DbType = "TinyInt NOT NULL")]
        public byte TypeShow
        {
            get { return _TypeShow; }
            set { if (_TypeShow != value) { _TypeShow = value; } }
        }
        /// <summary>
        /// Decimal(10,0) allows up to 9999999999, more than int.MaxValue of 2147483647, so
        /// converting this or hes_codd2 to int can overflow.
        /// </summary>
        [Column(Storage = "_hes_codd", DbType = "Decimal(10,0) NOT NULL")]
        public decimal hes_codd { get { return _hes_codd; } set { if (_hes_codd != value) { _hes_codd = value; } } }
        [Column(Storage = "_hes_codd2", DbType = "Decimal(10,0) NOT NULL")]
        public decimal hes_codd2 { get { return _hes_codd2; } set { if (_hes_codd2 != value) { _hes_codd2 = value; } } }
        /// <summary>
        /// Decimal(10,5) splits into 5 whole digits and 5 fractional ones, topping out at
        /// 99999.99999.
        /// </summary>
        [Column(Storage = "_in_baste", DbType = "Decimal(10,5) NOT NULL")]
        public decimal in_baste { get { return _in_baste; } set { if (_in_baste != value) { _in_baste = value; } } }
        /// <summary>
        /// This and fanni2 to fanni5 are non-null Unicode strings of at most 35 characters each.
        /// </summary>
        [Column(Storage = "_fanni", DbType = "NVarChar(35) NOT NULL", CanBeNull = false)]
        public string fanni { get { return _fanni; } set { if (_fanni != value) { _fanni = value; } } }
        [Column(Storage = "_fanni2", DbType = "NVarChar(35) NOT NULL", CanBeNull = false)]
        public string fanni2 { get { return _fanni2; } set { if (_fanni2 != value) { _fanni2 = value; } } }
        [Column(Storage = "_fanni3", DbType = "NVarChar(35) NOT NULL", CanBeNull = false)]
        public string fanni3 { get { return _fanni3; } set { if (_fanni3 != value) { _fanni3 = value; } } }
        [Column(Storage = "_fanni4", DbType = "NVarChar(35) NOT NULL", CanBeNull = false)]
        public string fanni4 { get { return _fanni4; } set { if (_fanni4 != value) { _fanni4 = value; } } }
        [Column(Storage = "_fanni5", DbType = "NVarChar(35) NOT NULL", CanBeNull = false)]
        public string fanni5 { get { return _fanni5; } set { if (_fanni5 != value) { _fanni5 = value; } } }
        /// <summary>
        /// Decimal(1,0) holds a single whole digit, so values run from -9 to 9.
        /// </summary>
        [Column(Storage = "_khdm", DbType = "Decimal(1,0) NOT NULL")]
        public decimal khdm { get { return _khdm; } set { if (_khdm != value) { _khdm = value; } } }
        /// <summary>
        /// Nullable because the column allows NULL; the setter's lifted != treats null and 0 as
        /// different, while null to null changes nothing. Decimal(5,2) tops out at 999.99, the same
        /// limit as dars_ava.
        /// </summary>
        [Column(Storage = "_dars_mal", DbType = "Decimal(5,2)")]
        public decimal? dars_mal { get { return _dars_mal; } set { if (_dars_mal != value) { _dars_mal = value; } } }
        [Column(Storage = "_dars_ava", DbType = "Decimal(5,2)")]
        public decimal? dars_ava { get { return _dars_ava; } set { if (_dars_ava != value) { _dars_ava = value; } } }
        /// <summary>
        /// CanBeNull is left at its default of true here, so a NULL column arrives as a null
        /// string.
        /// </summary>
        [Column(Storage = "_BusyUser", DbType = "NVarChar(50)")]
        public string BusyUser { get { return _BusyUser; } set { if (_BusyUser != value) { _BusyUser = value; } } }
        /// <summary>
        /// Decimal(2,0) limits this to whole values from -99 to 99.
        /// </summary>
        [Column(Storage = "_point", DbType = "Decimal(2,0) NOT NULL")]
        public decimal point { get { return _point; } set { if (_point != value) { _point = value; } } }
        /// <summary>
        /// Decimal(7,2) tops out at 99999.99, and NULL arrives as a null decimal.
        /// </summary>
        [Column(Storage = "_chegali", DbType = "Decimal(7,2)")]
        public decimal? chegali { get { return _chegali; } set { if (_chegali != value) { _chegali = value; } } }
        /// <summary>
        /// Float maps to double, a binary floating-point value, unlike the other numeric columns.
        /// Because NaN != NaN is true, assigning NaN always passes the setter's check.
        /// </summary>
        [Column(Storage = "_porsant", DbType = "Float")]
        public double? porsant { get { return _porsant; } set { if (_porsant != value) { _porsant = value; } } }
        [Column(Storage = "_porsantType", DbType = "TinyInt NOT NULL")]
        public byte porsantType
        {
            get { return _porsantType; }
            set { if (_porsantType != value) { _porsantType = value; } }
        }
        /// <summary>
        /// Event_ID and Event_Row are both non-null, mapped to long and int respectively.
        /// </summary>
        [Column(Storage = "_Event_ID", DbType = "BigInt NOT NULL")]
        public long Event_ID { get { return _Event_ID; } set { if (_Event_ID != value) { _Event_ID = value; } } }
        [Column(Storage = "_Event_Row", DbType = "Int NOT NULL")]
        public int Event_Row { get { return _Event_Row; } set { if (_Event_Row != value) { _Event_Row = value; } } }
        /// <summary>
        /// This and Sarbar are nullable whole numbers of up to 12 digits.
        /// </summary>
        [Column(Storage = "_mozd", DbType = "Decimal(12,0)")]
        public decimal? mozd { get { return _mozd; } set { if (_mozd != value) { _mozd = value; } } }
        [Column(Storage = "_Sarbar", DbType = "Decimal(12,0)")]
        public decimal? Sarbar { get { return _Sarbar; } set { if (_Sarbar != value) { _Sarbar = value; } } }
        /// <summary>
        /// A non-null Unicode string up to 200 characters, matching the width of name.
        /// </summary>
        [Column(Storage = "_GroupName", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string GroupName { get { return _GroupName; } set { if (_GroupName != value) { _GroupName = value; } } }
        /// <summary>
        /// Int NOT NULL, so an unloaded instance reports 0 here.
        /// </summary>
        [Column(Storage = "_ModatTasvieh", DbType = "Int NOT NULL")]
        public int ModatTasvieh { get { return _ModatTasvieh; } set { if (_ModatTasvieh != value) { _ModatTasvieh = value; } } }
        /// <summary>
        /// Nullable whole number up to 10 digits, with the same int overflow limit as hes_codd.
        /// </summary>
        [Column(Storage = "_CodeTamin", DbType = "Decimal(10,0)")]
        public decimal? CodeTamin { get { return _CodeTamin; } set { if (_CodeTamin != value) { _CodeTamin = value; } } }
        /// <summary>
        /// This, HesCodd1Onvan and HesCodd2Onvan are nullable Unicode strings of at most 60
        /// characters.
        /// </summary>
        [Column(Storage = "_NameTamin", DbType = "NVarChar(60)")]
        public string NameTamin { get { return _NameTamin; } set { if (_NameTamin != value) { _NameTamin = value; } } }
        [Column(Storage = "_HesCodd1Onvan", DbType = "NVarChar(60)")]
        public string HesCodd1Onvan { get { return _HesCodd1Onvan; } set { if (_HesCodd1Onvan != value) { _HesCodd1Onvan = value; } } }
        [Column(Storage = "_HesCodd2Onvan", DbType = "NVarChar(60)")]
        public string HesCodd2Onvan { get { return _HesCodd2Onvan; } set { if (_HesCodd2Onvan != value) { _HesCodd2Onvan = value; } } }
        /// <summary>
        /// A nullable Int; no value arrives as null rather than 0.
        /// </summary>
        [Column(Storage = "_PPID", DbType = "Int")]
        public int? PPID { get { return _PPID; } set { if (_PPID != value) { _PPID = value; } } }
        /// <summary>
        /// A nullable Unicode string of at most 50 characters.
        /// </summary>
        [Column(Storage = "_PPTitle", DbType = "NVarChar(50)")]
        public string PPTitle { get { return _PPTitle; } set { if (_PPTitle != value) { _PPTitle = value; } } }
        /// <summary>
        /// TinyInt, so only 0 to 255, like TypeShow and porsantType.
        /// </summary>
        [Column(Storage = "_typecalc", DbType = "TinyInt NOT NULL")]
        public byte typecalc
        {
            get { return _typecalc; }
            set { if (_typecalc != value) { _typecalc = value; } }
        }
        /// <summary>
        /// VarChar(1) is non-Unicode text of at most one character, exposed as a string rather than
        /// a char.
        /// </summary>
        [Column(Storage = "_man", DbType = "VarChar(1) NOT NULL", CanBeNull = false)]
        public string man { get { return _man; } set { if (_man != value) { _man = value; } } }
        /// <summary>
        /// Decimal(1,1) has no digits before the point and one after, so only -0.9 to 0.9 in steps
        /// of 0.1 fit; MojoudiBaste has the same limit.
        /// </summary>
        [Column(Storage = "_price", DbType = "Decimal(1,1) NOT NULL")]
        public decimal price { get { return _price; } set { if (_price != value) { _price = value; } } }
        [Column(Storage = "_MojoudiBaste", DbType = "Decimal(1,1) NOT NULL")]
        public decimal MojoudiBaste { get { return _MojoudiBaste; } set { if (_MojoudiBaste != value) { _MojoudiBaste = value; } } }
        /// <summary>
        /// Another VarChar(1), so the string holds at most one character despite the property name.
        /// </summary>
        [Column(Storage = "_date", DbType = "VarChar(1) NOT NULL", CanBeNull = false)]
        public string date { get { return _date; } set { if (_date != value) { _date = value; } } }
        /// <summary>
        /// NVarChar(MAX) has no length cap, so this string can be far longer than any other column.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Description { get { return _Description; } set { if (_Description != value) { _Description = value; } } }
        /// <summary>
        /// TinyInt mapped to byte, range 0 to 255.
        /// </summary>
        [Column(Storage = "_MojoudiType", DbType = "TinyInt NOT NULL")]
        public byte MojoudiType
        {
            get { return _MojoudiType; }
            set { if (_MojoudiType != value) { _MojoudiType = value; } }
        }
        /// <summary>
        /// Decimal(9,3) gives 6 whole digits and 3 decimals, at most 999999.999; the sangFromKup
        /// columns and EstimateTolidWithKala share this type.
        /// </summary>
        [Column(Storage = "_weight", DbType = "Decimal(9,3) NOT NULL")]
        public decimal weight { get { return _weight; } set { if (_weight != value) { _weight = value; } } }
        /// <summary>
        /// Whole numbers up to 999999.
        /// </summary>
        [Column(Storage = "_Guarantee", DbType = "Decimal(6,0) NOT NULL")]
        public decimal Guarantee { get { return _Guarantee; } set { if (_Guarantee != value) { _Guarantee = value; } } }
        [Column(Storage = "_sangFromKup1", DbType = "Decimal(9,3) NOT NULL")]
        public decimal sangFromKup1 { get { return _sangFromKup1; } set { if (_sangFromKup1 != value) { _sangFromKup1 = value; } } }
        [Column(Storage = "_sangFromKup2", DbType = "Decimal(9,3) NOT NULL")]
        public decimal sangFromKup2 { get { return _sangFromKup2; } set { if (_sangFromKup2 != value) { _sangFromKup2 = value; } } }
        [Column(Storage = "_sangFromKup3", DbType = "Decimal(9,3) NOT NULL")]
        public decimal sangFromKup3 { get { return _sangFromKup3; } set { if (_sangFromKup3 != value) { _sangFromKup3 = value; } } }
        /// <summary>
        /// TinyInt mapped to byte, range 0 to 255.
        /// </summary>
        [Column(Storage = "_sangKhdmMohit", DbType = "TinyInt NOT NULL")]
        public byte sangKhdmMohit
        {
            get { return _sangKhdmMohit; }
            set { if (_sangKhdmMohit != value) { _sangKhdmMohit = value; } }
        }
        [Column(Storage = "_EstimateTolidWithKala", DbType = "Decimal(9,3) NOT NULL")]
        public decimal EstimateTolidWithKala { get { return _EstimateTolidWithKala; } set { if (_EstimateTolidWithKala != value) { _EstimateTolidWithKala = value; } } }
        /// <summary>
        /// A nullable Int, so a missing value arrives as null.
        /// </summary>
        [Column(Storage = "_GoodsUnit_ID", DbType = "Int")]
        public int? GoodsUnit_ID { get { return _GoodsUnit_ID; } set { if (_GoodsUnit_ID != value) { _GoodsUnit_ID = value; } } }
        /// <summary>
        /// NChar(10) is fixed length, so SQL Server pads shorter values with trailing spaces: abc
        /// comes back followed by seven spaces. Trim before comparing, and expect null when the
        /// column is NULL.
        /// </summary>
        [Column(Storage = "_EventDate", DbType = "NChar(10)")]
        public string EventDate { get { return _EventDate; } set { if (_EventDate != value) { _EventDate = value; } } }
        /// <summary>
        /// VarChar(1) again: a non-null string of at most one character.
        /// </summary>
        [Column(Storage = "_AddressKala", DbType = "VarChar(1) NOT NULL", CanBeNull = false)]
        public string AddressKala { get { return _AddressKala; } set { if (_AddressKala != value) { _AddressKala = value; } } }
        /// <summary>
        /// This code column is non-null with up to 10 whole digits, while the text column beside it
        /// can be null.
        /// </summary>
        [Column(Storage = "_CodeHazenehKerayeh", DbType = "Decimal(10,0) NOT NULL")]
        public decimal CodeHazenehKerayeh { get { return _CodeHazenehKerayeh; } set { if (_CodeHazenehKerayeh != value) { _CodeHazenehKerayeh = value; } } }
        /// <summary>
        /// A nullable Unicode string of at most 60 characters.
        /// </summary>
        [Column(Storage = "_HazenehKerayehOnvan", DbType = "NVarChar(60)")]
        public string HazenehKerayehOnvan { get { return _HazenehKerayehOnvan; } set { if (_HazenehKerayehOnvan != value) { _HazenehKerayehOnvan = value; } } }
    }
}
