using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Payroll: the days of a month a payroll formula counts, worked out from the Persian
    /// calendar without a server.
    /// </summary>
    public class PayrollTests
    {
        // The days of a payroll month, all of them or only its Fridays.
        [Fact]
        public void PayrollMonthDaysAndFridays()
        {
            Assert.Equal(Enumerable.Range(1, 31), clsDBHoghough.GetDaysInMounth(relationDetail.همه, 1402, 1));
            // 1 Farvardin 1402 was a Tuesday (21 March 2023), so its first Friday is the 4th.
            Assert.Equal(new[] { 4, 11, 18, 25 }, clsDBHoghough.GetDaysInMounth(relationDetail.جمعه, 1402, 1));
        }

        // Hours as the clock strings worked hours are compared by: two-digit minutes, so they
        // sort in time order, and a negative balance keeps its sign.
        [Fact]
        public void HoursBecomeClockStringsThatCompareInOrder()
        {
            Assert.Equal("008:06", clsHoghough.real2Saat("8.1"));
            Assert.True(string.CompareOrdinal(clsHoghough.real2Saat("8.1"), clsHoghough.real2Saat("8.5")) < 0);
            Assert.Equal("-000:30", clsHoghough.real2Saat("-0.5"));
        }
    }
}
