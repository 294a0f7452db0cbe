using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBStock
    {
        /// <summary>
        /// One row per share purchase record of each shareholder, dated between AzTarikh and
        /// TaTarikh (an empty bound is not applied), for the summing overload above: opening and
        /// increase records count their shares in, decrease records out; profit-sharing records
        /// move no shares.
        /// </summary>
        public List<ViewSynopsisShares> selectSynopsisShares(string AzTarikh, string TaTarikh)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            byte aval = clsMath.val_byteEnum(EnStockHolderBuy.اول_دوره);
            byte afzayesh = clsMath.val_byteEnum(EnStockHolderBuy.افزایش_سهام);
            byte kahesh = clsMath.val_byteEnum(EnStockHolderBuy.کاهش_سهام);
            return (from b in db.stockholder_buys
                    join h in db.stockholders on b.ID_StockHolder equals h.ID
                    where (AzTarikh == "" || b.DateBuy.CompareTo(AzTarikh) >= 0)
                       && (TaTarikh == "" || b.DateBuy.CompareTo(TaTarikh) <= 0)
                    select new ViewSynopsisShares
                    {
                        ID = h.ID,
                        fullname = h.Name,
                        DateMembership = h.DateMembership,
                        Authenticity = h.Authenticity,
                        TypeBuy = b.TypeBuy,
                        DateBuy = b.DateBuy,
                        CostShare = b.CostShare,
                        countIn = (b.TypeBuy == aval || b.TypeBuy == afzayesh) ? b.CountStock : 0,
                        countOut = b.TypeBuy == kahesh ? b.CountStock : 0
                    }).ToList();
        }
    }
}
