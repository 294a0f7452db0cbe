/*
 * Uses -1 for non and 1 and 2 for the two directions, so 0 is unnamed.
 */
namespace Utilities
{
    public enum EnTypeOrdersCheque
    {non=-1,دریافتی=1,پرداختی=2

    }
}
