using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One barcode row with the traking data of its RecordID, as clsDBBarcode.SelectBarcode fills it.
    /// </summary>
    public class viewBarcode
    {
        public int Code_Cala { get; set; }
        public string Barcode { get; set; }
        public Guid RecordID { get; set; }
        public DateTime DateTraking { get; set; }
        public long TrakingNumber { get; set; }
    }
}
