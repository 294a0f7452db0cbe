namespace Utilities.FUT_Cost
{
    /// <summary>
    /// Production capacity of a cost domain per month, from yearly figures.
    /// </summary>
    public class clsUTCostDomain
    {
        /// <summary>
        /// Monthly share of a yearly amount: YearlyAmount / 12.
        /// </summary>
        public decimal CalculateCapacityMount(decimal YearlyAmount)
        {
            return YearlyAmount / 12;
        }

        /// <summary>
        /// Monthly capacity from a daily figure and the work days of the year:
        /// Daily * CountWorkDay / 12.
        /// </summary>
        public decimal CalculateCapacityMount(decimal Daily, decimal CountWorkDay)
        {
            return CalculateCapacityMount(Daily * CountWorkDay);
        }
    }
}
