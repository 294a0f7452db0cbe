/*
 * Declares option sets for receipts, order saving, discounts, visits, units, user permissions,
 * document states, weather and web store results as plain enums with no methods. Several sets mix
 * sequential members with explicit powers of two, and some use -1 for an empty state. The numeric
 * values, not just the names, therefore have to stay stable when members are added or reordered.
 */
namespace Utilities
{
    public enum EnTypeResid
    {
        non,
        PardNagdi,
        PardChek,
        DarNagdi,
        DarChek,
    }

    public enum EnTypeReval
    {
        هیچکدام,
        نقد,
        روال,
        مدت,
        دیگر,
        مصرف_کننده,
        مصرف_کننده2,
        مصرف_کننده3
    }

    public enum EnTypeSaveOrder
    {
        هیچکدام,
        فقط_جداول_سفارشات,
        جداول_سفارشات_و_فاکتور,
        /// <summary>
        /// The first three members are 0, 1 and 2, and this one is 4. So جداول_سفارشات_و_فاکتور at
        /// 2 is its own value, not 1 | 4, which would be 5.
        /// </summary>
        فقط_فاکتور = 4,
    }

    public enum EnTypeSaveOrderAllOnlyTasvieh
    {
        هیچکدام,
        همه_سفارشات,
        فقط_سفارشات_تسویه_شده,
    }

    public enum EnTypeSerach
    {
        /// <summary>
        /// Members are powers of two from 1 to 32, and none has zero, so default(EnTypeSerach) has
        /// no name. Numeric | Date evaluates to 9.
        /// </summary>
        Numeric = 1,
        String = 2,
        Riyal = 4,
        Date = 8,
        Timer = 16,
        Float = 32,


    }



    public enum EnTypeShowFanni
    {
        فعال_نباشد,
        در_زیر_فاکتور_نمایش_داده_شود,
        در_ستون_نمایش_داده_شود
    }

    public enum EnTypeShowLevel
    {
        مستقل_باشد,
        بر_اساس_کد_حساب_فاکتور_باشد
    }

    public enum EnTypeShowManufactoring
    {
        غیر_فعال,
        فعال
    }

    public enum EnTypeStatusBon
    {
        هیچکدام,
        فعال,
        باطل,
        حذف_فاکتور,
    }

    public enum EnTypeStatusParcel
    {
        /// <summary>
        /// After -1 for the empty state and 0 for none, the remaining members are 1, 2 and 4.
        /// </summary>
        نال = -1,
        هیچکدام = 0,
        تحویل = 1,
        تائید = 2,
        نمایش_در_صدور_سند_ویزیتور = 4
    }

    public enum EnTypeTajmi
    {
        مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_نشود_,
        مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
    }

    public enum EnTypeTakhArjah
    {
        هیچکدام,
        دارد,
        ندارد,
    }
    
    public enum EnTypeTakhMax
    {
        هیچکدام,
        ثابت,
        متغیر
    }

    public enum EnTypeTakhfifat
    {
        /// <summary>
        /// هیچکدام follows -1 implicitly and so is 0; معمولی is 1 and مویرگی is 2.
        /// </summary>
        نال = -1,
        هیچکدام,
        معمولی,
        مویرگی
    }

    public enum EnTypeTask
    {
        ساده = 0,
        شرطی_ساده = 1,
        شرطی_چند_حالته = 2
    }

    public enum EnTypeTasvieh
    {
        هیچکدام,
        نقد,
        نسیه,
        نقد_و_نسیه
    }

    public enum EnTypeTel
    {
        non,
        phoneBook,
        ClienteleClub
    }

    public enum EnTypeTempSR
    {
        /// <summary>
        /// S is 1 and R is 2. No member has 0, which is the default of an uninitialised field.
        /// </summary>
        S = 1,
        R = 2
    }

    public enum EnTypeThisFactor
    {
        هیچکدام,
        ترکیب,
        شیلات,
    }

    public enum EnTypeThrongHesab
    {
        non,
        T,
        S,
        E,
        C
    }

    public enum EnTypeTitleChild
    {
        هیچکدام,
        بازشدن_فاکتور,
        بازشدن_لیست_کالاها,
        تغییرواحد_سند,  // added: name the callers use, no declared counterpart
        Read,  // added: name the callers use, no declared counterpart
    }

    public enum EnTypeType
    {
        هیچکدام,
        گروه_غذا,
        گروه_دارو,
        گروه_بچه_ماهی,
        گروه_ماهی,
    }

