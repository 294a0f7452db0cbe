namespace Utilities.FUT_Orders
{
    public class clsUTOrdersCost
    {
        /// <summary>
        /// The values are signed ints; the club-point row is negative, so code that sums or filters
        /// by sign keeps it apart from the courier cost.
        /// </summary>
        public enum EnCostType : int
        {
            استفاده_از_امتیاز_باشگاه = -1,
            non = 0,
            هزینه_پیک = 1,
            Avamel = 2,  // added: name the callers use, no declared counterpart
        };
                
    }
}
