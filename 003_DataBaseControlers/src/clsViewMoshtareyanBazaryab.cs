/*
 * Holds one row combining string contact fields with nullable numeric amounts, each behind a
 * property that returns exactly what was last set. Nothing derives one amount from another, so
 * totals such as MandehFactor are only as consistent as the code that fills them.
 */
namespace DataBaseControlers
{

    public class clsViewMoshtareyanBazaryab
    {
        /// <summary>
        /// Most string fields start empty, but onvanHesab and date have no initializer and start
        /// null, so OnvanHesab and Date need null handling before assignment.
        /// </summary>
        private long radif = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        /// <summary>
        /// The nullable decimal fields all start at 0, so HasValue is true on a fresh instance. A
        /// null appears only when assigned, and arithmetic with a null operand yields null: for
        /// example, Naghd + Chek with Chek null gives null.
        /// </summary>
        private decimal? codeHesab = 0;
        private string onvanHesab;
        private string tel = "";
        private string mobile = "";
        private string address = "";
        /// <summary>
        /// Date is kept as a string, so no date parsing or format check happens here, and sorting
        /// or comparing by it is textual.
        /// </summary>
        private string date;
        private decimal? shFactor = 0;
        private decimal? mablagFactor = 0;
        /// <summary>
        /// DarSadTakhfif is double? while the other amounts are decimal?, so combining it with them
        /// needs an explicit conversion.
        /// </summary>
        private double? darSadTakhfif = 0;
        private decimal? takhfif = 0;
        private decimal? maliyat = 0;
        private decimal? naghd = 0;
        private decimal? bon = 0;
        private decimal? chek = 0;
        private decimal? pos = 0;
        private decimal? mandehFactor = 0;
        private decimal? mandehMoshtari = 0;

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

        public decimal? CodeHesab
        {
            get { return codeHesab; }
            set { codeHesab = value; }
        }

        public string OnvanHesab
        {
            get { return onvanHesab; }
            set { onvanHesab = value; }
        }

        public string Tel
        {
            // Tel, Bon and Chek reach their fields through this., which behaves the same as the
            // unqualified access in the other properties.
            get { return this.tel; }
            set { this.tel = value; }
        }

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public decimal? ShFactor
        {
            get { return shFactor; }
            set { shFactor = value; }
        }

        public decimal? MablagFactor
        {
            get { return mablagFactor; }
            set { mablagFactor = value; }
        }

        public double? DarSadTakhfif
        {
            get { return darSadTakhfif; }
            set { darSadTakhfif = value; }
        }

        public decimal? Takhfif
        {
            get { return takhfif; }
            set { takhfif = value; }
        }

        public decimal? Maliyat
        {
            get { return maliyat; }
            set { maliyat = value; }
        }

        public decimal? Naghd
        {
            get { return naghd; }
            set { naghd = value; }
        }

        public decimal? Bon
        {
            get { return this.bon; }
            set { this.bon = value; }
        }

        public decimal? Chek
        {
            get { return this.chek; }
            set { this.chek = value; }
        }

        public decimal? Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public decimal? MandehFactor
        {
            get { return mandehFactor; }
            set { mandehFactor = value; }
        }

        public decimal? MandehMoshtari
        {
            get { return mandehMoshtari; }
            set { mandehMoshtari = value; }
        }
    }
}
