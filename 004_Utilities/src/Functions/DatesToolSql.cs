using System;
using System.Globalization;

namespace Utilities.Functions
{
    /// <summary>
    /// Date text for logs and SQL values.
    /// </summary>
    public static class DatesToolSql
    {
        /// <summary>
        /// A Gregorian date-time, as text, in the Persian calendar: "yyyy/MM/dd HH:mm:ss". Text
        /// that is no date (an empty cell) is returned as it is.
        /// </summary>
        public static string E2FDateTime(string EnglishDateTime)
        {
            DateTime date;
            if (!DateTime.TryParse(EnglishDateTime, out date))
                return EnglishDateTime;
            return clsUtDateTime.GetPersianDate(EnCalendarType.شمسی, date) + " " + date.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
