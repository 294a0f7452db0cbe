namespace Utilities
{
    /// <summary>
    /// نوع کد فصلی حساب
    /// </summary>
    public enum EnTypeFasliMaliat
    {
        /// <summary>
        /// هیچکدام
        /// </summary>
        هیچکدام = 0,
        /// <summary>
        /// فروش
        /// </summary>
        فروش,
        /// <summary>
        /// خرید
        /// </summary>
        خرید
    }
}
