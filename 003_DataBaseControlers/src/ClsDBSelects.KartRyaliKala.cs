/*
 * Builds a per-item summary list: it picks the entries of the anbars table whose code_cala appears
 * among factor rows matching the date, item, store and level filters, then calls
 * SelectViewKartRyaliAnbar for each entry and keeps only the last row it returns. The summaries
 * are sorted by Date, newest first, and numbered from 1.
 */
using System;
using System.Collections.Generic;
using Utilities;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using DataBaseControlers.Class.F_Factor;
using DataBaseControlers.Class.F_Factor.View;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region شرح حرکت کالا بر اساس قفسه بندی
        public List<clsViewKartRyaliKala> SelectViewKartRyaliKala(string TaTarikh, int Code_Cala, int CodeKala2, int Code_Anbar
                                         , List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, user CurrentUsers)
        {
            var db = clsDAL.SetLinqTransaction();

            // Each filter is skipped when TaTarikh is not exactly 10 characters, when Code_Cala or
            // Code_Anbar is 0, or when a level list is empty. A non-empty list matches a factor if
            // it holds any of the factor's three level IDs. Dates are compared as strings, so
            // TaTarikh must use the stored format.
            var Anbars = (from a in db.anbars
                          where db.factors.Where(f => (TaTarikh.Length == 10 ? f.factorheader.date.CompareTo(TaTarikh) <= 0 : true)
                                                   && (Code_Cala == 0 ? true : f.code_cala.CompareTo(Code_Cala) == 0)
                                                   && (Code_Anbar == 0 ? true : f.anbar.CompareTo((decimal)Code_Anbar) == 0)
                                                   && (ListIDLevel1.Count > 0 ? (ListIDLevel1.Contains(f.ID_Level1) || ListIDLevel1.Contains(f.ID_Level2) || ListIDLevel1.Contains(f.ID_Level3)) : true)
                                                   && (ListIDLevel2.Count > 0 ? (ListIDLevel2.Contains(f.ID_Level1) || ListIDLevel2.Contains(f.ID_Level2) || ListIDLevel2.Contains(f.ID_Level3)) : true)
                                                   && (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(f.ID_Level1) || ListIDLevel3.Contains(f.ID_Level2) || ListIDLevel3.Contains(f.ID_Level3)) : true))
                                     .Select(f => f.code_cala).Contains(a.code_cala)
                          select new
                          {
                              a.code_cala,
                              a.name
                          }).ToList();

            var Result = new List<clsViewKartRyaliKala>();
            foreach (var item in Anbars)
            {
                // The entry's own code_cala takes the place of Code_Cala here, while the other
                // filters pass through unchanged.
                var Rows = SelectViewKartRyaliAnbar(TaTarikh, (int)item.code_cala, CodeKala2, Code_Anbar, ListIDLevel1, ListIDLevel2, ListIDLevel3, CurrentUsers);
                // Entries for which no rows come back get no summary line.
                if (Rows.Any())
                {
                    // Only the last row's counts, supply, prices and Date are copied, and its
                    // priceKol goes into priceKolSupply.
                    var Last = Rows.Last();
                    Result.Add(new clsViewKartRyaliKala()
                    {
                        code_cala = (int)item.code_cala,
                        name_cala = item.name,
                        TedadIn = Last.TedadIn,
                        TedadOut = Last.TedadOut,
                        Supply = Last.Supply,
                        priceSupply = Last.priceSupply,
                        priceKolSupply = Last.priceKol,
                        Date = Last.Date
                    });
                }
            }
            var pKala = Result.OrderByDescending(z => z.Date).ToList();

            // RowIndex follows the sorted order, so with three results the newest gets 1 and the
            // oldest gets 3.
            int RowIndex = 1;
            pKala.ForEach(delegate(clsViewKartRyaliKala z)
            {
                z.RowIndex = RowIndex; RowIndex++;
            });
            return pKala;

        }
        #endregion
    }
}
