using System;
using Utilities;
using Utilities.FUT_Cost;
using Utilities.Functions;
using Xunit;

namespace Tests
{
    public class UtilitiesTypesTests
    {
        [Fact]
        public void PersianMonthFridaysForPayroll()
        {
            // 1 Farvardin 1402 is Tuesday 21 March 2023: Fridays fall on 4, 11, 18 and 25.
            var d = new PersianDate(1402, 1, 1);
            Assert.Equal(DayOfWeek.Tuesday, d.DayOfWeek);
            Assert.Equal(31, d.GetDaysInMonth());
            Assert.Equal(4, d.GetFirstFridayInMounth());
            Assert.Equal(4, d.GetFridaysCountInMounth());
            // Esfand has 29 days, 30 in a leap year such as 1403.
            Assert.Equal(29, new PersianDate(1402, 12, 1).GetDaysInMonth());
            var leap = new PersianDate(1403, 12, 1);
            Assert.Equal(30, leap.GetDaysInMonth());
            Assert.Equal(DayOfWeek.Friday, new PersianDate(1403, 12, leap.GetFirstFridayInMounth()).DayOfWeek);
        }

        [Fact]
        public void PeriodDatabaseNamesRoundTrip()
        {
            var db = new clsUTDataBase();
            string name = db.correctDBName("1402" + db.Spileter + "3");
            Assert.StartsWith(db.GetDBName(), name);
            Assert.Equal(name, db.correctDBName(name));
            Assert.Equal(name.ToLower(), db.correctDBName(name.ToLower()));
            Assert.Equal("1402" + db.Spileter + "3", db.GetSalDBName(name));
        }

        [Fact]
        public void GregorianCellBecomesPersianDateTime()
        {
            Assert.Equal("1402/01/01 14:05:06", DatesToolSql.E2FDateTime(new DateTime(2023, 3, 21, 14, 5, 6).ToString()));
            Assert.Equal("", DatesToolSql.E2FDateTime(""));
        }

        [Fact]
        public void MonthlyCapacityFromYearlyOrDailyFigures()
        {
            var cd = new clsUTCostDomain();
            Assert.Equal(100m, cd.CalculateCapacityMount(1200m));
            Assert.Equal(500m, cd.CalculateCapacityMount(20m, 300m));
        }
    }
}
