/*
 * Builds a month-by-month comparison of a workstation's production capacity with the quantity
 * actually recorded in factors for the year that contains the given date. The year bounds come
 * from the date, and capacity is computed once from the yearly figure. Factor rows are filtered by
 * the configured title codes and summed per "yyyy/MM" prefix. Each month in the month dictionary
 * is then matched against those sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using Utilities.FUT_Cost;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// Select View Capacity And Real Prodact In Month
        /// </summary>
        /// <param name="date">قایبل سال ماه برای گرفتن سال جاری بکار میرود</param>
        /// <param name="WorkStationID">ای دی واحد درگیر برای محاسبه ظرفیت بکار میرود</param>
        /// <param name="DB">دی بی</param>
        /// <returns>لیست تولید واقعی و ظرفیت تولید در ماه</returns>
        public List<clsViewCapacityAndRealInMonth> selectViewComparisonProdactCapacityAndProdactInMonth(string date, long WorkStationID, LinqDataBaseDataContext DB = null)
        {
            List<clsViewCapacityAndRealInMonth> lstViewCaRealInMonth = new List<clsViewCapacityAndRealInMonth>();
            // When no context is passed, one is created through clsDAL so the method can be called
            // on its own.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();
            string fromDate = "", ToDate = "";
            // If a bound comes back empty, the matching date condition in the query below always
            // passes, so that side is not filtered.
            clsUtDateTime.GetFirstLastDateOfYear(ref fromDate, ref ToDate, clsCnf.___ECalendarType, date);
            // This single rounded capacity value is assigned to every month in the result.
            decimal Capacity = Math.Round(new clsUTCostDomain().CalculateCapacityMount(new clsDBCostProduct().GetYearlyCapacity(WorkStationID, DB)));
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);
            var Query = (from f in DB.factors
                         join t in DB.titles on f.kh_for equals t.Code
                         where (fromDate.Length == 0 ? true : f.factorheader.date.CompareTo(fromDate) >= 0) &&
                             (ToDate.Length == 0 ? true : f.factorheader.date.CompareTo(ToDate) <= 0) &&
                             lstCnfTitle.Contains(t.Code)
                         group new { f, t } by new
                         {
                             // The first seven characters of the date, e.g. "1402/05", form the
                             // month key, which relies on dates written as zero-padded year/month
                             // text.
                             YearMonth = f.factorheader.date.Substring(0, 7)


                         } into grp
                         orderby grp.Key.YearMonth
                         select new
                         {
                             // Each row's quantity goes through DB.GetTedad with the title's
                             // settings. The "mm" flag is 1 when Ssett contains "mm" and 0
                             // otherwise.
                             grp.Key.YearMonth, Tedad = grp.Sum(z => DB.GetTedad((double?)z.f.tedad, (double?)z.f.tull,
                 (double?)z.f.arzz, (double?)z.f.mass,
                 z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0, z.t.N_factor, (double?)z.f.gotr,
                 (double?)z.f.ZaribGotr, (byte?)z.t.TypeGotr, (byte)0)
                         )
                         }
                         ).ToList();
            int Yar = clsUtDateTime.GetYar(fromDate);
            foreach (KeyValuePair<int, string> item in clsUtDateTime.getDicMonth())
            {
                // For example, Yar 1402 and key 5 give "1402/05", the same form as the grouped
                // key.
                string YearMonth = Yar + "/" + item.Key.ToString("00");
                clsViewCapacityAndRealInMonth viewCompareMontlyCapacityAndReal = new clsViewCapacityAndRealInMonth();
                viewCompareMontlyCapacityAndReal.IDMonth = item.Key;
                viewCompareMontlyCapacityAndReal.NameMonth = item.Value;
                viewCompareMontlyCapacityAndReal.Capacity = Capacity;
                var Real = Query.Where(p => p.YearMonth.Contains(YearMonth)).Select(p => new { p.Tedad });
                // A month with no grouped row reports zero real production.
                viewCompareMontlyCapacityAndReal.Real = Real.Any() ? Real.First().Tedad : 0;
                lstViewCaRealInMonth.Add(viewCompareMontlyCapacityAndReal);
            }
            return lstViewCaRealInMonth;
        }

    }
}
