/*
 * Wraps a list of OrderProducts items under the single property pro.
 */
using System.Collections.Generic;
using System.Data.Linq;
using Utilities;



namespace DataBaseControlers.Class.F_WooCommerce.View.orders
{
    public class AllOrderProducts 
    {
            public List<OrderProducts> pro { get; set; }


    }
}
