/*
 * Holds one aggregated row per code and name: an int count, a double total, and decimal amounts in
 * plain and Barg-prefixed pairs, each stored and returned as set. Nothing computes these totals
 * here, so the code that fills the object decides how each is summed.
 */
namespace DataBaseControlers
{

    public class clsViewkholaseForoushBazaryab
    {
        /// <summary>
        /// Strings start empty and numbers at 0; foroush has no initializer but defaults to 0 like
        /// the rest, so an empty group reads as zeros.
        /// </summary>
        private string codeVisitor = "";
        private string nameVisitor = "";
        /// <summary>
        /// tedadFactor is int, so a count computed as long must be converted before assignment, and
        /// values above 2,147,483,647 do not fit.
        /// </summary>
        private int tedadFactor = 0;
        /// <summary>
        /// sumTedad is double while sumBaste is decimal, so adding them together needs an explicit
        /// cast.
        /// </summary>
        private double sumTedad = 0;
        private decimal sumBaste = 0;
        private decimal foroush;
        private decimal bargForoush = 0;
        private decimal takhfif = 0;
        private decimal bargTakhfif = 0;
        private decimal maliyat = 0;
        private decimal bargMaliyat = 0;
        private decimal naghd = 0;
        private decimal chek = 0;
        /// <summary>
        /// Naghd2 and Chek2 are separate fields from Naghd and Chek; no property links or sums the
        /// pairs.
        /// </summary>
        private decimal naghd2 = 0;
        private decimal chek2 = 0;
        private decimal pos = 0;
        private decimal mandehFactor = 0;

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

        public int TedadFactor
        {
            get { return tedadFactor; }
            set { tedadFactor = value; }
        }

        public double SumTedad
        {
            get { return sumTedad; }
            set { sumTedad = value; }
        }

        public decimal SumBaste
        {
            get { return sumBaste; }
            set { sumBaste = value; }
        }

        public decimal Foroush
        {
            get { return foroush; }
            set { foroush = value; }
        }

        public decimal BargForoush
        {
            get { return bargForoush; }
            set { bargForoush = value; }
        }

        public decimal Takhfif
        {
            get { return takhfif; }
            set { takhfif = value; }
        }

        public decimal BargTakhfif
        {
            get { return bargTakhfif; }
            set { bargTakhfif = value; }
        }

        public decimal Maliyat
        {
            get { return maliyat; }
            set { maliyat = value; }
        }

        public decimal BargMaliyat
        {
            get { return bargMaliyat; }
            set { bargMaliyat = value; }
        }

        public decimal Naghd
        {
            get { return naghd; }
            set { naghd = value; }
        }

        public decimal Chek
        {
            get { return this.chek; }
            set { this.chek = value; }
        }

        public decimal Naghd2
        {
            get { return naghd2; }
            set { naghd2 = value; }
        }

        public decimal Chek2
        {
            get { return chek2; }
            set { chek2 = value; }
        }

        public decimal Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public decimal MandehFactor
        {
            get { return mandehFactor; }
            set { mandehFactor = value; }
        }
    }
}
