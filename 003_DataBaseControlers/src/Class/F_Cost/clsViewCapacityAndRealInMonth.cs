namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One month of a capacity report: the month, the capacity set for it and what was really
    /// produced or spent in it (filled by the selectViewComparison…InMonth queries).
    /// </summary>
    public class clsViewCapacityAndRealInMonth
    {
        public int IDMonth { get; set; }
        public string NameMonth { get; set; }
        public decimal Capacity { get; set; }
        public double? Real { get; set; }
    }
}
