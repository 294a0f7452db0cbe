/*
 * Message severity numbered 0 to 2 by declaration order.
 */
namespace Utilities
{
    public enum EnTypeMessageError
    {
        هیچکدام,
        خطا,
        هشدار
    }
}