	public enum EnTypeUseNFactor
	{
		هیچکدام,
        فاکتور_سریع,
		فاکتور_شیلات,
		/// <summary>
		/// From here the values double to 4, 8, 16 and 32. The member at 16 is a separate bit, not
		/// فاکتور_سریع | فاکتور_Touch, which would be 9.
		/// </summary>
		توازن = 4,
		فاکتور_Touch = 8,
		فاکتور_سریع_و_فاکتور_Touch = 16,
		eTUNFactor1 = 32,  // added: name the callers use, no declared counterpart

	}

    public enum EnTypeValueClienteleClubPrestigePatternDetail
    {
        هیچکدام,
        درصدی,
        ریالی_ثابت,
        امتیاز
    }

    public enum EnTypeVisit
    {
        هیچکدام,
        ثابت,
        /// <summary>
        /// The explicit values give 0, 1, 2 and 4, so the last member is a bit separate from the
        /// first two.
        /// </summary>
        براساس_تعریف_پورسانت_کالا = 2,
        براساس_الگوی_پورسانت = 4,
    }
    
    public enum EnTypeVisitor
    {
        هیچکدام,
        بازاریاب_مویرگی,
    }

    public enum EnUnitMilimete
    {
        هیچکدام,
        سانتیمتر,
        میلیمتر,
    }
    /// <summary>
    /// عدد is 0, so it is also the default unit.
    /// </summary>
    public enum EnUnitType
    {
        عدد,
        بسته,
        متر,
        متر_مربع,
        سانتیمتر,
        میلیمتر,
        کیلوگرم,
        تن,
        گرم,
        دستگاه,
        دست,
        کیسه,
        لیتر
    }
    
    public enum EnUserIsActive
    {
        /// <summary>
        /// False is 0 and True is 1 after non at -1, so an unset field reads as False.
        /// </summary>
        non = -1,
        False,
        True
    }

    public enum EnUserTypePer
    {
        /// <summary>
        /// Each permission is a distinct power of two from 1 to 64, so a set of them fits in one
        /// int; for example, نمایش | ثبت | اصلاح is 7. No member has zero.
        /// </summary>
        نمایش = 1,
        ثبت = 2,
        اصلاح = 4,
        حذف = 8,
        عدم_ثبت_فاکتور_و_سند_به_تاریخ_گذشته = 16,
        عدم_اصلاح_فاکتور_و_سند_به_تاریخ_گذشته = 32,
        عدم_حذف_فاکتور_و_سند_به_تاریخ_گذشته = 64,
    }

    public enum EnUserTypeSabt
    {
        /// <summary>
        /// Values jump from -1 to 1, so the default 0 matches no member.
        /// </summary>
        non = -1, // غیر فعال
        SabtEdit = 1,
        Barrse = 2,
        Taeed = 3, // تائید
        Gatei = 4, // قطعی
        systemi = 5,  // added: name the callers use, no declared counterpart
    }

    public enum EnVAxis_MandeHesab
    {
        /// <summary>
        /// The only member is 1, so the default zero has no name.
        /// </summary>
        مانده_حساب = 1,
    }

    public enum EnVOKHType
    {
        None,
        All,
        Mode1,
        PishForosh,
        TahvelPishForosh,
        PishKHarid,
        TahvelPishKHarid,
        CancelPishForosh,
        CancelPishKHarid,
    }

    public enum EnVazzSanad
    {
        /// <summary>
        /// With _ at -1, ثبت_دائم is 0 and ثبت_موقت is 1, so an unset field reads as ثبت_دائم.
        /// </summary>
        _ = -1,
        ثبت_دائم,
        ثبت_موقت
    }

    public enum EnVisitorReportStatus
    {
        /// <summary>
        /// Has the same values as EnWebReportStatus: 0, 1, 2, then 4.
        /// </summary>
        هیچکدام,
        قابل_مشاهده_نباشد,
        گردش_حساب_قابل_مشاهده_باشد,
        کاردکس_اشخاص_قابل_مشاهده_باشد = 4,
    }

