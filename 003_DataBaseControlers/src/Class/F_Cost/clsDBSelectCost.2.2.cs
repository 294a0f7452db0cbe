/*
 * Builds a per-day comparison, for the week containing the given date, between a fixed daily
 * capacity and the net debit minus credit of expense-account journal rows. One capacity figure is
 * computed once from the summed daily prices of three estimate tables and copied into every row.
 * Journal rows are filtered to the week and to expense-type account prefixes, then summed per
 * date. One row is emitted per weekday, followed by a week-average row.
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
        public List<clsViewComparisonProdactCapacityAndProdactInDay> selectViewComparisonHazinehCapacityAndUseInDay(string date , LinqDataBaseDataContext DB = null)
        {
            // When no context is passed, one is created through clsDAL.SetLinqTransaction.
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            string fromDate = "";
            string ToDate = "";
            // Both bounds are filled by reference; if either stays empty, the query below drops
            // that bound.
            clsUtDateTime.GetFirstLastDateOfWeekDay(ref fromDate, ref ToDate, clsCnf.___ECalendarType, date);

            var lst = new List<clsViewComparisonProdactCapacityAndProdactInDay>();

            var TotalDailyCapacity = Math.Round(new clsUTCostDomain().CalculateCapacityMount(
                                                                                                      DB.costestimatemozds.Sum(z => z.DailyPrice).Value +
                                                                                                      DB.costestimatesarbars.Sum(z => z.DailyPrice).Value +
                                                                                                      DB.costestimatekalamasrafis.Sum(z => z.DailyPrice).Value
                                                                                                      ));

            // An account code matches when it starts with the digits of an expense-type configured
            // Hesab_Code, e.g. configured 81 matches account 8105 but not 1810.
            var lstRooz = (from f in DB.roozs
                           where (fromDate.Length == 0 ? true : f.roozheader.date.CompareTo(fromDate) >= 0) &&
                                 (ToDate.Length == 0 ? true : f.roozheader.date.CompareTo(ToDate) <= 0) &&
                                 DB.cnfhesabs.Where(c => c.Type == clsMath.val_intEnum(EnTypeCnfHesab.هزینه) &&
                                                         f.code.ToString().Length >= c.Hesab_Code.ToString().Length &&
                                                         f.code.ToString().Substring(0, c.Hesab_Code.ToString().Length).CompareTo(c.Hesab_Code) == 0
                                                   ).Select(c => c.Hesab_Code).Any()
                           group new { f } by new { f.roozheader.date } into grp
                           orderby grp.Key.date
                           select new
                           {
                               Date = grp.Key.date,
                               SubBedBes = grp.Sum(z => z.f.bedeh - z.f.bestan)
                           }).ToList();

            // CurrentDate starts at fromDate and advances one day per weekday entry, so the nth
            // entry gets fromDate plus n−1 days.
            var CurrentDate = fromDate;
            var lstWeekDay = clsUtDateTime.GetPersianWeekDay();
            foreach (var item in lstWeekDay)
            {
                clsViewComparisonProdactCapacityAndProdactInDay itm = new clsViewComparisonProdactCapacityAndProdactInDay();

                itm.WeekDay = item.Key.ToString();

                itm.NameWeekDay = item.Value;

                itm.Date = CurrentDate;

                var oo = (from p in lstRooz where p.Date == CurrentDate select new { p.SubBedBes });


                // Days without matching journal rows get 0.
                itm.TotalProdact = oo.Any() ? ((double)oo.First().SubBedBes) : 0;

                itm.DailyCapacity = TotalDailyCapacity;

                lst.Add(itm);

                CurrentDate = clsUtDateTime.AddDay(clsCnf.___ECalendarType, CurrentDate, 1);
            }


            clsViewComparisonProdactCapacityAndProdactInDay __itm = new clsViewComparisonProdactCapacityAndProdactInDay();
            __itm.WeekDay = "WeekAverage";
            __itm.NameWeekDay = "میانگین هفته";
            // The empty date marks the summary row.
            __itm.Date = "";
            // The average covers only dates that had entries, not all seven days; totals of 100
            // and 200 on two days give 150. With no entries the grouping yields nothing and the
            // result is 0.
            var __lstAverage = lstRooz.GroupBy(p => 1).Select(grp => new { AVG = grp.Average(z => z.SubBedBes) });
            __itm.TotalProdact = __lstAverage.Any() ? clsMath.val_double3(__lstAverage.First().AVG) : 0;

            __itm.DailyCapacity = TotalDailyCapacity;

            lst.Add(__itm);



            return lst;
        }


    }
}
