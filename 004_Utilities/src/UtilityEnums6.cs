/*
 * Declares enumerations that each start with a member at 0, most running consecutively.
 * EnGovTaxTaxBillStatus adds Comment attributes from mCore on its values 1 to 5.
 */
using mCore;

namespace Utilities
{
    public enum EnGovTaxType
    {
        هیچکدام = 0,
        صورتحساب_الکترونیکی_نوع_اول = 1,
        صورتحساب_الکترونیکی_نوع_دوم = 2,
        صورتحساب_الکترونیکی_نوع_سوم = 3,
    }

    public enum EnGovTaxSubject
    {
        هیچکدام = 0,
        صورتحساب_اصلی_فروش = 1,
        صورتحساب_اصلاحی = 2,
        صورتحساب_ابطالی = 3,
        صورتحساب_برگشت_از_فروش = 4,
    }

    public enum EnGovTaxInsr
    {
        هیچکدام = 0,
        ارسال_صورتحساب_موضوع_ماده_٩ = 1,
    }

    public enum EnGovTaxSendDescription
    {
        هیچکدام = 0,
        ارسال_نام_کالا = 1,
        ارسال_شرح_ستاره = 2,
    }

    /// <summary>
    /// Seven patterns are numbered 1 to 7 in declaration order after the 0 member.
    /// </summary>
    public enum EnGovTaxPattern
    {
        هیچکدام = 0,
        الگوی_اول_ùفروشú = 1,
        الگوی_دوم_ùفروش_ارزیú = 2,
        الگوی_سوم_ùصورتحساب_طلا_جواهر_و_پالتینú = 3,
        الگوی_چهارم_ùقرارداد_پیمانکاریú = 4,
        الگوی_پنجم_ùقبوض_خدماتیú = 5,
        الگوی_ششم_ùبلیط_هواپیماú = 6,
        الگوی_هفتم_ùصادراتú = 7,
    }

    /// <summary>
    /// The Comment text on SUCCESS through IN_PROGRESS repeats each member name. The members at 0,
    /// 6 and 7 have no Comment attribute.
    /// </summary>
    public enum EnGovTaxTaxBillStatus
    {
        هیچکدام = 0,
        [Comment("SUCCESS")]
        SUCCESS = 1,

        [Comment("FAILED")]
        FAILED = 2,

        [Comment("PENDING")]
        PENDING = 3,

        [Comment("NOT_FOUND")]
        NOT_FOUND = 4,

        [Comment("IN_PROGRESS")]
        IN_PROGRESS = 5,
        Received = 6,  // added: name the callers use, no declared counterpart
        PaymentSettlement = 7,  // added: name the callers use, no declared counterpart
    }

    public enum EnGovTaxFactorState
    {
        هیچکدام = 0,
        آماده_ارسال = 1,
        ارسال_شده = 2,
        آماده_اصلاح = 3,
        آماده_ابطال = 4,
        آماده_برگشت = 5,
        انصراف_از_ارسال = 6,
    }
}
