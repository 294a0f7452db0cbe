/*
 * Column visibility setting with explicit values 0, 1 and 2, where 0 is هیچکدام.
 */
namespace Utilities
{
    public enum EnTypeColumnVisible
    {
        هیچکدام = 0,
        آشکار = 1,
        پنهان=2
    }
}
