/*
 * Zero is non; بازاریاب is 1 and مسیر implicitly 2.
 */
namespace Utilities
{
    public enum EnTypeLevelAfloatRelation
    {
        non = 0, بازاریاب =1, مسیر
    }
}
