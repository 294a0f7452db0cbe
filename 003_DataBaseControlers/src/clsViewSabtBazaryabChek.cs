/*
 * Extends clsViewCheque with a selection flag, a single account-level set (TAfloat, CConcat,
 * NameTAfloat, CodeAfloat, Level1 to Level3), and four members that reuse base names: CodeTaraf,
 * OnvanTaraf, D_p and Doreh. These hide the base members instead of sharing storage, so the value
 * seen depends on whether the reference is typed as this class or as clsViewCheque. The class
 * declares no constructor, so only the base parameterless constructor runs and the base D_p string
 * stays null unless set.
 */
using Utilities;

namespace DataBaseControlers
{
    public class clsViewSabtBazaryabChek : clsViewCheque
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
        /// Hides clsViewCheque.CodeTaraf, and OnvanTaraf below hides the base OnvanTaraf. Values
        /// written through one type are not visible through the other.
        /// </summary>
        private decimal _codeTaraf = 0;
        public decimal CodeTaraf
        {
            get { return _codeTaraf; }
            set { _codeTaraf = value; }
        }

        private string _OnvanTaraf;
        public string OnvanTaraf
        {
            get { return _OnvanTaraf; }
            set { _OnvanTaraf = value; }
        }

        /// <summary>
        /// An EnD_P here, while the base D_p is a string. This field starts at the enum default and
        /// is never derived from ChequeType.
        /// </summary>
        private EnD_P _D_p;
        public EnD_P D_p
        {
            get
            {
                return _D_p;
            }
            set
            {
                _D_p = value;
            }
        }

        /// <summary>
        /// Hides the base Doreh with separate storage. Both are bytes that start at 0.
        /// </summary>
        private byte _Doreh;
        public byte Doreh
        {
            get
            {
                return _Doreh;
            }
            set
            {
                _Doreh = value;
            }
        }
    }
}
