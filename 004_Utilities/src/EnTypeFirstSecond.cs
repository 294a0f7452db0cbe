/*
 * Debit and credit order of a pair; 0 is explicit, then 1 and 2 implicitly.
 */
namespace Utilities
{
    public enum EnTypeFirstSecond
    {
        هیچکدام = 0,
        اول_بدهکار_دوم_بستانکار,
        اول_بستانکار_دوم_بدهکار
    }
}
