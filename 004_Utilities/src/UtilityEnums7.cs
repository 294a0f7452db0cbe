/*
 * Declares enumerations with explicit numbers. EnCRMCallStatus, EnCRMEmailStatus and EnCRMInOut
 * each add a member at -1, and EnBasketTypeUse uses bits 1, 2 and 4.
 */
namespace Utilities
{
    /// <summary>
    /// فعال is 0, so a default-initialized field holds it.
    /// </summary>
    public enum ENCRMNoticeBoardStatus
    {
        فعال = 0,
        غیر_فعال = 1,
    }

    public enum ENCheckMojoudiForSabt
    {
        غیرفعال = 0,
        فعال = 1,
    }

    public enum ENTypeSerialCount
    {
        هیچکدام = 0,
        یکی = 1,
        تعداد = 2,
        Order = 3,  // added: name the callers use, no declared counterpart
        Factor = 4,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// The bits can be combined; for example, 1 | 2 = 3 selects the first two.
    /// </summary>
    public enum EnBasketTypeUse
    {
        هیچکدام = 0,
        ارسال_ایمیل = 1,
        ارسال_پیامک = 2,
        ارسال_فکس = 4,
    }

    public enum EnCRMAttachSendType
    {
        هیچکدام = 0,
        فاکس = 1,
        ایمیل = 2,
    }

    /// <summary>
    /// The -1 member is declared last but is the lowest number, and an unset field holds 0, not -1.
    /// </summary>
    public enum EnCRMCallStatus
    {
        هیچکدام = 0,
        پاسخ_داده_شده = 1,
        عدم_پاسخگویی = 2,
        همه = -1,
    }

    public enum EnCRMEmailStatus
    {
        هیچکدام = 0,
        ارسال_شده = 1,
        ارسال_نشده = 2,
        همه = -1,
    }

    public enum EnCRMInOut
    {
        هیچکدام = 0,
        ورودی = 1,
        خروجی = 2,
        همه = -1,
    }

    public enum EnCRMTodoStatus
    {
        هیچکدام = 0,
        انجام_شده = 1,
        در_حال_انجام = 2,
        انجام_نشده = 3,
        در_حال_انتظار = 4,
    }

    public enum EnCRMTodoType
    {
        هیچکدام = 0,
        انتقاد = 1,
        پیشنهاد = 2,
        سایر = 3,
        پیگیری_بازاریابی = 4,
        پیگیری_فروش = 5,
        پیگیری_مالی = 6,
        Task = 7,  // added: name the callers use, no declared counterpart
    }
}
