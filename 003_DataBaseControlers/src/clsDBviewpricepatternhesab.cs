/*
 * Builds display rows for price-pattern account entries by joining each entry to its account title
 * and, when one matches, to a store name, filtering by entry or pattern ID and then dropping
 * duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBViewPricePatternHesab
    {
        public List<ViewPricePatternHesab> GetListViewPricePatternHesab(int PricePatternHesab_ID = 0, int PricePattern_ID = 0, LinqDataBaseDataContext db=null, IEnumerable<pricepatternhesab> ph=null)
        {
            // A context comes from clsDAL.SetLinqTransaction only when the caller passes none.
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, "");

            // Supplied rows in ph replace the table; the inner join drops entries whose Code_Hesab
            // has no matching account.
            var ls = from p in ph ?? db.pricepatternhesabs
                        join h in db.hesabs on p.Code_Hesab equals h.code


                        join fg in db.stores on p.Code_Anbar equals (decimal?)fg.Cc_anb into j1
                        from fg in j1.DefaultIfEmpty()


                        where
                        (PricePatternHesab_ID==0 ||  p.ID == PricePatternHesab_ID)
                        &&
                                    (PricePattern_ID==0 || p.PricePattern_ID == PricePattern_ID)

                        select new ViewPricePatternHesab()
                        {
                            ID = p.ID,


                            CodeAnbar = clsMath.val_int(p.Code_Anbar),
                            CodeHesab = clsMath.val_long(p.Code_Hesab),

                            NameAnabar = p.Code_Anbar != null && fg != null ? fg.Nn_anb : string.Empty,
                            NameHesab = h.onvan,

                            TypeHesab = p.HesabType,
                            TypeHesabName=clsFenvoTia.GetNameESetrr((EnPricePatternHesabType) p.HesabType)

                        };
            // Rows equal in ID, warehouse code and account code collapse to one, as when several
            // stores or accounts match the same entry.
            return ls.Distinct(new KeyEqualityComparer<ViewPricePatternHesab>((x, y) =>
                x.ID == y.ID &&
                x.CodeAnbar == y.CodeAnbar &&
                x.CodeHesab == y.CodeHesab
                )).ToList();

        }
    }
}
