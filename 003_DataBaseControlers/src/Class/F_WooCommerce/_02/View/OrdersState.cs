/*
 * Pairs an order number with a numeric status code for that order.
 */
using System.Data.Linq;
using Utilities;



namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class OrdersState
    {
                public  long order_no{get; set;} 
                public  int status_code{get; set;} 

    }
}
