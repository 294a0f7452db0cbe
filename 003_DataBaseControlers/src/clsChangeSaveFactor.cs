/*
 * A plain data holder with an integer Kh_for and old and new values for three fields (Factor,
 * FactorRooz, SH_TTL). Each value is a get/set property over its own private field, with no checks
 * or logic.
 */
namespace DataBaseControlers
{
    public class clsChangeSaveFactor
    {
        #region Property
        private int _kh_for;
        public int Kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        /// <summary>
        /// The Old and New members of each pair are independent: setting one never changes its
        /// partner, and every field stays 0 until it is assigned.
        /// </summary>
        private int _oldFactor;
        public int OldFactor
        {
            get { return _oldFactor; }
            set { _oldFactor = value; }
        }


        private int _newFactor;

        public int NewFactor
        {
            get { return _newFactor; }
            set { _newFactor = value; }
        }
        private int _oldfactorRooz;
        public int OldFactorRooz
        {
            get { return _oldfactorRooz; }
            set { _oldfactorRooz = value; }
        }
        private int _newfactorRooz;
        public int NewFactorRooz
        {
            get { return _newfactorRooz; }
            set { _newfactorRooz = value; }
        }
        private int _oldSH_TTL;

        public int OldSH_TTL
        {
            get { return _oldSH_TTL; }
            set { _oldSH_TTL = value; }
        }
        private int _newSH_TTL;

        public int NewSH_TTL
        {
            get { return _newSH_TTL; }
            set { _newSH_TTL = value; }
        }


        #endregion
    }
}
