namespace DataBaseControlers
{
    /// <summary>
    /// One club rating pattern row with its value-range detail and the item it applies to, as
    /// clsDBSelectClienteleClub reads it to work out a customer's club credit.
    /// </summary>
    public class clsViewClienteleClubPrestigePattern
    {
        public int PatternID { get; set; }
        public byte PatternType { get; set; }
        public byte DetailType { get; set; }
        public byte ProcedureType { get; set; }
        public decimal Code_Cala { get; set; }
        public double FromValue { get; set; }
        public double ToValue { get; set; }
        public byte TypeValue { get; set; }
        public double percentPriceValue { get; set; }
        public double ReagentValue { get; set; }
    }
}
