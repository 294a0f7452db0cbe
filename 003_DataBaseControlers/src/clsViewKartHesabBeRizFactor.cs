/*
 * Holds one row of flat, mutable data: text, decimal, double, int and long values, each kept in a
 * private field behind a public property with a plain get and set. The constructor gives every
 * string property except driverPhone an empty string and every numeric property zero. After that,
 * values come only from callers through the setters, and nothing in the class checks, converts or
 * derives one value from another. Any relation between properties, such as between the three level
 * groups or the three decimal amounts, is left to the code that fills or reads an instance.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Has no methods beyond the constructor and plain accessors, so an instance can be filled in
    /// any order and read at any time without side effects.
    /// </summary>
    public class clsViewKartHesabBeRizFactor
    {
        /// <summary>
        /// Assigns through the properties rather than the fields, so any logic later placed in a
        /// setter will also run here for every new instance.
        /// </summary>
        public clsViewKartHesabBeRizFactor()
        {
            // Empty strings let callers read Length or concatenate right after construction
            // without a null check; a caller that later assigns null gets null back, since the
            // setters store whatever they are given.
            SH_san_f = string.Empty;
            Date = string.Empty;
            sharh = string.Empty;
            Mem4 = string.Empty;
            NameCode_kkk = string.Empty;
            vahed = string.Empty;
            Star_Sharh = string.Empty;
            Tash = string.Empty;
            TypeFac = string.Empty;
            Sort = string.Empty;
            Fanni = string.Empty;
            N_Fac = string.Empty;
            Kamun = string.Empty;
            DateModat = string.Empty;
            Code_kkk = string.Empty;
            CodeConcatLevel1 = string.Empty;
            CodeConcatLevel2 = string.Empty;
            CodeConcatLevel3 = string.Empty;
            NameLevel1 = string.Empty;
            NameLevel2 = string.Empty;
            NameLevel3 = string.Empty;
            NameTypeLevelAfloat1 = string.Empty;
            NameTypeLevelAfloat2 = string.Empty;
            NameTypeLevelAfloat3 = string.Empty;
            driverName = string.Empty;
            secondCode = string.Empty;
            // The int literal 0 converts implicitly to decimal, double, int and long alike, which
            // is why the same literal works for every numeric property below.
            San_no = 0;
            Gotr = 0;
            Tull = 0;
            Arzz = 0;
            Baste = 0;
            Gatee = 0;
            Tedad = 0;
            TedadInOut = 0;
            Mass = 0;
            Price = 0;
            PriceKol = 0;
            TakhPersent = 0;
            Bedeh = 0;
            Bestan = 0;
            Mandeh = 0;
            Code_cala = 0;
            Factor = 0;
            kh_for = 0;
            Radif = 0;
            ZaribGotr = 0;
            Madan = 0;
            RowNumber = 0;
            ManBedBes = 0;
            Metrrr = 0;
            IDLevelAfloat1 = 0;
            IDLevelAfloat2 = 0;
            IDLevelAfloat3 = 0;
        }

        /// <summary>
        /// Every property in the class follows this shape: the getter returns the field and the
        /// setter overwrites it, with no range, null or format check.
        /// </summary>
        string _SH_san_f;
        public string SH_san_f
        {
            get { return _SH_san_f; }
            set { _SH_san_f = value; }
        }
        string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// San_no is decimal while neighbouring measures such as Gotr are double; C# has no
        /// implicit conversion between the two, so mixed arithmetic needs a cast, for example
        /// San_no * (decimal)Gotr.
        /// </summary>
        decimal _San_no;
        public decimal San_no
        {
            get { return _San_no; }
            set { _San_no = value; }
        }
        string _sharh;
        public string sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }
        string _Mem4;
        public string Mem4
        {
            get { return _Mem4; }
            set { _Mem4 = value; }
        }
        string _NameCode_kkk;
        public string NameCode_kkk
        {
            get { return _NameCode_kkk; }
            set { _NameCode_kkk = value; }
        }
        /// <summary>
        /// Gotr, Tull and Arzz are binary doubles, so sums need not be exact: 0.1 + 0.2 gives
        /// 0.30000000000000004, and tests for equality on results can fail.
        /// </summary>
        double _Gotr;
        public double Gotr
        {
            get { return _Gotr; }
            set { _Gotr = value; }
        }
        double _Tull;
        public double Tull
        {
            get { return _Tull; }
            set { _Tull = value; }
        }
        double _Arzz;
        public double Arzz
        {
            get { return _Arzz; }
            set { _Arzz = value; }
        }
        decimal _Baste;
        public decimal Baste
        {
            get { return _Baste; }
            set { _Baste = value; }
        }
        double _Gatee;
        public double Gatee
        {
            get { return _Gatee; }
            set { _Gatee = value; }
        }
        /// <summary>
        /// Tedad is double while TedadInOut below is decimal; copying one into the other needs an
        /// explicit cast.
        /// </summary>
        double _Tedad;
        public double Tedad
        {
            get { return _Tedad; }
            set { _Tedad = value; }
        }
        string _vahed;
        public string vahed
        {
            get { return _vahed; }
            set { _vahed = value; }
        }
        /// <summary>
        /// Casting a double to decimal throws OverflowException when the value is beyond decimal's
        /// range of about 7.9e28, so a very large Tedad cannot simply be cast into TedadInOut.
        /// </summary>
        decimal _TedadInOut;
        public decimal TedadInOut
        {
            get { return _TedadInOut; }
            set { _TedadInOut = value; }
        }
        double _Mass;
        public double Mass
        {
            get { return _Mass; }
            set { _Mass = value; }
        }
        double _Price;
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        double _PriceKol;
        public double PriceKol
        {
            get { return _PriceKol; }
            set { _PriceKol = value; }
        }
        double _TakhPersent;
        public double TakhPersent
        {
            get { return _TakhPersent; }
            set { _TakhPersent = value; }
        }
        /// <summary>
        /// Bedeh, Bestan and Mandeh are stored independently; the class never computes Mandeh from
        /// the other two, so keeping them consistent is up to whoever sets them.
        /// </summary>
        decimal _Bedeh;
        public decimal Bedeh
        {
            get { return _Bedeh; }
            set { _Bedeh = value; }
        }
        decimal _Bestan;
        public decimal Bestan
        {
            get { return _Bestan; }
            set { _Bestan = value; }
        }
        decimal _Mandeh;
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }
        string _Star_Sharh;
        public string Star_Sharh
        {
            get { return _Star_Sharh; }
            set { _Star_Sharh = value; }
        }
        string _Tash;
        public string Tash
        {
            get { return _Tash; }
            set { _Tash = value; }
        }
        string _TypeFac;
        public string TypeFac
        {
            get { return _TypeFac; }
            set { _TypeFac = value; }
        }
        /// <summary>
        /// Code_cala is a decimal while Code_kkk further down is a string; comparing or copying
        /// between them needs an explicit conversion.
        /// </summary>
        decimal _Code_cala;
        public decimal Code_cala
        {
            get { return _Code_cala; }
            set { _Code_cala = value; }
        }
        decimal _Factor;
        public decimal Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }
        decimal _kh_for;
        public decimal kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        string _Sort;
        public string Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }
        decimal _Radif;
        public decimal Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        string _Fanni;
        public string Fanni
        {
            get { return _Fanni; }
            set { _Fanni = value; }
        }
        string _N_Fac;
        public string N_Fac
        {
            get { return _N_Fac; }
            set { _N_Fac = value; }
        }
        string _Kamun;
        public string Kamun
        {
            get { return _Kamun; }
            set { _Kamun = value; }
        }
        string _DateModat;
        public string DateModat
        {
            get { return _DateModat; }
            set { _DateModat = value; }
        }
        double _ZaribGotr;
        public double ZaribGotr
        {
            get { return _ZaribGotr; }
            set { _ZaribGotr = value; }
        }
        decimal _Madan;
        public decimal Madan
        {
            get { return _Madan; }
            set { _Madan = value; }
        }
        /// <summary>
        /// RowNumber is the only int property here; it is zero until a caller assigns it.
        /// </summary>
        int _RowNumber;
        public int RowNumber
        {
            get { return _RowNumber; }
            set { _RowNumber = value; }
        }
        /// <summary>
        /// ManBedBes is another independent decimal slot with no link to Bedeh, Bestan or Mandeh
        /// inside this class.
        /// </summary>
        decimal _ManBedBes;
        public decimal ManBedBes
        {
            get { return _ManBedBes; }
            set { _ManBedBes = value; }
        }

        /// <summary>
        /// Metrrr is a double like the other measures, so the same rounding behaviour applies to
        /// any total built from it.
        /// </summary>
        double _Metrrr;
        public double Metrrr
        {
            get { return _Metrrr; }
            set { _Metrrr = value; }
        }
        //کد کالا
        string _Code_kkk;
        public string Code_kkk
        {
            get { return _Code_kkk; }
            set { _Code_kkk = value; }
        }

        /// <summary>
        /// The three IDLevelAfloat values are long; storing one in an int needs a cast, and in an
        /// unchecked context a value such as 2,147,483,648 wraps to -2,147,483,648.
        /// </summary>
        long _IDLevelAfloat1;
        public long IDLevelAfloat1
        {
            get { return _IDLevelAfloat1; }
            set { _IDLevelAfloat1 = value; }
        }
        long _IDLevelAfloat2;
        public long IDLevelAfloat2
        {
            get { return _IDLevelAfloat2; }
            set { _IDLevelAfloat2 = value; }
        }
        long _IDLevelAfloat3;
        public long IDLevelAfloat3
        {
            get { return _IDLevelAfloat3; }
            set { _IDLevelAfloat3 = value; }
        }
        /// <summary>
        /// Levels 1 to 3 form parallel groups (IDLevelAfloat, CodeConcatLevel, NameLevel,
        /// NameTypeLevelAfloat), but nothing ties the members of a group together, so setting one
        /// does not update the others.
        /// </summary>
        string _CodeConcatLevel1;
        public string CodeConcatLevel1
        {
            get { return _CodeConcatLevel1; }
            set { _CodeConcatLevel1 = value; }
        }
        string _CodeConcatLevel2;
        public string CodeConcatLevel2
        {
            get { return _CodeConcatLevel2; }
            set { _CodeConcatLevel2 = value; }
        }
        string _CodeConcatLevel3;
        public string CodeConcatLevel3
        {
            get { return _CodeConcatLevel3; }
            set { _CodeConcatLevel3 = value; }
        }
        /// <summary>
        /// The NameLevel strings start empty, so a level that was never filled reads as an empty
        /// string rather than null.
        /// </summary>
        string _NameLevel1;
        public string NameLevel1
        {
            get { return _NameLevel1; }
            set { _NameLevel1 = value; }
        }
        string _NameLevel2;
        public string NameLevel2
        {
            get { return _NameLevel2; }
            set { _NameLevel2 = value; }
        }
        string _NameLevel3;
        public string NameLevel3
        {
            get { return _NameLevel3; }
            set { _NameLevel3 = value; }
        }
        string _NameTypeLevelAfloat1;
        public string NameTypeLevelAfloat1
        {
            get { return _NameTypeLevelAfloat1; }
            set { _NameTypeLevelAfloat1 = value; }
        }
        string _NameTypeLevelAfloat2;
        public string NameTypeLevelAfloat2
        {
            get { return _NameTypeLevelAfloat2; }
            set { _NameTypeLevelAfloat2 = value; }
        }
        string _NameTypeLevelAfloat3;
        public string NameTypeLevelAfloat3
        {
            get { return _NameTypeLevelAfloat3; }
            set { _NameTypeLevelAfloat3 = value; }
        }
        /// <summary>
        /// driverName starts as an empty string like the other text properties.
        /// </summary>
        string _driverName;
        public string driverName
        {
            get { return _driverName; }
            set { _driverName = value; }
        }
        /// <summary>
        /// Unlike every other string property, driverPhone is not assigned in the constructor, so
        /// it reads null until set and needs a null check before use.
        /// </summary>
        string _driverPhone;
        public string driverPhone
        {
            get { return _driverPhone; }
            set { _driverPhone = value; }
        }
        /// <summary>
        /// secondCode starts as an empty string and is stored as given, with no link to Code_kkk or
        /// Code_cala.
        /// </summary>
        string _secondCode;
        public string secondCode
        {
            get { return _secondCode; }
            set { _secondCode = value; }
        }
    }
}
