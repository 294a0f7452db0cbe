/*
 * Defines plain data classes that each carry one row of values: event-log rows with user, host,
 * table, event id, type and status plus dates and times held as strings, and other row shapes with
 * item codes, names, quantities, prices, ranges and tree links. The classes contain no logic
 * beyond property accessors, share no state, and do not reference one another, so each instance is
 * filled and read on its own in any order. Some classes use auto-properties; the others keep
 * private backing fields behind setters that assign only when the incoming value differs from the
 * stored one. Until a property is set, numeric values read as zero, nullable values read as null,
 * and strings read as null.
 */
using System.Windows.Forms;

namespace DataBaseControlers
{
    #region viewLogTel

    /// <summary>
    /// Holds one log row: a base event (user, event id, type, status, date, time, host, login,
    /// table, Sharh) followed by eight groups of four auto-properties for Detail, Mobile1 to
    /// Mobile3, Phone1 to Phone3 and Fax, each group being recIndex, EventID, EventDate and
    /// EventTime. The groups are independent of each other and of the base event. An unset long
    /// reads 0 and an unset string reads null, so a zero id cannot be told apart from an id that
    /// was never assigned.
    /// </summary>
    public class clsViewLogTel
    {
        public  string Name { get; set; }
        public  string UserName { get; set; }
        public  string Event_Name { get; set; }
        /// <summary>
        /// Dates and times are stored as text with no parsing or format check, so any string is
        /// accepted, and sorting or comparing these values is ordinal string comparison rather than
        /// chronological.
        /// </summary>
        public  string EventDate { get; set; }
        public  string EventTime { get; set; }
        public  string Host_Name { get; set; }
        public  string Login_Name { get; set; }
        public  string Sharh { get; set; }
        public  string tblName { get; set; }
        /// <summary>
        /// The telID and UserID ids are long, but Event_Type is int, so a value copied from
        /// Event_ID into Event_Type needs an explicit cast.
        /// </summary>
        public  long telID { get; set; }
        public  long UserID { get; set; }
        public  long recIndex { get; set; }
        public  int Event_Type { get; set; }
        public  long Event_ID { get; set; }
        /// <summary>
        /// EventStatus is a byte and holds only 0 to 255; assigning a wider integer needs a cast,
        /// which in an unchecked context keeps the low 8 bits, so 257 would be stored as 1.
        /// </summary>
        public  byte EventStatus { get; set; }
        /// <summary>
        /// The Detail group mirrors the base recIndex, Event_ID, EventDate and EventTime fields but
        /// is stored separately, so setting one set never changes the other.
        /// </summary>
        public  long recIndexDetail { get; set; }
        public  long EventIDDetail { get; set; }
        public  string EventDateDetail { get; set; }
        public  string EventTimeDetail { get; set; }
        /// <summary>
        /// Mobile1 to Mobile3 repeat the same four-field shape; code that fills or reads them must
        /// address each numbered set by name, because nothing here indexes them as a collection.
        /// </summary>
        public  long recIndexMobile1 { get; set; }
        public  long EventIDMobile1 { get; set; }
        public  string EventDateMobile1 { get; set; }
        public  string EventTimeMobile1 { get; set; }
        public  long recIndexMobile2 { get; set; }
        public  long EventIDMobile2 { get; set; }
        public  string EventDateMobile2 { get; set; }
        public  string EventTimeMobile2 { get; set; }
        public  long recIndexMobile3 { get; set; }
        public  long EventIDMobile3 { get; set; }
        public  string EventDateMobile3 { get; set; }
        public  string EventTimeMobile3 { get; set; }
        /// <summary>
        /// Phone1 to Phone3 follow the same numbered four-field pattern as the mobile groups and
        /// are just as independent of one another.
        /// </summary>
        public  long recIndexPhone1 { get; set; }
        public  long EventIDPhone1 { get; set; }
        public  string EventDatePhone1 { get; set; }
        public  string EventTimePhone1 { get; set; }
        public  long recIndexPhone2 { get; set; }
        public  long EventIDPhone2 { get; set; }
        public  string EventDatePhone2 { get; set; }
        public  string EventTimePhone2 { get; set; }
        public  long recIndexPhone3 { get; set; }
        public  long EventIDPhone3 { get; set; }
        public  string EventDatePhone3 { get; set; }
        public  string EventTimePhone3 { get; set; }
        /// <summary>
        /// The Fax group is the last of the per-channel groups and has only one slot, unlike the
        /// three numbered phone and mobile slots.
        /// </summary>
        public  long recIndexFax { get; set; }
        public  long EventIDFax { get; set; }
        public  string EventDateFax { get; set; }
        public  string EventTimeFax { get; set; }
    }

