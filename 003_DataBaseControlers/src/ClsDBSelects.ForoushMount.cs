/*
 * Builds a per-item sales summary for the one, three, six and twelve months that end on a given
 * date. Four separate LINQ to SQL queries select sale rows in each window, join each row to its
 * title record, and group by item code. Each query sums a computed quantity and its floored money
 * value, and runs at once through ToList. The four lists are then merged in memory, keyed by item
 * code, into one SaleMount per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Linq.Mapping;

using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /*****************************************************
         * این تابع مجموع فروش کالاها در چند وقت گذشته را محاسبه می کند(یک ماه ، سه ماه ، شش ماه ، یک سال اخیر)
         **************************************************/
        public List<SaleMount> SelectForoushMount(string darTarikh, LinqDataBaseDataContext db = null)
        {
            // When no context is passed in, one is obtained from clsDAL.SetLinqTransaction with
            // both arguments null. Every query below then uses that same context.
            db = db ?? clsDAL.SetLinqTransaction(null, null);
            // Each window start is darTarikh moved back by whole months in the configured
            // calendar. All four windows end on darTarikh itself. The where clauses compare the
            // date strings with CompareTo, so the ranges only hold when stored dates and these
            // strings share one sortable text format.
            string OneMonthBeginTime = clsUtDateTime.AddMonth(clsCnf.___ECalendarType, darTarikh, -1);
            string ThreeMonthBeginTime = clsUtDateTime.AddMonth(clsCnf.___ECalendarType, darTarikh, -3);
            string SixMonthBeginTime = clsUtDateTime.AddMonth(clsCnf.___ECalendarType, darTarikh, -6);
            string OneYearBeginTime = clsUtDateTime.AddMonth(clsCnf.___ECalendarType, darTarikh, -12);

            #region oneMonthSaleMount
            // Only rows whose bargg equals the Forosh enum value are kept, and both date bounds
            // are inclusive. The join uses Math.Abs on kh_for, so a row with kh_for of -15 matches
            // the title whose Code is 15. The fifth GetTedad argument is 1 when Ssett contains
            // "mm" in any letter case: for "Sheet 2mm", IndexOf gives 7, plus 1 is 8, which is
            // above 0, so the flag is 1. When "mm" is absent, -1 plus 1 gives 0.
            List<SaleMount> oneMonthList = (from boro in db.factors
                          join foush in db.titles on
                  Math.Abs(boro.kh_for) equals foush.Code
                          where
                                  boro.bargg == clsMath.val_intEnum(Utilities.bargg.Forosh)
                              && boro.factorheader.date.CompareTo(OneMonthBeginTime) >= 0
                              && boro.factorheader.date.CompareTo(darTarikh) <= 0
                          group new { boro, foush } by new { coheCala = boro.code_cala } into r
                          select new SaleMount()
                          {
                              // The grouping key is code_cala alone, so each list holds at most
                              // one entry per item. This keeps the later joins from multiplying
                              // rows. The money total floors each row before adding: 2.5 units at
                              // price 1001 gives 2502.5, which floors to 2502, and those floored
                              // values are summed.
                              code_cala = r.Key.coheCala,

                              OneMonthSaleMountRiali =
                                  r.Sum(p => Math.Floor(
                                  (double)db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                                  (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                                  , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0)
                                  * p.boro.price)
                                  ),

                              OneMonthSaleMount =
                                  r.Sum(p => db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                                  (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                                  , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0))
                          }).ToList();
            #endregion oneMonthSaleMount

            #region ThreeMonthSaleMount
            // Same query as the one-month block but starting three months back. Only the
            // three-month pair of totals is filled here.
            List<SaleMount> threeMonthList = (from boro in db.factors
                      join foush in db.titles on
              Math.Abs(boro.kh_for) equals foush.Code
                      where
                                 boro.bargg == clsMath.val_intEnum(Utilities.bargg.Forosh)
                             && boro.factorheader.date.CompareTo(ThreeMonthBeginTime) >= 0
                             && boro.factorheader.date.CompareTo(darTarikh) <= 0
                      group new { boro, foush } by new { coheCala = boro.code_cala } into r
                      select new SaleMount()
                      {
                          code_cala = r.Key.coheCala,

                          ThreeMonthSaleMountRiali =
                              r.Sum(p => Math.Floor(
                              (double)db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0)
                              * p.boro.price)
                              ),

                          ThreeMonthSaleMount =
                              r.Sum(p => db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0))
                      }).ToList();
            #endregion ThreeMonthSaleMount

            #region SixMonthSaleMount
            // Six-month window. Here the whole product of quantity and price is cast to double
            // before flooring, and the per-row floor-then-sum order is unchanged.
            List<SaleMount> sixMonthList = (from boro in db.factors
                      join foush in db.titles on
              Math.Abs(boro.kh_for) equals foush.Code
                      where
                                 boro.bargg == clsMath.val_intEnum(Utilities.bargg.Forosh)
                             && boro.factorheader.date.CompareTo(SixMonthBeginTime) >= 0
                             && boro.factorheader.date.CompareTo(darTarikh) <= 0
                      group new { boro, foush } by new { coheCala = boro.code_cala } into r
                      select new SaleMount()
                      {
                          code_cala = r.Key.coheCala,

                          SixMonthSaleMountRiali =
                              r.Sum(p => Math.Floor(
                              (double)(db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0)
                              * p.boro.price))
                              ),

                          SixMonthSaleMount =
                              r.Sum(p => db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0))
                      }).ToList();
            #endregion SixMonthSaleMount

            #region OneYearSaleMount
            // The twelve-month list drives the merge below, so its window decides which items
            // appear in the result. Its money total is built the same way as in the six-month
            // block.
            List<SaleMount> oneYearList = (from boro in db.factors
                      join foush in db.titles on
              Math.Abs(boro.kh_for) equals foush.Code
                      where
                                 boro.bargg == clsMath.val_intEnum(Utilities.bargg.Forosh)
                             && boro.factorheader.date.CompareTo(OneYearBeginTime) >= 0
                             && boro.factorheader.date.CompareTo(darTarikh) <= 0
                      group new { boro, foush } by new { coheCala = boro.code_cala } into r
                      select new SaleMount()
                      {
                          code_cala = r.Key.coheCala,

                          OneYearSaleMountRiali =
                              r.Sum(p => Math.Floor(
                              (double)(db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0)
                              * p.boro.price))
                              ),

                          OneYearSaleMount =
                              r.Sum(p => db.GetTedad(p.boro.tedad, p.boro.tull, p.boro.arzz, p.boro.mass,
                              (int)p.foush.Ssett.ToUpper().IndexOf("mm".ToUpper()) + 1 > 0 ? (int)1 : 0
                              , p.foush.N_factor, p.boro.gotr, p.boro.ZaribGotr, p.foush.TypeGotr, (byte)0))
                      }).ToList();
            #endregion OneYearSaleMount

            #region اجتماع هر چهار ماه باهم
            // Each shorter list is left-joined to the one-year list on code_cala through
            // DefaultIfEmpty. An item with year sales but none in a shorter window gets a null
            // partner there. An item present only in a shorter list and absent from the year list
            // is not carried into the result.
            var dd = (from oneYear in oneYearList
                      join threeMonth in threeMonthList on
                      oneYear.code_cala equals threeMonth.code_cala into leftThreeMonth
                      from lThreeMonth in leftThreeMonth.DefaultIfEmpty()
                      join sixMonth in sixMonthList on
                      oneYear.code_cala equals sixMonth.code_cala into leftSixMonth
                      from lSixMonth in leftSixMonth.DefaultIfEmpty()
                      join oneMonth in oneMonthList on
                      oneYear.code_cala equals oneMonth.code_cala into leftOneMonth
                      from lOneMonth in leftOneMonth.DefaultIfEmpty()
                      
                      select new SaleMount(){
                      // A null partner from a left join becomes 0 for that window's quantity and
                      // money totals. As a result, every returned item has all eight totals set.
                      code_cala= oneYear.code_cala,
                      OneMonthSaleMount = lOneMonth == null ? 0 : lOneMonth.OneMonthSaleMount,
                      OneYearSaleMount = oneYear == null ? 0 : oneYear.OneYearSaleMount,
                      SixMonthSaleMount = lSixMonth == null ? 0 : lSixMonth.SixMonthSaleMount,
                      ThreeMonthSaleMount = lThreeMonth == null ? 0 : lThreeMonth.ThreeMonthSaleMount,
                      OneMonthSaleMountRiali = lOneMonth == null ? 0 : lOneMonth.OneMonthSaleMountRiali,
                      OneYearSaleMountRiali = oneYear == null ? 0 : oneYear.OneYearSaleMountRiali,
                      SixMonthSaleMountRiali = lSixMonth == null ? 0 : lSixMonth.SixMonthSaleMountRiali,
                      ThreeMonthSaleMountRiali = lThreeMonth == null ? 0 : lThreeMonth.ThreeMonthSaleMountRiali
                      }
                                 ).ToList();
            #endregion اجتماع هر چهار ماه باهم

            // The result is an in-memory list with one entry per item sold in the one-year window.
            // Its order follows the one-year query's grouping.
            return dd;
        }
    }
}
