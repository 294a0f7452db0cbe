namespace Utilities
{
    /// <summary>
    /// در کجای برنامه موقعیت قیمت مشخص شود
    /// </summary>
    public enum EnTypePriceLocation
    {
        /// <summary>
        /// Values are implicit from 0, so انبار is 1, سریال 4 and شخص_فاکتور 5.
        /// </summary>
        هیچکدام= 0,
        /// <summary>
        /// تعریف در انبار
        /// </summary>
        انبار,
        /// <summary>
        /// تعریف در شناور کالا
        /// </summary>
        شناور_کالا,
        /// <summary>
        /// تعریف در شناور حساب
        /// </summary>
        شناور_حساب,
        /// <summary>
        /// در حساب گروه سریال ها
        /// </summary>
        سریال,
        /// <summary>
        /// جزئیات حساب و تاریخ فاکتور و قیمت فاکتورهایی که از حساب قبلا خرید یا فروش داشته ایم
        /// </summary>
        شخص_فاکتور,

        /// <summary>
        /// تاریخ_فاکتور follows شخص_فاکتور, so it is implicitly 6.
        /// </summary>
        تاریخ_فاکتور
    }
}
