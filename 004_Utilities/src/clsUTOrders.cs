namespace Utilities
{
    public class clsUTOrders
    {
        /// <summary>
        /// Who an order is from; stored in order.OrderType as a byte.
        /// </summary>
        public enum EnOrderType : byte
        {
            Buyer = 0
        }
    }
}
