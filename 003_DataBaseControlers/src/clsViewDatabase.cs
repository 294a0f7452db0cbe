/*
 * Holds six string values for one row, each exposed through a get/set property that stores and
 * returns the value unchanged, with no checks.
 */
namespace DataBaseControlers
{

    public class clsViewDatabase
    {
        /// <summary>
        /// Every field starts as an empty string, so a new instance reads back empty rather than
        /// null; a setter can still store null.
        /// </summary>
        private string name = string.Empty;
        private string sal = string.Empty;
        private string _HashID = string.Empty;
        private string _Uname = string.Empty;
        private string _SalMali = string.Empty;
        private string _NamesalMali = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Sal
        {
            get { return sal; }
            set { sal = value; }
        }

        /// <summary>
        /// HasID is backed by _HashID; the property and field names differ, so search for both when
        /// tracing where this value is set.
        /// </summary>
        public string HasID
        {
            get { return _HashID; }
            set { _HashID = value; }
        }

        public string Uname
        {
            get { return _Uname; }
            set { _Uname = value; }
        }

        public string SalMali
        {
            get { return _SalMali; }
            set { _SalMali = value; }
        }

        public string NamesalMali
        {
            get { return _NamesalMali; }
            set { _NamesalMali = value; }
        }
    }
}
