using System.Collections.Generic;
using System.Linq;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The price-pattern accounts of one item: for every account row (pricepatternhesab) of the
        /// pattern the item is linked to (pricepatterncala), its account as CodeMojodi, its
        /// HesabType, its warehouse and the pattern's BahaType. Empty when the item has no pattern.
        /// </summary>
        public List<ListCalaPattern> GetListCalaPattern(decimal Code_Cala)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            return (from pc in db.pricepatterncalas
                    join pp in db.pricepatterns on pc.PricePattern_ID equals pp.ID
                    join ph in db.pricepatternhesabs on pp.ID equals ph.PricePattern_ID
                    where pc.Code_Cala == Code_Cala
                    select new { pc.Code_Cala, ph.Code_Hesab, ph.HesabType, ph.Code_Anbar, pp.BahaType, NameAnbar = ph.store.Nn_anb })
                   .ToList()
                   .Select(p => new ListCalaPattern
                   {
                       Code_Cala = (int)p.Code_Cala,
                       CodeMojodi = (long)p.Code_Hesab,
                       HesabType = p.HesabType,
                       Code_Anbar = (int?)p.Code_Anbar,
                       BahaType = p.BahaType,
                       NameAnbar = p.NameAnbar
                   }).ToList();
        }
    }
}
