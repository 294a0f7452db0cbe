/*
 * Holds one row with a counter, a san_no, a date string, a CodeHesab, a sharh text and a
 * RadifSanad, all settable with no checks. Its members match clsViewSanadNotLevelAFloat exactly,
 * yet the two are separate types, so a list of one cannot be passed where the other is expected.
 */
namespace DataBaseControlers
{
    public class clsViewSanadCodeHesabInCorrect
    {
        public clsViewSanadCodeHesabInCorrect()
        {
        }
        /// <summary>
        /// radif is long, while radifSanad and san_no are decimal. A decimal such as 3.7 cast to
        /// long becomes 3.
        /// </summary>
        private long radif = 0;

        private decimal san_no = 0;

        /// <summary>
        /// date is a plain string, so ordering rows by it sorts text, not dates; "1/10" comes
        /// before "1/9".
        /// </summary>
        private string date = "";

        private decimal codeHesab = 0;

        private string sharh = "";

        private decimal radifSanad = 0;

        public long Radif
        {
            get
            {
                return this.radif;
            }
            set
            {
                this.radif = value;
            }
        }
        public decimal San_no
        {
            get
            {
                return this.san_no;
            }
            set
            {
                this.san_no = value;
            }
        }

        public string Date
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }

        public decimal CodeHesab
        {
            get
            {
                return this.codeHesab;
            }
            set
            {
                this.codeHesab = value;
            }
        }

        public string Sharh
        {
            get
            {
                return this.sharh;
            }
            set
            {
                this.sharh = value;
            }
        }

        public decimal RadifSanad
        {
            get
            {
                return this.radifSanad;
            }
            set
            {
                this.radifSanad = value;
            }
        }
    }
}
