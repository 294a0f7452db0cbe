/*
 * Two plain data holders with no behaviour: clsViewCostUsedMaterialInMonth has internal setters,
 * so only code in this assembly can fill it, and its usage figures are nullable;
 * clsViewCostActiveWorkStation exposes every value through public setters.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostUsedMaterialInMonth
    {
        public decimal code_cala { get; internal set; }
        public string calaName { get; internal set; }
        public double? usageCount { get; internal set; }
        public double? usagePrice { get; internal set; }
        public double? usageAvgPrice { get; internal set; }
    }

    public class clsViewCostActiveWorkStation
    {
        public long radif { get; set; }
        public decimal factorKup { get; set; }
        public decimal factorSang { get; set; }
        public double gatee { get; set; }
        public double tonKup { get; set; }
        public double masahatSang { get; set; }
        public decimal dayCount { get; set; }
        public decimal timeCount { get; set; }
        public decimal sh_ttl { get; set; }
    }
}
