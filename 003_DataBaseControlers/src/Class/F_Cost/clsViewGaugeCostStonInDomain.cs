namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One gauge of the cost report of a domain: the real figure (Value) set against the estimated
    /// one (Capacity) (filled by clsDBSelectCost.selectViewCostStonInDomain).
    /// </summary>
    public class clsViewGaugeCostStonInDomain
    {
        public clsViewGaugeCostStonInDomain(string pName, string pTitle, double pValue, decimal pCapacity)
        {
            Name = pName;
            Title = pTitle;
            Value = pValue;
            Capacity = pCapacity;
        }

        public string Name { get; set; }
        public string Title { get; set; }
        public double Value { get; set; }
        public decimal Capacity { get; set; }
    }
}
