/*
 * A plain data holder for one record: two string identifiers, a row version number, and a numeric
 * status code with a reason phrase. Each property reads and writes its own private field with no
 * checks, so null strings and any long value pass through unchanged.
 */
namespace DataBaseControlers.Class.F_WooCommerce._01.View
{
    public class ViewClubID
    {
        private string recordIdValue;
        private string customerIdValue;
        private long rowVersionValue;
        private long statusCodeValue;
        private string reasonPhraseValue;
        public string recordID
        {
            get { return recordIdValue; }
            set { recordIdValue = value; }
        }
        public string customerID
        {
            get { return customerIdValue; }
            set { customerIdValue = value; }
        }
        /// <summary>
        /// Until set, RowVersion and StatusCode read as 0 and the string properties read as null.
        /// </summary>
        public long RowVersion
        {
            get { return rowVersionValue; }
            set { rowVersionValue = value; }
        }
        public long StatusCode
        {
            get { return statusCodeValue; }
            set { statusCodeValue = value; }
        }
        public string ReasonPhrase
        {
            get { return reasonPhraseValue; }
            set { reasonPhraseValue = value; }
        }
    }
}
