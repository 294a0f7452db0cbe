/*
 * Holds one configuration record as four settable properties, each backed by its own private field
 * with no checks, so null strings and any integer pass through unchanged.
 */
namespace DataBaseControlers.Class.F_CnfTax
{
    public class ClsViewCnfTax
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _clientId;
        public string clientId
        {
            get { return _clientId; }
            set { _clientId = value; }
        }

        private string _baseUrl;
        public string baseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }   

        /// <summary>
        /// Kept as a plain string; the getter returns exactly what was last set, or null if never
        /// set.
        /// </summary>
        private string _privateKey;
        public string privateKey
        {
            get { return _privateKey; }
            set { _privateKey = value; }
        }


    }
}
