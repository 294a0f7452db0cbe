/*
 * Numbering starts at 1 and the second member is implicitly 2, so 0 has no name.
 */
namespace Utilities
{
    public enum EnTypeEntegalBDoreh
    {
        انتقال_به_دوره_جدید = 1,انتقال_به_دوره_مجدد
    }
}
