using System;
using System.Collections.Generic;

namespace DataBaseControlers
{
    /// <summary>
    /// One accounting document sent with an order, saved as an ordersdoc row with its items.
    /// </summary>
    public class clsViewOrdersDoc
    {
        public decimal docNo { get; set; }
        public string date { get; set; }
        public List<clsViewOrdersDocItem> ListOrdersDocItem { get; set; }
    }

    /// <summary>
    /// One line of an order's document, saved as an ordersdocitem row.
    /// </summary>
    public class clsViewOrdersDocItem
    {
        public Guid RecordID { get; set; }
        public long OrdersDocID { get; set; }
        public int radif { get; set; }
        public decimal code { get; set; }
        public decimal bedeh { get; set; }
        public decimal bestan { get; set; }
        public string sharh { get; set; }
    }
}
