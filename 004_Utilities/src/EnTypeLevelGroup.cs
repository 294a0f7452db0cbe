/*
 * Zero is explicit; the two level members implicitly take 1 and 2.
 */
namespace Utilities
{
    public enum EnTypeLevelGroup
    {
        هیچکدام = 0,
        سطح_آخر,سطح_پدر
    }
}
