/*
 * Carries one row of figures as plain fields behind pass-through properties: a long row number,
 * string codes and names, and numeric amounts. Nothing here computes or checks values, so any
 * relation between the amount fields is whatever the code that fills the object puts there.
 */
namespace DataBaseControlers
{

    public class clsViewForoushBazaryab
    {
        /// <summary>
        /// All fields start at zero or the empty string, so an unset value reads as 0 or empty
        /// instead of null.
        /// </summary>
        private long radif = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        /// <summary>
        /// CodeKala is a decimal even though it holds a code, so callers compare it numerically and
        /// leading zeros are not kept.
        /// </summary>
        private decimal codeKala = 0;
        private string nameKala = "";
        private string vahed = "";
        private decimal tedadInBaste = 0;
        private decimal basteForoush = 0;
        /// <summary>
        /// TedadForoush, MablagForoush and Khales are double while the other amounts are decimal.
        /// Mixing them in arithmetic needs an explicit cast, and double sums can carry binary
        /// rounding error: for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double tedadForoush = 0;
        private double mablagForoush = 0;
        private decimal takhfifRadifi = 0;
        private decimal javayez = 0;
        private decimal takhfifHF = 0;
        private double khales = 0;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public string CodeVisitor
        {
            get { return codeVisitor; }
            set { codeVisitor = value; }
        }

        public string NameVisitor
        {
            get { return nameVisitor; }
            set { nameVisitor = value; }
        }

        public string CodeStreet
        {
            get { return codeStreet; }
            set { codeStreet = value; }
        }

        public string NameStreet
        {
            get { return nameStreet; }
            set { nameStreet = value; }
        }

        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }

        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }

        public string Vahed
        {
            get { return vahed; }
            set { vahed = value; }
        }

        public decimal TedadInBaste
        {
            get { return tedadInBaste; }
            set { tedadInBaste = value; }
        }

        public decimal BasteForoush
        {
            get { return basteForoush; }
            set { basteForoush = value; }
        }

        public double TedadForoush
        {
            get { return tedadForoush; }
            set { tedadForoush = value; }
        }

        public double MablagForoush
        {
            get { return mablagForoush; }
            set { mablagForoush = value; }
        }

        public decimal TakhfifRadifi
        {
            get { return takhfifRadifi; }
            set { takhfifRadifi = value; }
        }

        public decimal Javayez
        {
            get { return javayez; }
            set { javayez = value; }
        }

        public decimal TakhfifHF
        {
            get { return takhfifHF; }
            set { takhfifHF = value; }
        }

        public double Khales
        {
            get { return khales; }
            set { khales = value; }
        }
    }
}
