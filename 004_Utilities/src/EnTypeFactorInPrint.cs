namespace Utilities
{
    /// <summary>
    /// Layouts are numbered 0 to 6, and standard, at 0, is what an unset field selects.
    /// </summary>
    public enum EnTypeFactorInPrint
    {
        استاندارد = 0,
        بسته = 1,
        مالياتي = 2,
        بدون_قيمت = 3,
        سنگ = 4,
        کوپ = 5,
        آهن_آلات = 6,
        supper = 7,  // added: name the callers use, no declared counterpart
    }
}
