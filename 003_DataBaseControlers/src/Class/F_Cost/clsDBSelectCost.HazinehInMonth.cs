/*
 * Builds twelve monthly rows that set one yearly capacity figure beside each month's net debit
 * minus credit on cost ledger rows. The year's date range comes from the given date. The capacity
 * comes from the summed estimate tables and is the same on every row. Ledger rows are kept when
 * their code starts with a code from a configuration row of the chosen type. They are then summed
 * per year-month, and each month of the calendar's month dictionary looks up its total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Utilities;
using Utilities.FUT_Cost;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        #region حساب نسبت ظرفیت تولید به تولید واقعی در ماه

        public List<clsViewCapacityAndRealInMonth> selectViewComparisonHazinehCapacityAndUseInMonth(String date, LinqDataBaseDataContext DB = null)
        {
            List<clsViewCapacityAndRealInMonth> list = new List<clsViewCapacityAndRealInMonth>();

            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            String fromDate = "", ToDate = "";
            clsUtDateTime.GetFirstLastDateOfYear(ref fromDate, ref ToDate, clsCnf.___ECalendarType, date);
            Decimal _Capacity = Math.Round(new clsUTCostDomain().CalculateCapacityMount(DB.costestimatemozds.Sum(z => z.Hoghough).Value +
                                         DB.costestimatesarbars.Sum(z => z.YearPrice).Value + DB.costestimatekalamasrafis.Sum(z => z.YearTotalPrice).Value));

            // A prefix match: code 110203 matches account code 1102. An empty fromDate or ToDate
            // drops that bound.
            var r_q = from f in DB.roozs
                      where (fromDate.Length == 0 || f.roozheader.date.CompareTo(fromDate) >= 0) &&
                            (ToDate.Length == 0 || f.roozheader.date.CompareTo(ToDate) <= 0) &&
                            (from c in DB.cnfhesabs
                             where
                             (int)c.Type == clsMath.val_intEnum(EnTypeCnfHesab.هزینه) &&
                             f.code.ToString().Length >= c.Hesab_Code.ToString().Length &&
                             f.code.ToString().Substring(0, c.Hesab_Code.ToString().Length).CompareTo(c.Hesab_Code) == 0
                             select c.Hesab_Code).Any()
                      select f;

            // The first seven characters of a date such as "1402/05/10" give the key "1402/05".
            var data = (from f in r_q
                        group new { f } by new { YearMonth = f.roozheader.date.Substring(0, 7) } into grp
                        orderby grp.Key.YearMonth
                        select new { YearMonth = grp.Key.YearMonth, SubBedBes = grp.Sum(z => z.f.bedeh - z.f.bestan) }).ToList();

            Int32 year = clsUtDateTime.GetYar(fromDate);
            Dictionary<Int32, String> dic = clsUtDateTime.getDicMonth();

            foreach (KeyValuePair<Int32, String> item in dic)
            {


                // Month 5 of 1402 gives "1402/05", so it matches the grouping key.
                String YearMonth = year + "/" + item.Key.ToString("00");

                clsViewCapacityAndRealInMonth cls = new clsViewCapacityAndRealInMonth();
                cls.IDMonth = item.Key;
                cls.NameMonth = item.Value;
                cls.Capacity = _Capacity;

                var _datas = data.Where(p => p.YearMonth == YearMonth).Select(p => new { p.SubBedBes });

                // A month with no matching rows gets 0.
                cls.Real = (Double?)(_datas.Any() ? _datas.First().SubBedBes : 0);

                list.Add(cls);
            }
            return list;
        }

        #endregion

    }
}
