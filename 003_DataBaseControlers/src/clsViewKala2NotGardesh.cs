/*
 * Holds one row with a long row number, a decimal code and two strings. Each property is a plain
 * wrapper over its field, and the strings start empty rather than null.
 */
namespace DataBaseControlers
{
    public  class clsViewKala2NotGardesh
    {
        long radif = 0;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        private decimal _codeKala2 = 0;

        public decimal code
        {
            get { return _codeKala2; }
            set { if (_codeKala2 != value) _codeKala2 = value; }
        }
        string sshhr = "";

        /// <summary>
        /// Name reads and writes the field sshhr.
        /// </summary>
        public string Name
        {
            get { return sshhr; }
            set { sshhr = value; }
        }

        string _serch_name = "";

        public string Serch_name
        {
            get { return _serch_name; }
            set { _serch_name = value; }
        }

    }
}
