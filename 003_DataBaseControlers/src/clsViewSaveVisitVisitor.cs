using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One visit a visitor sends to be saved (clsDBBIVisitor.saveVisitVisitor), the columns of
    /// clsDBVisitVisitor.Insert.
    /// </summary>
    public class clsViewSaveVisitVisitor
    {
        public string VisitDate { get; set; }
        public string VisitTime { get; set; }
        public long IDLevelAfloat { get; set; }
        public decimal CodeHesab { get; set; }
        public Guid Ssharh_RecordID { get; set; }
        public string Description { get; set; }
    }
}
