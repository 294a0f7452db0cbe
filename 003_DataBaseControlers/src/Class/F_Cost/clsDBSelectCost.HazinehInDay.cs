/*
 * Builds a weekly report that compares, for each day of the week containing the given date, the
 * net debit minus credit posted to accounts of one configured type against a single daily capacity
 * figure, then appends a week-average row. The method resolves the week bounds and derives the
 * capacity from the three estimate tables. It then picks out ledger rows under matching account
 * prefixes, groups them by date, and walks the week one day at a time to match each date.
 */
namespace DataBaseControlers.Class.F_Cost
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;
    using Utilities.FUT_Cost;

    public partial class clsDBSelectCost
    {
        public List<clsViewComparisonProdactCapacityAndProdactInDay> selectViewComparisonHazinehCapacityAndUseInDay(string date, LinqDataBaseDataContext DB = null)
        {
            string fromDate = null;
            string ToDate = null;
            string CurrentDate;

            // Without a caller's context, a new one comes from clsDAL.SetLinqTransaction.
            if (DB == null)
            {
                DB = clsDAL.SetLinqTransaction(null, null, "");
            }
            // Fills fromDate and ToDate with the week's bounds for the configured calendar; the
            // query below reads their Length, so both must come back non-null.
            clsUtDateTime.GetFirstLastDateOfWeekDay(ref fromDate, ref ToDate, clsCnf.___ECalendarType, date);
            List<clsViewComparisonProdactCapacityAndProdactInDay> list = new List<clsViewComparisonProdactCapacityAndProdactInDay>();
            // A cost table with no rows contributes 0 to the total.
            decimal dailyCapacity = Math.Round(new clsUTCostDomain().CalculateCapacityMount((from z in DB.costestimatemozds
                                                                                             select z.DailyPrice).Sum().GetValueOrDefault() + (from z in DB.costestimatesarbars
                                                                                                                                 select z.DailyPrice).Sum().GetValueOrDefault() + (from z in DB.costestimatekalamasrafis
                                                                                                                                                                     select z.DailyPrice).Sum().GetValueOrDefault()));
            // An empty bound means no limit on that side; a row is kept when its code as text
            // starts with some configured account code, e.g. code 81105 matches 811.
            IQueryable<rooz> IQuer = from f in DB.roozs
                                     where (fromDate.Length == 0 ? true : f.roozheader.date.CompareTo(fromDate) >= 0)
                                        && (ToDate.Length == 0 ? true : f.roozheader.date.CompareTo(ToDate) <= 0)
                                        && (from c in DB.cnfhesabs
                                            where ((int)c.Type == clsMath.val_intEnum(EnTypeCnfHesab.هزینه)) && (f.code.ToString().Length >= c.Hesab_Code.ToString().Length) && (f.code.ToString().Substring(0, c.Hesab_Code.ToString().Length).CompareTo(c.Hesab_Code) == 0)
                                            select c.Hesab_Code).Any()
                                     select f;
            // One entry per date holding the sum of bedeh minus bestan; dates are strings, so
            // ordering and matching rely on their text form.
            var items = (from f in IQuer
                         group new { f } by new { f.roozheader.date } into grp
                         orderby grp.Key.date
                         select new { Date = grp.Key.date, SubBedBes = grp.Sum(z => z.f.bedeh - z.f.bestan) }).ToList();
            CurrentDate = fromDate;
            Dictionary<DayOfWeek, string> dayOfWeekList = clsUtDateTime.GetPersianWeekDay();
            // Each row's date is fromDate advanced by its position in the dictionary, so the
            // dictionary's order sets which date each weekday gets.
            foreach (KeyValuePair<DayOfWeek, string> WeakDay in dayOfWeekList)
            {
                clsViewComparisonProdactCapacityAndProdactInDay item = new clsViewComparisonProdactCapacityAndProdactInDay();
                item.WeekDay = WeakDay.Key.ToString();
                item.NameWeekDay = WeakDay.Value;
                item.Date = CurrentDate;
                var avcalc = from p in items
                             where p.Date == CurrentDate
                             select new { p.SubBedBes };
                // A day with no postings shows 0 rather than null.
                item.TotalProdact = new double?(avcalc.Any() ? ((double)avcalc.First().SubBedBes) : 0.0);
                item.DailyCapacity = dailyCapacity;
                list.Add(item);
                CurrentDate = clsUtDateTime.AddDay(clsCnf.___ECalendarType, CurrentDate, 1, false);
            }
            clsViewComparisonProdactCapacityAndProdactInDay xitem = new clsViewComparisonProdactCapacityAndProdactInDay();
            xitem.WeekDay = "WeekAverage";
            xitem.NameWeekDay = "میانگین هفته";
            xitem.Date = "";
            // Averages only dates that had postings: sums of 100 and 300 on two days give 200, not
            // 400 divided by 7.
            var avc = from p in items
                      group p by 1 into grp
                      select new { AVG = grp.Average(z => z.SubBedBes) };
            // With no postings in the week the average is 0.
            xitem.TotalProdact = new double?(avc.Any() ? clsMath.val_double3(avc.First().AVG) : 0.0);
            xitem.DailyCapacity = dailyCapacity;
            list.Add(xitem);
            return list;
        }
    }
}
