/*
 * Declares six independent row-holding classes, each a set of get/set properties over private
 * backing fields with no methods, validation or shared state, and none referring to another. They
 * differ only in which values they carry and which of them are nullable: a non-nullable member
 * reads zero or null until assigned, while a Nullable member stays null when no value is supplied.
 * A few properties use internal setters, so only code in this assembly can fill them.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    /// <summary>
    /// Mixes double, decimal and nullable members, so arithmetic across them needs explicit casts
    /// and null checks; TedadTolid, SumPriceKolFor, SumTedadFor and SooodKup are the nullable ones.
    /// </summary>
    public class clsViewKupSoodVaZiyanInCostDomain
    {
        private int _radif;
        private string _nameKala;
        private decimal _codeCala;
        private string _serialKala;
        private double _tonKharidKup;
        private double _masrafkupToon;
        /// <summary>
        /// TedadTolid is nullable while tonKharidKup and MasrafkupToon are not, so a missing
        /// TedadTolid stays null but a missing tonKharidKup reads zero.
        /// </summary>
        private Nullable<double> _tedadTolid;
        private double _kupPrice;
        private double _fiKerKup;
        private decimal _sarDastmozt;
        private Nullable<double> _sumPriceKolFor;
        private Nullable<double> _sumTedadFor;
        private Nullable<decimal> _sooodKup;
        private string _domainName;
        private double _tonSang;

        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        public string nameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }
        public decimal Code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }
        public string serialKala
        {
            get { return _serialKala; }
            set { _serialKala = value; }
        }
        public double tonKharidKup
        {
            get { return _tonKharidKup; }
            set { _tonKharidKup = value; }
        }
        public double MasrafkupToon
        {
            get { return _masrafkupToon; }
            set { _masrafkupToon = value; }
        }
        public Nullable<double> TedadTolid
        {
            get { return _tedadTolid; }
            set { _tedadTolid = value; }
        }
        public double KupPrice
        {
            get { return _kupPrice; }
            set { _kupPrice = value; }
        }
        public double fi_ker_Kup
        {
            get { return _fiKerKup; }
            set { _fiKerKup = value; }
        }
        public decimal SarDastmozt
        {
            get { return _sarDastmozt; }
            set { _sarDastmozt = value; }
        }
        public Nullable<double> SumPriceKolFor
        {
            get { return _sumPriceKolFor; }
            set { _sumPriceKolFor = value; }
        }
        public Nullable<double> SumTedadFor
        {
            get { return _sumTedadFor; }
            set { _sumTedadFor = value; }
        }
        public Nullable<decimal> SooodKup
        {
            get { return _sooodKup; }
            set { _sooodKup = value; }
        }
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }
        public double Ton_Sang
        {
            get { return _tonSang; }
            set { _tonSang = value; }
        }
        /// <summary>
        /// These three are auto-properties with internal setters: code in another assembly can read
        /// them but not assign them, and nothing in this class computes them from the other
        /// members, so they read zero until code in this assembly sets them.
        /// </summary>
        public double MasrafkupPrice { get; internal set; }
        public double totalKupBuyPrice { get; internal set; }
        public decimal SangBahayTamamShodeTolid { get; internal set; }

    }
    /// <summary>
    /// PriceFor and PercentPricFor are non-nullable decimals that read zero until set, while
    /// CostVariable and CountMahsolInPoint are nullable and may be null.
    /// </summary>
    public class clsViewPointSarBSar
    {
        private int _radif;
        private decimal _priceFor;
        private string _nameKala;
        private decimal _codeCala;
        private Nullable<decimal> _costVariable;
        /// <summary>
        /// CountMahsolInPoint is decimal rather than an integer type, so it can hold fractional
        /// amounts.
        /// </summary>
        private Nullable<decimal> _countMahsolInPoint;
        private decimal _percentPricFor;

        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        public decimal PriceFor
        {
            get { return _priceFor; }
            set { _priceFor = value; }
        }
        public string nameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }
        public decimal Code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }
        public Nullable<decimal> CostVariable
        {
            get { return _costVariable; }
            set { _costVariable = value; }
        }
        public Nullable<decimal> CountMahsolInPoint
        {
            get { return _countMahsolInPoint; }
            set { _countMahsolInPoint = value; }
        }
        public decimal PercentPricFor
        {
            get { return _percentPricFor; }
            set { _percentPricFor = value; }
        }
    }
    /// <summary>
    /// Every member except ID is a string; no format is imposed on Tel or Date, so whatever text is
    /// assigned comes back unchanged, and any sorting or comparing on Date works on the text.
    /// </summary>
    public class clsViewSequenceList
    {
        /// <summary>
        /// ID is a decimal and is the only non-string member.
        /// </summary>
        private decimal _id;
        private string _name;
        private string _tel;
        private string _date;
        private string _father;

        public decimal ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string Father
        {
            get { return _father; }
            set { _father = value; }
        }

    }
    /// <summary>
    /// Code and User_ID are long while Radif is int; UserName and User_ID are stored separately and
    /// nothing here keeps them consistent with each other.
    /// </summary>
    public class clsViewReportHidenLock
    {
        private int _radif;
        private long _code;
        private string _itemName;
        private string _userName;
        private long _userId;

        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public long User_ID
        {
            get { return _userId; }
            set { _userId = value; }
        }
    }
    /// <summary>
    /// Tolid_Sang and Darsad_Zayat are nullable double and the rest are not; no member is derived
    /// from another, so Ton_Zayat, Darsad_Zayat and Price_Zayat hold only what was assigned.
    /// </summary>
    public class clsViewZayatKupInCostDomain
    {
        /// <summary>
        /// Kup_code and sangFromKup are decimal while the Ton_ members are double.
        /// </summary>
        private decimal _kupCode;
        private string _kupName;
        private decimal _sangFromKup;
        private double _tonKup;
        private double _tonSang;
        private Nullable<double> _tolidSang;
        private double _tonZayat;
        private Nullable<double> _darsadZayat;
        private double _priceZayat;

        public decimal Kup_code
        {
            get { return _kupCode; }
            set { _kupCode = value; }
        }
        public string Kup_Name
        {
            get { return _kupName; }
            set { _kupName = value; }
        }
        public decimal sangFromKup
        {
            get { return _sangFromKup; }
            set { _sangFromKup = value; }
        }
        public double Ton_Kup
        {
            get { return _tonKup; }
            set { _tonKup = value; }
        }
        public double Ton_Sang
        {
            get { return _tonSang; }
            set { _tonSang = value; }
        }
        public Nullable<double> Tolid_Sang
        {
            get { return _tolidSang; }
            set { _tolidSang = value; }
        }
        public double Ton_Zayat
        {
            get { return _tonZayat; }
            set { _tonZayat = value; }
        }
        public Nullable<double> Darsad_Zayat
        {
            get { return _darsadZayat; }
            set { _darsadZayat = value; }
        }
        public double Price_Zayat
        {
            get { return _priceZayat; }
            set { _priceZayat = value; }
        }
    }
    /// <summary>
    /// Carries two code-and-name pairs, Code_cala with nameKala and CodeType with nameType; both
    /// codes are non-nullable decimals that read zero until set.
    /// </summary>
    public class clsViewTreeGoodsReport
    {
        private decimal _codeCala;
        private string _nameKala;
        private string _nameType;
        private decimal _codeType;

        public decimal Code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }
        public string nameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }
        public string nameType
        {
            get { return _nameType; }
            set { _nameType = value; }
        }
        public decimal CodeType
        {
            get { return _codeType; }
            set { _codeType = value; }
        }
    }
}
