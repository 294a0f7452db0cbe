/*
 * Builds a twelve-row monthly comparison, for the year containing the given date, of a work
 * station's rounded capacity figure against its summed actual usage. Actual usage comes from a
 * LINQ query over factors whose title code is in the station's configured code list and whose
 * header date falls inside that year's bounds. The query groups rows by year-month and sums a
 * database-computed quantity per group. The month dictionary then drives the output, so months
 * with no matching rows still appear.
 */
namespace DataBaseControlers.Class.F_Cost
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using Utilities.FUT_Cost;

    /// <summary>
    /// متد های انتخاب حسابداری صنعتی
    /// </summary>
    public partial class clsDBSelectCost
    {
        #region مقایسه کمیت های تولید - فهرست وضعیت تولید بر حسب ماه در 7 سال اخیر و جاری
        /// <summary>
        /// مقایسه کمیت های تولید - فهرست وضعیت تولید بر حسب ماه در 7 سال اخیر و جاری جدول ای دیو سی آر اف ایی و تی
        /// </summary>
        /// <param name="date">تاریخ</param>
        /// <param name="WorkStationID">شماره قسمت</param>
        /// <param name="DB"></param>
        /// <returns></returns>
        public List<clsViewCapacityAndRealInMonth> selectViewComparisonKupCapacityAndUseInMonth(string date, long WorkStationID, LinqDataBaseDataContext DB = null)
        {
            List<clsViewCapacityAndRealInMonth> lstViewCapacity = new List<clsViewCapacityAndRealInMonth>();
            // With no caller-supplied context, a new one is created here and used for every lookup
            // and query below.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null, null, "");
            string fromDate = "";
            string ToDate = "";
            // The year's first and last dates are written into the two strings; if either stays
            // empty, the query skips that bound.
            Utilities.clsUtDateTime.GetFirstLastDateOfYear(ref fromDate, ref ToDate, Utilities.clsCnf.___ECalendarType, date);
            // One rounded figure is computed from the station's daily use and its count of work
            // days, then reused as Capacity for every month.
            decimal CapacityDay = Math.Round(new clsUTCostDomain().CalculateCapacityMount(new clsDBCostProduct().GetDailyKupUse(WorkStationID,DB), new clsDBCostProduct().GetCountWorkDay(WorkStationID,DB)));
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, (Utilities.EnTitleOperationType)128, Utilities.EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده, WorkStationID);
            // Dates are compared and grouped as strings, so the range check and the
            // first-seven-character key only line up when dates have a fixed-width year/month/day
            // layout.
            var lstViewComparisonKupCapacityAndUseInMonth = (from f in DB.factors
                                                        join t in DB.titles on f.kh_for equals t.Code
                                                        where
                                                        lstCnfTitle.Contains(t.Code) &&
                                                        (fromDate.Length == 0 || string.Compare(f.factorheader.date, fromDate) >= 0)
                                                        &&
                                                        (ToDate.Length == 0 || string.Compare(f.factorheader.date, ToDate) <= 0)
                                                        select new { f, t }).GroupBy(grp => new
                                                        {
                                                            YearMonth = grp.f.factorheader.date.Substring(0, 7)
                                                        }
                                                       )
                                                       .OrderBy(grp => grp.Key.YearMonth)
                                                       .Select(grp => new
                                                       {
                                                           YearMonth = grp.Key.YearMonth,
                                                           Tedad =
                                                           grp.Sum(z => DB.GetTedad((double?)z.f.tedad, (double?)z.f.tull, (double?)z.f.arzz, (double?)z.f.mass, z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0, z.t.N_factor, (double?)z.f.gotr, (double?)z.f.ZaribGotr, (byte?)z.t.TypeGotr, (byte?)0))
                                                       }
                                                       ).ToList();
            var Year = Utilities.clsUtDateTime.GetYar(fromDate);
            var dicMonth = Utilities.clsUtDateTime.getDicMonth();
            foreach (var item in dicMonth)
            {
                // The key must match the query's grouping key: month key 3 in year 1402 gives
                // "1402/03".
                var YearMonth = Year.ToString() + "/" + item.Key.ToString("00");
                clsViewCapacityAndRealInMonth oItem = new clsViewCapacityAndRealInMonth();
                oItem.IDMonth = item.Key;
                oItem.NameMonth = item.Value;
                oItem.Capacity = CapacityDay;
                var pctw = lstViewComparisonKupCapacityAndUseInMonth.Where(p => p.YearMonth == YearMonth);
                var res_Real = pctw.Select(p => new { p.Tedad });
                // A month with no grouped usage gets Real 0; otherwise its single group's sum is
                // taken.
                oItem.Real = res_Real.Any() ? res_Real.First().Tedad : 0;
                lstViewCapacity.Add(oItem);
            }
            return lstViewCapacity;
        }
        #endregion
    }
}
