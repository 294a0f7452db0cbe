/*
 * Invoice kinds with explicit values 0 to 4 and no gaps.
 */
namespace Utilities
{
    public enum EnTypeFactor
    {
        هیچکدام = 0,
        فاکتور_انتقال_به_دوره=1,
        سریال_های_پیامک_نشده=2,
        خريد = 3,
        پيش_فاکتور_خريد = 4,
    }
}
