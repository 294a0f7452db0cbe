/*
 * Holds one report row as plain get/set properties: identifying codes and names, quantity and
 * amount totals, Takhfif totals, the fields Tull, Arzz, Gotr and Tedad, and three code/name pairs.
 * Nothing here computes or checks a value, and every property only reads and writes its backing
 * field. Any total or derived amount must arrive already worked out by the caller, and changing
 * one field does not update the others.
 */
using System;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsViewGozareshKhFSang
    {
        /// <summary>
        /// Radif is an Int64, so row numbers beyond the int range are kept without overflow.
        /// </summary>
        private Int64 _Radif;

        public Int64 Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        /// <summary>
        /// Code_cala is a decimal while Code_kkk is a string, so the two codes cannot be compared
        /// without converting one of them.
        /// </summary>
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
        private string _Code_kkk;

        public string Code_kkk
        {
            get { return _Code_kkk; }
            set { _Code_kkk = value; }
        }
        private string _NameKala2;

        public string NameKala2
        {
            get { return _NameKala2; }
            set { _NameKala2 = value; }
        }
        private double _Nesbat;

        public double Nesbat
        {
            get { return _Nesbat; }
            set { _Nesbat = value; }
        }
        /// <summary>
        /// TedadTotal is a double but BasteTotal below is a decimal. C# has no implicit conversion
        /// between the two, so any arithmetic that combines them needs an explicit cast.
        /// </summary>
        private double _TedadTotal;

        public double TedadTotal
        {
            get { return _TedadTotal; }
            set { _TedadTotal = value; }
        }
        private decimal _BasteTotal;

        public decimal BasteTotal
        {
            get { return _BasteTotal; }
            set { _BasteTotal = value; }
        }
        private string _Vahed;

        public string Vahed
        {
            get { return _Vahed; }
            set { _Vahed = value; }
        }
        private double _MablagTotal;

        public double MablagTotal
        {
            get { return _MablagTotal; }
            set { _MablagTotal = value; }
        }
        /// <summary>
        /// PremiumAmount and both Takhfif totals are decimals, while MablagTotal and MablagKhales
        /// are doubles. Combining, say, MablagTotal 1000.5 with TakhfifTotal 200m requires casting
        /// one side, as in (decimal)1000.5 - 200m = 800.5m.
        /// </summary>
        private decimal _PremiumAmount;

        public decimal PremiumAmount
        {
            get { return _PremiumAmount; }
            set { _PremiumAmount = value; }
        }
        private decimal _TakhfifTotal;

        public decimal TakhfifTotal
        {
            get { return _TakhfifTotal; }
            set { _TakhfifTotal = value; }
        }
        private decimal _TakhfifHFTotal;

        public decimal TakhfifHFTotal
        {
            get { return _TakhfifHFTotal; }
            set { _TakhfifHFTotal = value; }
        }
        /// <summary>
        /// DarsadTakhfif is not derived from TakhfifTotal or MablagTotal here; it holds whatever
        /// value the caller assigns.
        /// </summary>
        private double _DarsadTakhfif;

        public double DarsadTakhfif
        {
            get { return _DarsadTakhfif; }
            set { _DarsadTakhfif = value; }
        }
        private double _SumpriceAvamel;

        public double SumpriceAvamel
        {
            get { return _SumpriceAvamel; }
            set { _SumpriceAvamel = value; }
        }
        private double _MablagKhales;

        public double MablagKhales
        {
            get { return _MablagKhales; }
            set { _MablagKhales = value; }
        }
        private string _Fanni;

        public string Fanni
        {
            get { return _Fanni; }
            set { _Fanni = value; }
        }
        /// <summary>
        /// Tull, Arzz and Gotr are stored independently of Tedad and TedadTotal, and no property
        /// multiplies or sums them.
        /// </summary>
        private double _Tull;

        public double Tull
        {
            get { return _Tull; }
            set { _Tull = value; }
        }
        private double _Arzz;

        public double Arzz
        {
            get { return _Arzz; }
            set { _Arzz = value; }
        }
        private double _Gotr;

        public double Gotr
        {
            get { return _Gotr; }
            set { _Gotr = value; }
        }
        private double _Tedad;

        public double Tedad
        {
            get { return _Tedad; }
            set { _Tedad = value; }
        }
        /// <summary>
        /// The three CodeConcat/NameLevelAfloat pairs share a numbering suffix from 1 to 3. Nothing
        /// links a code to its name, so a caller filling one level must set both fields itself.
        /// </summary>
        private string _CodeConcat1;

        public string CodeConcat1
        {
            get { return _CodeConcat1; }
            set { _CodeConcat1 = value; }
        }
        private string _NameLevelAfloat1;

        public string NameLevelAfloat1
        {
            get { return _NameLevelAfloat1; }
            set { _NameLevelAfloat1 = value; }
        }
        private string _CodeConcat2;

        public string CodeConcat2
        {
            get { return _CodeConcat2; }
            set { _CodeConcat2 = value; }
        }
        private string _NameLevelAfloat2;

        public string NameLevelAfloat2
        {
            get { return _NameLevelAfloat2; }
            set { _NameLevelAfloat2 = value; }
        }
        private string _CodeConcat3;

        public string CodeConcat3
        {
            get { return _CodeConcat3; }
            set { _CodeConcat3 = value; }
        }
        private string _NameLevelAfloat3;

        public string NameLevelAfloat3
        {
            get { return _NameLevelAfloat3; }
            set { _NameLevelAfloat3 = value; }
        }
    }
}
