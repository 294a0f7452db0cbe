/*
 * Holds one row of numbers and a date string as plain properties, initialized to 0 or empty, with
 * no logic linking them and no [Serializable] attribute.
 */
namespace DataBaseControlers
{
    public class clsViewVorodKhorojNotAnbar
    {
        public clsViewVorodKhorojNotAnbar()
        {

        }

        /// <summary>
        /// radif is long, unlike radifFactor, which is decimal. Copying in the decimal-to-long
        /// direction needs an explicit cast that truncates, so 4.9 becomes 4.
        /// </summary>
        private long radif = 0;

        private decimal kh_for = 0;

        private decimal factor = 0;

        /// <summary>
        /// date is text with no format enforced; any string, including null, is stored as given.
        /// </summary>
        private string date = "";

        private decimal code_cala = 0;

        /// <summary>
        /// tedad is the only double in this row. Adding it to baste or anbar needs a cast, as C#
        /// does not convert between double and decimal implicitly.
        /// </summary>
        private double tedad = 0;

        private decimal baste = 0;

        private decimal anbar = 0;

        private decimal radifFactor = 0;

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
        public decimal Kh_for
        {
            get
            {
                return this.kh_for;
            }
            set
            {
                this.kh_for = value;
            }
        }
        public decimal Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                this.factor = value;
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
        public decimal Code_cala
        {
            get
            {
                return this.code_cala;
            }
            set
            {
                this.code_cala = value;
            }
        }
        public double Tedad
        {
            get
            {
                return this.tedad;
            }
            set
            {
                this.tedad = value;
            }
        }

        public decimal Baste
        {
            get
            {
                return this.baste;
            }
            set
            {
                this.baste = value;
            }
        }

        public decimal Anbar
        {
            get
            {
                return this.anbar;
            }
            set
            {
                this.anbar = value;
            }
        }

        /// <summary>
        /// RadifFactor, like every other value in the row, is only stored and returned, never
        /// computed here.
        /// </summary>
        public decimal RadifFactor
        {
            get
            {
                return this.radifFactor;
            }
            set
            {
                this.radifFactor = value;
            }
        }
    }
}
