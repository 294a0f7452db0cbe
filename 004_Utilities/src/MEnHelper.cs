/*
 * Declares the shared enumeration types of the Utilities namespace. They are plain int-backed
 * enums with no methods, fields or state, and the rest of the program uses them as option, status
 * and category codes. Each member either carries an explicit number or takes the previous member's
 * value plus one, starting at zero. So in the implicitly numbered enums, declaration order alone
 * fixes the integer that a cast or comparison sees. Several enums give their 'none' member a
 * sentinel such as -1, 100, 254 or 255 instead of zero. Some use powers of two so that members can
 * be OR-combined. The #region labels only fold code in an editor and do not affect the types.
 */
using System.Collections.Generic;

namespace Utilities
{
    #region EnAdjunctKalaEffective
    /// <summary>
    /// Values run without gaps from All = 0 to NotAsset = 15. A cast from any int in 0..15 yields a
    /// named member; any other int still casts, but to an unnamed value.
    /// </summary>
    public enum EnPresentStateSelectHesab
    {
        All = 0, LastLevel = 1, kol = 2, moin = 3, tafzil = 4, AsnadDar = 5
      ,AsnadPar = 6, LastLevelAsnadDar = 7, LastLevelAsnadPar = 8, LastLevelBank = 9
      ,ChekEnetDar = 10, ChekEnetPar = 11, LastLevelNaghd = 12, LastLevelPos = 13, LastLevelCost = 14,
      NotAsset = 15,  // added: name the callers use, no declared counterpart
    }
    #endregion
    #region EnAfloatTT
    /// <summary>
    /// None is 0, so a field of this type that is never assigned reads as None.
    /// </summary>
    public enum EnObjectType
    {
        None = 0,
        FN = 1,
        TR = 2
    }
    #endregion
    #region EnAmaliatChekType
    /// <summary>
    /// Numbering starts at 1, so default(EnLeveInAmaliatChekStatus), which is 0, matches neither
    /// member, and a caller testing for a named value has to treat 0 separately.
    /// </summary>
    public enum EnLeveInAmaliatChekStatus
    {
        غیر_قابل_تغییر = 1,
        قابل_تغییر = 2,
    }
    #endregion
    #region CheckOperation
    /// <summary>
    /// Only the first member is numbered, and each later one is the previous plus one: مساوی is 0,
    /// نا_مساوی is 1 and بین is 6. Inserting a member anywhere shifts every value after it.
    /// </summary>
    public enum EnOperation
    {
        هیچکدام = -1,
        مساوی,
        نا_مساوی,
        بزرگتر_از,
        کوچکتر_از,
        بزرگتر_مساوی,
        کوچکتر_مساوی,
        بین
    }
    #endregion
    #region EnLogicalOperation
    /// <summary>
    /// Implicit numbering gives None = 0, AND = 1 and OR = 2, so an unset field reads as None.
    /// </summary>
    public enum EnLogicalOperation
    {
        None,
        AND,
        OR
    }
    #endregion
    #region Print Options
    /// <summary>
    /// هیچکدام is 0, so the default value means no rounding member is selected.
    /// </summary>
    public enum EnRoundType
    {
        هیچکدام = 0,
        گرد_به_بالا = 1,
        گرد_به_پائین = 2
    }

    /// <summary>
    /// The first three members are 0, 1 and 2, and هیچکدام sits apart at 100. A range check such as
    /// value &lt;= 2 therefore selects the first three members and excludes هیچکدام.
    /// </summary>
    public enum EnPrintState
    {
        دستی = 0,
        خودکار = 1,
        غیر_فعال = 2,
        هیچکدام = 100
    }

    /// <summary>
    /// non is -1 and the key members run 0..2 in key order, so F2 is 0 and F4 is 2.
    /// </summary>
    public enum EnKeyInPrint
    {
        non = -1,
        F2 = 0,
        F3 = 1,
        F4 = 2
    }

    public enum EnMultiCodeType
    {
        None = 0, POS = 1, Bon = 2
    }

    /// <summary>
    /// Each stored value is the exponent of ten in the member name, not the factor itself. Casting
    /// _1000 to int gives 3, and 10 raised to 3 gives the 1000 the name shows.
    /// </summary>
    public enum EnRoundPriceFactorInPrint
    {
        _1 = 0,
        _10 = 1,
        _100 = 2,
        _1000 = 3,
        _10000 = 4
    }

    /// <summary>
    /// Numbering starts at 1, so 0, the default, names no member.
    /// </summary>
    public enum EnSeason
    {
        بهار = 1, تابستان = 2, پاییز = 3, زمستان = 4
    }

    /// <summary>
    /// سایر is 0 and the named paper sizes follow from 1 to 5 in declared order.
    /// </summary>
    public enum EnPaperKind
    {
        سایر = 0, A3 = 1, A4 = 2, A5 = 3, B4 = 4, B5 = 5
    }

    /// <summary>
    /// Implicit numbering makes TCPéIP 0, Serial 1 and non 2. The 'non' member is therefore the
    /// last value, not zero or a negative sentinel, and a default field reads as TCPéIP.
    /// </summary>
    public enum EnPosTypeCommunication
    {
        TCPéIP, Serial, non
    }

