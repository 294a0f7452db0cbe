/*
 * Holds one summary row: a row number, string codes, names and a date, followed by decimal
 * amounts, each behind a property that stores and returns its value with no checks or derivation.
 * Because none of the amounts is nullable, a missing value can only be represented as 0, not null.
 */
namespace DataBaseControlers
{

    public class clsViewkholaseBazaryab
    {
        /// <summary>
        /// Every field except foroush has an explicit initializer; foroush has none but still
        /// defaults to 0, so all amounts start at 0 and all strings at empty.
        /// </summary>
        private long radif = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        /// <summary>
        /// Date is a string, so ordering or comparing rows by it is textual; two differently
        /// formatted strings for the same day compare as unequal.
        /// </summary>
        private string date = "";
        /// <summary>
        /// kh_for, factor and code_kf are decimal, so the values held here compare numerically and
        /// any leading zeros are lost.
        /// </summary>
        private decimal kh_for = 0;
        private decimal factor = 0;
        private decimal code_kf = 0;
        private string onvan = "";
        private decimal foroush;
        private decimal naghd = 0;
        private decimal chek = 0;
        private decimal maliyat = 0;
        private decimal pos = 0;
        private decimal bon = 0;
        /// <summary>
        /// DarSadTakhfif and Takhfif are separate values; nothing here keeps one consistent with
        /// the other or with Foroush, so the filling code must set both.
        /// </summary>
        private decimal darSadTakhfif = 0;
        private decimal takhfif = 0;
        private decimal mandehFactor = 0;
        private decimal mandehHesab = 0;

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

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public decimal Kh_for
        {
            get { return kh_for; }
            set { kh_for = value; }
        }

        public decimal Factor
        {
            // Factor, Chek and Bon qualify their fields with this., which behaves the same as the
            // plain access used elsewhere.
            get { return this.factor; }
            set { this.factor = value; }
        }

        public decimal Code_kf
        {
            get { return code_kf; }
            set { code_kf = value; }
        }

        public string Onvan
        {
            get { return onvan; }
            set { onvan = value; }
        }

        public decimal Foroush
        {
            get { return foroush; }
            set { foroush = value; }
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

        public decimal Maliyat
        {
            get { return maliyat; }
            set { maliyat = value; }
        }

        public decimal Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public decimal Bon
        {
            get { return this.bon; }
            set { this.bon = value; }
        }

        public decimal DarSadTakhfif
        {
            get { return darSadTakhfif; }
            set { darSadTakhfif = value; }
        }

        public decimal Takhfif
        {
            get { return takhfif; }
            set { takhfif = value; }
        }

        public decimal MandehFactor
        {
            get { return mandehFactor; }
            set { mandehFactor = value; }
        }

        public decimal MandehHesab
        {
            get { return mandehHesab; }
            set { mandehHesab = value; }
        }
    }
}
