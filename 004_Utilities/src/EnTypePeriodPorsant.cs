/*
 * Values 0, 1 and 2 are implicit-sequential; 4 is explicit, leaving 3 unnamed.
 */
namespace Utilities
{
    public enum EnTypePeriodPorsant
    {
        هیچکدام=0,
        روزانه,
        ماهانه,
        از_تاریخ_تا_تاریخ=4
    }
}
