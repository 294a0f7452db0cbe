using System.Data;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The last purchase or production price of the item (GetDtLastPrice in its تولید_خرید mode:
    /// purchases, production receipts, returns from sale and stock-taking inputs), or 0 when there
    /// is none.
    /// </summary>
    public class LastPurchasePrice_Tolid : IPrice
    {
        private readonly decimal CodeKala;

        public double GetPrice()
        {
            DataTable dt = new DataTable();
            var titles = new clsDBTitle().GetDefaultMojudiTitle(clsCnf.___KMAMND, clsCnf.___KPF, clsCnf.___EMADNM, clsCnf.___EPKH, null);
            new ClsDBSelects().GetDtLastPrice(ref dt, (int)CodeKala, 0, 0, "", false, titles, new ViewLevelAfloat(), new ViewLevelAfloat(), new ViewLevelAfloat(), false, true, "", null, false, EnBuyFactorPriceMode.تولید_خرید);
            // The first row with a price wins; zero prices are skipped.
            foreach (DataRow row in dt.Rows)
                if (clsMath.val_double(row["price"]) != 0)
                    return clsMath.val_double(row["price"]);
            return 0;
        }

        public LastPurchasePrice_Tolid(decimal CodeKala)
        {
            this.CodeKala = CodeKala;
        }
    }
}
