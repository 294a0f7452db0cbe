/*
 * Holds one row of item pricing data as a plain property bag with no logic of its own: an item
 * code and name, seven price fields, seven profit-percentage fields, currency unit and price
 * values, an expense, and several quantity, price and text fields.
 */
namespace DataBaseControlers.Class.F_Anbar
{
    using System;
    
    public class ClsViewSetPriceforWithCurrencyPrice
    {
        public decimal code_cala { get; set; }
        public string NameCala { get; set; }
        public decimal price_for { get; set; }
        public decimal price_for2 { get; set; }
        public decimal price_for3 { get; set; }
        public decimal price_for4 { get; set; }
        public decimal price_for5 { get; set; }
        public decimal price_for6 { get; set; }
        public decimal price_for7 { get; set; }
        /// <summary>
        /// Nullable, so a row can exist with no currency unit; the other currency fields are
        /// non-nullable and read as zero when unset.
        /// </summary>
        public Nullable<int> CurrencyUnitsID { get; set; }
        public string CurrencyUnitEntity { get; set; }
        public decimal CurrencyPrice { get; set; }
        public decimal Currency { get; set; }
        public decimal ProfitPercentage { get; set; }
        public decimal ProfitPercentagePr2 { get; set; }
        public decimal ProfitPercentagePr3 { get; set; }
        public decimal ProfitPercentagePr4 { get; set; }
        public decimal ProfitPercentagePr5 { get; set; }
        public decimal ProfitPercentagePr6 { get; set; }
        public decimal ProfitPercentagePr7 { get; set; }
        public decimal Expense { get; set; }
        public int NumberOfRandPrice { get; set; }
        /// <summary>
        /// These three quantities are double while the price fields are decimal, so arithmetic
        /// mixing them needs an explicit conversion.
        /// </summary>
        public double mojode { get; set; }
        public double mojodePKH { get; set; }
        public double mojodeOutPKH { get; set; }
        public string date { get; set; }
        /// <summary>
        /// Typed long rather than decimal, so these two values carry no fractional part.
        /// </summary>
        public long priceNakhales { get; set; }
        public double MPrice { get; set; }
        public long priceKhalesAkharinKharid { get; set; }
        public string fanni { get; set; }
    }
}
