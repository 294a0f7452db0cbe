namespace Utilities
{
    /// <summary>
    /// نوع کد حساب
    /// </summary>
    public enum EnTypeHesab
    {
        /// <summary>
        /// هیچکدام
        /// </summary>
        non,
        /// <summary>
        /// کل
        /// </summary>
        کل =1,
        /// <summary>
        /// معین
        /// </summary>
        معین,        
        /// <summary>
        /// تفصیل
        /// </summary>
        تفصیل,
    }
}
