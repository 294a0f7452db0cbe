namespace Utilities
{
    /// <summary>
    /// نوع فردی يا حقوقی يا ... حساب
    /// </summary>
    public enum EnTypeJuridical
    {
        /// <summary>
        /// هیچکدام
        /// </summary>
        هیچکدام = 0,

        /// <summary>
        /// شخص حقیقی
        /// </summary>
        حقیقی=1,

        /// <summary>
        /// شخص حقوقی
        /// </summary>
        حقوقی,

        /// <summary>
        /// مشارکت مدنی
        /// </summary>
        مشارکت_مدنی,

        /// <summary>
        /// اتباع غیر ایرانی
        /// </summary>
        اتباع_غیر_ایرانی
    }
}
