/*
 * Holds one record as a flat set of mutable properties. Each property is a plain get/set over its
 * own private field, with no validation, computation or cross-field checks. Code that fills the
 * record writes the values and code that reads it gets them back unchanged. The order of
 * assignment does not matter, and instances share no state.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts with every string
    /// null and every number 0. A reader cannot tell an unset number from a real zero.
    /// </summary>
    public class clsViewGozareshKoliPartybar
    {                
        /// <summary>
        /// Each backing field is private and touched only by its paired property, so a property
        /// always reads back exactly the last value assigned to it.
        /// </summary>
        private int _radif;       
        /// <summary>
        /// Radif is the only int property; the rest are decimal, double or string.
        /// </summary>
        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        /// <summary>
        /// String properties accept null and empty values; nothing trims or checks them.
        /// </summary>
        private string _codeCancate;       
        public string CodeCancate
        {
            get { return _codeCancate; }
            set { _codeCancate = value; }
        }        
        private string _nameLevel1;       
        public string NameLevel1
        {
            get { return _nameLevel1; }
            set { _nameLevel1 = value; }
        }        
        /// <summary>
        /// Codekf and the other decimal properties hold whole numbers exactly. Converting one to
        /// int needs an explicit cast, which truncates any fraction and throws OverflowException
        /// when the value is out of int range.
        /// </summary>
        private decimal _codekf;       
        public decimal Codekf
        {
            get { return _codekf; }
            set { _codekf = value; }
        }        
        private string _codekfOnvan;       
        public string CodekfOnvan
        {
            get { return _codekfOnvan; }
            set { _codekfOnvan = value; }
        }        
        private decimal _codeRannadeh;       
        public decimal CodeRannadeh
        {
            get { return _codeRannadeh; }
            set { _codeRannadeh = value; }
        }        
        private string _nameRannadeh;       
        public string NameRannadeh
        {
            get { return _nameRannadeh; }
            set { _nameRannadeh = value; }
        }        
        private string _mobileRannadeh;       
        public string MobileRannadeh
        {
            get { return _mobileRannadeh; }
            set { _mobileRannadeh = value; }
        }        
        private decimal _barname;       
        public decimal Barname
        {
            get { return _barname; }
            set { _barname = value; }
        }        
        private string _kamun;       
        public string Kamun
        {
            get { return _kamun; }
            set { _kamun = value; }
        }        
        private string _mabda;       
        public string Mabda
        {
            get { return _mabda; }
            set { _mabda = value; }
        }        
        private decimal _codeKala;       
        public decimal CodeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }        
        private string _nameKala;       
        public string NameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }        
        /// <summary>
        /// Gate is a double while the next property, Baste, is a decimal. C# has no implicit
        /// conversion between the two, so arithmetic that mixes them needs an explicit cast on one
        /// side.
        /// </summary>
        private double _gate;       
        public double Gate
        {
            get { return _gate; }
            set { _gate = value; }
        }        
        private decimal _baste;       
        public decimal Baste
        {
            get { return _baste; }
            set { _baste = value; }
        }        
        /// <summary>
        /// Tedad is a double but TedadInOut below is a decimal, so comparing or summing them needs
        /// a conversion. Casting a double that is NaN or infinity to decimal throws
        /// OverflowException.
        /// </summary>
        private double _tedad;       
        public double Tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }        
        private decimal _tedadInOut;       
        public decimal TedadInOut
        {
            get { return _tedadInOut; }
            set { _tedadInOut = value; }
        }        
        private double _avgWazn;       
        public double AvgWazn
        {
            get { return _avgWazn; }
            set { _avgWazn = value; }
        }        
        private double _oftRah;       
        public double OftRah
        {
            get { return _oftRah; }
            set { _oftRah = value; }
        }        
        /// <summary>
        /// DarsadOftRah is stored apart from OftRah and Tedad, and setting one never recomputes the
        /// others. Whoever fills the record must keep them consistent.
        /// </summary>
        private double _darsadOftRah;       
        public double DarsadOftRah
        {
            get { return _darsadOftRah; }
            set { _darsadOftRah = value; }
        }        
        /// <summary>
        /// PriceVahedKharid and PriceVahedBahaKharid are separate doubles with no link between
        /// them; assigning one leaves the other unchanged.
        /// </summary>
        private double _priceVahedKharid;       
        public double PriceVahedKharid
        {
            get { return _priceVahedKharid; }
            set { _priceVahedKharid = value; }
        }        
        private double _priceVahedBahaKharid;       
        public double PriceVahedBahaKharid
        {
            get { return _priceVahedBahaKharid; }
            set { _priceVahedBahaKharid = value; }
        }        
        private double _hazinehKharid;       
        public double HazinehKharid
        {
            get { return _hazinehKharid; }
            set { _hazinehKharid = value; }
        }        
        /// <summary>
        /// TedadTalafatKharid is a decimal while WaznTalafatKharid is a double, the same mix found
        /// in the matching Koshtar pair further down.
        /// </summary>
        private decimal _tedadTalafatKharid;       
        public decimal TedadTalafatKharid
        {
            get { return _tedadTalafatKharid; }
            set { _tedadTalafatKharid = value; }
        }        
        private double _waznTalafatKharid;       
        public double WaznTalafatKharid
        {
            get { return _waznTalafatKharid; }
            set { _waznTalafatKharid = value; }
        }        
        private double _waznKoshtar;       
        public double WaznKoshtar
        {
            get { return _waznKoshtar; }
            set { _waznKoshtar = value; }
        }        
        private double _oftKoshtar;       
        public double OftKoshtar
        {
            get { return _oftKoshtar; }
            set { _oftKoshtar = value; }
        }        
        /// <summary>
        /// DarsadOftKoshtar, like DarsadOftRah, is not derived from OftKoshtar or WaznKoshtar; any
        /// value assigned is kept as is.
        /// </summary>
        private double _darsadOftKoshtar;       
        public double DarsadOftKoshtar
        {
            get { return _darsadOftKoshtar; }
            set { _darsadOftKoshtar = value; }
        }        
        private double _priceVahedBahaKoshtar;       
        public double PriceVahedBahaKoshtar
        {
            get { return _priceVahedBahaKoshtar; }
            set { _priceVahedBahaKoshtar = value; }
        }        
        private double _hazinehKoshtar;       
        public double HazinehKoshtar
        {
            get { return _hazinehKoshtar; }
            set { _hazinehKoshtar = value; }
        }        
        private decimal _tedadTalafatKoshtar;       
        public decimal TedadTalafatKoshtar
        {
            get { return _tedadTalafatKoshtar; }
            set { _tedadTalafatKoshtar = value; }
        }        
        private double _waznTalafatKoshtar;       
        public double WaznTalafatKoshtar
        {
            get { return _waznTalafatKoshtar; }
            set { _waznTalafatKoshtar = value; }
        }        
        /// <summary>
        /// SendBasteBandi and SendGateBandi are independent doubles, with no count or total tied to
        /// them.
        /// </summary>
        private double _sendBasteBandi;       
        public double SendBasteBandi
        {
            get { return _sendBasteBandi; }
            set { _sendBasteBandi = value; }
        }        
        private double _sendGateBandi;       
        public double SendGateBandi
        {
            get { return _sendGateBandi; }
            set { _sendGateBandi = value; }
        }        
        /// <summary>
        /// JamWaznGatebandi is not computed from SendGateBandi or any other property; it holds only
        /// what the caller assigns.
        /// </summary>
        private double _jamWaznGatebandi;       
        public double JamWaznGatebandi
        {
            get { return _jamWaznGatebandi; }
            set { _jamWaznGatebandi = value; }
        }        
        private double _oftGatebandi;       
        public double OftGatebandi
        {
            get { return _oftGatebandi; }
            set { _oftGatebandi = value; }
        }        
        private double _darsadOftGatebandi;       
        public double DarsadOftGatebandi
        {
            get { return _darsadOftGatebandi; }
            set { _darsadOftGatebandi = value; }
        }        
        /// <summary>
        /// As with every double property here, the setter stores negative values, NaN and infinity
        /// without complaint.
        /// </summary>
        private double _hazinehGatebandi;       
        public double HazinehGatebandi
        {
            get { return _hazinehGatebandi; }
            set { _hazinehGatebandi = value; }
        }
    }
}
