namespace Utilities
{
    /// <summary>
    /// نوع قيمت كالا
    /// </summary>
    public enum EnTypePrice
    {
        /// <summary>
        /// Values 0 to 20 are explicit and consecutive, so a new source would take 21.
        /// </summary>
        هيچکدام = 0,
        قيمت_نقد_فروش = 1,

        قيمت_روال_فروش = 2,

        /// <summary>
        /// آخرين_خريد is 3, while آخرين_فروش is 20 at the end.
        /// </summary>
        آخرين_خريد = 3,

        /// <summary>
        /// قیمت کالا در مدت
        /// </summary>
        قيمت_مدت_فروش = 4,

        /// <summary>
        /// ميانگين موزون ارزش کالا
        /// </summary>
        ميانگين_موزون = 5,

        /// <summary>
        /// قیمت فروش دیگر
        /// </summary>
        قيمت_دیگر_فروش = 6,

        /// <summary>
        /// 7 and 8 are the production counterparts of 3 and 5.
        /// </summary>
        آخرين_خريد_تولید = 7,

        /// <summary>
        /// ميانگين موزون ارزش کالا برای تولید
        /// </summary>
        ميانگين_موزون_تولید = 8,

        /// <summary>
        /// قيمت_خريد at 9 is separate from آخرين_خريد at 3.
        /// </summary>
        قيمت_خريد = 9,

        /// <summary>
        /// آخرين قيمت فروش به شخص
        /// </summary>
        آخرين_فروش_به_شخص = 10,

        /// <summary>
        /// از طریق الگوی تعیین بها
        /// </summary>
        الگوی_تعیین_بها = 11,
        /// <summary>
        /// از طریق الگوی محاسبه قیمت فروش
        /// </summary>
        الگوی_محاسبه_قیمت_فروش = 12,
        /// <summary>
        /// قیمت مصرف کننده
        /// </summary>
        قیمت_مصرف_کننده=13,
        /// <summary>
        /// قیمت مصرف کننده 2
        /// </summary>
        قیمت_مصرف_کننده2 = 14,
        /// <summary>
        /// قیمت مصرف کننده 3
        /// </summary>
        قیمت_مصرف_کننده3=15,
        /// <summary>
        /// 16 is the purchase-side match for 10, last sale to the party.
        /// </summary>
        قیمت_آخرین_خرید_از_شخص = 16,
        /// <summary>
        /// بهای تمام شده تولید T6_T8
        /// </summary>
        بهای_تمام_شده_T6_T8=17,
        /// <summary>
        /// قیمت انبارداری
        /// </summary>
        قیمت_انبارداری=18,
        /// <summary>
        /// کارت ریالی انبار
        /// </summary>
        کارت_ریالی_انبار=19,
        /// <summary>
        /// آخرین فروش
        /// </summary>
        آخرين_فروش=20
    }
}
