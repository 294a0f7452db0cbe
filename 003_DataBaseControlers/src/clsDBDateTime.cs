/*
 * Supplies date and time values taken from the database server's clock through clsDAL._Select,
 * plus calendar-formatted dates through clsUtDateTime. Most helpers build on GetServerDate, so
 * each of their calls runs one query against the server.
 */
using System;
using System.Web;
using System.Data;
using Utilities;

namespace DataBaseControlers
{
    public static class clsDBDateTime
    {

        public static string pjts(EnCalendarType CalendarType, bool ServerDate = true)
        {
            // When ServerDate is false, the local machine's clock is used instead and no query
            // runs.
            if (ServerDate) return clsUtDateTime.GetPersianDate(CalendarType, GetServerDate());
            else return clsUtDateTime.GetPersianDate(CalendarType,DateTime.Now);
        }

        public static DateTime GetServerDate()
        {
            DateTime rslt;
            object nullValue = null;
            DataTable tb = new DataTable();
            clsDAL._Select(ref tb, "SELECT Current_Timestamp");
            if (tb.Rows.Count > 0)
                rslt = (DateTime) tb.Rows[0][0]; else
                rslt = (DateTime) nullValue;

            return rslt;
        }

        public static DateTime GetServerDateDifTime(string time)
        {
            DateTime rslt;
            object nullValue = null;
            DataTable tb = new DataTable();          
            // Quotes in the time string are doubled so it stays a single SQL literal, and a null
            // string becomes an empty one. The result is the server's current time minus that
            // value.
            clsDAL._Select(ref tb, "SELECT GETDATE() - convert(datetime,'"+(time ?? "").Replace("'", "''")+"')");
            if (tb.Rows.Count > 0)
                rslt = (DateTime)tb.Rows[0][0];
            else
                rslt = (DateTime)nullValue;

            return rslt;
        }
        public static string GetServerTime(bool full = false)
        {
            DateTime m = GetServerDate();
            // Passing full adds seconds and milliseconds, giving 14:05:09:123 instead of 14:05.
            return m.ToString("HH:mm" + (full ? ":ss:fff" : ""));
        }
        public static string GetServerTimeHms()
        {
            return GetServerDate().ToString("HH:mm:ss");
        }
        public static int GetCurrYar(EnCalendarType CalendarType)
        {
            string date = pjts(CalendarType);
            return clsUtDateTime.GetYar(date);

        }
        public static int GetCurrMonth(EnCalendarType CalendarType)
        {
            string date=pjts(CalendarType);
            return clsUtDateTime.GetMonth(date);

        }

    }

}
