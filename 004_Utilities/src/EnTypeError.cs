/*
 * Three error kinds numbered 0, 1 and 2 by declaration order.
 */
namespace Utilities
{
    public enum EnTypeError
    {
        هیچکدام,
        استثنا,
        خطا
    }
}
