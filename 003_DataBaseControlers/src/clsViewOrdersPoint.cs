using System;
using Utilities.FUT_Orders;

namespace DataBaseControlers
{
    /// <summary>
    /// One locator point sent with an order (where it was taken or delivered), saved as an
    /// orderspoint row.
    /// </summary>
    public class clsViewOrdersPoint
    {
        public Guid RecordID { get; set; }
        public clsUTOrdersPoint.EnPointType EPointType { get; set; }
        public double Lat { get; set; }
        public double Lan { get; set; }
        public string DatePint { get; set; }
        public string TimePint { get; set; }
        public string Provider { get; set; }
        public double Accuracy { get; set; }
        public double Distance { get; set; }
        public double Speed { get; set; }
    }
}
