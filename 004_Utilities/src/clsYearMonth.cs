namespace Utilities
{
    /// <summary>
    /// The payroll year and month currently worked on; the payroll parameter lists are built for
    /// this period.
    /// </summary>
    public static class clsYearMonth
    {
        public static int year;
        public static int month;
    }
}
