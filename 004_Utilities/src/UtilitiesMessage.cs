/*
 * Keeps every text as a static read-only property that returns one constant literal, so the class
 * holds no state and needs no order of calls. A caller names the property and gets the text, and
 * the identifier spells out the text it returns. The properties come in two runs: menu captions
 * first, then the words that invoice-posting texts are assembled from.
 */
namespace Utilities
{
    /// <summary>
    /// The fixed texts of captions and messages (menu captions per edition, the parts of voucher
    /// descriptions and of the "account missing" messages of invoice posting). Each text is its
    /// key with spaces for the underscores and "/" for é.
    /// </summary>
    public static class UtilitiesMessage
    {
        /// <summary>
        /// Menu captions: the list of term invoices, account settings definition, increase/decrease
        /// factors, and the floating detail card with the create, edit/delete and list screens of
        /// its sub-levels.
        /// </summary>
        public static string لیست_فاکتورهای_مدت_دار { get { return "لیست فاکتورهای مدت دار"; } }
        public static string تعریف_تنظیمات_حساب { get { return "تعریف تنظیمات حساب"; } }
        public static string تعريف_عوامل_افزايندهé_کاهنده { get { return "تعريف عوامل افزاينده/ کاهنده"; } }
        public static string کارت_تفصیلی_شناور { get { return "کارت تفصیلی شناور"; } }
        public static string ايجاد_زيرسطح_تفصيل_شناور { get { return "ايجاد زيرسطح تفصيل شناور"; } }
        public static string اصلاحéحذف_زيرسطح_تفصيل_شناور { get { return "اصلاح/حذف زيرسطح تفصيل شناور"; } }
        public static string لِست_زيرسطح_های_تفصيل_شناور { get { return "لست زيرسطح های تفصيل شناور"; } }
        /// <summary>
        /// Invoice-posting texts start here. Most come in sets built on one word: an invoice form,
        /// a bare form and an account form, such as عوارض_فاکتور, عوارض and حساب_عوارض.
        /// </summary>
        public static string برگشت_از_فروش_فاکتور { get { return "برگشت از فروش فاکتور"; } }
        public static string ويزيتوري_مبلغ { get { return "ويزيتوري مبلغ"; } }
        public static string بسته { get { return "بسته"; } }
        public static string پورسانت_فاکتور { get { return "پورسانت فاکتور"; } }
        public static string حساب_بازاریاب { get { return "حساب بازاریاب"; } }
        public static string حساب_بدهکار_فاکتور { get { return "حساب بدهکار فاکتور"; } }
        public static string عوارض_فاکتور { get { return "عوارض فاکتور"; } }
        public static string عوارض { get { return "عوارض"; } }
        public static string حساب_عوارض { get { return "حساب عوارض"; } }
        public static string حساب_بستانکار_فاکتور { get { return "حساب بستانکار فاکتور"; } }
        /// <summary>
        /// Tax has two bare forms, مالیات and مالیات_برارزش_افزوده, beside its invoice form and its
        /// account form.
        /// </summary>
        public static string مالیات_فاکتور { get { return "مالیات فاکتور"; } }
        public static string مالیات_برارزش_افزوده { get { return "مالیات برارزش افزوده"; } }
        public static string حساب_مالیات { get { return "حساب مالیات"; } }
        public static string مالیات { get { return "مالیات"; } }
        /// <summary>
        /// Inventory texts: consumed goods, produced goods, the labour cost of produced goods, the
        /// cost price of the invoice, and the inventory account with the in-warehouse suffix.
        /// </summary>
        public static string موجودی_کالای_مصرفی { get { return "موجودی کالای مصرفی"; } }
        public static string طرفهای_فاکتور { get { return "طرفهای فاکتور"; } }
        public static string موجودی_کالای_تولید_شده { get { return "موجودی کالای تولید شده"; } }
        public static string هزینه_دستمزد_کالای_تولید_شده { get { return "هزینه دستمزد کالای تولید شده"; } }
        public static string بهای_تمام_شده_فاکتور { get { return "بهای تمام شده فاکتور"; } }
        public static string حساب_موجودی_کالای { get { return "حساب موجودی کالای"; } }
        public static string در_انبار { get { return "در انبار"; } }
        /// <summary>
        /// Payment texts: deposit, POS, bon, driver fare and tip, and cash, each in its invoice,
        /// account or bare form; POS has only the invoice form.
        /// </summary>
        public static string واریزی { get { return "واریزی"; } }
        public static string POS_فاکتور { get { return "POS فاکتور"; } }
        public static string حساب_واریزی { get { return "حساب واریزی"; } }
        public static string حساب_بن { get { return "حساب بن"; } }
        public static string بن_فاکتور { get { return "بن فاکتور"; } }
        public static string کرایه_و_انعام_فاکتور { get { return "کرایه و انعام فاکتور"; } }
        public static string حساب_راننده { get { return "حساب راننده"; } }
        public static string موجودی_کالای { get { return "موجودی کالای"; } }
        public static string کرایه_و_انعام { get { return "کرایه و انعام"; } }
        public static string حساب_نقد { get { return "حساب نقد"; } }
        public static string نقد_فاکتور { get { return "نقد فاکتور"; } }
        public static string نقدی { get { return "نقدی"; } }
        public static string کد_بهای_تمام_شده_کالای { get { return "کد بهای تمام شده کالای"; } }
        /// <summary>
        /// Adjustments of the invoice total: discounts, club point use, rounding, service charge
        /// and courier. Only rounding, service charge and courier also have a bare form.
        /// </summary>
        public static string تخفیفات_فاکتور { get { return "تخفیفات فاکتور"; } }
        public static string استفاده_از_امتیاز_باشگاه { get { return "استفاده از امتیاز باشگاه"; } }
        public static string گرد_کردن_فاکتور { get { return "گرد کردن فاکتور"; } }
        public static string گرد_کردن { get { return "گرد کردن"; } }
        public static string حق_سرویس_فاکتور { get { return "حق سرویس فاکتور"; } }
        public static string حق_سرویس { get { return "حق سرویس"; } }
        public static string پیک_فاکتور { get { return "پیک فاکتور"; } }
        public static string پیک { get { return "پیک"; } }
    }
}
