/*
 * Holds one row with radif, san_no, date, CodeHesab, sharh and RadifSanad as plain properties,
 * initialized to 0 or empty string. It carries the same members as clsViewSanadCodeHesabInCorrect,
 * but neither type converts to the other.
 */
namespace DataBaseControlers
{
    public class clsViewSanadNotLevelAFloat
    {
        public clsViewSanadNotLevelAFloat()
        {
        }
        private long radif = 0;

        /// <summary>
        /// san_no and radifSanad are decimal, so 7m and 7.0m compare equal even though they print
        /// differently.
        /// </summary>
        private decimal san_no = 0;

        private string date = "";

        private decimal codeHesab = 0;

        /// <summary>
        /// sharh starts as empty string, not null, but the setter accepts null without a check.
        /// </summary>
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
