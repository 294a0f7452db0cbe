using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One invoice item with its tracking number, as the web and visitor assistants read the
    /// items of an account's invoices (clsDBFactor.selectViewFactorItemsFor*Assistant).
    /// </summary>
    public class clsViewFactorItemsForWebAssistant
    {
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
        public decimal Kh_for { get; set; }
        public decimal Factor { get; set; }
        public decimal Radif { get; set; }
        public decimal CodeHesab { get; set; }
        public string Date { get; set; }
        public decimal CodeCala { get; set; }
        public double Tedad { get; set; }
        public double Price { get; set; }
        public decimal Takhfif { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public string Sharh { get; set; }
    }
}
