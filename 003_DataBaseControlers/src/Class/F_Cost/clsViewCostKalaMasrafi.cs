namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One consumed good of a cost domain: its value on the invoices and that value per work day
    /// (filled by clsDBSelectCost.SelectViewCostKalaMasrafi).
    /// </summary>
    public class clsViewCostKalaMasrafi
    {
        public decimal CalaCode { get; set; }
        public string CalaName { get; set; }
        public double SumPrice { get; set; }
        public double PriceDay { get; set; }
    }
}