    #endregion viewLogTel


    #region Anbar

    /// <summary>
    /// Carries one log row with the same event fields as the other log classes plus a CodeCala
    /// value; all members are auto-properties with no checks.
    /// </summary>
    public class ViewLogAnbar
    {
        /// <summary>
        /// CodeCala is decimal here, while ViewCalaMoghayerat uses int Code_Cala and ViewCalaFilter
        /// uses int code_cala. Copying a value between them needs an explicit cast, which drops any
        /// fractional part and throws OverflowException when the value lies outside the int range.
        /// </summary>
        public decimal   CodeCala { get; set; }
        public string Name { get; set; }
        public string UserName { get; set; }
        public long UserID { get; set; }
        public long recIndex { get; set; }
        public int Event_Type { get; set; }
        public  long Event_ID { get; set; }
        /// <summary>
        /// EventStatus uses the same byte range of 0 to 255 as in clsViewLogTel.
        /// </summary>
        public  byte EventStatus { get; set; }
        public string Host_Name { get; set; }
        public string Login_Name { get; set; }
        public string tblName { get; set; }
        public string Sharh { get; set; }
        public  string Event_Name { get; set; }
        public  string EventDate { get; set; }
        public  string EventTime { get; set; }
    }

    #endregion Anbar

    #region viewLogFactor
    /// <summary>
    /// Carries one log row keyed by kh_for and factor plus the shared event fields. Every property
    /// has its own private backing field and a setter that assigns only when the value changes. No
    /// change notification is raised, so the visible result of a set matches a plain assignment.
    /// </summary>
    public class ViewLogFactor
    {
        /// <summary>
        /// Each backing field starts at its type default (0 for numbers, null for strings), and the
        /// empty constructor does not change those defaults.
        /// </summary>
        private int _kh_for;
        private int _factor;
        private string _date;
        private string _UserName;
        private string _tblName;
        private string _Sharh;
        private string _Event_Name;
        private long _Event_ID;
        private int _Event_Type;
        private string _EventDate;
        private string _EventTime;
        private byte _EventStatus;
        private string _Host_Name;
        private string _Login_Name;

        /// <summary>
        /// _recIndex is declared apart from the other fields, but it is used in the same way
        /// through the recIndex property.
        /// </summary>
        private long _recIndex;
        public ViewLogFactor()
		{}

        public int kh_for
        {
            get
            {
                return _kh_for;
            }
            set
            {
                    // For int values, the guard skips the write when the value is equal; either
                    // way, the field holds value once the setter returns.
                    if (this._kh_for != value)
                    {
                        this._kh_for = value;
                    }
            }
        }


        public int factor
        {
            get
            {
                return _factor;
            }
            set
            {
                    if (this._factor != value)
                    {
                        this._factor = value;
                    }
            }
        }

        /// <summary>
        /// The date property is stored independently of EventDate; setting one never updates the
        /// other.
        /// </summary>
        public string date
        {
            get
            {
                return _date;
            }
            set
            {
                    // For strings, != compares contents, not references, so assigning a different
                    // string object with the same characters leaves the existing instance in the
                    // field; assigning null over a non-null value does write the null.
                    if (this._date != value)
                    {
                        this._date = value;
                    }
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                    if (this._UserName != value)
                    {
                        this._UserName = value;
                    }
            }
        }

        public string tblName
        {
            get
            {
                return _tblName;
            }
            set
            {
                    if (this._tblName != value)
                    {
                        this._tblName = value;
                    }
            }
        }

        public string Sharh
        {
            get
            {
                return _Sharh;
            }
            set
            {
                    if (this._Sharh != value)
                    {
                        this._Sharh = value;
                    }
            }
        }

        public string Event_Name
        {
            get
            {
                return _Event_Name;
            }
            set
            {
                    if (this._Event_Name != value)
                    {
                        this._Event_Name = value;
                    }
            }
        }

