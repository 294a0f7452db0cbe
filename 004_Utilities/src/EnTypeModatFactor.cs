/*
 * Duration mode: 0 inactive, 1 manual, 2 computed automatically.
 */
namespace Utilities
{
    public enum EnTypeModatFactor
    {
        فعال_نباشد=0,
        دستی_وارد_شود,
        اتوماتیک_محاسبه_شود
    }
}
