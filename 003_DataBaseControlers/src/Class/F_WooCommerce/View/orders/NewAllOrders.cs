/*
 * Response envelope holding a code, a message and a list of AllOrders.
 */
using System.Collections.Generic;

namespace DataBaseControlers.Class.F_WooCommerce.View.orders
{
    public class NewAllOrders
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<AllOrders> data { get; set; }
    }
}
