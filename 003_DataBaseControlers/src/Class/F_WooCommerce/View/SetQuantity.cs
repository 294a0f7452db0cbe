/*
 * Carries two decimal item codes, a double total and a string record ID.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View
{
    public class SetQuantity
    {
        public decimal itemCode { get; set; }
        public decimal itemCode2 { get; set; }
        public double total { get; set; }
        public string recordID { get; set; }
    }
}
