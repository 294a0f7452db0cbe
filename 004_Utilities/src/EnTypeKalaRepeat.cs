/*
 * Two-state option: 0 off, 1 allows duplicate items.
 */
namespace Utilities
{
    public enum EnTypeKalaRepeat
    {
        هیچکدام = 0,
        امکان_ورود_کالای_تکراری_وجود_داشته_باشد=1
    }
}
