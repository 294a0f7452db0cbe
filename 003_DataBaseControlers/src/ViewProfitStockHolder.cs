/*
 * Plain settable record for one shareholder's profit row, with no behaviour. None of the totals is
 * computed from another here, so each member holds only what was assigned to it.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// صورت سود یک سهامدار: سهام اول دوره، افزایش، کاهش و تقسیم سود، سود امتیاز و خرید، سهام جدید از
    /// محل سود و مانده سود، از SelectViewProfitStockHolder
    /// </summary>
    public class ViewProfitStockHolder
    {
        public int R_Number { get; set; }
        public int ID_StockHolder { get; set; }
        public string DateMembership { get; set; }
        public string Name { get; set; }
        public string FatherName { get; set; }
        public string SectionUnitName { get; set; }
        public decimal CodePer { get; set; }
        public decimal CodeHesabBuy { get; set; }
        public decimal CodeHesabShare { get; set; }
        /// <summary>
        /// Inventory and every Sum, profit and Mande member are decimal, so adding them gives exact
        /// results with no floating-point rounding.
        /// </summary>
        public decimal Inventory { get; set; }
        public decimal SumPrivilege { get; set; }
        public decimal SumPureBuy { get; set; }
        public decimal SumCostShareFirst { get; set; }
        public decimal SumCostShareSecond { get; set; }
        public decimal SumCostSharingEnd { get; set; }
        public decimal SumCostShareSale { get; set; }
        public decimal SumCostSharing { get; set; }
        public decimal profitShare { get; set; }
        public decimal profitBuy { get; set; }
        public decimal Profit { get; set; }
        public decimal ProfitExtra { get; set; }
        /// <summary>
        /// CountShareEnd is an int, and C# converts int to decimal implicitly, so it can be
        /// multiplied by the decimal members here without a cast.
        /// </summary>
        public int CountShareEnd { get; set; }
        public decimal SumAsset { get; set; }
        public decimal MandeProfit { get; set; }
        public decimal MandeRialyProfit { get; set; }
        public decimal MandeShare { get; set; }
        /// <summary>
        /// IncomeState is not derived from the other members here; it stays 0 until set.
        /// </summary>
        public decimal IncomeState { get; set; }
    }
}
