/*
 * Holds a flat record of codes, names and figures as plain get/set properties, with no methods,
 * queries or calculations of its own. Callers fill an instance property by property and read it
 * back. Instances share no state, and the properties can be set in any order. Each backing field
 * starts at 0 or an empty string, except onvanHesab, which starts as null. Tedad and Foroush are
 * double, while the discount, Javayez and maliat values are decimal.
 */
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsViewForoushKolBazaryab
    {
        /// <summary>
        /// Unlike the other string fields, this has no initializer, so OnvanHesab returns null
        /// until a value is assigned.
        /// </summary>
        private string onvanHesab;
        private decimal maliatValue;
        public long Radif 
        {
            set { radif = value; }
            get { return radif; }
        }
        public long IdLevel1
        {
            set 
            {
                // Assigning only when the value differs leaves the same stored result as a plain
                // assignment, and the setter has no other effect.
                if (idLevel1 != value)
                    idLevel1 = value;
            }
            get { return idLevel1; }
        }
        public string CodeVisitor 
        {
            set { codeVisitor = value; }
            get { return codeVisitor; }
        }
        public long IdLevel2
        {
            set
            {
                if (idLevel2 != value)
                    idLevel2 = value;
            }
            get { return idLevel2; }
        }
        public string NameVisitor 
        {
            set { nameVisitor = value; }
            get { return nameVisitor; }
        }
        public string CodeStreet
        {
            set { codeStreet = value; }
            get { return codeStreet; }
        }
        public string NameStreet
        {
            set { nameStreet = value; }
            get { return nameStreet; }
        }
        /// <summary>
        /// CodeHesab and CodeKala are decimal rather than string like CodeVisitor and CodeStreet,
        /// so they compare numerically and cannot hold leading zeros.
        /// </summary>
        public decimal CodeHesab
        {
            set { codeHesab = value; }
            get { return codeHesab; }
        }
        public string OnvanHesab
        {
            set { onvanHesab = value; }
            get { return onvanHesab; }
        }
        public decimal CodeKala
        {
            set { codeKala = value; }
            get { return codeKala; }
        }
        public string NameKala
        {
            set { nameKala = value; }
            get { return nameKala; }
        }
        public string Vahed
        {
            set { vahed = value; }
            get { return vahed; }
        }
        public decimal TedadInBaste
        {
            set { tedadInBaste = value; }
            get { return tedadInBaste; }
        }
        /// <summary>
        /// Tedad and Foroush are double, while TakhfifRadifi, Javayez, TakhfifHF and maliat are
        /// decimal. C# has no implicit conversion between the two, so arithmetic that mixes them
        /// needs an explicit cast such as (decimal)Foroush - TakhfifRadifi.
        /// </summary>
        public double Tedad
        {
            set { tedad = value; }
            get { return tedad; }
        }
        public double Foroush
        {
            set { foroush = value; }
            get { return foroush; }
        }
        public decimal TakhfifRadifi
        {
            set { takhfifRadifi = value; }
            get { return takhfifRadifi; }
        }
        public decimal Javayez
        {
            set { javayez = value; }
            get { return javayez; }
        }
        public decimal TakhfifHF
        {
            set { takhfifHF = value; }
            get { return takhfifHF; }
        }

        public decimal maliat { get => maliatValue; set => maliatValue = value; }
        /// <summary>
        /// ForoushKhales is a stored auto-property and is not computed here from Foroush and the
        /// other fields. It keeps whatever the caller assigns and defaults to 0.
        /// </summary>
        public double ForoushKhales { get; set; }

        private long radif = 0;
        private long idLevel1 = 0;
        private string codeVisitor = "";
        private long idLevel2 = 0;
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        private decimal codeHesab = 0;
        private decimal codeKala = 0;
        private string nameKala = "";
        private string vahed = "";
        private decimal tedadInBaste = 0;
        private double tedad = 0;
        private double foroush = 0;
        private decimal takhfifRadifi = 0;
        private decimal javayez = 0;
        private decimal takhfifHF = 0;
    }
}
