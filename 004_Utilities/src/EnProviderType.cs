/*
 * Declares six provider kinds with no explicit numbers, so they take 0 to 5 in order.
 */
namespace Utilities
{
    public enum EnProviderType
    {
        هیچ_کدام,
        بت_تاپ,
        آبادیس,
        پاسارگاد,
        سپهر,
        مودیان
    }
}
