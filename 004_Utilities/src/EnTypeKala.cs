namespace Utilities
{
    /// <summary>
    /// نوع تعدادی یا ریالی کالا
    /// </summary>
    public enum EnTypeKala
    {
        /// <summary>
        /// ریالی is implicitly 2, no member has 3, and تعداد_ثابت is 4. -1 differs from 0.
        /// </summary>
        نال=-1,
        هیچکدام=0,
        /// <summary>
        /// کالای تعدادی
        /// </summary>
        تعدادی =1,

        /// <summary>
        /// کالای ریالی
        /// </summary>
        ریالی,
        /// <summary>
        /// کالای با تعداد ثابت
        /// </summary>
        تعداد_ثابت=4
    }
}
