/*
 * Holds one row of an account code, its onvan text and two decimal amounts, Bedeh and Bestan, each
 * set independently with no balance kept between them.
 */
namespace DataBaseControlers
{
    public class clsViewSanadMahaneh
    {
        public clsViewSanadMahaneh()
        {
        }
        private long radif = 0;

        private decimal codeHesab = 0;

        private string onvanHesab = "";

        /// <summary>
        /// Bedeh and Bestan start at 0 and are stored separately. A net figure, such as Bedeh 150
        /// minus Bestan 40 giving 110, must be worked out by the caller.
        /// </summary>
        private decimal bedeh = 0;

        private decimal bestan = 0;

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

        public string OnvanHesab
        {
            get
            {
                return this.onvanHesab;
            }
            set
            {
                this.onvanHesab = value;
            }
        }

        public decimal Bedeh
        {
            get
            {
                return this.bedeh;
            }
            set
            {
                this.bedeh = value;
            }
        }

        public decimal Bestan
        {
            get
            {
                return this.bestan;
            }
            set
            {
                this.bestan = value;
            }
        }
    }
}
