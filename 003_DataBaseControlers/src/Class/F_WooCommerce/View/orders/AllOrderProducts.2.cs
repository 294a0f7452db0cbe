/*
 * Holds a list of OrderProducts under the property pro. It only stores and returns that list, with
 * no other logic.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View.orders
{
    using System.Collections.Generic;

    public class AllOrderProducts
    {
        private List<OrderProducts> _pro;

        public List<OrderProducts> pro
        {
            get
            {
                return this._pro;
            }
            set
            {
                this._pro = value;
            }
        }
    }
}
