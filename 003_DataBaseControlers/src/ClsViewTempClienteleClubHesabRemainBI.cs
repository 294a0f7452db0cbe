using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One club customer's account remain with its traking number, as
    /// clsDBSelectClienteleClub.selectViewTempClienteleClubHesabRemainBI sends it to the BI assistants.
    /// </summary>
    public class ClsViewTempClienteleClubHesabRemainBI
    {
        public decimal CodeHesab { get; set; }
        public string OnvanHesab { get; set; }
        public long CustomerID { get; set; }
        public decimal HesabRemain { get; set; }
        public byte WebPayType { get; set; }
        public byte WebReportStatus { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
