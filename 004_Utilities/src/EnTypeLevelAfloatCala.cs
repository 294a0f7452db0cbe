/*
 * Explicit values 0 to 3 with no gaps.
 */
namespace Utilities
{
    public enum EnTypeLevelAfloatCala
    {
        هیچکدام = 0,
        سطح_شناور_کالا = 1,
        بچ_نامبر=2,
        سایر = 3
    }
}