        /// <summary>
        /// Event_ID is long while Event_Type is int, matching the types used by the auto-property
        /// log classes, so values can be copied between these classes without casts.
        /// </summary>
        public long Event_ID
        {
            get
            {
                return _Event_ID;
            }
            set
            {
                    if (this._Event_ID != value)
                    {
                        this._Event_ID = value;
                    }
            }
        }

        public int Event_Type
        {
            get
            {
                return _Event_Type;
            }
            set
            {
                    if (this._Event_Type != value)
                    {
                        this._Event_Type = value;
                    }
            }
        }

        public string EventDate
        {
            get
            {
                return _EventDate;
            }
            set
            {
                    if (this._EventDate != value)
                    {
                        this._EventDate = value;
                    }
            }
        }

        public string EventTime
        {
            get
            {
                return _EventTime;
            }
            set
            {
                    if (this._EventTime != value)
                    {
                        this._EventTime = value;
                    }
            }
        }

        /// <summary>
        /// EventStatus is byte here too, so the same 0 to 255 range and low-8-bit wrap on unchecked
        /// casts apply.
        /// </summary>
        public byte EventStatus
        {
            get
            {
                return _EventStatus;
            }
            set
            {
                    if (this._EventStatus != value)
                    {
                        this._EventStatus = value;
                    }
            }
        }

        public string Host_Name
        {
            get
            {
                return _Host_Name;
            }
            set
            {
                    if (this._Host_Name != value)
                    {
                        this._Host_Name = value;
                    }
            }
        }

        public string Login_Name
        {
            get
            {
                return _Login_Name;
            }
            set
            {
                    if (this._Login_Name != value)
                    {
                        this._Login_Name = value;
                    }
            }
        }

        /// <summary>
        /// recIndex follows the same compare-then-assign pattern as the other properties; a reader
        /// sees the last assigned value.
        /// </summary>
        public long recIndex
        {
            get
            {
                return _recIndex;
            }
            set
            {
                    if (this._recIndex != value)
                    {
                        this._recIndex = value;
                    }
            }
        }
    }
    #endregion

    #region viewLogRooz
    /// <summary>
    /// Has the same shape and setter pattern as ViewLogFactor, except that a single int san_no
    /// takes the place of kh_for and factor.
    /// </summary>
    public class ViewLogRooz
    {
        private int _san_no;
        private string _date;
        private string _UserName;
        private string _tblName;
        private string _Sharh;
        private string _Event_Name;
        private long _Event_ID;
        private int _Event_Type;
        private string _EventDate;
        private string _EventTime;
        private byte _EventStatus;
        private string _Host_Name;
        private string _Login_Name;

        private long _recIndex;
        /// <summary>
        /// The empty constructor leaves every field at its default, so san_no reads 0 and all
        /// strings read null until they are set.
        /// </summary>
        public ViewLogRooz()
		{}

        public int san_no
        {
            get
            {
                return _san_no;
            }
            set
            {
                    if (this._san_no != value)
                    {
                        this._san_no = value;
                    }
            }
        }


