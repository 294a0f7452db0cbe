using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// Returns one row per entry in DayOfWeekName, then one weekly-average row. Every row
        /// carries the same dailyCapacity. date may be any day in the wanted week.
        /// </summary>
        public List<clsViewComparisonProdactCapacityAndProdactInDay> selectViewComparisonMavadCapacityAndUseInDay(string date, long WorkStationID, LinqDataBaseDataContext DB = null)
        {

            // A caller may pass its own context to share it; otherwise one comes from clsDAL.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            string fromDate;
            string ToDate;

            // Rows are labelled by walking DayOfWeekName while CurrentDate moves forward one day
            // per entry from fromDate. The labels line up only if that walk starts on the same
            // weekday as fromDate. An empty bound switches off that side of the date filter.
            Utilities.clsUtDateTime.GetFirstLastDateOfWeekDay(out fromDate, out ToDate, Utilities.clsCnf.___ECalendarType, date);

            #region شرح متغیر ها و کد ها
            //لیست جستجویی
            //***********
            List<clsViewComparisonProdactCapacityAndProdactInDay> lstViewComparison = new List<clsViewComparisonProdactCapacityAndProdactInDay>();

            //محاسبه ظرفیت روزانه (میانگین ظرفیت ها بر حسب مهر)
            //***********
            decimal dailyCapacity = new clsDBCostEstimateKalaMasrafi().GetDailyPrice(WorkStationID, Utilities.EnDirectType.Export);

            //کلید خروجی هایی که بر حسب مهر تولید شده و در لیست کد های خروجی دخیل هستند
            //******
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(
                    DB,
                    Utilities.EnTitleOperationType.بهای_تمام_شده,
                    Utilities.EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده,
                    WorkStationID
                );

            //گرفتن موجودی بر حسب مهر در هر روز از جدول فاکتور......(Group by روی تاریخ و جمع روی تن خالص)
            //*****

            var MamadExport = (from f in DB.factors
                               join t in DB.titles on f.kh_for equals t.Code
                               where lstCnfTitle.Contains(t.Code)
                               && (fromDate.Length == 0 || f.factorheader.date.CompareTo(fromDate) >= 0)
                               && (ToDate.Length == 0 || f.factorheader.date.CompareTo(ToDate) <= 0)

                               group new { f, t }
                               by new { f.factorheader.date }
                                    into grp
                               orderby grp.Key.date

                               select new
                               {
                                   // Date keeps the raw header string and is later matched to
                                   // CurrentDate by string equality, so both must use the same
                                   // format. The range filter also compares dates as strings,
                                   // which orders correctly only for fixed-width dates. Each line
                                   // adds GetTedad(...) times its price.
                                   Date = grp.Key.date,
                                   Tedad = (from z in grp
                                            select
                                            (DB.GetTedad(
                                               z.f.tedad,
                                               z.f.tull,
                                               z.f.arzz,
                                               z.f.mass,

                                               z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0,

                                               z.t.N_factor,

                                               z.f.gotr,
                                               z.f.ZaribGotr,

                                               (Byte?)z.t.TypeGotr,
                                               (Byte?)0
                                               ) * z.f.price))
                                           .Sum()
                               }
                                ).ToList();
            #endregion

            //تبدیل تاریخ ورودی به روز شمسی
            //*********
            string CurrentDate = fromDate;

            //نگاشت روز هفته به نام روز
            Dictionary<DayOfWeek, string> DayOfWeekName = Utilities.clsUtDateTime.GetPersianWeekDay();

            //حلقه پیمایشی هر روز
            foreach (var dayOfWeek in DayOfWeekName)
            {
                //مدل جستجویی
                clsViewComparisonProdactCapacityAndProdactInDay viewComparison = new clsViewComparisonProdactCapacityAndProdactInDay();

                //تبدیل روز به انگلیسی
                viewComparison.WeekDay = dayOfWeek.Key.ToString();

                //تبدیل روز به فارسی
                viewComparison.NameWeekDay = dayOfWeek.Value;

                //تاریخ مورد نظر
                viewComparison.Date = CurrentDate;

                //گرفتن موجودی جستجویی
                var ___Prodact = from p in MamadExport
                                 where p.Date == CurrentDate
                                 select new { p.Tedad };

                //در صورت وجود null , 0 تنظیم شود
                viewComparison.TotalProdact = ___Prodact.Any() ? ___Prodact.First().Tedad : 0;

                //تنظیم ظرفیت روزانه
                viewComparison.DailyCapacity = dailyCapacity;

                //اضافه کردن به لیست جستجویی
                lstViewComparison.Add(viewComparison);

                //افزایش روز
                CurrentDate = Utilities.clsUtDateTime.AddDay(Utilities.clsCnf.___ECalendarType, CurrentDate, 1);
            }

            #region کد های میانگین هفته
            //کد های میانگین هفته
            //*******
            //نگاشت روز هفته به عنوان میانگین هفته
            var viewComparisonAverageWeek = new clsViewComparisonProdactCapacityAndProdactInDay();

            // "WeekAverage" marks the summary row, and Date is empty because this row spans the
            // whole week.
            viewComparisonAverageWeek.WeekDay = "WeekAverage";
            viewComparisonAverageWeek.NameWeekDay = "میانگین هفته";
            viewComparisonAverageWeek.Date = "";

            // The average covers only dates that had invoice lines, because days without sales
            // never appear in MamadExport. For example, sales of 10 and 20 on two days average 15,
            // not 30/7. Grouping by a constant makes one group, or none when MamadExport is empty,
            // in which case TotalProdact falls back to 0.
            var PerviousWorkStationAverage = from grp in
                                                 (from m in MamadExport
                                                  group m by 1) // <== Files the sequence into a single bucket
                                             select new { AVG = grp.Average(z => z.Tedad) };
            //در صورت وجود null , 0 تنظیم شود
            viewComparisonAverageWeek.TotalProdact = PerviousWorkStationAverage.Any() ? Utilities.clsMath.val_double3(PerviousWorkStationAverage.First().AVG) : 0;

            //تنظیم ظرفیت روزانه
            viewComparisonAverageWeek.DailyCapacity = dailyCapacity;

            lstViewComparison.Add(viewComparisonAverageWeek);
            #endregion

            return lstViewComparison;
        }
    }
}
