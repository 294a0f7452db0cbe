/*
 * Holds one row of a per-registrant order count: the registrationBy byte code, its
 * registrationByName text and a CountOrder tally. Each is a plain settable property and keeps its
 * default value until set.
 */
namespace DataBaseControlers.Class.F_Orders
{
    public class clsViewAlarmOrders
    {
        byte registrationBy_;
        string registrationByName_;
        long CountOrder_;

        public clsViewAlarmOrders()
        {
        }

        public byte registrationBy
        {
            get { return registrationBy_; }
            set { registrationBy_ = value; }
        }
        public string registrationByName
        {
            get { return registrationByName_; }
            set { registrationByName_ = value; }
        }
        public long CountOrder
        {
            get { return CountOrder_; }
            set { CountOrder_ = value; }
        }
    }
}