        /// <summary>
        /// date and EventDate are separate strings with no link or format check between them.
        /// </summary>
        public string date
        {
            get
            {
                return _date;
            }
            set
            {
                    if (this._date != value)
                    {
                        this._date = value;
                    }
            }
        }

        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                    if (this._UserName != value)
                    {
                        this._UserName = value;
                    }
            }
        }

        public string tblName
        {
            get
            {
                return _tblName;
            }
            set
            {
                    if (this._tblName != value)
                    {
                        this._tblName = value;
                    }
            }
        }

        public string Sharh
        {
            get
            {
                return _Sharh;
            }
            set
            {
                    if (this._Sharh != value)
                    {
                        this._Sharh = value;
                    }
            }
        }

        public string Event_Name
        {
            get
            {
                return _Event_Name;
            }
            set
            {
                    // Because string inequality compares by value, setting Event_Name to an equal
                    // string does not write the field.
                    if (this._Event_Name != value)
                    {
                        this._Event_Name = value;
                    }
            }
        }

        public long Event_ID
        {
            get
            {
                return _Event_ID;
            }
            set
            {
                    if (this._Event_ID != value)
                    {
                        this._Event_ID = value;
                    }
            }
        }

        public int Event_Type
        {
            get
            {
                return _Event_Type;
            }
            set
            {
                    if (this._Event_Type != value)
                    {
                        this._Event_Type = value;
                    }
            }
        }

        public string EventDate
        {
            get
            {
                return _EventDate;
            }
            set
            {
                    if (this._EventDate != value)
                    {
                        this._EventDate = value;
                    }
            }
        }

        public string EventTime
        {
            get
            {
                return _EventTime;
            }
            set
            {
                    if (this._EventTime != value)
                    {
                        this._EventTime = value;
                    }
            }
        }

        public byte EventStatus
        {
            get
            {
                return _EventStatus;
            }
            set
            {
                    // The byte guard compares values after both sides are promoted to int, which
                    // gives the same result as a byte-to-byte comparison.
                    if (this._EventStatus != value)
                    {
                        this._EventStatus = value;
                    }
            }
        }

        public string Host_Name
        {
            get
            {
                return _Host_Name;
            }
            set
            {
                    if (this._Host_Name != value)
                    {
                        this._Host_Name = value;
                    }
            }
        }

        public string Login_Name
        {
            get
            {
                return _Login_Name;
            }
            set
            {
                    if (this._Login_Name != value)
                    {
                        this._Login_Name = value;
                    }
            }
        }

        public long recIndex
        {
            get
            {
                return _recIndex;
            }
            set
            {
                    // recIndex is a long; like every other property in this class, it accepts any
                    // value without range checks.
                    if (this._recIndex != value)
                    {
                        this._recIndex = value;
                    }
            }
        }
    }
    #endregion

    /// <summary>
    /// Carries an item code, a name and several price columns. The first seven properties use
    /// backing fields with compare-then-assign setters; the last four are plain auto-properties. No
    /// price is derived from another, so each one holds exactly what the caller assigned.
    /// </summary>
    public class ViewCalaMoghayerat
    {
        private int _Code_Cala;
        private string _Name;
        /// <summary>
        /// Prices are double, which is binary floating point, so decimal fractions are not exact:
        /// 0.1 + 0.2 yields 0.30000000000000004, and that result compares unequal to 0.3 under the
        /// setter's != guard.
        /// </summary>
        private double _Price;
        private double _Price_for;
        private double _Price_for2;
        private double _Price_for3;
        private double _Price_for4;

        
        public int Code_Cala
        {
            // The doubled braces in the getter form an empty nested block; the getter still just
            // returns the field.
            get { { return _Code_Cala; } }
            set    { if (_Code_Cala != value) { _Code_Cala = value; } }
        }
        public string Name
        {
            get { { return _Name; } }
            set {  if (_Name != value) { _Name = value; }    }
        }

        public double Price
        {
            get { { return _Price; } }
            // For doubles, NaN != NaN is true, so assigning NaN always writes. 0.0 and -0.0
            // compare equal, so assigning -0.0 over a stored 0.0 leaves +0.0 in place.
            set { if (_Price != value) { _Price = value; } }
        }

        public double Price_for
        {
            get { { return _Price_for; } }
            // The Price_for to Price_for4 columns use the same guarded setter and are independent;
            // changing one never affects another.
            set {    if (_Price_for != value) { _Price_for = value; }   }
        }

        public double Price_for2
        {
            get { { return _Price_for2; } }
            set {  if (_Price_for2 != value) { _Price_for2 = value; }   }
        }

        public double Price_for3
        {
            get { { return _Price_for3; } }
            set {    if (_Price_for3 != value) { _Price_for3 = value; } }
        }
        public double Price_for4
        {
            get { { return _Price_for4; } }
            set { if (_Price_for4 != value) { _Price_for4 = value; } }
        }

        /// <summary>
        /// The consumer and comparison prices are auto-properties with no guard, but a plain write
        /// gives the same stored result.
        /// </summary>
        public double ConsumerPrice { get; set; }
        public double ConsumerPrice2 { get; set; }
        public double ConsumerPrice3 { get; set; }
        public double ComparPrice { get; set; }
    }

    #region viewHadafFrosh
    /// <summary>
    /// Carries one row of an item (code and name), a quantity, an optional anbar with its name, an
    /// optional code_hesab with its title, plus ted_frosh and mandeh amounts. Every property uses a
    /// backing field and a compare-then-assign setter.
    /// </summary>
    public class viewHadafFrosh
    {
        private long _recIndex;
        private decimal _code_cala;
        private string _NameCala;
        private decimal _tedad;
        /// <summary>
        /// anbar and code_hesab are decimal?, so null is a possible value alongside any number, and
        /// both start as null.
        /// </summary>
        private decimal? _anbar;
        private string _NameAnbar;
        private decimal? _code_hesab;
        private string _OnvanHesab;
        private decimal _ted_frosh;
        /// <summary>
        /// mandeh is stored, not computed. Nothing in the class relates tedad, ted_frosh and
        /// mandeh, so the caller must supply each one.
        /// </summary>
        private decimal _mandeh;

        public viewHadafFrosh()
        { }

        public long recIndex
        {
            get
            {
                return _recIndex;
            }
            set
            {
                if (this._recIndex != value)
                {
                    this._recIndex = value;
                }
            }
        }

        public decimal code_cala
        {
            get
            {
                return _code_cala;
            }
            set
            {
                // For decimal, equality compares numeric value and ignores scale, so setting 1.0m
                // over a stored 1.00m is treated as equal and leaves 1.00m in the field.
                if (this._code_cala != value)
                {
                    this._code_cala = value;
                }
            }
        }

        public string NameCala
        {
            get
            {
                return _NameCala;
            }
            set
            {
                if (this._NameCala != value)
                {
                    this._NameCala = value;
                }
            }
        }

        public decimal tedad
        {
            get
            {
                return _tedad;
            }
            set
            {
                if (this._tedad != value)
                {
                    this._tedad = value;
                }
            }
        }

        public decimal? anbar
        {
            get
            {
                return _anbar;
            }
            set
            {
                // The lifted nullable comparison treats null vs 3 as unequal and writes, null vs
                // null as equal and skips, and 3 vs 3 as equal and skips.
                if (this._anbar != value)
                {
                    this._anbar = value;
                }
            }
        }

        public string NameAnbar
        {
            get
            {
                return _NameAnbar;
            }
            set
            {
                if (this._NameAnbar != value)
                {
                    this._NameAnbar = value;
                }
            }
        }

        public decimal? code_hesab
        {
            get
            {
                return _code_hesab;
            }
            set
            {
                // code_hesab follows the same nullable rule as anbar; assigning null over a number
                // writes the null.
                if (this._code_hesab != value)
                {
                    this._code_hesab = value;
                }
            }
        }

        public string OnvanHesab
        {
            get
            {
                return _OnvanHesab;
            }
            set
            {
                if (this._OnvanHesab != value)
                {
                    this._OnvanHesab = value;
                }
            }
        }

        public decimal ted_frosh
        {
            get
            {
                return _ted_frosh;
            }
            set
            {
                if (this._ted_frosh != value)
                {
                    this._ted_frosh = value;
                }
            }
        }
        public decimal mandeh
        {
            get
            {
                return _mandeh;
            }
            set
            {
                if (this._mandeh != value)
                {
                    this._mandeh = value;
                }
            }
        }
    }

    #endregion

    #region viewChekDaftar
    /// <summary>
    /// Carries one row with a d_p string, a byte doreh, an onvan title, an AzRadif to TaRadif int
    /// range, an onvanD_P title, a recIndex and a nullable sortingby. The first seven properties
    /// use guarded setters; sortingby is an auto-property.
    /// </summary>
    public class viewChekDaftar
    {
        private string _d_p;
        /// <summary>
        /// doreh is a byte, so it holds 0 to 255; an unchecked cast from int 300 stores 44 (300
        /// minus 256).
        /// </summary>
        private byte _doreh;
        private string _onvan;
        /// <summary>
        /// AzRadif and TaRadif are set independently, and the class does not require AzRadif to be
        /// less than or equal to TaRadif.
        /// </summary>
        private int _AzRadif;
        private int _TaRadif;
        private string _onvanD_P;
        private long _recIndex;

        public viewChekDaftar()
        { }

        public string d_p
        {
            get
            {
                return _d_p;
            }
            set
            {
                if (this._d_p != value)
                {
                    this._d_p = value;
                }
            }
        }

        public byte doreh
        {
            get
            {
                return _doreh;
            }
            set
            {
                if (this._doreh != value)
                {
                    this._doreh = value;
                }
            }
        }

        public string onvan
        {
            get
            {
                return _onvan;
            }
            set
            {
                if (this._onvan != value)
                {
                    this._onvan = value;
                }
            }
        }

        public int AzRadif
        {
            get
            {
                return _AzRadif;
            }
            set
            {
                // As with the other int properties, an equal value skips the write and a different
                // value is stored as given, including negatives.
                if (this._AzRadif != value)
                {
                    this._AzRadif = value;
                }
            }
        }

        public int TaRadif
        {
            get
            {
                return _TaRadif;
            }
            set
            {
                if (this._TaRadif != value)
                {
                    this._TaRadif = value;
                }
            }
        }

        public string onvanD_P
        {
            get
            {
                return _onvanD_P;
            }
            set
            {
                if (this._onvanD_P != value)
                {
                    this._onvanD_P = value;
                }
            }
        }

        public long recIndex
        {
            get
            {
                return _recIndex;
            }
            set
            {
                if (this._recIndex != value)
                {
                    this._recIndex = value;
                }
            }
        }

        /// <summary>
        /// sortingby is nullable and starts as null, so a reader must handle the case where no
        /// value has been set.
        /// </summary>
        public int? sortingby { get; set; }
    }

    #endregion

    #region ViewTreeParam
    /// <summary>
    /// Carries one node: an int ID, a string Value and a nullable Parent id. The class stores no
    /// child list and does not check that Parent matches any existing ID or that the links are free
    /// of cycles.
    /// </summary>
    public class ViewTreeParam
    {
        private int _ID;
        private string _Value;
        /// <summary>
        /// Parent is int?, so a node may carry no parent id; the meaning of null is left to
        /// whatever code reads these rows.
        /// </summary>
        private int? _Parent;
        public ViewTreeParam()
		{}

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                    if (this._ID != value)
                    {
                        this._ID = value;
                    }
            }
        }


        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                    if (this._Value != value)
                    {
                        this._Value = value;
                    }
            }
        }

        public int? Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                    // The lifted comparison writes when the value changes between null and a
                    // number or between two different numbers, and skips when the values are
                    // equal, including null to null.
                    if (this._Parent != value)
                    {
                        this._Parent = value;
                    }
            }
        }
    }
    #endregion

    #region ViewCalaFilter
    /// <summary>
    /// Carries one filter row with a type code and name, an item code and name, an anbar code and
    /// name_anabr, and an ID. All seven properties use backing fields and compare-then-assign
    /// setters.
    /// </summary>
    public class ViewCalaFilter
    {
        private int _code_type;
        private string _name_type;
        private int _code_cala;
        private string _name_cala;
        private int _code_anbar;
        private string _name_anabr;
        private int _ID;
        /// <summary>
        /// The empty constructor leaves the codes and ID at 0 and the names null, so a 0 code
        /// cannot be told apart from an unset one.
        /// </summary>
        public ViewCalaFilter()
		{}

        public int code_type
        {
            get
            {
                return _code_type;
            }
            set
            {
                    if (this._code_type != value)
                    {
                        this._code_type = value;
                    }
            }
        }


        public string name_type
        {
            get
            {
                return _name_type;
            }
            set
            {
                    if (this._name_type != value)
                    {
                        this._name_type = value;
                    }
            }
        }

        /// <summary>
        /// code_cala is int here, while ViewLogAnbar and viewHadafFrosh use decimal, so values
        /// passed between them need an explicit conversion.
        /// </summary>
        public int code_cala
        {
            get
            {
                return _code_cala;
            }
            set
            {
                    if (this._code_cala != value)
                    {
                        this._code_cala = value;
                    }
            }
        }

        public string name_cala
        {
            get
            {
                return _name_cala;
            }
            set
            {
                    if (this._name_cala != value)
                    {
                        this._name_cala = value;
                    }
            }
        }

        public int code_anbar
        {
            get
            {
                return _code_anbar;
            }
            set
            {
                    if (this._code_anbar != value)
                    {
                        this._code_anbar = value;
                    }
            }
        }

        /// <summary>
        /// The property name name_anabr is used exactly as spelled; callers must use the same
        /// spelling when reading or writing it.
        /// </summary>
        public string name_anabr
        {
            get
            {
                return _name_anabr;
            }
            set
            {
                    if (this._name_anabr != value)
                    {
                        this._name_anabr = value;
                    }
            }
        }
        /// <summary>
        /// ID is a separate field from code_type, code_cala and code_anbar; nothing in the class
        /// requires it to be unique or to match any of them.
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                    if (this._ID != value)
                    {
                        this._ID = value;
                    }
            }
        }

       

    }
    #endregion
}
