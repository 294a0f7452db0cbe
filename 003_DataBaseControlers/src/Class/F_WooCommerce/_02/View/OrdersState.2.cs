/*
 * Carries an order number and a status code as plain read-write properties over backing fields.
 * ViewOrdersState extends it with the details of the response.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class OrdersState
    {
        private long _order_no;
        private int _status_code;

        public long order_no
        {
            get
            {
                return this._order_no;
            }
            set
            {
                this._order_no = value;
            }
        }

        public int status_code
        {
            get
            {
                return this._status_code;
            }
            set
            {
                this._status_code = value;
            }
        }
    }
}
