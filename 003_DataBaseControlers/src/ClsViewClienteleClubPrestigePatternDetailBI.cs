using System;

namespace DataBaseControlers
{
    /// <summary>
    /// One club rating detail row with its traking number, as
    /// clsDBSelectClienteleClub.selectViewClienteleClubPrestigePatternDetailBI sends it to the BI assistants.
    /// </summary>
    public class ClsViewClienteleClubPrestigePatternDetailBI
    {
        public int ID { get; set; }
        public int PatternID { get; set; }
        public double FromValue { get; set; }
        public double ToValue { get; set; }
        public double percentPriceValue { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
