/*
 * Plain data holder that pairs a product code and name with four double cost components, a Sarbar
 * value and a Total; nothing here computes or checks Total.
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
