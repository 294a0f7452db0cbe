using System;

namespace DataBaseControlers
{
    /// <summary>
    /// یک ردیف سند با شماره پیگیری آن برای گزارش موقت BI
    /// </summary>
    public class ClsViewTempReportSanadBI
    {
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
        public decimal San_no { get; set; }
        public decimal Radif { get; set; }
        public decimal Bedeh { get; set; }
        public decimal Bestan { get; set; }
        public decimal CodeHesab { get; set; }
        public string Date { get; set; }
        public string sharh { get; set; }
    }
}
