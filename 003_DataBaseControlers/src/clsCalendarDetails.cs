/*
 * Holds a date as separate year, month and day integers with a comment string, an integer status
 * code and a holiday flag, each behind a plain get/set property.
 */
namespace DataBaseControlers
{
    public class clsCalendarDetails
    {
        int year;
        int month;
        int day;
        string comment;
        int dayStatus;
        bool isHoliday;

        public int Year { get => year; set => year = value; }
        public int Month { get => month; set => month = value; }
        public int Day { get => day; set => day = value; }
        public string Comment { get => comment; set => comment = value; }
        public int DayStatus { get => dayStatus; set => dayStatus = value; }
        public bool IsHoliday { get => isHoliday; set => isHoliday = value; }
    }
}
