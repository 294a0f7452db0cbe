/*
 * Holds a record ID as text and a customer ID as a number, and serves as the base of
 * ViewSetClubID.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class SetClubID
    {
        string _recordID;
        public string recordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }

        long _customerID;
        public long customerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }

    }
}
