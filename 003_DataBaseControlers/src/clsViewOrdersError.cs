/*
 * Holds one result row for an order, with the values a list needs to show how saving it went. It
 * carries the row number, date text, customer and marketer codes and names, the marketer's
 * concatenated code and TAfloat, an approval status name and a description. It also carries a
 * saved flag, exception and save-message texts, and whether the order has a payment or a cheque.
 * Unlike the order classes above it is not marked Serializable.
 */
namespace DataBaseControlers
{
    public class clsViewOrdersError
    {
        int radif;
        string date;
        long customerCode;
        string customerName;
        long marketerCode;
        string marketerName;
        
        string marketerCodeConcat;
        int marketerTAfloat;
        
        string statusApprovedName;
        /// <summary>
        /// Starts as true, so a row counts as saved until a caller sets Saved to false.
        /// </summary>
        bool saved = true;
        string description;
        
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        public long CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        public long MarketerCode
        {
            get { return marketerCode; }
            set { marketerCode = value; }
        }
        public string MarketerName
        {
            get { return marketerName; }
            set { marketerName = value; }
        }
        public string MarketerCodeConcat
        {
            get { return marketerCodeConcat; }
            set { marketerCodeConcat = value; }
        }
        public int MarketerTAfloat
        {
            get { return marketerTAfloat; }
            set { marketerTAfloat = value; }
        }
        public string StatusApprovedName
        {
            get { return statusApprovedName; }
            set { statusApprovedName = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public bool Saved
        {
            get { return saved; }
            set { saved = value; }
        }

        /// <summary>
        /// Plain text field exposed as Ex; it is null until a caller assigns it, and nothing here
        /// fills it from an exception object.
        /// </summary>
        string ex;
        public string Ex
        {
            get { return ex; }
            set { ex = value; }
        }

        string saveMessage;
        public string SaveMessage
        {
            get { return saveMessage; }
            set { saveMessage = value; }
        }

        bool hasPay;
        public bool HasPay
        {
            get { return hasPay; }
            set { hasPay = value; }
        }

        bool hasCheque;
        public bool HasCheque
        {
            get { return hasCheque; }
            set { hasCheque = value; }
        }
    }
}
