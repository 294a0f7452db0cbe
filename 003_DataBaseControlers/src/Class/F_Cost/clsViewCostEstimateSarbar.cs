/*
 * Carries cost figures for one CostProduct_ID and CodeHesabControl pair as plain settable
 * properties: prices at yearly, daily and time scale, work time and capacity values, and an
 * EnDirectType. No property derives another, so callers must fill each value.
 */
namespace DataBaseControlers.Class.F_Cost
{
    using Utilities;

    public class clsViewCostEstimateSarbar
    {
        public decimal CostProduct_ID { get; set; }
        public decimal CodeHesabControl { get; set; }
        public string OnvanHesabControl { get; set; }
        public decimal YearPrice { get; set; }
        public decimal DailyPrice { get; set; }
        public decimal TimePrice { get; set; }
        public decimal DailyWorkTime { get; set; }
        /// <summary>
        /// tedad rooz
        /// </summary>

        public decimal CountWorkDay { get; set; }
        /// <summary>
        ///         کارکرد سالیانه
        /// </summary>

        public decimal YearlyWorkTime { get; set; }
        public decimal YearlyCapacity { get; set; }
        public EnDirectType DirectType { get; set; }

    }
}
