/*
 * Two-state option: 0 off, 1 loads item information automatically.
 */
namespace Utilities
{
    public enum EnTypeKalaInfo
    {
        هیچکدام = 0,
        اطلاعات_کالا_را_اتوماتیک_بیاورد=1
    }
}
