/*
 * Declares further enumerations with explicit numbers, except relFkType, which counts from 0.
 * EnSmsType mixes single bits with values built on bits 64 and 128.
 */
using mCore;

namespace Utilities
{
    public enum EnEnCostWorkStationType
    {
        هیچکدام = 0,
        ایستگاه_اول = 1,
        ایستگاه_میانی = 2,
        ایستگاه_آخر = 3,
    }
    public enum EnServiceStartTime
    {
        هیچکدام = 0,
        قبل_از_ثبت_سند = 1,
        بعد_از_ثبت_سند = 2,
    }
    public enum EnCheckedSand
    {
        هیچکدام = 0,
        بررسی_تنظیمات = 1,
        سند_نخورد = 2,
        Account = 3,  // added: name the callers use, no declared counterpart
        TaminKhareji = 4,  // added: name the callers use, no declared counterpart
    }
    public enum ENCtrlType
    {
        هیچکدام = 0,
        لیست = 1,
        /// <summary>
        /// Value 2 is skipped, so درخت is 3.
        /// </summary>
        درخت = 3,
    }
    public enum relFkType
    {
        non,
        One2One,
        Many2One
    }
    public enum EnExpenseTypeInCostDomain
    {
        non = 0,
        هزینه_متغیر = 1,
        هزینه_ثابت = 2,
    }

    public enum EnKasrMazayaOption
    {
        non = 0,
        ELAM_DAR_SAR_HA = 1,
        ELAM_DAR_SAR_HA_BA_MAHALE_FAK = 2,
        BA_YEK_FAK = 3,
    }
    public enum EnHAxis_MandeHesab
    {
        کد_حساب = 1,
    }
    public enum EnHAxis_MandeHesab_Zaman
    {
        تاریخ = 1,
    }

    /// <summary>
    /// Members up to 64 are single bits, but 65, 66 and 68 are 64 plus 1, 2 and 4, and 129 to 131
    /// are 128 plus 1 to 3. A bitwise test for 1 is therefore also true for 65, 129 and 131.
    /// </summary>
    public enum EnSmsType
    {
        هیچ_کدام = 0,
        فاکتور = 1,
        یاد_آوری_پیام_فاکتور = 2,
        رسید_نقدی = 4,
        اقساط = 8,
        وام = 16,
        یاد_آوری_قسط = 32,
        کل_همه_چک_ها = 64,
        چک = 65,
        چک_دریافتی = 66,
        چک_پرداختی = 68,
        چک_انتظامی = 128,
        چک_انتظامی_دریافتی = 129,
        چک_انتظامی_پرداختی = 130,
        تسویه_حساب = 131
    }

    #region حقوق و دستمزد
    public enum EnDoNotSendRowsInGovTax
    {
        هیچکدام = 0,
        [Comment("ردیف ها بدون قیمت و شناسه و مالیات ارسال نشود")]
        ردیف_بدون_قیمت_و_شناسه_و_مالیات_ارسال_نشود = 1,
    }
    /// <summary>
    /// Numbers jump from 0 straight to 6 and then run from 6 to 9.
    /// </summary>
    public enum EnDskmType
    {
        non = 0,
        جدول_اقلام_مشخصات_کارکنان = 6,
        جدول_اقلام_حقوق_دستمزد_ریالی = 7,
        جدول_اقلام_حقوق_دستمزد_ریالی_ارزی = 8,
        جدول_اقلام_حقوق_دستمزد_ارزی = 9,
    }
    #endregion
}
