using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using Utilities.FUT_Orders;

namespace DataBaseControlers
{
    /// <summary>
    /// One order as the mobile and web assistants send it to be saved (clsDBBI.SaveServiceFactor,
    /// clsDBFactor.SaveOrders): the header, the customer and marketer, the items, the payments,
    /// cheques, costs, locator points, documents and the delivery address.
    /// </summary>
    public class clsOrders
    {
        public Guid RecordID { get; set; }
        public long Order_No { get; set; }
        public int Factor_No { get; set; }
        public decimal OperationCode { get; set; }
        public bool IsEdit { get; set; }
        public bool Seleted { get; set; }
        public string OrderDate { get; set; }
        public string OrderTime { get; set; }
        public string Description { get; set; }
        public double OrderDiscount { get; set; }
        public byte StatusApproved { get; set; }
        public clsUTOrders.EnOrderType EOrderType { get; set; }
        public int? StoreCode { get; set; }
        public int Miz { get; set; }
        public bool HasPos { get; set; }
        public long IDUserr { get; set; }
        public byte[] OrderImage { get; set; }

        public long CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerClubName { get; set; }
        public long customerID { get; set; }
        public Guid CustomerRecordID { get; set; }

        public long MarketerCode { get; set; }
        public string MarketerName { get; set; }
        public string MarketerCodeConcat { get; set; }
        public int MarketerTAfloat { get; set; }

        public string Mem { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string ZoneName { get; set; }
        public string DeliveryTime { get; set; }
        public clsViewOrderAddress ViewOrderAddress { get; set; }

        public List<clsOrdersItem> LstOrdersItem { get; set; }
        public List<clsViewPay> ListPay { get; set; }
        public List<clsViewCheque> ListCheque { get; set; }
        public List<clsViewOrderCost> ListOrderCost { get; set; }
        public List<clsViewOrdersPoint> ListViewOrdersPoint { get; set; }
        public List<clsViewOrdersDoc> ListOrdersDoc { get; set; }

        /// <summary>
        /// The total of the order's costs; 0 when it has none.
        /// </summary>
        public double SumOrderCost()
        {
            return ListOrderCost == null ? 0 : ListOrderCost.Sum(p => p.Cost);
        }

        /// <summary>
        /// The total of the order's costs of one type (for example the courier's); 0 when it has none.
        /// </summary>
        public double SelectViewOrderCost(clsUTOrdersCost.EnCostType ECostType)
        {
            return ListOrderCost == null ? 0 : ListOrderCost.Where(p => p.CostType == ECostType).Sum(p => p.Cost);
        }
    }
}