    /// <summary>
    /// هیچکدام is -1, and the remaining members run 0..4. The default 0 is therefore میانگین_موزون,
    /// not هیچکدام.
    /// </summary>
    public enum EnPriceMode
    {
        هیچکدام = -1,
        میانگین_موزون = 0,
        آخرین_خرید = 1,
        الگو = 2,
        آخرین_تولید = 3,
        آخرین_خرید_یا_تولید = 4,
    }
    #endregion
    #region PatternType
    /// <summary>
    /// Implicit values run from non = 0 to DateSarResidFactor = 8. Adding a member anywhere but the
    /// end renumbers the members after it.
    /// </summary>
    public enum EnSMSPatternType
    {
        non,
        فاکتور,
        مانده_حساب,
        مبلغ_بدهکار_بستانکار_سند,
        اعتبار_باشگاه_مشتریان,
        فرایند_کاری,
        تبریک_باشگاه_مشتریان,
        فاکتور_راننده,
        DateSarResidFactor,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// Each member after non takes the previous value plus one, so a member's number is its
    /// position counted from zero: FixText is 1, factorNumber is 2.
    /// </summary>
    public enum EnSMSPatternItemType
    {
        non,
        FixText,
        factorNumber,
        startBady,
        EndBady,
        Company,
        CodeCustomer,
        NameCustomer,
        SumPrice,
        MandehCode_KF,
        Etebar,
        CodeKala,
        NameCala,
        Vahed,
        TedadCala,
        Price,
        Naghad,
        Chek,
        Bon,
        Aghsat,
        Pos,
        ManFactor,
        san_no,
        DateSan_no,
        DateFactor,
        CodeHsab,
        OnvanHsab,
        bedeh,
        bestan,
        SumBedehBestan,
        MandehCodeHsab,
        FactorPrestige,
        UsePrestige,
        PrestigeRemain,
        ClienteleClubFactorNumber,
        ClienteleClubFactorDate,
        ClienteleClubNameCustomer,
        Date,
        CartableUserName,
        WorkflowTaskName,
        BirthDate,
        MarriageDate,
        SpouseBirthDate,
        Bairn1BirthDate,
        Bairn2BirthDate,
        Bairn3BirthDate,
        Bairn4BirthDate,
        Bairn5BirthDate,
        Bairn6BirthDate,
        Delay,
        TitleName,
        TemplateName,
        CodeRann,
        NameRann,
        ClienteleClubCodeCustomer,
        MobileRann,
        DateSarResid,
        /// <summary>
        /// Counting from non = 0 makes DateSarResid 56, so the explicit DateNow = 57,
        /// AccountBalance = 58 and ListDocItem = 59 continue that run. Inserting a member above
        /// DateNow would push DateSarResid to 57, giving two members the same value, which the
        /// compiler accepts silently.
        /// </summary>
        DateNow = 57,
        AccountBalance = 58,
        ListDocItem = 59,
    }

    #endregion
    #region AmaliatChekTypehAfloatLevels
    /// <summary>
    /// Values are declared out of numeric order and include negatives: SubOneLevel is -2, LastLevel
    /// -1, TAfloat through Level3 run 1..5, and ShowAll is 6. No member is 0, so
    /// default(EnLevelAfloatPresentState) is an unnamed value.
    /// </summary>
    public enum EnLevelAfloatPresentState
    {
        ShowAll = 6,
        SubOneLevel = -2,
        LastLevel = -1,
        TAfloat = 1,
        CodeAfloat = 2,
        Level1 = 3,
        Level2 = 4,
        Level3 = 5
    }

    /// <summary>
    /// non is 0 and l1..l4 carry their level number, so casting an int level 1..4 gives the
    /// matching member.
    /// </summary>
    public enum EnLevel
    {
        non = 0,
        l1 = 1,
        l2 = 2,
        l3 = 3,
        l4 = 4
    }
    #endregion
    #region ListKalaTT
    public enum EnMojoudiTypeSang
    {
        هیچکدام = 0,
        عرض_ثابت_و_طول_متغیر = 1,
        عرض_و_طول_ثابت = 2,
    }
    #endregion
    #region Kala97TT
    /// <summary>
    /// همه = 0 is the default, so an unset field selects that member.
    /// </summary>
    public enum EnMandehLevelfloat
    {
        همه = 0,
        فقط_مانده_دار = 1,
        فقط_گردش_دار = 2
    }
    #endregion
    #region SanadTT
    /// <summary>
    /// هیچکدام is 255 rather than 0, so a default-initialized field holds سند_حسابداری (0), not
    /// هیچکدام. The other members run from 0 to 30 without gaps, with ImportKala at 27 and
    /// تماما_دستی at 30.
    /// </summary>
    public enum EnSanadType
    {
        هیچکدام = 255,
        سند_حسابداری = 0,
        سند_افتتاحیه_انتقال_به_دوره = 1,
        سند_اختتامیه_انتقال_به_دوره = 2,
        سند_افتتاحیه = 3,
        سند_اختتامیه = 4,
        سند_حقوق = 5,
        سند_فاکتور = 6,
        سند_دریافت_وام = 7,
        سند_پرداخت_وام = 8,
        سند_تسویه_ویزیتور = 9,
        سند_پرداخت_قسط = 10,
        سند_وصول_قسط = 11,
        سند_بستن_حساب_های_موقت = 12,
        سند_خرید_سهام = 13,
        سند_کاهش_سهام = 14,
        سند_تبديل_سود_اعضا_به_سهام = 15,
        سند_اقساط_پرداختی = 16,
        سند_اقساط_دریافتی = 17,
        سند_صدور_صافی = 18,
        سند_تسویه_موزع = 19,
        سند_تسویه_پیک = 20,
        سند_واریز_به_بانک = 21,
        سند_ذخائر_تولید = 22,
        سند_تسویه_فاکتور = 23,
        سند_تولید_سنگ = 24,
        سند_پرداخت_نقدي = 25,
        سند_دریافت_نقدي = 26,
        ImportKala = 27,
        MasrafArzesheAfzodeh = 28,
        سیستمی = 29,  // added: name the callers use, no declared counterpart
        تماما_دستی = 30,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// False = 0 and True = 1 mirror a bool, so (EnSanadISGhanone)(flag ? 1 : 0) gives the matching
    /// member.
    /// </summary>
    public enum EnSanadISGhanone
    {
        False = 0,
        True = 1
    }

