/*
 * Holds one printable row of values behind get/set properties that store and return each
 * assignment unchanged, with no computation between fields. Amounts, account codes, text and three
 * parallel groups of level fields sit side by side, filled and read independently.
 */
namespace DataBaseControlers
{
    public class clsViewPrintF3Sanad
    {
        /// <summary>
        /// BedBes is an int stored apart from bedeh and bestan; nothing here keeps it consistent
        /// with which of those two amounts is nonzero.
        /// </summary>
        private int _bedBes;
        private decimal _sanNo;
        private decimal _radif;
        private string _date;
        /// <summary>
        /// bedeh and bestan are independent decimals; the class never requires one of them to be
        /// zero or derives one from the other.
        /// </summary>
        private decimal _bedeh;
        private decimal _bestan;
        private decimal _mabJozz;
        /// <summary>
        /// Kol, Moin, Tafzil and code are decimals stored separately; code is not built from the
        /// other three here, so each must be set on its own.
        /// </summary>
        private decimal _kol;
        private decimal _moin;
        private decimal _tafzil;
        private decimal _code;
        private string _onvanHesab;
        private string _sharh;
        private string _starSharh;
        /// <summary>
        /// Suffixes 1, 2 and 3 form three parallel groups of an ID, a concatenated code string and
        /// two names; a group left unset reads back as 0 and three null strings.
        /// </summary>
        private long _idLevelAfloat1;
        private string _codeConcatLevel1;
        private string _nameLevelAfloat1;
        private string _nameTypeLevelAfloat1;
        private long _idLevelAfloat2;
        private string _codeConcatLevel2;
        private string _nameLevelAfloat2;
        private string _nameTypeLevelAfloat2;
        private long _idLevelAfloat3;
        private string _codeConcatLevel3;
        private string _nameLevelAfloat3;
        private string _nameTypeLevelAfloat3;

        public int BedBes { get => _bedBes; set => _bedBes = value; }
        public decimal San_no { get => _sanNo; set => _sanNo = value; }
        public decimal Radif { get => _radif; set => _radif = value; }
        public string Date { get => _date; set => _date = value; }
        public decimal bedeh { get => _bedeh; set => _bedeh = value; }
        public decimal bestan { get => _bestan; set => _bestan = value; }
        public decimal Mab_Jozz { get => _mabJozz; set => _mabJozz = value; }
        public decimal Kol { get => _kol; set => _kol = value; }
        public decimal Moin { get => _moin; set => _moin = value; }
        public decimal Tafzil { get => _tafzil; set => _tafzil = value; }
        public decimal code { get => _code; set => _code = value; }
        public string OnvanHesab { get => _onvanHesab; set => _onvanHesab = value; }
        public string sharh { get => _sharh; set => _sharh = value; }
        public string Star_Sharh { get => _starSharh; set => _starSharh = value; }
        public long IDLevelAfloat1 { get => _idLevelAfloat1; set => _idLevelAfloat1 = value; }
        public string codeConcatLevel1 { get => _codeConcatLevel1; set => _codeConcatLevel1 = value; }
        public string nameLevelAfloat1 { get => _nameLevelAfloat1; set => _nameLevelAfloat1 = value; }
        public string nameTypeLevelAfloat1 { get => _nameTypeLevelAfloat1; set => _nameTypeLevelAfloat1 = value; }
        public long IDLevelAfloat2 { get => _idLevelAfloat2; set => _idLevelAfloat2 = value; }
        public string codeConcatLevel2 { get => _codeConcatLevel2; set => _codeConcatLevel2 = value; }
        public string nameLevelAfloat2 { get => _nameLevelAfloat2; set => _nameLevelAfloat2 = value; }
        public string nameTypeLevelAfloat2 { get => _nameTypeLevelAfloat2; set => _nameTypeLevelAfloat2 = value; }
        public long IDLevelAfloat3 { get => _idLevelAfloat3; set => _idLevelAfloat3 = value; }
        public string codeConcatLevel3 { get => _codeConcatLevel3; set => _codeConcatLevel3 = value; }
        public string nameLevelAfloat3 { get => _nameLevelAfloat3; set => _nameLevelAfloat3 = value; }
        public string nameTypeLevelAfloat3 { get => _nameTypeLevelAfloat3; set => _nameTypeLevelAfloat3 = value; }
    }
}