    public enum EnVo_Kh
    {
        /// <summary>
        /// Members count from 0 to 14 with no gaps, so inserting one in the middle shifts every
        /// value after it.
        /// </summary>
        None,
        Vorod,
        Khoroj,
        VEnteghal,
        KhEnteghal,
        PishForosh,
        PishKharid,
        CancelPishForosh,
        CancelPishKharid,
        HarakatInternal,  // added: name the callers use, no declared counterpart
        فاکتور_فروش_پس_گرفته_از_خریدار,  // added: name the callers use, no declared counterpart
        فاکتور_خرید_پس_فرستاده_به_عرضه_کننده,  // added: name the callers use, no declared counterpart
        Anbardari,  // added: name the callers use, no declared counterpart
        Samanedahi,  // added: name the callers use, no declared counterpart
        Havale,  // added: name the callers use, no declared counterpart
    }

    public enum EnWaterStatus
    {
        هیچکدام,
        زلال,
        تا_حدی_زلال,
        نیمه_کدر,
        کدر,
        نیمه_گل_آلود,
        گل_آلود
    }

    public enum EnWeatherStatus
    {
        هیچکدام,
        صاف,
        گردوغبار,
        نیمه_ابری,
        ابری,
        نیمه_بارانی,
        بارانی,
        باد_و_باران,
        تگرگ,
        طوفان,
        نیمه_برفی,
        برفی,
        بوران,
    }

    public enum EnWebPayType
    {
        هیچکدام,
        درگاه_اینترنتی,
        درگاه_اینترنتی_و_اعتباری,
    }

    public enum EnWebReportStatus
    {
        هیچکدام,
        قابل_مشاهده_نباشد,
        گردش_حساب_قابل_مشاهده_باشد,
        کاردکس_اشخاص_قابل_مشاهده_باشد = 4,
    }

    public enum EnWooCommerceFunctionResultCode
    {
        /// <summary>
        /// Codes count up from 1 to 30, and no member has zero.
        /// </summary>
        محصولی_با_این_شناسه__پیدا_نشد = 1,
        محصول_با_موفقیت__ویرایش_شد,
        محصول_با_این_شناسه_از_قبل_موجود_است,
        محصول_با_موفقیت_تولید_شد,
        محصول_با_موفقیت_حذف_شد,
        دسته_بندی_با_این_کد_وجود_ندارد,
        پیام_های_ورد_پرس_و_ووکامرس_یا_خالی,
        دسته_بندی_با_موفقیت_حذف_شد,
        دسته_بندی_با_این_کد_از_قبل_موجود_است,
        دسته_بندی_با_موفقیت_تولید_شد,
        دسته_بندی_با_این_ایدی_وجود_ندارد,
        دسته_بندی_با_موفقیت_ویرایش_شد,
        مشتری_با_این_رکورد_آیدی_وجود_ندارد,
        مشتری_با_موفقیت_آپدیت_شد,
        مشتری_با_این_شناسه_از_قبل_وجود_دارد,
        ویژگی_با_موفقیت_ایجاد_شد,
        ویژگی_با_موفقیت_آپدیت_شد,
        ویژگی_با_موفقیت_حذف_شد,
        ویژگی_با_این_شناسه_از_قبل_وجود_دارد,
        ویژگی_با_این_نام_از_قبل_وجود_دارد,
        ویژگی_با_این_شناسه_یافت_نشد,
        مقدار_ویژگی_با_موفقیت_تولید_شد,
        مقدار_ویژگی_با_موفقیت_آپدیت_شد,
        مقدار_ویژگی_با_موفقیت_حذف_شد,
        مقدار_ویژگی_با_این_شناسه_از_قبل_وجود_دارد,
        مقدار_ویژگی_با_این_نام_از_قبل_وجود_دارد,
        مقدار_ویژگی_با_این_شناسه_یافت_نشد,
        وضعیت_سفارش_با_موفقیت_به_روز_شد,
        سفارشی_با_این_شماره_یافت_نشد,
        سفارش_جدید_یافت_نشد,
        /// <summary>
        /// 200 and 400 equal the HTTP OK and Bad Request status codes. OrderSelectSuccessfull at 31
        /// continues the count after 30.
        /// </summary>
        HttpStatusCodeOK = 200,
        BadRequest = 400,
        OrderSelectSuccessfull = 31,
    }

    public enum EnWorkflowStatus
    {
        هیچکدام,
        شروع,
        خاتمه,
        تاخیر,
    }
    
    public enum EnWorkflowTaskUser
    {
        هیچکدام,
        مجری,
        سوال_در_اجرا,
    }

    public enum En_TypeSetrrFactor
    {
        هیچکدام,
        فاکتور,
        تنظیمات_چاپ,
    }
}
