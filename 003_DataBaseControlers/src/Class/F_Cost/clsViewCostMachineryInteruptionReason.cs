namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One machinery interruption reason (filled by clsDBSelectCost.SelectCostMachineryInteruptionReason).
    /// </summary>
    public class clsViewCostMachineryInteruptionReason
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool BlameMachinery { get; set; }
        public byte IsNormal { get; set; }
        public string IsNormalName { get; set; }
    }
}
