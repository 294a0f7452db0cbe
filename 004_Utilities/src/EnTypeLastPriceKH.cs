/*
 * Only -1 and 1 are named, so the default value 0 has no member.
 */
namespace Utilities
{
    public enum EnTypeLastPriceKH
    {
        غیر_از_انتقال_به_دوره=-1,
        NtYek = 1,
    }
}
