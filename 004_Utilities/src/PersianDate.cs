using System;
using System.Globalization;

namespace Utilities
{
    /// <summary>
    /// A day of the Persian (solar hijri) calendar, for the payroll day counts: the weekday of
    /// the day, and the length and Fridays of its month. PersianCalendar does the arithmetic.
    /// </summary>
    public class PersianDate
    {
        private static readonly PersianCalendar pc = new PersianCalendar();
        private readonly int year;
        private readonly int month;
        private readonly int day;

        public PersianDate(int year, int month, int day)
        {
            this.year = year;
            this.month = month;
            this.day = day;
        }

        public DayOfWeek DayOfWeek
        {
            get { return pc.GetDayOfWeek(pc.ToDateTime(year, month, day, 0, 0, 0, 0)); }
        }

        public int GetDaysInMonth()
        {
            return pc.GetDaysInMonth(year, month);
        }

        /// <summary>
        /// The day of this month (1 to 7) that is its first Friday.
        /// </summary>
        public int GetFirstFridayInMounth()
        {
            DayOfWeek first = pc.GetDayOfWeek(pc.ToDateTime(year, month, 1, 0, 0, 0, 0));
            return 1 + ((int)DayOfWeek.Friday - (int)first + 7) % 7;
        }

        public int GetFridaysCountInMounth()
        {
            return (GetDaysInMonth() - GetFirstFridayInMounth()) / 7 + 1;
        }
    }
}
