/*
 * Extends clsViewPay with a selection flag and a single account-level set (TAfloat, CConcat,
 * NameTAfloat, CodeAfloat, Level1 to Level3). It also redeclares CodeNaghd and NameNaghd, hiding
 * the base members with separate storage. Having no constructor, it is built only through
 * clsViewPay's parameterless one.
 */
namespace DataBaseControlers
{
    public class clsViewSabtBazaryabDaryaftNaghdi : clsViewPay
    {
        private string nameLevelafloat;
        public string NameLevelafloat
        {
            get { return nameLevelafloat; }
            set { nameLevelafloat = value; }
        }

        /// <summary>
        /// Starts false. A caller sets it to mark the row as chosen.
        /// </summary>
        private bool selected = false;
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        int _TAfloat = 0;
        public int TAfloat
        {
            get { return _TAfloat; }
            set { _TAfloat = value; }
        }

        string _CConcat;
        public string CConcat
        {
            get { return _CConcat; }
            set { _CConcat = value; }
        }

        string _NameTAfloat;
        public string NameTAfloat
        {
            get { return _NameTAfloat; }
            set { _NameTAfloat = value; }
        }



        private int _CodeAfloat;
        public int CodeAfloat
        {
            get
            {
                return _CodeAfloat;
            }
            set
            {
                _CodeAfloat = value;
            }
        }

        private string _Level1;
        public string Level1
        {
            get
            {
                return _Level1;
            }
            set
            {
                _Level1 = value;
            }
        }

        private string _Level2;
        public string Level2
        {
            get
            {
                return _Level2;
            }
            set
            {
                _Level2 = value;
            }
        }

        private string _Level3;
        public string Level3
        {
            get
            {
                return _Level3;
            }
            set
            {
                _Level3 = value;
            }
        }

        /// <summary>
        /// Hides clsViewPay.CodeNaghd, and NameNaghd below hides the base NameNaghd. A reference
        /// typed as clsViewPay reads the base fields, not these.
        /// </summary>
        private decimal codeNaghd;
        public decimal CodeNaghd
        {
            get { return codeNaghd; }
            set { codeNaghd = value; }
        }

        private string nameNaghd;
        public string NameNaghd
        {
            get { return nameNaghd; }
            set { nameNaghd = value; }
        }
    }
}
