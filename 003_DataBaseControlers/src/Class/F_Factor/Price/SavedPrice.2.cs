/*
 * Resolves one price for one product under a chosen price type. It prefers a value handed to the
 * constructor and falls back to the anbars table. The constructor only stores the code, the type
 * and up to eight optional prices. GetPrice picks the field that matches the type; when that field
 * is null, it reads the same column from the first anbars row with the product's code. If neither
 * level has a price, the result is 0.
 */
using DataBaseControlers;
using System;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    public class SavedPrice : IPrice
    {
        private readonly EnTypePrice ETypePrice;
        private readonly decimal CodeKala;
        private Nullable<decimal> price_for = default(Nullable<decimal>);
        private Nullable<decimal> price_for2 = default(Nullable<decimal>);
        private Nullable<decimal> price_for3 = default(Nullable<decimal>);
        private Nullable<decimal> price_for4 = default(Nullable<decimal>);
        private Nullable<decimal> ConsumerPrice = default(Nullable<decimal>);
        private Nullable<decimal> ConsumerPrice2 = default(Nullable<decimal>);
        private Nullable<decimal> ConsumerPrice3 = default(Nullable<decimal>);
        private Nullable<decimal> price_kh = default(Nullable<decimal>);

        /// <summary>
        /// A caller passes only the prices it already knows; any left null are looked up later in
        /// GetPrice.
        /// </summary>
        public SavedPrice(decimal CodeKala, EnTypePrice ETypePrice, Nullable<decimal> price_for = default(Nullable<decimal>), Nullable<decimal> price_for2 = default(Nullable<decimal>), Nullable<decimal> price_for3 = default(Nullable<decimal>), Nullable<decimal> price_for4 = default(Nullable<decimal>), Nullable<decimal> ConsumerPrice = default(Nullable<decimal>), Nullable<decimal> ConsumerPrice2 = default(Nullable<decimal>), Nullable<decimal> ConsumerPrice3 = default(Nullable<decimal>), Nullable<decimal> price_kh = default(Nullable<decimal>))
        {
            this.CodeKala = CodeKala;
            this.ETypePrice = ETypePrice;
            this.price_for = price_for;
            this.price_for2 = price_for2;
            this.price_for3 = price_for3;
            this.price_for4 = price_for4;
            this.ConsumerPrice = ConsumerPrice;
            this.ConsumerPrice2 = ConsumerPrice2;
            this.ConsumerPrice3 = ConsumerPrice3;
            this.price_kh = price_kh;
        }

        public double GetPrice()
        {
            // The context is obtained on every call, including calls where a stored price is found
            // and no query runs.
            LinqDataBaseDataContext L = clsDAL.SetLinqTransaction(premessage: "");
            var Price = default(Nullable<decimal>);
            // Each case maps to exactly one stored field; a type outside these eight leaves Price
            // null and falls through to the lookup.
            switch (ETypePrice)
            {
                case EnTypePrice.قيمت_نقد_فروش: Price = price_for;
                    break;
                case EnTypePrice.قيمت_روال_فروش: Price = price_for2;
                    break;
                case EnTypePrice.قيمت_مدت_فروش: Price = price_for3;
                    break;
                case EnTypePrice.قيمت_دیگر_فروش: Price = price_for4;
                    break;
                case EnTypePrice.قیمت_مصرف_کننده: Price = ConsumerPrice;
                    break;
                case EnTypePrice.قیمت_مصرف_کننده2: Price = ConsumerPrice2;
                    break;
                case EnTypePrice.قیمت_مصرف_کننده3: Price = ConsumerPrice3;
                    break;
                case EnTypePrice.قيمت_خريد: Price = price_kh;
                    break;
            }
            // Example: with ETypePrice قيمت_روال_فروش and price_for2 null, the query projects
            // price_for2 of the anbars rows whose code_cala equals CodeKala and takes the first. A
            // type outside the eight projects 0, and no matching row gives null.
            if (Price == null)
                Price = L.anbars.Where(p => p.code_cala == this.CodeKala).Select(p => ETypePrice == EnTypePrice.قيمت_نقد_فروش ? p.price_for : ETypePrice == EnTypePrice.قيمت_روال_فروش ? p.price_for2 : ETypePrice == EnTypePrice.قيمت_مدت_فروش ? p.price_for3 : ETypePrice == EnTypePrice.قيمت_دیگر_فروش ? p.price_for4 : ETypePrice == EnTypePrice.قیمت_مصرف_کننده ? p.ConsumerPrice : ETypePrice == EnTypePrice.قیمت_مصرف_کننده2 ? p.ConsumerPrice2 : ETypePrice == EnTypePrice.قیمت_مصرف_کننده3 ? p.ConsumerPrice3 : ETypePrice == EnTypePrice.قيمت_خريد ? p.price_kh : (decimal)0).ToList().FirstOrDefault();
            // Null becomes 0, and the decimal is converted to double, so very large or finely
            // scaled prices may lose precision.
            return (double)Price.GetValueOrDefault();
        }
    }
}
