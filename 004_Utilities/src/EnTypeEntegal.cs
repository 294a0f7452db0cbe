/*
 * Implicitly numbered 0 to 5 in declaration order, so inserting a member shifts later values.
 */
namespace Utilities
{
    public enum EnTypeEntegal
    {
        هیچکدام,انتقال_به_دوره_جدید,حذف_و_ایجاد,فاکتور,سند,فاکتور_سند
    }
}
