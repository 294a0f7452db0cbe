/*
 * Holds one row of display data, an integer ID, three column title strings and a print flag, each
 * kept in a plain backing field with no validation.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostStonInDomain
    {
        /// <summary>
        /// The parameterless constructor leaves ID at 0, all three titles null and InPrint false.
        /// </summary>
        public clsViewCostStonInDomain()
        {
        }

        /// <summary>
        /// The three titles come before the ID here, and pInPrint defaults to true, so rows built
        /// this way count as printable unless the caller passes false.
        /// </summary>
        public clsViewCostStonInDomain(string pCol1Title, string pCol2Title, string pCol3Title, int pID, bool pInPrint = true)
        {
            ID = pID;
            col1Title = pCol1Title;
            col2Title = pCol2Title;
            col3Title = pCol3Title;
            InPrint = pInPrint;
        }
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _col1Title;

        public string col1Title
        {
            get { return _col1Title; }
            set { _col1Title = value; }
        }
        private string _col2Title;

        public string col2Title
        {
            get { return _col2Title; }
            set { _col2Title = value; }
        }
        private string _col3Title;

        public string col3Title
        {
            get { return _col3Title; }
            set { _col3Title = value; }
        }
        private bool _InPrint;

        public bool InPrint
        {
            get { return _InPrint; }
            set { _InPrint = value; }
        }
    }
}
