/*
 * Zero is explicit; the two shipment members implicitly take 1 and 2.
 */
namespace Utilities
{
    public enum EnTypeGroupLevel
    {        
        هیچکدام = 0,
        مرسله_خرید_مستقیم, مرسله_امانی
    }
}
