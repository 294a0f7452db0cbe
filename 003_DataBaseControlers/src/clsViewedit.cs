/*
 * Defines plain property-bag classes that carry rows of data between other layers of the program.
 * Apart from constructors that copy their arguments into properties and two computed name
 * properties in clsViewSMSPattern, no member holds logic. The classes do not reference each other
 * and share no state, so there is no call order to keep beyond setting a property before reading
 * it. Properties with no initializer start at their type's default: 0, null, or DateTime.MinValue.
 * A few fields start at explicit values instead, such as EnBedBes.non, the هیچکدام enum members,
 * or "00:00".
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Row whose pattern and item codes are stored as raw numbers, with two read-only properties
    /// that turn those codes into names on each read.
    /// </summary>
    public class clsViewSMSPattern
    {
        
        private int _Radif;
        public int Radif 
        { 
            get { return _Radif; } 
            set { _Radif = value; } 
        }

        private string _Name;
        public string Name 
        { 
            get { return _Name; } 
            set { _Name = value; }
        }

        /// <summary>
        /// Computed, not stored: each read casts the current PatternType byte to EnSMSPatternType
        /// and returns what clsFenvoTia.GetNameESetrr gives for it, so changing PatternType changes
        /// this value at once. A byte with no matching enum member still casts without error.
        /// </summary>
        public string PatternTypeName 
        { 
            get { return clsFenvoTia.GetNameESetrr((EnSMSPatternType)this.PatternType); } 
        }

        /// <summary>
        /// Works the same way for SchedulingItem: the stored int is cast to EnSMSPatternItemType on
        /// every read and passed to the same lookup, and nothing is cached.
        /// </summary>
        public string SchedulingItemName
        {
            get { return clsFenvoTia.GetNameESetrr((EnSMSPatternItemType)this.SchedulingItem); }
        }

        /// <summary>
        /// Kept as a byte and interpreted only by PatternTypeName, so codes are limited to 0
        /// through 255.
        /// </summary>
        private byte _PatternType;
        public byte PatternType
        {
            get { return _PatternType; }
            set { _PatternType = value; }
        }

        private int _SchedulingItem;
        public int SchedulingItem
        {
            get { return _SchedulingItem; }
            set { _SchedulingItem = value; }
        }

        /// <summary>
        /// Nullable, so "not set" (null) stays distinct from a count of zero; callers must check
        /// HasValue before using it as a number.
        /// </summary>
        private byte? _BeforeDayCount;
        public byte? BeforeDayCount
        {
            get { return this._BeforeDayCount; }
            set { this._BeforeDayCount = value; }
        }

        /// <summary>
        /// Same nullable rule as BeforeDayCount, where null and zero mean different things.
        /// </summary>
        private byte? _AfterDayCount;
        public byte? AfterDayCount
        {
            get { return this._AfterDayCount; }
            set { this._AfterDayCount = value; }
        }
        }

    /// <summary>
    /// Row pairing one visitor with one street, each side with an ID, a level ID, a concatenated
    /// code and a name, plus a tracking date, tracking number and record ID. The visitor ID is an
    /// int while the street and level IDs are Int64, so values from the two sides need conversion
    /// before they can be compared.
    /// </summary>
    public class clsViewVisitorStreet
    {
        private int _IDVisitor;
        public int IDVisitor
        {
            get { return _IDVisitor; }
            set { _IDVisitor = value; }
        }

        private Int64 _IDLevelVisitor;
        public Int64 IDLevelVisitor
        {
            get { return _IDLevelVisitor; }
            set { _IDLevelVisitor = value; }
        }
        
        private string _CodeConcatVisitor;
        public string CodeConcatVisitor
        {
            get { return _CodeConcatVisitor; }
            set { _CodeConcatVisitor = value; }
        }

        private string _NameVisitor;
        public string NameVisitor
        {
            get { return _NameVisitor; }
            set { _NameVisitor = value; }
        }


        private Int64 _IDStreet;
        public Int64 IDStreet
        {
            get { return _IDStreet; }
            set { _IDStreet = value; }
        }

        private string _CodeConcatStreet;
        public string CodeConcatStreet
        {
            get { return _CodeConcatStreet; }
            set { _CodeConcatStreet = value; }
        }

        private string _NameStreet;
        public string NameStreet
        {
            get { return _NameStreet; }
            set { _NameStreet = value; }
        }

        private Int64  _IDLevelStreet;
        public Int64 IDLevelStreet
        {
            get { return _IDLevelStreet; }
            set { _IDLevelStreet = value; }
        }


        /// <summary>
        /// The setter assigns only when the new value differs, and nothing else runs, so assigning
        /// an equal value leaves the object unchanged. Until set, the value is DateTime.MinValue.
        /// </summary>
        private DateTime _DateTraking;
        public DateTime DateTraking
        {
            get { return _DateTraking; }
            set
            {
                if (_DateTraking != value)
                {
                    _DateTraking = value;
                }
            }
        }

        /// <summary>
        /// Same compare-then-assign setter as DateTraking; 0 until set.
        /// </summary>
        private Int64 _TrakingNumber;
        public Int64 TrakingNumber
        {
            get { return _TrakingNumber; }
            set
            {
                if (_TrakingNumber != value)
                {
                    _TrakingNumber = value;
                }
            }
        }

        private Guid _RecordID;
        public Guid RecordID
        {
            get { return _RecordID; }
            set
            {
                if (_RecordID != value)
                {
                    _RecordID = value;
                }
            }
        }
    }

    /// <summary>
    /// Flat row holding decimal amounts and codes, a free-text date, an EnBedBes marker, several
    /// workflow and template strings, and a TelID. Decimal keeps money-like values such as
    /// TotalPrice and MandehHesab free of binary rounding.
    /// </summary>
    public class clsViewSMSPatternFactor
    {

        private Int64 _TelID;
        public Int64 TelID
        {
            get { return _TelID; }
            set { _TelID = value; }
        }

        private decimal _Kh_for;
        public decimal Kh_for
        {
            get { return _Kh_for; }
            set { _Kh_for = value; }
        }

        private string _titleName;
        public string TitleName
        {
            get { return _titleName; }
            set { _titleName = value; }
        }

        private decimal _Factor;
        public decimal Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }

        /// <summary>
        /// Kept as a string with no parsing or format check here, so any text, including null or
        /// empty, is accepted.
        /// </summary>
        private string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private decimal _Code_kf;
        public decimal Code_kf
        {
            get { return _Code_kf; }
            set { _Code_kf = value; }
        }

        private string _Onvan;
        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// The explicit 0 matches both the decimal default and the default of the constructor's
        /// optional pMandehHesab, so both construction paths agree.
        /// </summary>
        private decimal _MandehHesab = 0;
        public decimal MandehHesab
        {
            get { return _MandehHesab; }
            set { _MandehHesab = value; }
        }

        /// <summary>
        /// Starts as EnBedBes.non, the same value the constructor's optional parameter uses, so
        /// rows built either way carry non unless a value is given.
        /// </summary>
        private EnBedBes _EBedBes = EnBedBes.non;
        public EnBedBes EBedBes
        {
            get { return _EBedBes; }
            set { _EBedBes = value; }
        }

        private string _workflowTaskName;
        public string WorkflowTaskName
        {
            get { return _workflowTaskName; }
            set { _workflowTaskName = value; }
        }

        private string _cartableUserName;
        public string CartableUserName
        {
            get { return _cartableUserName; }
            set { _cartableUserName = value; }
        }

        private string _delay;
        public string Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        private string _templateName;
        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }

        private decimal _CodeRann;
        public decimal CodeRann
        {
            get { return _CodeRann; }
            set { _CodeRann = value; }
        }

        private string _OnvanRann;
        public string OnvanRann
        {
            get { return _OnvanRann; }
            set { _OnvanRann = value; }
        }

        /// <summary>
        /// Leaves every property at its field default, so code that creates an instance first and
        /// then sets properties one by one, such as object initializers, can use the type.
        /// </summary>
        public clsViewSMSPatternFactor() { }

        /// <summary>
        /// Copies each argument into its property in turn. The first seven parameters are required
        /// and the rest are optional. A seven-argument call therefore gives MandehHesab 0, EBedBes
        /// non, empty strings for the workflow, cartable, delay, template and OnvanRann fields, and
        /// 0 for CodeRann and TelID. Default values are fixed into each call when it is compiled,
        /// so changing a default here affects only callers that are recompiled.
        /// </summary>
        public clsViewSMSPatternFactor(decimal pKh_for, string pTitleName, decimal pFactor, string pDate, decimal Code_kf, string pOnvan, decimal pTotalPrice, decimal pMandehHesab = 0,EnBedBes pEBedBes = EnBedBes.non, string pWorkflowTaskName = "", string pCartableUserName = "", string pDelay = "", string pTemplateName = "", decimal pCodeRann = 0, string pOnvanRan = "",Int64 pTelID = 0)
        {
            Kh_for = pKh_for;
            TitleName = pTitleName;
            Factor = pFactor;
            Date = pDate;
            // The parameter shares the property's name, so the this. is required; without it the
            // line would assign the parameter to itself and the property would stay 0.
            this.Code_kf = Code_kf;
            Onvan = pOnvan;
            this.TotalPrice = pTotalPrice;
            this.MandehHesab = pMandehHesab;
            this.EBedBes=pEBedBes;
            this.WorkflowTaskName = pWorkflowTaskName;
            this.CartableUserName = pCartableUserName;
            this.Delay = pDelay;
            this.TemplateName = pTemplateName;
            this.CodeRann = pCodeRann;
            // The value for OnvanRann comes from pOnvanRan, and callers using named arguments must
            // use that parameter spelling.
            this.OnvanRann = pOnvanRan;
            this.TelID = pTelID;
        }

    }

    /// <summary>
    /// Line-level row with decimal keys (Kh_for, Factor, Radif, Code_cala), double quantity,
    /// measures and price, and string unit, text and date fields. Radif here is decimal, while the
    /// Radif properties of the other classes in this namespace are int.
    /// </summary>
    public class clsViewSMSPatternFactorItem
    {
        private decimal _Kh_for;
        public decimal Kh_for
        {
            get { return _Kh_for; }
            set { _Kh_for = value; }
        }

        private decimal _Factor;
        public decimal Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }

        private decimal _Radif;
        public decimal Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        private decimal _Code_cala;
        public decimal Code_cala
        {
            get { return _Code_cala; }
            set { _Code_cala = value; }
        }
        
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Tedad and the measures that follow are double, so sums or products built from them can
        /// pick up binary rounding, unlike the decimal amounts of clsViewSMSPatternFactor.
        /// </summary>
        private double _Tedad;
        public double Tedad
        {
            get { return _Tedad; }
            set { _Tedad = value; }
        }

        private double _TullFactor;
        public double TullFactor
        {
            get { return _TullFactor; }
            set { _TullFactor = value; }
        }

        private double _ArzzFactor;
        public double ArzzFactor
        {
            get { return _ArzzFactor; }
            set { _ArzzFactor = value; }
        }

        private double _MasahatFactor;
        public double MasahatFactor
        {
            get { return _MasahatFactor; }
            set { _MasahatFactor = value; }
        }

        private string _N_factor;
        public string N_factor
        {
            get { return _N_factor; }
            set { _N_factor = value; }
        }

        private double _GotrFactor;
        public double GotrFactor
        {
            get { return _GotrFactor; }
            set { _GotrFactor = value; }
        }

        private double _ZaribGotr;
        public double ZaribGotr
        {
            get { return _ZaribGotr; }
            set { _ZaribGotr = value; }
        }

        private byte _TypeGotr;
        public byte TypeGotr
        {
            get { return _TypeGotr; }
            set { _TypeGotr = value; }
        }

        private string _Ssett;
        public string Ssett
        {
            get { return _Ssett; }
            set { _Ssett = value; }
        }

        private string _Vahed;
        public string Vahed
        {
            get { return _Vahed; }
            set { _Vahed = value; }
        }

        private double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Kept as text; no date format is checked.
        /// </summary>
        private string _DateSarResid;
        public string DateSarResid
        {
            get { return _DateSarResid; }
            set { _DateSarResid = value; }
        }

        public clsViewSMSPatternFactorItem() { }

        /// <summary>
        /// Parameter order differs from property order: pVahed and pPrice come right after pTedad,
        /// and pTypeGotr comes before pGotrFactor. Every parameter is required, so positional
        /// callers must follow this exact sequence. Swapping two neighbouring doubles, such as
        /// pTullFactor and pArzzFactor, still compiles and silently stores each value in the wrong
        /// property.
        /// </summary>
        public clsViewSMSPatternFactorItem(decimal pKh_for, decimal pFactor, decimal pRadif, decimal pCode_cala, string pName, double pTedad, string pVahed, double pPrice, double pTullFactor
            , double pArzzFactor, double pMasahatFactor, byte pTypeGotr, double pGotrFactor, double pZaribGotr, string pN_factor, string pSsett, string pDateSarResid)
        {
            this.Kh_for = pKh_for;
            this.Factor = pFactor;
            this.Radif = pRadif;
            this.Code_cala = pCode_cala;
            this.Name = pName;
            this.Tedad = pTedad;
            this.Vahed = pVahed;
            this.Price = pPrice;
            this.TullFactor = pTullFactor;
            this.ArzzFactor = pArzzFactor;
            this.MasahatFactor = pMasahatFactor;
            this.GotrFactor = pGotrFactor;
            this.TypeGotr = pTypeGotr;
            this.ZaribGotr = pZaribGotr;
            this.N_factor = pN_factor;
            this.Ssett = pSsett;
            this.DateSarResid = pDateSarResid;
        }
    }

    /// <summary>
    /// Marked for runtime serialization, which stores the private fields below rather than going
    /// through the properties. The only constructor takes all eight values, so every instance
    /// starts fully populated.
    /// </summary>
    [Serializable]
    public class clsViewMarketerPoint
    {
       
        private long _MarketerCode;
        private double _Lat;
        private double _Lan;
        /// <summary>
        /// A DateTime here, whereas ViewGPSPoint keeps date and time as two separate strings, so
        /// moving a point between the two types needs explicit formatting or parsing.
        /// </summary>
        private DateTime _TimePint;
        private string _Provider;
        private double _Accuracy = 0;
        private double _Distance = 0;
        private double _Speed = 0;

        /// <summary>
        /// Assigns through the properties; because those setters only store the value, the result
        /// is the same as writing the fields directly.
        /// </summary>
        public clsViewMarketerPoint(long pAMarketerCode, double pALat, double pALan, DateTime pATimePint, string pAProvider, double pAccuracy, double pDistance, double pSpeed)
        {
            this.MarketerCode = pAMarketerCode;
            this.Lat = pALat;
            this.Lan = pALan;
            this.TimePint = pATimePint;
            this.Provider = pAProvider;
            this.Accuracy = pAccuracy;
            this.Distance = pDistance;
            this.Speed = pSpeed;
        }

        public long MarketerCode
        {
            get { return _MarketerCode; }
            set { this._MarketerCode = value; }
        }

        public double Lat
        {
            get { return this._Lat; }
            set { this._Lat = value; }
        }

        public double Lan
        {
            get { return this._Lan; }
            set { this._Lan = value; }
        }

        public DateTime TimePint
        {
            get { return this._TimePint; }
            set { this._TimePint = value; }
        }

        public string Provider
        {
            get { return this._Provider; }
            set { this._Provider = value; }
        }

        public double Accuracy
        {
            get { return this._Accuracy; }
            set { this._Accuracy = value; }
        }

        public double Distance
        {
            get { return this._Distance; }
            set { this._Distance = value; }
        }

        public double Speed
        {
            get { return this._Speed; }
            set { this._Speed = value; }
        }

    }

    /// <summary>
    /// One visitor's scheduling entry, using auto-properties. IDVisitor is long here but int in
    /// clsViewVisitorStreet, so an int ID widens into this type without loss but not the other way.
    /// </summary>
    public class clsViewVisitorScheduling
    {
        /// <summary>
        /// A const, so the compiler copies "00:00" into each place that uses it, including other
        /// assemblies; a changed value reaches those callers only after they are rebuilt.
        /// </summary>
        public const string DefaultTime = "00:00";
        public long IDVisitor { get; set; }
        /// <summary>
        /// Starts empty rather than null, so string operations on an unset day name do not throw.
        /// </summary>
        public string StrDayOfWeek { get; set; } = string.Empty;
        /// <summary>
        /// The numeric day is stored apart from StrDayOfWeek, and nothing here keeps the two in
        /// agreement.
        /// </summary>
        public byte DayOfWeek { get; set; }
        public byte TimeInterval { get; set; }
        public int Mindistance { get; set; }
        /// <summary>
        /// StartTime and EndTime both default to DefaultTime, but they are plain strings with no
        /// format check, so any text can replace it.
        /// </summary>
        public string StartTime { get; set; } = DefaultTime;
        public string EndTime { get; set; } = DefaultTime;
    }

    /// <summary>
    /// Flattened point row holding a marketer name and ID, coordinates, provider, accuracy,
    /// distance, speed, and date and time as separate strings. It uses expression-bodied accessors
    /// that only read and write their backing fields.
    /// </summary>
    public class ViewGPSPoint
    {
        private string _MarketerName;
        public string MarketerName 
        {
            get => _MarketerName;
            set => _MarketerName = value;
        }

        private double _Lat;
        public double Lat 
        {
            get => _Lat;
            set => _Lat = value;
        }

        private double _Lan;
        public double Lan 
        {
            get => _Lan;
            set => _Lan = value;
        }

        private string _Provider;
        public string Provider 
        {
            get => _Provider;
            set => _Provider = value;
        }

        private double _Accuracy;
        public double Accuracy 
        {
            get => _Accuracy;
            set => _Accuracy = value;
        }

        private double _Distance;

        public double Distance 
        {
            get => _Distance;
            set => _Distance = value;
        }

        /// <summary>
        /// Date and time are held as free text in DatePint and TimePint, and no format is enforced
        /// on either.
        /// </summary>
        private string _DatePint;
        public string DatePint 
        {
            get => _DatePint;
            set => _DatePint = value;
        }

        private string _TimePint;
        public string TimePint
        {
            get => _TimePint;
            set => _TimePint = value;
        }

        private double _Speed;
        public double Speed 
        {
            get => _Speed;
            set => _Speed = value;
        }

		private Int64 _MarketerID;
        public Int64 MarketerID 
        {
			get => _MarketerID;
			set => _MarketerID = value;
		}
    }

    /// <summary>
    /// Summary row with a row number, a decimal code, a name and a double quantity; every value
    /// keeps its default until a caller sets it.
    /// </summary>
    public class ClsViewSumKala
    {
        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        private decimal code_Cala;

        public decimal Code_Cala
        {
            get { return code_Cala; }
            set { code_Cala = value; }
        }

        private string name_Cala;

        public string Name_Cala
        {
            get { return name_Cala; }
            set { name_Cala = value; }
        }

        private double tedad;
        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }
    }

    /// <summary>
    /// Row holding a FromValue to ToValue range, a PorsantType with its display name and value,
    /// optional item and customer codes, an ID, two pattern-type enums and a Type_Code. Code_cala
    /// and CustomerCode are nullable, so an absent item or customer stays null instead of being
    /// confused with code 0.
    /// </summary>
    public class ViewPorsantDetail
    {
        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        private Decimal? code_cala;

        public Decimal? Code_cala
        {
            get { return code_cala; }
            set { code_cala = value; }
        }

        private String name_cala;

        public String Name_cala
        {
            get { return name_cala; }
            set { name_cala = value; }
        }

        private Decimal? customerCode;

        public Decimal? CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        private String customerName;

        public String CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        private double fromValue;

        public double FromValue
        {
            get { return fromValue; }
            set { fromValue = value; }
        }

        private double toValue;

        public double ToValue
        {
            get { return toValue; }
            set { toValue = value; }
        }

        private Utilities.PorsantType porsantType;

        public Utilities.PorsantType PorsantType
        {
            get { return porsantType; }
            set { porsantType = value; }
        }

        /// <summary>
        /// Stored separately and not derived from PorsantType, so whoever fills the row must keep
        /// the name and the enum consistent, unlike clsViewSMSPattern, whose names are computed.
        /// </summary>
        private String porsantTypeName;

        public String PorsantTypeName
        {
            get { return porsantTypeName; }
            set { porsantTypeName = value; }
        }
        private double porsantValue;

        public double PorsantValue
        {
            get { return porsantValue; }
            set { porsantValue = value; }
        }

        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Explicitly starts at the هیچکدام member, so an unset row does not depend on which member
        /// the enum numbers as 0.
        /// </summary>
        private EnPorsantPatternType porsantPatternType = EnPorsantPatternType.هیچکدام;

        public EnPorsantPatternType PorsantPatternType
        {
            get { return porsantPatternType; }
            set { porsantPatternType = value; }
        }
        /// <summary>
        /// Starts at the هیچکدام member of EnPorsantPatternTypeKala for the same reason as
        /// PorsantPatternType.
        /// </summary>
        private EnPorsantPatternTypeKala porsantPatternTypeKala = EnPorsantPatternTypeKala.هیچکدام;

        public EnPorsantPatternTypeKala PorsantPatternTypeKala
        {
            get { return porsantPatternTypeKala; }
            set { porsantPatternTypeKala = value; }
        }
        private decimal type_Code;

        public decimal Type_Code
        {
          get { return type_Code; }
          set { type_Code = value; }
        }

    }

    /// <summary>
    /// Pattern row with an ID and a separate Code, a name, a period type with its stored display
    /// name, and date bounds kept as strings with no format check.
    /// </summary>
    public class ViewPorsantPattern
    {
        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private int code;

        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        private String name;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        private EnTypePeriodPorsant eTypePeriodPorsant;

        public EnTypePeriodPorsant ETypePeriodPorsant
        {
            get { return eTypePeriodPorsant; }
            set { eTypePeriodPorsant = value; }
        }

        private String typePeriodPorsantName;

        public String TypePeriodPorsantName
        {
            get { return typePeriodPorsantName; }
            set { typePeriodPorsantName = value; }
        }

        private String fromDate;

        public String FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        private String toDate;

        public String ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
    }

    /// <summary>
    /// Visitor row carrying both an int ID and an Int64 VisitorID, a visit type and a PorsantType,
    /// each with its own stored display name that nothing here keeps in step with the enum.
    /// </summary>
    public class ViewVisitor
    {
        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private Int64 visitorID;

        public Int64 VisitorID
        {
            get { return visitorID; }
            set { visitorID = value; }
        }
        private String visitorCode;

        public String VisitorCode
        {
            get { return visitorCode; }
            set { visitorCode = value; }
        }
        private String visitorName;

        public String VisitorName
        {
            get { return visitorName; }
            set { visitorName = value; }
        }
        private EnTypeVisit eTypeVisit;

        public EnTypeVisit ETypeVisit
        {
            get { return eTypeVisit; }
            set { eTypeVisit = value; }
        }
        private String typeVisitName;

        public String TypeVisitName
        {
            get { return typeVisitName; }
            set { typeVisitName = value; }
        }
        private PorsantType ePorsantType;

        public PorsantType EPorsantType
        {
            get { return ePorsantType; }
            set { ePorsantType = value; }
        }
        /// <summary>
        /// Backs PorsantTypeName below.
        /// </summary>
        private String torsantTypeName;

        public String PorsantTypeName
        {
            get { return torsantTypeName; }
            set { torsantTypeName = value; }
        }
        private double porsantValue;

        public double PorsantValue
        {
            get { return porsantValue; }
            set { porsantValue = value; }
        }
    }

    /// <summary>
    /// Row with lowercase property names and nullable doubles, so a missing stock figure, amount or
    /// average stays null rather than reading as 0.
    /// </summary>
    public class ViewKalaMobile
    {
        public ViewKalaMobile()
        {

        }

        private string _name;
        public string name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                }
            }
        }

        private int _code;
        public int code
        {
            get { return _code; }
            set
            {
                if (_code != value)
                {
                    _code = value;
                }
            }
        }

        /// <summary>
        /// The lifted comparison is true when exactly one side is null or the two numbers differ.
        /// Setting null over a number therefore clears it, while setting null over null does
        /// nothing.
        /// </summary>
        private double? _mojodi;
        public double? mojodi
        {
            get { return _mojodi; }
            set
            {
                if (_mojodi != value)
                {
                    _mojodi = value;
                }
            }
        }

        private string _fanni;
        public string fanni
        {
            get { return _fanni; }
            set
            {
                if (_fanni != value)
                {
                    _fanni = value;
                }
            }
        }

        /// <summary>
        /// A date kept as a string; no parsing happens here.
        /// </summary>
        private string _LdateKH;
        public string LdateKH
        {
            get { return _LdateKH; }
            set
            {
                if (_LdateKH != value)
                {
                    _LdateKH = value;
                }
            }
        }

        private double? _LMablagKH;
        public double? LMablagKH
        {
            get { return _LMablagKH; }
            set
            {
                if (_LMablagKH != value)
                {
                    _LMablagKH = value;
                }
            }
        }

        private double? _Moadel;
        public double? Moadel
        {
            get { return _Moadel; }
            set
            {
                if (_Moadel != value)
                {
                    _Moadel = value;
                }
            }
        }

    }
}
