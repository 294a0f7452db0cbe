/*
 * Builds, for one workstation, a day-by-day comparison of priced production against the
 * workstation's daily capacity, plus a closing week-average row. A date range is derived from the
 * given date, and a LINQ query sums quantity times price for each factor-header date in that
 * range. A loop then walks the week days from the range start, taking each day's summed total.
 * Finally, an average row is appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        public List<clsViewComparisonProdactCapacityAndProdactInDay> selectViewComparisonMavadCapacityAndUseInDay(string date, long WorkStationID, LinqDataBaseDataContext DB = null)
        {
            // A new transaction context is opened only when the caller passes none, so a caller
            // can share its own context.
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            string fromDate = "";
            string ToDate = "";
            // Both bounds are filled by reference; if either stays empty, the query skips that
            // bound.
            clsUtDateTime.GetFirstLastDateOfWeekDay(ref fromDate, ref ToDate, clsCnf.___ECalendarType, date);

            List<clsViewComparisonProdactCapacityAndProdactInDay> lst = new List<clsViewComparisonProdactCapacityAndProdactInDay>();

            decimal DailyCapacity = new clsDBCostEstimateKalaMasrafi().GetDailyPrice(WorkStationID);


            // Only factors whose kh_for matches one of these configured title codes count as
            // production.
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);

            var query = from f in DB.factors
                        join t in DB.titles
                        on f.kh_for equals t.Code
                        where lstCnfTitle.Contains(t.Code)
                        && (fromDate.Length == 0 || f.factorheader.date.CompareTo(fromDate) >= 0)
                        && (ToDate.Length == 0 || f.factorheader.date.CompareTo(ToDate) <= 0)
                        group new
                        {
                            f = f,
                            t = t
                        } by new
                        {
                            date = f.factorheader.date
                        } into grp
                        orderby grp.Key.date
                        select new
                        {
                            Date = grp.Key.date,
                            Tedad = grp.Sum(z => DB.GetTedad(
                                    z.f.tedad,
                                    z.f.tull,
                                    z.f.arzz,
                                    z.f.mass,
                                    (z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0),
                                    z.t.N_factor,
                                    z.f.gotr,
                                    z.f.ZaribGotr,
                                    z.t.TypeGotr,
                                    (byte)0)
                                    * (double?)z.f.price)
                        };

            var lst2 = query.ToList();

            // CurrentDate advances one day per entry of d, so the rows line up with dates only if
            // d is enumerated in day order starting at fromDate.
            string CurrentDate = fromDate;
            var d = clsUtDateTime.GetPersianWeekDay();
            foreach (var item in d)
            {
                clsViewComparisonProdactCapacityAndProdactInDay ii = new clsViewComparisonProdactCapacityAndProdactInDay();
                ii.WeekDay = item.Key.ToString();
                ii.NameWeekDay = item.Value;
                ii.Date = CurrentDate;

                var prodact = lst2
                              .Where(p => p.Date == CurrentDate)
                              .Select(p => new
                              {
                                  p.Tedad
                              });
                // A day with no grouped row gets 0; since the query groups by date, there is at
                // most one match.
                ii.TotalProdact = prodact.Any() ? prodact.First().Tedad : 0;
                ii.DailyCapacity = DailyCapacity;

                lst.Add(ii);

                CurrentDate = clsUtDateTime.AddDay(clsCnf.___ECalendarType, CurrentDate, 1);
            }

            clsViewComparisonProdactCapacityAndProdactInDay ij = new clsViewComparisonProdactCapacityAndProdactInDay();
            ij.WeekDay = "WeekAverage";
            ij.NameWeekDay = "میانگین هفته";
            ij.Date = "";
            // The average is taken over days that had production rows, not over all week days; for
            // example, totals of 10 and 20 on two days give 15. With no rows, GroupBy yields no
            // group and the row gets 0.
            var avgTedad = lst2.GroupBy(p => 1).Select(grp => new
            {
                AVG = grp.Average(z => z.Tedad)
            });
            ij.TotalProdact = avgTedad.Any() ? clsMath.val_double3(avgTedad.First().AVG) : 0;
            ij.DailyCapacity = DailyCapacity;

            lst.Add(ij);


            return lst;

        }
    }
}