    public enum EnSanadTolidT6
    {
        غیرفعال = 0,
        فعال = 1,
    }

    public enum EnSanadTheme
    {
        non = 0,
        Elsanex = 1,
        Fennotro7 = 2,
        Elsanex_2 = 3,
        Novin2_1 = 4
    }
    #endregion
    #region EnHSabkalaGroup
    public enum EnLavelAfloatOptional
    {
        هیچکدام = 0,
        اختیاری = 1,
        اجباری = 2,
    }
    #endregion
    #region TgHesabTafsil
    public enum EnRepetitiveChekNumber
    {
        non = 0,
        چک_دریافتی_تکراری_نباشد = 1,
        چک_دریافتی_تکراری_باشد = 2,
    }
    #endregion
    #region EnKalaTT
    /// <summary>
    /// After هیچکدام, the values are the consecutive powers of two 1 to 64, so members can be
    /// OR-combined into one int. For example, نقد | مدت is 1 + 4 = 5, and (value &amp; مدت) != 0
    /// tests for one of them. There is no [Flags] attribute, so ToString on a combination returns
    /// the number, for example "5", not the member names.
    /// </summary>
    public enum EnSetPriceInListKala
    {
        هیچکدام = 0,
        نقد = 1,
        روال = 2,
        مدت = 4,
        دیگر = 8,
        مصرف_کننده = 16,
        مصرف_کننده2 = 32,
        مصرف_کننده3 = 64
    }

    public enum EnPriceKala2_PriceType
    {
        هیچکدام = 0,
        قیمت_کالا2 = 1,
        لیست_قیمت = 2
    }

    public enum EnPriceList_ListType
    {
        هیچکدام = 0,
        به_صورت_کلی = 1,
        بازه_تاریخی = 2
    }

    public enum EnSearchInBarcodeBox
    {
        جدا_باشد = 0,
        یکی_باشد = 1
    }

