/*
 * Data-holder row for a cost-estimate overhead line, holding a control account code and title,
 * yearly, daily and time prices, work-time and day counts, yearly capacity and a direct-type flag.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostEstimateSarbar
    {
        public decimal CostProduct_ID { get; set; }
        public decimal CodeHesabControl { get; set; }
        public string OnvanHesabControl { get; set; }
        public decimal YearPrice { get; set; }
        public decimal DailyPrice { get; set; }
        public decimal TimePrice { get; set; }
        public decimal DailyWorkTime { get; set; }
        public decimal CountWorkDay { get; set; }
        public decimal YearlyWorkTime { get; set; }
        public decimal YearlyCapacity { get; set; }
        public Utilities.EnDirectType DirectType { get; set; }
    }
}
