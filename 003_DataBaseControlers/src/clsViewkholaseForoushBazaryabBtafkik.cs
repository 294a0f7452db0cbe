/*
 * Holds the same aggregated amounts as clsViewkholaseForoushBazaryab, plus CodeStreet and
 * NameStreet, so one row is keyed by four strings instead of two. Each property stores and returns
 * its value with no checks, and no amount is computed from another inside the class.
 */
namespace DataBaseControlers
{

    public class clsViewkholaseForoushBazaryabBtafkik
    {
        /// <summary>
        /// All four strings start empty, so a row with no street assigned reads CodeStreet and
        /// NameStreet as empty rather than null.
        /// </summary>
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        /// <summary>
        /// tedadFactor is int and sumTedad is double while the remaining amounts are decimal;
        /// mixing them in arithmetic needs explicit casts, as in (decimal)SumTedad + SumBaste.
        /// </summary>
        private int tedadFactor = 0;
        private double sumTedad = 0;
        private decimal sumBaste = 0;
        /// <summary>
        /// foroush has no initializer but, as a field, defaults to 0 like every other amount here.
        /// </summary>
        private decimal foroush;
        private decimal bargForoush = 0;
        private decimal takhfif = 0;
        private decimal bargTakhfif = 0;
        private decimal maliyat = 0;
        private decimal bargMaliyat = 0;
        /// <summary>
        /// Naghd/Chek and Naghd2/Chek2 are independent pairs, and any summing happens outside this
        /// class: Naghd 100 and Naghd2 50 stay as two values, and nothing here yields 150.
        /// </summary>
        private decimal naghd = 0;
        private decimal chek = 0;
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
            // Chek qualifies its field with this., which behaves the same as the plain field
            // access in the other properties.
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
