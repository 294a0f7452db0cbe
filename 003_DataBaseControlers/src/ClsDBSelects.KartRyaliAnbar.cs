/*
 * Builds a stock-card ledger for one item and warehouse filter. It merges factor rows for which
 * db.IsVorod is true, which fill the In columns, with rows for which db.IsKhoroj is true, which
 * fill the Out columns. The merged rows are sorted by date, header row and record index. A single
 * pass then renumbers the rows and accumulates running quantity and value, deriving a moving
 * average price that is used to price later Out rows.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Validation; 
using System.Transactions;
using Utilities;
using Newtonsoft.Json;
using DataBaseControlers.Class;
using Newtonsoft.Json.Converters;
using System.Data.Linq;
using System.Linq.Expressions;
using DataBaseControlers.Class.F_Factor.View;
using System.Windows.Forms;
#endregion

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
    /// <summary>
    /// A zero code or an empty list disables that filter, and the lists themselves must not be null
    /// because Count is read unconditionally. TaTarikh filters only when it is exactly 10
    /// characters, and it is compared as a string, so it must share the stored date format.
    /// </summary>
    public List<DataBaseControlers.Class.F_Factor.View.clsViewKartRyaliAnbar> SelectViewKartRyaliAnbar(string TaTarikh
            , decimal Code_Cala, int CodeKala2, int Code_Anbar, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, user CurrentUsers)
        { 
            var db = DataBaseControlers.clsDAL.SetLinqTransaction();
            var resultOut = (from f in db.factors
                             join t in db.titles on Math.Abs(f.kh_for) equals t.Code
                             where db.IsVorod((int)Utilities.clsMath.val_intEnum(Utilities.EnVOKHType.Mode1), (int?)t.Vo_kh, (int?)t.amat) == true

                             && (TaTarikh.Length == 10 ? f.factorheader.date.CompareTo(TaTarikh) <= 0 : true)
                             && (Code_Cala == 0 ? true : f.code_cala.CompareTo(Code_Cala) == 0 ? true : false)
                             && (CodeKala2 == 0 ? true : f.code_kkk.CompareTo(CodeKala2.ToString()) == 0 ? true : false)
                             && (Code_Anbar == 0 ? true : f.anbar.CompareTo((decimal)Code_Anbar) == 0 ? true : false)
                             && (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains((long)f.ID_Level1) || ListIDLevel1.Contains((long)f.ID_Level2) || ListIDLevel1.Contains((long)f.ID_Level3) : true) && (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains((long)f.ID_Level1) || ListIDLevel2.Contains((long)f.ID_Level2) || ListIDLevel2.Contains((long)f.ID_Level3) : true) && (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains((long)f.ID_Level1) || ListIDLevel3.Contains((long)f.ID_Level2) || ListIDLevel3.Contains((long)f.ID_Level3) : true) 

                             select new DataBaseControlers.Class.F_Factor.View.clsViewKartRyaliAnbar
                             {
                                 // Only quantity and unit price are filled here. Totals, balances
                                 // and averages are left for the loop below.
                                 RecIndex = f.recIndex,
                                 RowIndex = f.factorheader.RowIndex,
                                 Date = f.factorheader.date,
                                 TedadIn = db.GetTedad(f.tedad, f.tull, f.arzz, f.mass, t.Ssett.IndexOf("mm") > -1 ? 1 : 0, t.N_factor, f.gotr, f.ZaribGotr, t.TypeGotr, 0),
                                 TedadOut = 0,
                                 priceIn = f.price,
                                 priceKolIn = 0,
                                 priceOut = 0,
                                 priceKolOut = 0
                             }).Union(from f in db.factors
                                      join t in db.titles on Math.Abs(f.kh_for) equals t.Code
                                      where db.IsKhoroj((int)Utilities.clsMath.val_intEnum(Utilities.EnVOKHType.Mode1), (int?)t.Vo_kh, (int?)t.amat) == true

                                      && (TaTarikh.Length == 10 ? f.factorheader.date.CompareTo(TaTarikh) <= 0 : true)
                                      && (Code_Cala == 0 ? true : f.code_cala.CompareTo(Code_Cala) == 0 ? true : false)
                                      && (CodeKala2 == 0 ? true : f.code_kkk.CompareTo(CodeKala2.ToString()) == 0 ? true : false)
                                      && (Code_Anbar == 0 ? true : f.anbar.CompareTo((decimal)Code_Anbar) == 0 ? true : false)
                                      && (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains((long)f.ID_Level1) || ListIDLevel1.Contains((long)f.ID_Level2) || ListIDLevel1.Contains((long)f.ID_Level3) : true) && (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains((long)f.ID_Level1) || ListIDLevel2.Contains((long)f.ID_Level2) || ListIDLevel2.Contains((long)f.ID_Level3) : true) && (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains((long)f.ID_Level1) || ListIDLevel3.Contains((long)f.ID_Level2) || ListIDLevel3.Contains((long)f.ID_Level3) : true)

                                      select new DataBaseControlers.Class.F_Factor.View.clsViewKartRyaliAnbar
                                      {
                                          // priceOut starts as the factor's own price, but the
                                          // loop replaces it for every Out row except the first in
                                          // the sorted list.
                                          RecIndex = f.recIndex,
                                          RowIndex = f.factorheader.RowIndex,
                                          Date = f.factorheader.date,
                                          TedadIn = 0,
                                          priceIn = 0,
                                          priceKolIn = 0,
                                          TedadOut = db.GetTedad(f.tedad, f.tull, f.arzz, f.mass, t.Ssett.IndexOf("mm") > -1 ? 1 : 0, t.N_factor, f.gotr, f.ZaribGotr, t.TypeGotr, 0),
                                          priceOut = f.price,
                                          priceKolOut = 0
                                      }).OrderBy(z => z.Date).ThenBy(z => z.RowIndex).ThenBy(z => z.RecIndex).ToList();


            // Supply and priceKol are running totals carried across rows, so the row order
            // produced by the sort above determines every balance.
            double Supply = 0, priceKol = 0;
            var i = 1;
            for (int e = 0; e < resultOut.Count; e++)
            {
                var result = resultOut[e];
                // RowIndex is overwritten with a 1-based sequence after sorting, replacing the
                // header row number that was only used for ordering.
                result.RowIndex = i++;
                // Out rows are valued at the average left by the previous row. Example: in 10 at
                // 5, then in 10 at 8, gives average 130/20 = 6.5. A following out of 4 is then
                // priced 6.5, giving priceKolOut 26.
                if (e > 0 && result.TedadOut > 0)
                    result.priceOut = resultOut[e - 1].priceSupply;
                result.priceKolIn = result.priceIn * result.TedadIn.Value;
                result.priceKolOut = result.priceOut * result.TedadOut.Value;
                // Example continued: Supply becomes 20 - 4 = 16, and priceKol becomes 130 - 26 =
                // 104.
                Supply += result.TedadIn.Value - result.TedadOut.Value;
                result.Supply = Supply;
                priceKol += result.priceKolIn - result.priceKolOut;
                result.priceKol = priceKol;
                // When Supply drops to zero or below, no division is done and the row keeps its
                // default priceSupply. That value then prices the next Out row.
                if (Supply > 0)
                    result.priceSupply = result.priceKol / Supply;
            }
 

            // The projected objects are returned with the loop's computed fields filled in.
            return resultOut;
        }

         
    }
}
