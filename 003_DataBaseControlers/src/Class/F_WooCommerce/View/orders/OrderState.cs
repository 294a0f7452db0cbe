/*
 * Plain data holder pairing a record identifier with a state identifier, both strings.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View.orders
{
    public class OrderState
    {
        public string recordID { get; set; }
        public string stateID { get; set; }
    }
}