    /// <summary>
    /// Every member carries an explicit value, and each value equals the member's position from 0
    /// to 252, so there are no gaps. A further entry would take 253.
    /// </summary>
    public enum EnKeyDefineTitle
    {
        هیچکدام = 0,
        بعدی = 1,
        خروج = 2,
        مشاهده_سند_فاکتور = 3,
        تنظیمات_چاپ = 4,
        تنظیمات_چاپ_فاکتور = 5,
        پیش_نمایش_چاپ = 6,
        چاپ = 7,
        چاپ_ویژه = 8,
        چاپ_A4 = 9,
        چاپ_A3 = 10,
        بازکردن_فاکتور = 11,
        بازکردن_فاکتور_استاندارد = 12,
        بازکردن_فاکتور_بسته = 13,
        بازکردن_فاکتور_کوپ = 14,
        بازکردن_فاکتور_سنگ = 15,
        بازکردن_فاکتور_مالیاتی = 16,
        بازکردن_فاکتور_آهن_آلات = 17,
        بازکردن_فاکتور_سریع = 18,
        تغییر_انبار_ردیفی = 19,
        عوامل_فاکتور = 20,
        شرح_سند_فاکتور = 21,
        سود_فاکتور = 22,
        مشاهده_جزئیات_کالا = 23,
        مشاهده_وضعیت_فاکتور = 24,
        ذخیره_تنظیمات_ظاهری_فاکتور = 25,
        حذف_ردیف_کالا = 26,
        صفحه_بعدی = 27,
        صفحه_قبلی = 28,
        ابتدا = 29,
        انتها = 30,
        ابتدای_خط = 31,
        انتهای_خط = 32,
        سطح_شناور_کالا = 33,
        سریال_کالا = 34,
        قیمت_های_نقد_روال_مدت_دیگر = 35,
        اضافه_کردن_سه_صفر_به_قیمت = 36,
        قیمت_نقد = 37,
        قیمت_روال = 38,
        قیمت_مدت = 39,
        قیمت_دیگر = 40,
        شرح_ستاره = 41,
        موجودی_کالا_به_تفکیک_انبار = 42,
        کپی_فاکتور = 43,
        قیمت_پیش_فرض = 44,
        ادامه = 45,
        اصلاح = 46,
        اصلاح_گروهی = 47,
        ایجاد = 48,
        حذف = 49,
        مرتب_سازی = 50,
        جستجو = 51,
        قبلی = 52,
        تغییر_روز = 53,
        ثبت_حضور = 54,
        نمایش = 55,
        نمایش_تقویم = 56,
        تنظیمات_جستجو = 57,
        غیر_فعال_کردن = 58,
        تغییر_مکان_نمایش = 59,
        ایجاد_فرمول = 60,
        ایجاد_شرط = 61,
        ایجاد_فایل_بیمه = 62,
        طراحی = 63,
        قسمت_بالا = 64,
        قسمت_پائین = 65,
        قسمت_راست = 66,
        قسمت_چپ = 67,
        پیش_نمایش_چاپ_سند = 68,
        چاپ_سند = 69,
        انتخاب_شرح = 70,
        شرح_قبلی = 71,
        شرح_بعدی = 72,
        انصراف = 73,
        انتخاب = 74,
        تغییر_نام = 75,
        فیلتر = 76,
        ویزارد = 77,
        انتخاب_تصویر = 78,
        حذف_تصویر = 79,
        لیست_چک_های_فعال = 80,
        لیست_چک_های_غیر_فعال = 81,
        تغییر_مرکز = 82,
        مشاهده_سند = 83,
        معکوس_کردن_انتخاب = 84,
        انتخاب_همه = 85,
        سطر_بعد = 86,
        مشاهده_گزارش_در_Word = 87,
        مشاهده_گزارش_در_Excel = 88,
        نمایش_موجودی = 89,
        رأس = 90,
        لیست_تمام_سطح_شناور_کالا_ها = 91,
        نمایش_کد_حساب_های_دیگر = 92,
        ایجاد_حساب_معین = 93,
        اصلاح_حساب_معین = 94,
        ایجاد_حساب_تفضیل = 95,
        اصلاح_حساب_تفضیل = 96,
        نمایش_عکس_حساب = 97,
        نمایش_شرح_حساب = 98,
        حذف_اولویت = 99,
        تعیین_اولویت_اول = 100,
        تعیین_اولویت_دوم = 101,
        تعیین_اولویت_سوم = 102,
        تعیین_اولویت_چهارم = 103,
        تعیین_اولویت_پنجم = 104,
        تعیین_اولویت_ششم = 105,
        تعیین_اولویت_هفتم = 106,
        تعیین_اولویت_هشتم = 107,
        تعیین_اولویت_نهم = 108,
        اصلاح_شرح = 109,
        قبول = 110,
        حذف_همه = 111,
        تغییر_اندازه = 112,
        مشاهده_رسید = 113,
        لیست_چک_های = 114,
        راس_ردیف_ها = 115,
        تنظیمات_کارت_حساب = 116,
        میانگین_کارکرد_حساب = 117,
        فیلتر_شناور_حساب = 118,
        فاکتور_بدون_قیمت = 119,
        چک_کردن_حساب = 120,
        تغییر_چک_شده_ها = 121,
        انتخاب_سطر_ها_و_نمایش_سرجمع_ان = 122,
        لیست_چک_های_دریافتی = 123,
        لیست_چک_های_دریافتی_انتظامی = 124,
        لیست_چک_های_پرداختی = 125,
        لیست_چک_های_پرداختی_انتظامی = 126,
        اضافه_کردن_چک = 127,
        حذف_چک = 128,
        لیست_چکهای_واگذاری = 129,
        پیش_نمایش_چاپ_لیست_اقساط_دریافتی = 130,
        چاپ_لیست_اقساط_پرداختی = 131,
        چاپ_لیست_اقساط_دریافتی = 132,
        پیش_نمایش_چاپ_A3 = 133,
        حذف_و_اصلاح = 134,
        اصلاح_چک = 135,
        سرجمع_به_تفکيک_کالا = 136,
        نمایش_تراز = 137,
        تنظیمات_تراز = 138,
        پیش_نمایش_چاپ_لیست_اقساط_پرداختی = 139,
        کارت_حساب = 140,
        جستجوي_چک = 141,
        بررسِي_کارکرد_يک_حساب = 142,
        رسيد_پرداخت_چک = 143,
        رسيد_دريافت_چک = 144,
        چکهای_چند_روز_آینده = 145,
        راس_گیری_چک = 146,
        کاردکس_کالا = 147,
        دفتر_تلفن = 148,
        ماشین_حساب = 149,
        محافظ_صفحه_نمایش = 150,
        کلیدهای_میانبر = 151,
        فعال_کردن_شمارنده_اجرا = 152,
        فعال_کردن_شمارنده_اجرا_عادی = 153,
        فعال_کردن_شمارنده_اجرا_غیر_حضوری = 154,
        نماش_قیمت_اجناس = 155,
        راهنمای_کلید_ها_میانبر_برنامه = 156,
        تغییر_رنگ = 157,
        ثبت_سند_بازاریاب = 158,
        به_ريز_فاکتور = 159,
        نمایش_سرفصل_ها = 160,
        مشاهده_فاکتور = 161,
        پیش_نمایش_چاپ_لیست_چک_های_دریافتی = 162,
        چاپ_لیست_چک_های_دریافتی = 163,
        چاپ_لیست_چک_های_پرداختی = 164,
        پیش_نمایش_چاپ_لیست_چک_های_پرداختی = 165,
        بازیابی_راس_چک_ها = 166,
        اصلاح_تاریخ_مبنا = 167,
        نمایش_جزئيات_گردش_چک = 168,
        نمایش_موجودی_وشماره_فنی = 169,
        اضافه_کردن_پارامتر = 170,
        اصلاح_کردن_پارامتر = 171,
        حذف_کردن_پارامتر = 172,
        اضافه_کردن_ردیف = 173,
        اصلاح_کردن_ردیف = 174,
        حذف_کردن_ردیف = 175,
        فعال_کردن_یادآوری = 176,
        غیرفعال_کردن_یادآوری = 177,
        نمایش_لیست_الگوها = 178,
        نمایش_اطلاعات_به_ریز = 179,
        مشاهده = 180,
        اضافه_به_گروه = 181,
        ویرایش_در_گروه = 182,
        حذف_از_گروه = 183,
        فیلتر_براساس_گروه_پیام_کوتاه = 184,
        نمایش_آدرس_تلفن_مانده = 185,
        نمایش_وضعیت_ها = 186,
        نمایش_سند_روزانه = 187,
        آرشیو_چاپ = 188,
        بارکد = 189,
        ذخیره = 190,
        باز_شدن_لیست_شرح_ها_در_شرح = 191,
        راهنما = 192,
        تنظیمات_نمایش = 193,
        لیست_کالاهای_فاکتور_دیگر = 194,
        به_ريز = 195,
        مشاهده_جزئیات = 196,
        تغییر_گروهی__کد_نقد = 197,
        ثبت_سند_موزع = 198,
        محاسبه_تاریخ_تتمه = 199,
        فرم_چاپ_فاکتور = 200,
        امضاء_فاکتور = 201,
        نمایش_کارت_حساب_از_دوره_مالی_دیگر = 202,
        نمایش_کاردکس_از_دوره_مالی_دیگر = 203,
        حذف_همهéانتخابی = 204,
        فیلتر_ثبت_فاکتور_دستیار = 205,
        سرجمع_ردیف_های_انتخابی = 206,
        اضافه_کردن_به_فیلتر = 207,
        اصلاح_کردن_فیلتر = 208,
        حذف_فیلتر = 209,
        ليست_اقساط_پرداختی_وام = 210,
        لیست_اقساط_دریافتی_وام = 211,
        ليست_اقساط_دریافتنی = 212,
        ليست_اقساط_پرداختنی = 213,
        نمایش_عکس = 214,
        چاپ_بارکد = 215,
        زیرمجموعه_کالا = 216,
        تغییر_فرمول_ساخت_و_تولید = 217,
        نمایش_لیست_آخرین_خریدهای_کالا = 218,
        کاردکس_آخرین_خرید_و_فروش_اشخاص = 219,
        مزد = 220,
        سربار = 221,
        قیمت_کالا = 222,
        افزودن_نوبت_دهی = 223,
        اصلاح_نوبت_دهی = 224,
        حذف_نوبت_دهی = 225,
        تعیین_بازه_زمانی_پیش_فرض = 226,
        گردش_سريال_کوپ = 227,
        نمایش_فاکتور = 228,
        کپی = 229,
        چک_کردن_فاکتور = 230,
        مقایسه_بازه_زمانی = 231,
        مشاهده_جزئیات_ایستگاه_ها = 232,
        ادغام_اسناد_حقوق = 233,
        تغییر_قیمت_فروش = 234,
        ذخیره_در_اکسل = 235,
        صدور_سند_حقوق = 236,
        حذف_تنظیمات_چاپ = 237,
        نمایش_اخرین_تسویه = 238,
        بروزرسانی_قیمت_کالا = 239,
        نمایش_تاریخ_اولین_خرید_بعد_از_اخرین_تسویه = 240,
        آماده_جهت_ارسال_مجدد = 241,
        انتساب_شناسه_به_کالا_ها = 242,
        نمایش_جزئيات = 243,
        ذخیره_شماره_منحصر_به_فرد_مالیاتی_مرجع = 244,
        ابطال_صورتحساب = 245,
        اصلاح_صورتحساب_مرجع = 246,
        اصلاح_شماره_سریال_صورتحساب = 247,
        ایجاد_فایل_مالیات = 248,
        لیست_عودت_چک_واگذار_شده = 249,
        محاسبه_قیمت_نقد = 250,
        تاریخچه_تغییرات = 251,
        اصلاح_قیمت_خرید_و_سود = 252
    }
    #endregion EnKalaTT
    #region Label
    public enum EnLabelType
    {
        هیچکدام = 0,
        برچسب = 1,
        بارکد = 2,
    }

