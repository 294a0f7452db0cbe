/*
 * Uses -1 (نال) as a value kept apart from 0 (هیچکدام).
 */
namespace Utilities
{
    public enum EnTypeFactorHeadeLevelAfloat
    {
        نال=-1,
        هیچکدام=0,
        موزع=1
    }
}
