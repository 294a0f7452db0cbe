/*
 * A plain row of wage-estimate figures with no logic of its own, so every value, including Total
 * and the daily and time prices, is whatever the filling query supplies.
 */
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One wage-estimate row of a cost product per control account (filled by
    /// clsDBCostEstimateMozd.SelectCostEstimateMozd).
    /// </summary>
    public class clsViewCostEstimateMozd
    {
        public decimal CostProduct_ID { get; set; }
        public decimal CodeHesabControl { get; set; }
        public string OnvanHesabControl { get; set; }
        public decimal Hoghough { get; set; }
        public decimal AydiPadash { get; set; }
        public decimal Bahrevari { get; set; }
        public decimal Morakhasi { get; set; }
        public decimal Sanavat { get; set; }
        public decimal Total { get; set; }
        public decimal DailyPrice { get; set; }
        public decimal TimePrice { get; set; }
        /// <summary>
        /// EnDirectType comes from the Utilities namespace, the only reason this file imports it.
        /// </summary>
        public EnDirectType DirectType { get; set; }
    }
}
