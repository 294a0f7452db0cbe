/*
 * Declares enumerations in both one-line and multi-line form. Members without explicit numbers
 * count up from the member before them. EnAnbarType uses values from 0 down to -3, and
 * EnCallAmaliatAs uses powers of two so its members can be combined. EnColumnDataType and
 * EnColumnTotalOperation attach Comment attributes from mCore.
 */
using mCore;

namespace Utilities
{
    public enum EnBIDateFromSarver
    {
        هیچکدام = 0,
        تاریخ_دستیار_ویزیتور = 1,
        تاریخ_دستیار_فروش = 2,
        POS = 3,  // added: name the callers use, no declared counterpart
        Asnad = 4,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// Implicit numbers: non is 0, all 1, ostan 2, and so on up to bakhsh at 5.
    /// </summary>
    public enum EnOstan { non, all, ostan, shahrestan, razTech, bakhsh }
    /// <summary>
    /// AnbarNadarad and SoalNaShavad are both 0, so they compare equal and a stored 0 cannot tell
    /// them apart. The other members count down from -1 to -3.
    /// </summary>
    public enum EnAnbarType { AnbarNadarad = 0, SoalShavad = -1, RadifiSoalShavad = -2, RadifiSoalShavadEnteghal = -3, SoalNaShavad = 0 }
    public enum EnAutoTolidOrTarkib { None, AutoTolid, AutoTarkib }

    /// <summary>
    /// No explicit values: TELLER is 0 and TEST is 16, so each name's position is its number.
    /// </summary>
    public enum EnSMS
    {
        TELLER,
        CHEQUE,
        REJECT_CHEQUE,
        PAYMENT,
        REJECT_PAYMENT,
        ACCOUNT,
        ACCOUNT_SMS,
        SOLDALIN,
        NOAKHTE_FACTOR,
        TASVIE_PRODUCT_LINE,
        TASVIE_PROCESS,
        RETURN_FACTOR,
        NOAKHTE_SANAD,
        EMALI_SANED,
        ESHOP,
        EMERALD,
        TEST,
    }

    /// <summary>
    /// نال is 254, well apart from the 0 to 2 range of the other members, and it still fits in a
    /// byte.
    /// </summary>
    public enum EnBalanceTypeKala
    {
        وزنی = 0,
        تعدادی = 1,
        شمارشی = 2,
        نال = 254,
    }
    public enum EnAdapterfillMode
    {
        جدول = 1,
        شما = 2,
    }
    public enum EnBarcodeAlarm
    {
        هیچکدام = 0,
        هشدار_بدهد = 1,
        هشدار_ندهد = 2
    }
    public enum EnBuyFactorPriceMode
    {
        خرید = 0,
        تولید_خرید = 1,
        تولید = 2,
    }




    public enum EnChangeToCurrentDate
    {
        غیرفعال = 0,
        فعال = 1,
    }
    public enum ENTypeVisibleCurrencyUnit
    {
        غیرفعال = 0,
        فعال = 1,
    }
    public enum EnEmptyGrid
    {
        None = 0, همه = 1, خالی
    }


    public enum EnCalculateMojodi { هیچکدام, موجودی_محاسبه_شود, موجودی_محاسبه_نشود }
    public enum EnCalculateLevels { هیچکدام = 0, سطح_1 = 1, سطح_2 = 2, سطح_3 = 4 }

    public enum EnCalculateType { هیچکدام, قیمت, موجودی }
    public enum EnChartType { ستونی = 0, دایره_ای = 1, خطی = 2 }
    public enum EnCalendarType { non, میلادی, شمسی }
    /// <summary>
    /// Nonzero members are bits 2 through 32 with 1 skipped, so a combination such as Sanad |
    /// Factor = 18 never sets the lowest bit.
    /// </summary>
    public enum EnCallAmaliatAs
    {
        non = 0,
        Sanad = 2,
        Menu = 4,
        EditChek = 8,
        Factor = 16,
        DarParVam = 32,
    }
    public enum EnCallSubstation
    {
        فاکتور = 0,
        سند = 1,
        چک = 2,
    }

    public enum EnCallFactor
    {
        هیچکدام = 0,
        فراخوانی_از_تولید = 1,
        فراخوانی_از_فروش = 2,
        فراخوانی_از_فاکتور_اول = 3,
        فراخوانی_از_توازن = 4,
        فراخوانی_از_مصرف = 5,
        فراخوانی_از_رستوران_اندروید = 6,
        فراخوانی_از_لیست_سفارش_درخواست_خرید = 7,
    }
    public enum EnCallPrintMode
    {
        هیچکدام = 0,
        ثبت = 1,
        تسویه = 2,
    }
    public enum EnCallAsAghsat
    {
        هیچکدام = 0,
        فاکتور = 1,
        اقساط = 2,
        وام = 3,
    }
    /// <summary>
    /// Iron = 5 skips 4 and Extended is 6. The unnumbered members after it continue from there, so
    /// KalaSang is 7 and SalesReturn is 16.
    /// </summary>
    public enum EnCardexType { None, Kala, Ashkhas, Amanati, Iron = 5, Extended = 6, KalaSang, AshkhasSang, IronGroup, Purchases, Sales, InventoryBook, AllInventoryBook, BarchasbBook, Exists, SalesReturn /* added: names the callers use, no declared counterpart */ }

    public enum EnShowForce { non, show_noForce, show_Force }

    public enum EnD_P { non, D, P, G, A, B, C, E }

    public enum ENShowMessageSabtClub
    {
        خیر = 0,
        بله = 1,
    }

    public enum EnColumnDataType
    {
        //نوع داده ستون ستون
        [Comment("عدد صحيح")]
        @int = 1,
        @string = 2,
        date = 3,
        @bool = 4,
    }
    public enum EnColumnTotalOperation
    {
        [Comment("هيچکدام")]
        None = 0,

        [Comment("مجموع")]
        Sum = 1,

        [Comment("ميانگين")]
        Avg = 2,

        [Comment("تعداد ستون")]
        Count = 3,
    }


    public enum EnShowTypeAction
    {
        هیچکدام = 0,
        تایید = 1,
        رد = 2,
    }
}
