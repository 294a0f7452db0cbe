/*
 * Holds one row for an account code and three nested levels: a row number, a decimal Code_hesab
 * and an Onvan string. For each of levels 1 to 3 there is a long id, a codeConcat string, a
 * NameLevelAfloat string and an onvanTypeAfloat string. Phone, two mobiles and a mem string
 * follow. The three level groups repeat the same shape and are filled independently. The ID_Level
 * fields start at 0, so 0 is what an unset level reads as. Their string fields start as null,
 * while Onvan starts as empty.
 */
namespace DataBaseControlers
{
    public  class clsViewHesabLevel
    {
        private long _Radif=0;
        public long Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        /// <summary>
        /// Code_hesab uses a guarded setter while Radif and Onvan assign directly. Both forms leave
        /// the same stored value.
        /// </summary>
        private decimal _Code_hesab = 0;
        public decimal Code_hesab
        {
            get { return _Code_hesab; }
            set { if (_Code_hesab != value) _Code_hesab = value; }
        }

        string onvan = "";
        public string Onvan
        {
            get { return onvan; }
            set { onvan = value; }
        }

        /// <summary>
        /// Level ids are long and default to 0. Nothing here requires a level 2 or 3 id to be set
        /// only when the level above it is set.
        /// </summary>
        private long _ID_Level1=0;
        public long ID_Level1
        {
            get { return _ID_Level1; }
            set { if (_ID_Level1 != value) _ID_Level1 = value; }
        }
        private string _codeConcat_l1;
        public string codeConcat_l1
        {
            get { return _codeConcat_l1; }
            set { if (_codeConcat_l1 != value) _codeConcat_l1 = value; }
        }
        private string _NameConcat_l1;
        /// <summary>
        /// The public name is NameLevelAfloat_l1, but the backing field is _NameConcat_l1, and the
        /// same mismatch repeats for levels 2 and 3. Code that reads members by name must use the
        /// property name, not the field name.
        /// </summary>
        public string NameLevelAfloat_l1
        {
            get { return _NameConcat_l1; }
            set { if (_NameConcat_l1 != value) _NameConcat_l1 = value; }
        }

        private string _onvanTypeAfloat_l1;
        public string onvanTypeAfloat_l1
        {
            get { return _onvanTypeAfloat_l1; }
            set { if (_onvanTypeAfloat_l1 != value) _onvanTypeAfloat_l1 = value; }
        }

        private long _ID_Level2 = 0;
        public long ID_Level2
        {
            get { return _ID_Level2; }
            set { if (_ID_Level2 != value) _ID_Level2 = value; }
        }
        private string _codeConcat_l2;
        public string codeConcat_l2
        {
            get { return _codeConcat_l2; }
            set { if (_codeConcat_l2 != value) _codeConcat_l2 = value; }
        }
        private string _NameConcat_l2;
        public string NameLevelAfloat_l2
        {
            get { return _NameConcat_l2; }
            set { if (_NameConcat_l2 != value) _NameConcat_l2 = value; }
        }

        private string _onvanTypeAfloat_l2;
        public string onvanTypeAfloat_l2
        {
            get { return _onvanTypeAfloat_l2; }
            set { if (_onvanTypeAfloat_l2 != value) _onvanTypeAfloat_l2 = value; }
        }
        private long _ID_Level3=0;
        public long ID_Level3
        {
            get { return _ID_Level3; }
            set { if (_ID_Level3 != value) _ID_Level3 = value; }
        }
        private string _codeConcat_l3;
        public string codeConcat_l3
        {
            get { return _codeConcat_l3; }
            set { if (_codeConcat_l3 != value) _codeConcat_l3 = value; }
        }
        private string _NameConcat_l3;
        public string NameLevelAfloat_l3
        {
            get { return _NameConcat_l3; }
            set { if (_NameConcat_l3 != value) _NameConcat_l3 = value; }
        }
        private string _onvanTypeAfloat_l3;
        public string onvanTypeAfloat_l3
        {
            get { return _onvanTypeAfloat_l3; }
            set { if (_onvanTypeAfloat_l3 != value) _onvanTypeAfloat_l3 = value; }
        }

        /// <summary>
        /// The contact fields below have no guard, no initializer and no format check, and each
        /// stays null until set.
        /// </summary>
        private string hesabPhone;
        public string HesabPhone
        {
            get { return hesabPhone; }
            set { hesabPhone = value; }
        }

        private string hesabMobile1;
        public string HesabMobile1
        {
            get { return hesabMobile1; }
            set { hesabMobile1 = value; }
        }

        private string hesabMobile2;
        public string HesabMobile2
        {
            get { return hesabMobile2; }
            set { hesabMobile2 = value; }
        }

        private string hesabMem;

        public string HesabMem
        {
            get { return hesabMem; }
            set { hesabMem = value; }
        }


    }
}
