/*
 * Resolves one price for one item code and one price kind behind IPrice. The constructor stores
 * the item code, the requested kind and up to eight optional preset prices. GetPrice first takes
 * the preset that matches the kind. Only when that preset is null does it read the matching column
 * from the first anbars row whose code_cala equals the item code. The database is not touched
 * before GetPrice runs, and each call gets its context from clsDAL.SetLinqTransaction.
 */
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    public class SavedPrice : IPrice
    {
        private readonly EnTypePrice ETypePrice;
        private readonly decimal CodeKala;
        public double GetPrice()
        {

            var context = clsDAL.SetLinqTransaction(null, null);

            decimal? Price = null;

            // A kind not listed here leaves Price null, so the query below runs, and its select
            // also falls through to 0 for such a kind.
            switch (ETypePrice)
            {
                case EnTypePrice.قيمت_نقد_فروش: Price = price_for; break;
                case EnTypePrice.قيمت_روال_فروش: Price = price_for2; break;
                case EnTypePrice.قيمت_مدت_فروش: Price = price_for3; break;
                case EnTypePrice.قيمت_دیگر_فروش: Price = price_for4; break;
                case EnTypePrice.قیمت_مصرف_کننده: Price = ConsumerPrice; break;
                case EnTypePrice.قیمت_مصرف_کننده2: Price = ConsumerPrice2; break;
                case EnTypePrice.قیمت_مصرف_کننده3: Price = ConsumerPrice3; break;
                case EnTypePrice.قيمت_خريد: Price = price_kh; break;
            }

            // Example: with kind قيمت_خريد and price_kh = 1200, Price is 1200 and the query is
            // skipped; with price_kh left null, the item's stored price_kh column is used instead.
            if (Price == null)
            {
                // This conditional chain mirrors the switch above, so the column read always
                // matches the requested kind. If several rows share the code, only the first is
                // taken, and no matching row gives FirstOrDefault's default.
                var price_to =
                    (from p in context.anbars
                     where p.code_cala == CodeKala
                     select
                     (ETypePrice == EnTypePrice.قيمت_نقد_فروش) ? p.price_for
                     : (ETypePrice == EnTypePrice.قيمت_روال_فروش) ? p.price_for2
                     : (ETypePrice == EnTypePrice.قيمت_مدت_فروش) ? p.price_for3
                     : (ETypePrice == EnTypePrice.قيمت_دیگر_فروش) ? p.price_for4
                     : (ETypePrice == EnTypePrice.قیمت_مصرف_کننده) ? p.ConsumerPrice
                     : (ETypePrice == EnTypePrice.قیمت_مصرف_کننده2) ? p.ConsumerPrice2
                     : (ETypePrice == EnTypePrice.قیمت_مصرف_کننده3) ? p.ConsumerPrice3
                     : (ETypePrice == EnTypePrice.قيمت_خريد) ? p.price_kh
                     : 0).ToList().FirstOrDefault();

                Price = price_to;
            }
            // Yields 0 if Price is still null here. The decimal to double
            // conversion can drop precision on long values.
            return (double)(Price ?? 0);
        }

        /// <summary>
        /// Preset prices, one per price kind. Null means not supplied, which sends GetPrice to the
        /// database for that kind.
        /// </summary>
        private decimal? price_for = null;
        private decimal? price_for2 = null;
        private decimal? price_for3 = null;
        private decimal? price_for4 = null;
        private decimal? ConsumerPrice = null;
        private decimal? ConsumerPrice2 = null;
        private decimal? ConsumerPrice3 = null;
        private decimal? price_kh = null;

        /// <summary>
        /// GetPrice reads only the preset that matches ETypePrice; the other presets are stored but
        /// never read.
        /// </summary>
        public SavedPrice(
                decimal CodeKala,
                EnTypePrice ETypePrice,
                decimal? price_for = null,
                decimal? price_for2 = null,
                decimal? price_for3 = null,
                decimal? price_for4 = null,
                decimal? ConsumerPrice = null,
                decimal? ConsumerPrice2 = null,
                decimal? ConsumerPrice3 = null,
                decimal? price_kh = null
            )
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
    }
}
