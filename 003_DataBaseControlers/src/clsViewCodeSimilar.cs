/*
 * Holds two name-and-code pairs side by side, each an OnvanHesab string with its CodeHesab
 * decimal, as plain settable properties with no logic between them.
 */
namespace DataBaseControlers
{
    public class clsViewCodeSimilar
    {
        public clsViewCodeSimilar()
        {
        }
        /// <summary>
        /// Fields start as empty string and 0, so a new instance never returns null for the names
        /// unless a caller assigns null.
        /// </summary>
        private string onvanHesab1 = "";
        private decimal codeHesab1 = 0;
        private string onvanHesab2 = "";
        private decimal codeHesab2 = 0;

        public string OnvanHesab1
        {
            get
            {
                return this.onvanHesab1;
            }
            set
            {
                this.onvanHesab1 = value;
            }
        }
        public decimal CodeHesab1
        {
            get
            {
                return this.codeHesab1;
            }
            set
            {
                this.codeHesab1 = value;
            }
        }
        public string OnvanHesab2
        {
            get
            {
                return this.onvanHesab2;
            }
            set
            {
                this.onvanHesab2 = value;
            }
        }
        public decimal CodeHesab2
        {
            get
            {
                return this.codeHesab2;
            }
            set
            {
                this.codeHesab2 = value;
            }
        }
    }
}
