using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One BI price-list row (pricekala2 of type priceBI) with its traking number, as
    /// clsDBPriceKala2 sends it to the BI assistants.
    /// </summary>
    public class ClsViewPriceKala2BI
    {
        public long ID { get; set; }
        public decimal? code_cala { get; set; }
        public string Code_Cala2 { get; set; }
        public decimal price_for { get; set; }
        public decimal price_for2 { get; set; }
        public decimal price_for3 { get; set; }
        public decimal price_for4 { get; set; }
        public decimal ConsumerPrice { get; set; }
        public decimal ConsumerPrice2 { get; set; }
        public decimal ConsumerPrice3 { get; set; }
        public int? PriceList_ID { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
