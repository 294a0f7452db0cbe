/*
 * Zero is explicit and the next two members implicitly take 1 and 2.
 */
namespace Utilities
{
    public enum EnTypeFactorBon
    {
        هیچکدام = 0,
        دریافت_رسید_بن,
        صدور_رسید_بن
    }
}