    public enum EnLabelItemType
    {
        هیچکدام = 0,
        کالا = 1,
        شناور_کالا = 2,
        سریال = 3,
        قیمت = 4,
    }

    /// <summary>
    /// Numbering starts at 1, so 0 names no member.
    /// </summary>
    public enum EnLabelConverterType
    {
        متن = 1,
        نام = 2,
    }
    #endregion Label
    #region DataSanadCount
    /// <summary>
    /// The values 0, 1, 2 and 4 leave 3 unused, so Fa | En equals 3 and names no member.
    /// </summary>
    public enum EnLanguage
    {
        non = 0,
        Fa = 1,
        En = 2,
        Ar_IQ = 4
    }
    #endregion DataSanadCount
    #region EnAction
    public enum EnPorsantPatternType
    {
        هیچکدام = 0,
        بر_اساس_کالا = 1,
        بر_اساس_جمع_کلی_فروش = 2
    }

    /// <summary>
    /// تعدادی, ریالی and تعداد_ثابت are 1, 2 and 4, single bits that do not overlap.
    /// </summary>
    public enum EnPorsantPatternTypeKala
    {
        هیچکدام = 0,
        تعدادی = 1,
        ریالی = 2,
        تعداد_ثابت = 4
    }

    public enum EnPricePatternHesabSabtType
    {
        None = 0,
        LevelFloat = 1,
        Anbar = 2,
    }

