/*
 * Builds, for one workstation, a month-by-month comparison between a yearly capacity figure and
 * the priced consumption actually recorded in factors during the year that contains the given
 * date. Capacity is computed once from the year's total estimated price and repeated on every
 * month row. The real value comes from a grouped query over factor lines whose title codes are
 * configured for the workstation. The month dictionary drives the output, so months without
 * factors still appear with zero.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using DataBaseControlers.Class.F_Cost;
using System.Linq;
using Newtonsoft.Json;
using Utilities;
using Utilities.FUT_Cost;
using System.Reflection.Emit;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {




        /// <summary>
        /// برگرداندن لیست از ظرفیت و مقدار واقعی کار هر ماه
        /// </summary>
        public List<clsViewCapacityAndRealInMonth> selectViewComparisonMavadCapacityAndUseInMonth(string date, long WorkStationID, LinqDataBaseDataContext DB = null)
        {
            #region initial
            List<clsViewCapacityAndRealInMonth> listViewComparisonMavadCapacityAndUseInMonth = new List<clsViewCapacityAndRealInMonth>();
            #endregion
            #region initial parameter


            // When no context is passed, one is created here, so a caller working inside a
            // transaction should pass its own context.
            if (DB == null) DB = clsDAL.SetLinqTransaction();



            #endregion

            #region Calculate capacity
            string fromDate = "";
            string ToDate = "";
            // fromDate and ToDate bound the year; if either stays empty, the query below skips
            // that bound.
            clsUtDateTime.GetFirstLastDateOfYear(ref fromDate, ref ToDate, Utilities.clsCnf.___ECalendarType, date);
            decimal Capacity = Math.Round(new clsUTCostDomain().CalculateCapacityMount(new clsDBCostEstimateKalaMasrafi().GetYearTotalPrice(WorkStationID, DB)));
            #endregion

            #region Calculate Real
            IQueryable<decimal> lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, Utilities.EnTitleOperationType.بهای_تمام_شده, Utilities.EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);
            // Each month's total adds up GetTedad's quantity times the unit price; the flag passed
            // to it is 1 when the title's Ssett text contains "mm".
            var lstMasraf = from f in DB.factors
                            join t in DB.titles on f.kh_for equals t.Code
                            where lstCnfTitle.Contains(t.Code)
                                  && (fromDate.Length == 0 || f.factorheader.date.CompareTo(fromDate) >= 0)
                                  && (ToDate.Length == 0 || f.factorheader.date.CompareTo(ToDate) <= 0)
                            group new { f, t } by new { YearMonth = f.factorheader.date.Substring(0, 7) } into grp
                            orderby grp.Key.YearMonth
                            select new
                                   {
                                       // Grouping by the first seven characters assumes dates like
                                       // "yyyy/MM/dd", so keys look like "1402/03".
                                       grp.Key.YearMonth,
                                       Tedad = grp.Sum(z => DB.GetTedad(z.f.tedad, z.f.tull, z.f.arzz, z.f.mass, ((z.t.Ssett.IndexOf("mm") > -1) ? 1 : 0), z.t.N_factor, z.f.gotr, z.f.ZaribGotr, z.t.TypeGotr, (byte)0) * z.f.price)
                                   };
            // The query runs once here, so the monthly loop filters in memory instead of querying
            // the database for each month.
            var lst = lstMasraf.ToList();
            #endregion
            int year = clsUtDateTime.GetYar(fromDate);
            Dictionary<int, string> monthDic = clsUtDateTime.getDicMonth();
            foreach (var item in monthDic)
            {
                #region new instance
                clsViewCapacityAndRealInMonth clsViewCapacityAndRealInMonth = new clsViewCapacityAndRealInMonth();
                #endregion


                // The key is rebuilt in the same form: year 1402 and month 3 give "1402/03"; any
                // format mismatch leaves the month at zero.
                var obj = lst.Where(p => p.YearMonth == year + "/" + item.Key.ToString("00")).Select(p => new { p.Tedad });

                clsViewCapacityAndRealInMonth.IDMonth = item.Key;
                clsViewCapacityAndRealInMonth.NameMonth = item.Value;
                clsViewCapacityAndRealInMonth.Capacity = Capacity;
                // Grouping yields at most one entry per month, so First is enough; a month with no
                // entry gets 0.
                clsViewCapacityAndRealInMonth.Real = obj.Any() ? obj.First().Tedad : 0;
                listViewComparisonMavadCapacityAndUseInMonth.Add(clsViewCapacityAndRealInMonth);
            }
            return listViewComparisonMavadCapacityAndUseInMonth;

        }
    }
}
