/*
 * Holds one history row for a currency-based price: when it was recorded, as separate date and
 * time strings, the item, its price and currency values, profit percentage, expense, and the user
 * and host names stored with it.
 */
namespace DataBaseControlers.Class.F_Anbar
{
    using System;
    
    public class ClsViewShowHistoryCurrencyPrice
    {
        public string EventDate { get; set; }
        public string EventTime { get; set; }
        public decimal Code_cala { get; set; }
        public string NameCala { get; set; }
        public decimal price_for { get; set; }
        public decimal CurrencyPrice { get; set; }
        public string vahed { get; set; }
        public Nullable<int> CurrencyUnitsID { get; set; }
        public string CurrencyUnitEntity { get; set; }
        public decimal ProfitPercentage { get; set; }
        public decimal Expense { get; set; }
        public string UserName { get; set; }
        public string Host_Name { get; set; }
    }
}