    public enum EnPricePatternHesabType
    {
        None = 0,
        موجودي_کالا = 1,
        انحراف_خريد = 2,
        انحراف_مصرف = 3
    }

    /// <summary>
    /// Numbering starts at 1, so the default 0 is neither Menu nor Form.
    /// </summary>
    public enum EnSabtBazaryabOrder
    {
        Menu = 1,
        Form = 2
    }
    #endregion EnKFolder
    #region EnFactorH
    /// <summary>
    /// non is -1, and each later member counts up by one from sabt = 0 across all the lines. That
    /// gives chekDar 4, Aghsat 14, ChekEntezame 19, List 24, Emkanat 29 and Theme 35. The line
    /// breaks group names for reading only, so moving or inserting a name renumbers everything
    /// after it.
    /// </summary>
    public enum EnMenuItem
    {
        non = -1,
        sabt, eslah, delete, sabtMov,
        chekDar, ChekPar, chekDarVos, chekParPas, chekDarVag, chekDarOdate, chekDarDarjar, chekDarBar, chekParBar, chekDarOdateDarJar,
        Aghsat, AghsatDar, AghsatDarVos, AghsatPar, AghsatParPar,
        ChekEntezame, ChekEntezameDar, ChekEntezamePar, ChekEntezameDarOdate, ChekEntezameParOdate,
        List, ListAghsatDar, ListAghsatPar, ListAghsatDarVos, ListAghsatParPar,
        Emkanat, CopySanad, Moratab, FormatSanad, GhanoneAll, Ghanone, Theme,
    }
    #endregion EnFactorH
    #region EnOrderDirection
    /// <summary>
    /// Ascending is 0, so an unset direction sorts ascending.
    /// </summary>
    public enum EnOrderDirection
    {
        Ascending = 0,
        Descending = 1,
    }
    #endregion EnOrderDirection
    #region EnMessage
    /// <summary>
    /// The single member has value 0, so every default instance of this enum is that member.
    /// </summary>
    public enum EnMessage
    {
        الگوی_کالا_مشخص_نشده_است
    }
    #endregion EnMessage
    #region EnOperatuion
    /// <summary>
    /// ضرب is 1 and the others follow implicitly as 2, 3 and 4, so 0 names no operation.
    /// </summary>
    public enum EnOperationMath
    {
        ضرب = 1, جمع, تفریق, تقسیم
    }
    /// <summary>
    /// Implicit numbering gives هیچکدام 0, عادی 1 and غیرعادی 2.
    /// </summary>
    public enum EnNormalMachineryInteruptionReason
    {
        هیچکدام,
        عادی,
        غیرعادی,
    }
    #endregion EnOperatuion
    #region EnOperator
    /// <summary>
    /// Contain is 1 and later members count up by one to NotNULL = 10. NULL and NotNULL are
    /// ordinary member names here, not the null literal, and no member is 0.
    /// </summary>
    public enum EnOperator
    {
        Contain = 1,
        UnContain,
        Equals,
        EqualsGreaterThan,
        EqualsSmallerThan,
        GreaterThan,
        SmallerThan,
        Unequal,
        NULL,
        NotNULL
    }
    #endregion EnOperator
    #region EnListBedBesType
    public enum EnListBedBesType
    {
        /// <summary>
        /// Only non, OnlyMoin and OnlyTafsil exist, at 0, 1 and 2.
        /// </summary>
        non = 0, OnlyMoin = 1, OnlyTafsil = 2
    }
    #endregion EnListBedBesType
    #region EnPeriodType
    /// <summary>
    /// نال is -1 and هیچکدام is 0, so they are distinct values and a check against one does not
    /// catch the other.
    /// </summary>
    public enum EnPeriodType
    {
        نال = -1,
        هیچکدام = 0,
        بدون_بازه_زمانی = 1,
        با_بازه_زمانی = 2
    }
    #endregion EnPeriodType
    #region EnSelModeLevel
    /// <summary>
    /// The selection modes occupy 0..3, and non sits apart at 100.
    /// </summary>
    public enum EnSelModeLevel
    {
        غیر_فعال = 0,
        نوع_شناور_خاص = 1,
        همه_نوع_های_شناور = 2,
        سطح_شناور_خاص = 3,
        non = 100,
    }
    #endregion EnSelModeLevel
    #region EnRoozHeaderGroupLevelStatus
    public enum EnRoozHeaderGroupLevelStatus
    {
        همه = 0,
        صدور_صافی_نشده = 1,
        صدور_صافی_شده = 2,
    }
    #endregion EnRoozHeaderGroupLevelStatus
    #region EnMandeh3faresh
    /// <summary>
    /// All is 0 and the four balance filters run 1..4.
    /// </summary>
    public enum EnMandeh3faresh
    {
        All = 0,
        MandehZeroo = 1,
        MandehNegation = 2,
        MandehPositive = 3,
        MandehNegationPositive = 4
    }
    #endregion EnMandeh3faresh
    #region EnSelectchekheader
    public enum EnSelectchekheader
    {
        non = 0,
        onlyChekWithOutVam = 1,
        onlyChekVam = 2,
    }
    #endregion EnSelectchekheader
    #region EnReservedType
    public enum EnReservedType
    {
        هیچکدام = 0,
        رزرو = 1
    }
    #endregion EnReservedType

