using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One batch (rang) row with its traking number, as clsDBRang sends it to the BI assistants.
    /// </summary>
    public class clsViewBIRang
    {
        public string code_rang { get; set; }
        public string sshhr { get; set; }
        public double value { get; set; }
        public byte TypeAfloat { get; set; }
        public string ProductionDate { get; set; }
        public string ExpiryDate { get; set; }
        public string AlarmDate { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
