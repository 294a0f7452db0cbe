/*
 * Holds one record with codes, a date, several text fields and numeric values as get/set
 * properties over private fields. The class does no calculation, so Sud is stored as given and is
 * not derived from PriceKol and Takhfif; the code that fills the object sets each value. Unset
 * strings read as null and unset numbers as 0.
 */
namespace DataBaseControlers
{
    public class clsViewSudBTafkikFactor
    {
        /// <summary>
        /// Radif and RowIndex are two separate long values. Neither is assigned from the other, so
        /// changing one leaves the other unchanged.
        /// </summary>
        private long radif;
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
        /// <summary>
        /// Kh_for is a decimal while NameKh_for is its own string field. The name is not looked up
        /// from the number, so the two must be set together to match.
        /// </summary>
        private decimal kh_for;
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
        private string nameKh_for;
        public string NameKh_for
        {
            get
            {
                return this.nameKh_for;
            }
            set
            {
                this.nameKh_for = value;
            }
        }
        private decimal factor;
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
        private string date;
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
        private string onvanKharidar;
        public string OnvanKharidar
        {
            get
            {
                return onvanKharidar;
            }
            set
            {
                onvanKharidar = value;
            }
        }
        private string onvanVisitor;
        public string OnvanVisitor
        {
            get
            {
                return onvanVisitor;
            }
            set
            {
                onvanVisitor = value;
            }
        }


        /// <summary>
        /// PriceKol is double while Takhfif and Sud are decimal, so arithmetic between them needs
        /// an explicit cast. For example, PriceKol - (double)Takhfif loses decimal's exact base-10
        /// digits.
        /// </summary>
        private double priceKol;
        public double PriceKol
        {
            get
            {
                return priceKol;
            }
            set
            {
                priceKol = value;
            }
        }
        private decimal takhfif;
        public decimal Takhfif
        {
            get
            {
                return takhfif;
            }
            set
            {
                takhfif = value;
            }
        }
        private decimal sud;
        public decimal Sud
        {
            get
            {
                return sud;
            }
            set
            {
                sud = value;
            }
        }
        private string ssett;
        public string Ssett
        {
            get
            {
                return ssett;
            }
            set
            {
                ssett = value;
            }
        }

        /// <summary>
        /// N_factor is a string separate from the decimal Factor, and no conversion or check keeps
        /// the two in step.
        /// </summary>
        private string n_factor;
        public string N_factor
        {
            get
            {
                return n_factor;
            }
            set
            {
                n_factor = value;
            }
        }

        /// <summary>
        /// TypeGotr is a byte, so it holds only 0 to 255. Assigning an int needs a cast, and an
        /// unchecked cast of 256 wraps to 0.
        /// </summary>
        private byte typeGotr;
        public byte TypeGotr
        {
            get
            {
                return typeGotr;
            }
            set
            {
                typeGotr = value;
            }
        }
        private long rowIndex;
        public long RowIndex
        {
            get
            {
                return this.rowIndex;
            }
            set
            {
                this.rowIndex = value;
            }
        }
        
        private decimal bargg;

        public decimal Bargg
        {
            get { return bargg; }
            set { bargg = value; }
        }

    }
}
