/*
 * Holds a record ID paired with a state ID, both as strings.
 */
namespace ZendeDor.Class
{
    public class OrdersSetInfo
    {
        public string recordID { get; set; }
        public string stateID { get; set; }
    }
}
