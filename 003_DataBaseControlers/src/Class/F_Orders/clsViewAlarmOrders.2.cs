/*
 * Carries one row of order counts grouped by registrant: a byte code for who registered the
 * orders, that registrant's display name, and the number of orders.
 */
namespace DataBaseControlers.Class.F_Orders
{
    public class clsViewAlarmOrders
    {
        private byte _registrationBy;
        private string _registrationByName;
        private long _CountOrder;
        public byte registrationBy { get => _registrationBy; set => _registrationBy = value; }
        public string registrationByName { get => _registrationByName; set => _registrationByName = value; }
        public long CountOrder { get => _CountOrder; set => _CountOrder = value; }
    }
}
