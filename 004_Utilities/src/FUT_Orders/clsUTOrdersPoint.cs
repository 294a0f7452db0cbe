/*
 * Declares EnPointType, an int enum with non as zero plus two values.
 */
namespace Utilities.FUT_Orders
{
    public class clsUTOrdersPoint
    {
        public enum EnPointType : int
        {
            non = 0,
            SavePoint = 1,
            SendPoint = 2
        };    
    }
}