    /// <summary>
    /// The first block runs 0..7, non is 255, and OrderSale = 8 and Request = 9 are declared after
    /// non. Because every value is explicit, declaration order has no effect on the numbers.
    /// هیچکدام (0) and non (255) are separate values.
    /// </summary>
    public enum EnOrderSendAs
    {
        هیچکدام = 0,
        از_دستیار_فروش = 1,
        از_دستیار_مدیر = 2,
        از_دستیار_ویزیتور = 3,
        از_دستیار_رستوران = 4,
        از_موقعیت_یاب = 5,
        از_فروشگاه_اینترنتی = 6,
        از_دستیار_فروش_افلاین = 7,
        non = 255,
        OrderSale = 8,  // added: name the callers use, no declared counterpart
        Request = 9,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// non is 0 and هیچکدام is 255, so the two 'none' names are different numbers.
    /// </summary>
    public enum EnSendInventoryTo
    {
        non = 0,
        ارسال_به_فروشگاه = 1,
        هیچکدام = 255
    }

    public enum EnSeriallTajmi
    {
        خیر = 0,
        بله = 1
    }

    public enum EnSeriallRandom
    {
        غیر_فعال = 0,
        فعال = 1
    }

    /// <summary>
    /// همه is -1, the two read states are 0 and 1, and هیچکدام is 254, so a filter value outside
    /// 0..1 names one of the two sentinels.
    /// </summary>
    public enum EnSMSReadStatus
    {
        همه = -1,
        خوانده_نشده = 0,
        خوانده_شده = 1,
        هیچکدام = 254
    }

    public enum EnSendSmsType
    {
        هیچکدام = 0,
        تبریک_تولد_عضو = 1,
        تبریک_ازدواج = 2,
        تبریک_تولد_همسر = 3,
        تبریک_تولد_فرزندان = 4,
        هدایای_فصلی = 5,
        دریافت_سریال_کالا = 6,
        ارسال_پاسخ_سریال_کالا = 7
    }

    /// <summary>
    /// Members are declared out of numeric order: 0, 8 and 9 first, then 1 to 6, then 251 to 256,
    /// and همه = -1. No member has the value 7. The underlying type is int, so both 256 and -1 are
    /// valid values.
    /// </summary>
    public enum EnSendSmsStatus
    {
        _ارسال_شده_به_مخابرات = 0, //0
        _رسیده_به_مخابرات = 8, //8 رسیده به مخابرات (ارائه دهنده خدمات پیام کوتاه) ارسال شده است
        بازگشت_هزینه_به_دلیل_ترافیک_مخابرات = 9, //9 داده به ارائه دهنده خدمات پیام کوتاه (مخابرات) با علت ترافیک آن ارسال نشده است.هزینه به حساب بازمی گردد.
        درحال_ارسال = 1, //1 وضعیت اولیه پیام رایج • در مرحله بعد به 5 تغییر خواهد کرد
        مشکل_مخابراتی = 2, //problem
        رسیده_به_مخابرات = 3, //3 رسیده به مخابرات (ارائه دهنده خدمات پیام کوتاه) ارسال شده است
        رسیده_به_گوشی = 4, //4 رسیده به گیرنده
        نرسیده_به_گوشی = 5, //5 به گیرنده نرسیده و پس از تلاش های متعدد (10 بار) گوشی خاموش و یا بی اعتبار است،بازگشت هزینه به حساب
        بلک_لیست = 6, //6 عدم دسترسی به شماره مورد نظر درج خواهد شد؛این شماره از دسترس خارج شده (Black)است
        ارسال_شده_به_مخابرات = 251,
        درحال_ارسال_به_سرور = 252,
        خطا_در_ارسال_به_سامانه = 253,
        درحال_ارسال_به_سامانه = 254,
        ارسال_شده_به_سامانه = 255,
        خطا_در_ارسال_به_مخابرات = 256,
        همه = -1
    }

