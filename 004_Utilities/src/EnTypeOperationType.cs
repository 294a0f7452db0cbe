/*
 * Operation kind with only two values, 0 and 1.
 */
namespace Utilities
{
    public enum EnTypeOperationType
    {
        هیچکدام,
        تنظیمات_شیلات
    }
}
