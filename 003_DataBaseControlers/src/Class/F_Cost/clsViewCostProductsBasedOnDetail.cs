/*
 * One report row of per-product cost figures: a decimal product code and name, double cost
 * components, and a Total.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostProductsBasedOnDetail
    {
        public decimal Code_cala { get; set; }
        public string Name { get; set; }
        public double KalaMasrafiDirect { get; set; }
        public double MozdDirect { get; set; }
        public double KalaMasrafiInDirect { get; set; }
        public double MozdInDirect { get; set; }
        public double Sarbar { get; set; }
        public double Total { get; set; }
    }
}