    public enum EnSMSSerialStatus
    {
        non = 0,
        ثبت_گارانتی = 1,
        تعویض_شده = 2,
        عودت_شده = 3
    }

    public enum EnSelectTel
    {
        هیچکدام = 0, انتخاب_یکی = 1
    }
    /// <summary>
    /// After هیچکدام, each member is a single bit from 1 to 64, so several numbers are selected by
    /// OR-ing them. For example, تلفن_1 | موبایل_1 is 1 + 16 = 17, and (value &amp; فکس_1) != 0
    /// tests for the fax.
    /// </summary>
    public enum EnSelectTelFaxMobile
    {
        هیچکدام = 0,
        تلفن_1 = 1,
        تلفن_2 = 2,
        تلفن_3 = 4,
        فکس_1 = 8,
        موبایل_1 = 16,
        موبایل_2 = 32,
        موبایل_3 = 64
    }
    /// <summary>
    /// Declares only هیچکدام = 0.
    /// </summary>
    public enum EnNameItems
    { هیچکدام = 0 }
    public enum EnSQLObjectType
    {
        هیچکدام = 0,
        روال = 1,
        تابع = 2,
        دیدگاه = 3,
        تریگر = 4
    }

    #region item
    public enum EnPrintBarcodeListInFactor
    {
        غیرفعال = 0,
        فعال = 1
    }

    /// <summary>
    /// Values mix powers of two (1, 2, 4, 8) with other numbers (3, 5, 6, 7, 9, 10), so they cannot
    /// be combined as bits. For example, برای_هر_فاکتور | در_هر_روز is 1 | 2 = 3, the same number
    /// as تاریخ_تولد_عضو. Each value identifies one pattern on its own.
    /// </summary>
    public enum EnPatternTypeClienteleClubPrestigePattern
    {
        هیچکدام = 0,
        برای_هر_فاکتور = 1,
        در_هر_روز = 2,
        در_هر_هفته = 4,
        در_هر_ماه = 8,
        تاریخ_تولد_عضو = 3,
        تاریخ_ازدواج = 5,
        تاریخ_تولد_همسر = 6,
        تاریخ_تولد_فرزندان = 7,
        هدایای_فصلی = 9,
        شارژ_اعتباری = 10
    }

    /// <summary>
    /// تعداد_ثابت, ریالی_خرید and براساس_تعداد_خرید are 1, 2 and 4, so 3 is unused and each nonzero
    /// value is a single bit.
    /// </summary>
    public enum EnProcedureTypeClienteleClubPrestigePatternDetail
    {
        هیچکدام = 0,
        تعداد_ثابت = 1,
        ریالی_خرید = 2,
        براساس_تعداد_خرید = 4
    }
    #endregion
    #region Enums
    /// <summary>
    /// Implicit numbering from CheckPicturePath = 0 runs straight through the blank lines:
    /// BF_CityTownshipPath is 29, FennotroServicePath 30, PicturesDataSerialPath 38,
    /// AssistantBackupDirectory 39 and WCFData 42. Blank lines neither restart nor skip values, and
    /// inserting a name shifts every later one.
    /// </summary>
    public enum EnPath
    {
        CheckPicturePath,
        BayganPicturePath,
        ShortcutPicturePath,
        BackupFilePath,
        HelpPath,
        ThemePicturePath,
        BFThemePicturePath,
        FennotroTextBackupFilePath,
        FennotroTextEXEPath,
        FennotroReplication,
        FennotroDBPath,
        DetachFennotroDBPath,
        CrystalReportPath,
        PicturesPath,
        BF_DllPath,
        BF_Access_DBPath,
        BF_CURPath,
        BF_HelpPath,
        BF_PicturesPath,
        BF_ShortcutPicturesPath,
        BF_BayganPicturePath,
        BF_FontsPath,
        BF_ChekPicturesPath,
        BF_SoftWarePath,
        BF_FactorSetting,
        FennotroTxtName,
        FennotroConfigName,
        FennotroConfigEXEPath,
        FennotroConfigBackupFilePath,
        BF_CityTownshipPath,

        FennotroServicePath,
        FennotroServiceConfigName,
        Fennotro_FennotroServiceSmsConfigFullName,
        Service_FennotroServiceSmsConfigFullName,
        ArmConfigEXEPath,
        ArmConfigName,
        ArmConfigBackupFilePath,
        PicturesDataPath,
        PicturesDataSerialPath,

        AssistantBackupDirectory,
        Fennotro8AssistantTaxDirectory,
        Fennotro8AssistantTaxExe,
        WCFData,  // added: name the callers use, no declared counterpart
    }
    #endregion
}
