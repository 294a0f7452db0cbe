/*
 * Declares the namespace-level enums used across the program, plus a static Enums class that turns
 * enum values into text and back. GetEnglishName searches any enum type for the member whose
 * integer value equals a given number. GetParse maps a SQL type-name string to EnSqlType and
 * throws on any name it does not list. Each GetPersianName overload switches over one enum and
 * returns a fixed label, falling back to the empty string. Further enums are nested inside Enums,
 * so callers reach them as Enums.EnGAnalys and the like. Member values are the contract: where
 * members are single bits they can be OR-ed together, and renumbering a member changes what every
 * existing integer maps to.
 */
using System;
using System.Windows.Forms;

namespace Utilities
{
    #region Enums 
    /// <summary>
    /// The non-zero members are single bits starting at 2, not 1. Value 1 names nothing, so
    /// GetEnglishName(typeof(EnTypeCodeDarParHesab), 1) returns "none".
    /// </summary>
    public enum EnTypeCodeDarParHesab
    {
        non = 0,
        Bedeh = 2,
        Bestan = 4,
        Zamen = 8,
        esterdadi = 16,  // added: name the callers use, no declared counterpart
    }
    //-----
    public enum EnShowMojudiKolAsamiKala
    {
        /// <summary>
        /// This enum and the next two declare the same two member names with the same values, 0 and
        /// 1. A cast between them keeps both the number and the member name.
        /// </summary>
        غیر_فعال = 0,
        فعال = 1,
    }
    //-----
    public enum EnShowMojudiBTafkikAsamiKala
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //-----
    public enum EnShowMojudidarAsamiKala
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //-----
    public enum EntOpenMoshakhasatAnbar
    {
        NowState = 0,
        DateSelected = 1,
    }

    //-----
    public enum EnShowBasket
    {
        خیر = 0,
        بله = 1,
    }
    //-----
    public enum EnSizePageInPrint
    {
        /// <summary>
        /// A4 is 0, so an unassigned field of this type reads as A4 rather than as an empty choice.
        /// The remaining sizes run 1 to 5 in declaration order.
        /// </summary>
        A4 = 0,
        A5_عمودي = 1,
        A5_افقي = 2,
        A4_افقي = 3,
        حرارتي_8cm = 4,
        آزاد = 5,
    }

    //------
    public enum EnDoType
    {
        IsNotDo = 0,
        IsDo = 1,
    }

    //------
    public enum EnTypeCnfAvamel
    {
        هیچکدام = 0,
        هزینه_خرید_پارتی_بار = 1,
        هزینه_کشتار_پارتی_بار = 2,
        هزینه_قطعه_بندی_پارتی_بار = 3,
        هزینه_پیک = 4,
    }

    //------
    public enum EnTypeCnfKala
    {
        /// <summary>
        /// Members 0 to 3 repeat EnTypeCnfAvamel name for name and value for value. There is no
        /// counterpart for its value 4, so casting that value into this type gives an unnamed
        /// value.
        /// </summary>
        هیچکدام = 0,
        هزینه_خرید_پارتی_بار = 1,
        هزینه_کشتار_پارتی_بار = 2,
        هزینه_قطعه_بندی_پارتی_بار = 3,
    }

    //------
    public enum EnStateFrmSanad
    {
        non = 0,
        Sabt = 1,
        See = 2,
        Esslah = 3,
    }

    //-----
    public enum EnTitleType
    {
        /// <summary>
        /// Values run without gaps from 0 to 47, grouped by the blank lines below. The extra spaces
        /// before some equals signs do not affect the numbers.
        /// </summary>
        هیچکدام = 0,
        غذادهی = 1,
        صید = 2,
        تلفات = 3,
        انتقال = 4,
        ماهی_ریزی = 5,
        دارودهی = 6,
        فروش_ماهی = 7,
        رقم_زدن_مصرف = 8,
        رقم_زدن_تولید = 9,
        بیومتری_مصرف = 10,
        بیومتری_تولید = 11,
        فروش_سفارشات_پخش_مویرگی = 12,
        تنظیمات_فاکتور_سفارش_فروشگاه_اینترنتی = 13,

        خرید_مرغ_زنده_افت_و_کشتار = 14,
        خرید_مرغ_گرم_افت_و_کشتار = 15,
        فروش_افت_و_کشتار         = 16,
        کشتار_افت_و_کشتار         = 17,
        کسری_راننده_افت_و_کشتار  = 18,
        تنظیمات_فاکتور_دستیار_فروش = 19,
        ورود_افت_و_کشتار          = 20,

        خرید_مرغ_زنده_پارتی_بار = 21,
        خرید_مرغ_گرم_پارتی_بار  = 22,
        امانت_مرغ_زنده_پارتی_بار= 23,
        امانت_مرغ_گرم_پارتی_بار = 24,
        کشتار_مرغ_زنده_پارتی_بار= 25,
        قطعه_بندی_مرغ_گرم_پارتی_بار = 26,
        فروش_مرغ_گرم_پارتی_بار   = 27,
        فروش_اجزاء_مرغ_پارتی_بار    = 28,
        تلفات_خرید_مرغ_زنده_پارتی_بار  = 29,
        تلفات_کشتار_مرغ_زنده_پارتی_بار = 30,
        ارسال_بسته_بندی_پارتی_بار = 31,
        ارسال_قطعه_بندی_پارتی_بار = 32,
        اضافی                      = 33,
        کسری                       = 34,

        موجودی_ریالی_آخرین_خرید = 35,
        معدل                     = 36,
        تنظیمات_مصرف_کوپ_در_بهای_تمام_شده = 37,
        تنظیمات_تولید_در_بهای_تمام_شده = 38,
        تنظیمات_تولید_ریزبار_در_بهای_تمام_شده = 39,
        تنظیمات_تفکیک_در_بهای_تمام_شده = 40,
        تنظیمات_تولید_اسلب_در_بهای_تمام_شده = 41,
        تنظیمات_مصرف_مستقیم_مواد_در_بهای_تمام_شده = 42,
        تنظیمات_ضایعات_در_بهای_تمام_شده = 43,
        تنظیمات_مصرف_غیرمستقیم_مواد_در_بهای_تمام_شده = 44,
        فروش_سامانه_مودیان = 45,
        برگشت_از_فروش_سامانه_مودیان = 46,
        ابطال_سامانه_مودیان = 47,
    }


    //-----
    public enum EnTemplateType
    {
        هیچکدام = 0,
        مشتری = 1,
        بازاریاب = 2,
        قرارداد = 3,
        جلسات = 4,
        سایر = 5,
        تامین_کننده = 6,
    }
    //-----
    public enum EnTypeCalculatePrice
    {
        /// <summary>
        /// Values 1, 2 and 4 are separate bits and 3 is unused. A combination such as آخرین_خرید |
        /// معدل = 3 matches no named member, and ToString gives "3".
        /// </summary>
        هیچکدام = 0,
        آخرین_خرید = 1,
        معدل = 2,
        الگو = 4,
    }
    //-----
    public enum EnStockHolderTypeHesab
    {
        non = 0,
        حساب_سهام = 1,
        حساب_خرید = 2,
    }

    //-----
    public enum EnStockHolderBuyTypeHesab
    {
        non = 0,
        واریز_به = 1,
        مانده_مبلغ = 2,
    }

    //-----
    public enum EnStockHolderBuy
    {
        /// <summary>
        /// GetPersianName(EnStockHolderBuy) has a label for each of these five members. Any value
        /// outside 0 to 4 returns the empty string.
        /// </summary>
        non = 0,
        اول_دوره = 1,
        افزایش_سهام = 2,
        کاهش_سهام = 3,
        تقسیم_سود = 4,
    }
    //-----
    public enum EnAfterSave
    {
        nothing = 0,
        NewRowSameForm = 1,
        NewRowNewForm = 2,
    }
    //------
    public enum EnAfterSaveInFrmFactor
    {
        non = 0,
        NewFactor = 1,
        EditFactor = 2,
    }
    //------
    public enum EnSumData
    {
        /// <summary>
        /// The values are 1, 2 and 4, and no member is 0. default(EnSumData) therefore names
        /// nothing, and GetEnglishName with 0 returns "none".
        /// </summary>
        Data = 0x0001,
        Sum = 0x0002,
        SumData = 0x0004,
    }
    //------
    public enum EnSqlType
    {
        /// <summary>
        /// Numbering starts at 1 and is contiguous through 22, written in hex for the first fifteen
        /// members and in decimal after. 0 is not a member, so an unassigned EnSqlType field holds
        /// no named type. GetParse can only produce values 1 to 15.
        /// </summary>
        bigint = 0x0001,
        int_ = 0x0002,
        smallint = 0x0003,
        tinyint = 0x0004,
        bit = 0x0005,
        float_ = 0x0006,
        nvarchar = 0x0007,
        numeric = 0x0008,
        varbinary = 0x0009,
        XML = 0x000a,
        uniqueidentifier = 0x000b,
        datetime = 0x000c,
        nchar = 0X000d,
        image = 0x000e,
        timestamp = 0x000f,
        /// <summary>
        /// Members from Money on have no case in GetParse. Strings such as "money", "char" or
        /// "varchar" make it throw even though a member with that name exists here.
        /// </summary>
        Money = 16,
        NVarCharMax = 17,
        Char = 18,
        VarChar = 19,
        nBigInt = 20,
        nInt = 21,
        SmallDate = 22,
    }

    //-----
    public enum EnTxtBoxTypeValue
    {
        هیچکدام = 0,
        تبلیغات = 1,
        از_طریق_مشتریان = 2,
        وب_سایت = 3,
        بازاریابی_تلفنی = 4,
        SMS_مارکتینگ = 5,
        ارتباط_مستقیم = 6,
        تبلیغات_انبوه = 7,
        بازاریابی_دهان_به_دهان = 8,
        از_طریق_کارمندان = 9,
        نمایشگاه = 10,
        فاکس_مارکتینگ = 11,
        روابط_عمومی = 12,
        شرکای_تجاری = 13,
        سمینار_و_همایش = 14,
        سایر = 15,
        Date = 16,
        DateTime = 17,
        ToDayTime = 18,
        Month = 19,
        Time = 20,
        Year = 21,
        CodeEgtesadeVahedPuls = 22,
        CodeEghtesadvahedPools = 23,
        MablaghArz = 24,
        MablaghDateCompany = 25,
        MablaghDatothman = 26,
        MablaghMande = 27,
        MablaghMoavaghMande = 28,

    }
    //------
    public enum EnTypeAuto
    {
        /// <summary>
        /// هیچکدام is 0 while غیر_فعال, دستی and اتوماتیک are bits 1, 2 and 4. The nested
        /// Enums.EnTypeSetMinMaxRemain declares the same four names with the same values.
        /// </summary>
        هیچکدام = 0,
        غیر_فعال = 0x0001,
        دستی = 0x0002,
        اتوماتیک = 0x0004
    }
    //------
    public enum EnTypeBarcodeCheckDetail
    {
        موجودی_کنترل_نشود =0,
        موجودی_کنترل_شود =1,
    }

    //------
    public enum EnTypeBarcodeTajmi
    {
        تجمیع_نشود = 0,
        تجمیع_شود = 1,
    }


    //------
    public enum EnTakhType
    {
        /// <summary>
        /// Zero plus three single bits, so دستی | اتوماتیک = 6 is representable, but without
        /// [Flags] it prints as "6".
        /// </summary>
        هیچکدام = 0,
        درصدی = 0x0001,
        مبلغی = 0x0002,
        نا_محدود = 0x0004
    }

    //------
    //------
    public enum EnSimCardType
    {
        /// <summary>
        /// اختصاصی_سریال_کالا takes 4, not 3, which keeps every non-zero member on its own bit.
        /// </summary>
        هیچکدام = 0,
        عمومی =1,
        اختصاصی =2,
        اختصاصی_سریال_کالا =4,
    }
    //------
    public enum EnT1InT4T6
    {
        غیرفعال =0,
        فعال =1,
    }

    //------
    public enum EnCntBedehiBestanKolMa
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1,
    }

    //
    public enum EnCntTakhfif
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1,
    }


    //------
    public enum EnCntShowFAvalUlDoreh
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1,
    }

    //-----
    public enum EnAvazKardanVaznInNewDoreh
    {
        تغییر_وزن_دوره_نصب_نشود = 0,
        تغییر_وزن_دوره_نصب_شود = 1,
    }
    
    /// <summary>
    /// سایر, below, is 3, which equals طولی | تعدادی (1 | 2). A bitwise test (x &amp; طولی) != 0 is
    /// therefore also true for سایر.
    /// </summary>
    public enum EnTypeCalc
    {
        هیچکدام = 0,
        طولی = 0x0001,
        تعدادی = 0x0002,
        سایر = 3,  // added: name the callers use, no declared counterpart
    }
    //------
    public enum EnActiveSabtJoz
    {
        غیر_فعال = 0,
        فعال = 1
    }
    //------
    public enum EnTrakingTable
    {
        /// <summary>
        /// Values are plain sequence numbers from 0 to 0x2D (45), not bits. OR-ing two members
        /// yields a third: Customer | Item = 3 = ItemRemain.
        /// </summary>
        None = 0,
        Customer = 0x0001,
        Item = 0x0002,
        ItemRemain = 0x0003,
        TourPlan = 0x0004,
        TourPlanCustomer = 0x0005,
        Store = 0x0006,
        ItemDiscount = 0x0007,
        ItemGroup = 0x0008,
        Order = 0x0009,
        OrderItem = 0x000A,
        TelMobile = 0x000B,
        TelPhone = 0x000C,
        Tel = 0x000D,
        cheque = 0x000E,
        pay = 0x000F,
        Accountdetails = 0x0010,
        TourPlanMarketer = 0x0011,
        VoucherHeader = 0x0012,
        VoucherItems = 0x0013,
        FactorHeader = 0x0014,
        FactorItems = 0x0015,
        HidenCalaForVisitor = 0x0016,
        premium = 0x0017,
        premiumKala = 0x0018,
        barcode = 0x0019,
        ItemImage = 0x001A,
        citytownship = 0x001B,
        clubgroup = 0x001C,
        ClubPriceInClubgroup = 0x001D,
        orderCheque = 0x001E,
        OrderItemLevel = 0x001F,
        OrderItemSerial = 0x0020,
        Clubpricelist = 0x0021,
        ClubpricelistItem = 0x0022,
        ItemDescription = 0X0023,
        clubGroupPattern = 0X0024,
        clubPattern = 0X0025,
        clubPatternDetail = 0X0026,
        ClubHesabRemain = 0X0027,
        ClubRemain = 0X0028,
        ItemFloat = 0x0029,
        ItemFloatRelation = 0x002A,
        SoftAmaliat = 0x002B,
        hidenGoods = 0x002C,
        hidenSoftAmaliat = 0x002D,
    }
    //------
    public enum EnSyncRowVersion
    {
        /// <summary>
        /// Contiguous from 1 to 0x11 (17), with no zero member. Del, Add and Edit appear as triples
        /// with the same suffix for Type, Anbar, Supply and Attribute.
        /// </summary>
        Del_type = 0x0001,
        Add_Type = 0x0002,
        Edit_Type = 0x0003,
        Del_Anbar = 0x0004,
        Add_Anbar = 0x0005,
        Edit_Anbar = 0x0006,
        SetQuantity = 0x0007,
        Del_Supply = 0x0008,
        Add_Supply = 0x0009,
        Edit_Supply = 0x000A,
        Get_New_Customer = 0x000B,
        Sync_ClienteleClubID = 0x000C,
        Sync_LastID = 0x000D,
        SetAnbarTypeShow = 0x000E,
        Del_Attribute = 0x000F,
        Add_Attribute = 0x0010,
        Edit_Attribute = 0x0011,
    }
    //------
    public enum EnPreloadType 
    {
        /// <summary>
        /// SysPreloadType further down declares the same four names with the same values. A cast
        /// between the two keeps both the number and the name.
        /// </summary>
        None = 0,
        custom = 0x0001,
        full = 0x0002,
        partitial = 0x0004
    }
    //------
    public enum EnTypeOrderTypeSefareshAkhar
    {
        /// <summary>
        /// The non-zero members are bits 1, 2, 4 and 8, so any subset fits in the low four bits.
        /// For example, Shomare | Name = 9.
        /// </summary>
        non = 0,
        Shomare = 0x0001,
        kod = 0x0002,
        vazn = 0x0004,
        Name = 0x0008
    }

    //------
    public enum EnStatusApproved
    {
        /// <summary>
        /// سفارش_جدید is 0 and therefore also the default. The other statuses are bits 2, 4 and 8
        /// plus تائید_شده at 1, and همه is 0x0400 = 1024, a bit none of them share.
        /// </summary>
        سفارش_جدید = 0,
        تائید_شده = 1,
        معلق = 0x0002,
        رد_شده = 0x0004,
        انصراف = 0x0008,
        همه = 0x0400
    }
    //------
    public enum EnTypeActiveLevelKala
    {
        هیچکدام = 0,
        اختصاص_شناور_حساب_به_یک_کالا = 0x0001,
    }
    //------
    public enum EnTashim
    {
        تسهیم_نشود = 0,
        تسهیم_شود = 1
    }
    //-----
    public enum EnTypeAutoBaste
    {
        هیچکدام = 0,
        عدد_ستون_بسته_بر_اساس_تعداد_کالا_اتوماتیک_تغییر_کند = 1,
    }

    //------
    public enum EnStatusCodeHesabChek
    {
        /// <summary>
        /// Numbering starts at 1, so default(EnStatusCodeHesabChek) is 0, which names nothing here.
        /// GetEnglishName on 0 returns "none".
        /// </summary>
        هیچکدام = 1,
        امکان_تغییر_گیرندهéصاحب_چک = 2,
    }

    //-----
    public enum EnActivePremium
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //-----
    public enum EnTypeAnbarHesab
    {
        هیچکدام = 0,
        تامین_کننده = 0x0001
    }
    //-----
    public enum EnTypeAfloat
    {
        /// <summary>
        /// Apart from None, values start at 10 and run without gaps to 27. The values 1 to 9 are
        /// unnamed.
        /// </summary>
        None = 0,
        Ashkhas = 10,
        Sherkatha = 11,
        Project = 12,
        MarkazHaz = 13,
        Ghrardad = 14,
        HesabJare = 15,
        Shoab = 16,
        mahHa = 17,
        kamun = 18,
        tabagh = 19,
        kala = 20,
        sayer = 21,
        DorehElleza = 22,
        street = 23,
        Visitor = 24,
        Marsale = 25,
        MAHAD_ALHOD_XAS = 26,
        Afrad_XAS = 27,
    }

    //------
    public enum EnTypeChangeProperty
    {
        /// <summary>
        /// There is no zero member. The members are 1 to 5 in sequence, so
        /// default(EnTypeChangeProperty) is an unnamed value.
        /// </summary>
        مقدار_ثابت = 1,
        افزایش_عددی = 2,
        کاهش_عددی = 3,
        افزایش_درصدی = 4,
        کاهش_درصدی = 5
    }
    //-----
    public enum EnTypeChangePropertyField
    {
        /// <summary>
        /// Starts at 1 with no zero member, and 4 is skipped: the values jump from 3 to 5, then run
        /// without gaps to 18.
        /// </summary>
        نقد =1,
        روال = 2,
        مدت = 3,
        دیگر = 5,
        قیمت_خرید =6,
        درصد_مالیات =7,
        درصد_عوارض =8,
        تعداد_در_بسته = 9,
        نوع_پورسانت = 10,
        پورسانت = 11,
        مدت_تسویه = 12,
        تامین_کننده = 13,
        تعداد_اعشار = 14,
        نوع_سنگ = 15,
        قیمت_مصرف_کننده=16,
        قیمت_مصرف_کننده2=17,
        قیمت_مصرف_کننده3=18,
    }
    public enum EnDLLOpenFrom
    {
        non = 0,
        مشتری = 1,
        مشتریان = 2,
        تلفن = 3,
        خانوادگی = 4,
        شماره = 5,
        کد = 6,
        نام = 7,
        موضوع = 8
    }


    //------
    public enum EnTypeActivePriceKol
    {
        هیچکدام = 0,
        محاسبه_قیمت_واحد_بر_اساس_قیمت_کل = 0x0001
    }
//------
    public enum EnShowBalanceBarcode
    {
        غیر_فعال = 0,
        فعال = 1
    }
    public enum EnShowListKalaInLoadTolid
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1,
    }

    public enum EnShowCurrency
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1,
    }

    //------
    public enum EnBedehyBestanKalaInCustomer
    {
        none = 0,
        /// <summary>
        /// Each non-zero member is its own bit (1, 2, 4, 8), so several can be held in one value.
        /// For example, 1 | 4 = 5 carries ShowKalaBasketInSystemFactorVisitor and ShowThreeAmaliat.
        /// </summary>
        ShowKalaBasketInSystemFactorVisitor = 0x0001,
        ShowShomarehSanadInSystemFactorVisitor = 0x0002,
        ShowThreeAmaliat = 0x0004,
        ShowCostDomain_IDInSystemFactor = 0x0008
    }
    //------
    public enum EnCustomerInList
    {
        /// <summary>
        /// Same bit layout as the enum above. haveBedehy | HaveFactorIn = 9 marks both conditions
        /// at once.
        /// </summary>
        none = 0,
        haveBedehy = 0x0001,
        HaveBestankary = 0x0002,
        HaveKalaInBasket = 0x0004,
        HaveFactorIn = 0x0008,
    }

    //------
    public enum EnShowCostDomain_ID
    {
        نمایش_ندهد = 0,
        نمایش_دهد = 1
    }
    //------
    public enum EnShowKala2Mojoudidar
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //------
    public enum EnTolidMasraf
    {
        /// <summary>
        /// Tolid, Masraf and AutoTolid are separate bits, so Tolid | AutoTolid = 5 keeps both.
        /// </summary>
        None = 0,
        Tolid = 0x0001,
        Masraf = 0x0002,
        AutoTolid = 0x0004,
    }
    //------
    public enum EnTableInDStBSanad
    {
        /// <summary>
        /// There is no zero member, so an unassigned field holds 0, which GetEnglishName reports as
        /// "none".
        /// </summary>
        rooz = 1,
        roozChek = 2,
    }
    //------
    public enum EnTfkikFactor
    {
        گروه_کالا = 0x0001,
        انبار = 0x0002,
        سطح_یک_شناور = 0x0004,
        سطح_دو_شناور = 0x0008,
        سطح_سه_شناور = 0x0010,
        سریال = 0x0020,
        شناور_کالا = 0x0040,
        طول = 0x0080,
        /// <summary>
        /// The members above are single bits from 0x01 to 0x80. هيچکدام is 0x81, which equals طول |
        /// گروه_کالا, so a bitwise test for گروه_کالا is also true on it. There is no zero member.
        /// </summary>
        هيچکدام = 0x0081,
    }

    public enum EnThrongHesab
    {
        /// <summary>
        /// Values are two-digit codes declared out of numeric order, with 13 to 17 following 93,
        /// and there is no zero member. Enum.GetNames and Enum.GetValues both return them sorted by
        /// value, which is the order GetEnglishName walks.
        /// </summary>
        دارایی_های_جاری = 11,
        دارایی_های_غیرجاری = 12,
        بدهی_های_جاری = 21,
        بدهی_های_غیرجاری = 22,
        حقوق_صاحبان_سهام = 31,
        فروش_و_درآمدها =41,
        قیمت_تمام_شده_کالاهای_فروش_رفته =51,
        هزینه_های_فعالیت=61,
        سایر_هزینه_ها_و_درآمدهای_غیر_عملیاتی = 62,
        حسابهای_ذخائر_تولید =81,
        حسابهای_انتظامی = 91,
        طرف_حسابهای_انتظامی = 92,
        حساب_های_کنترلی = 93,
        حسابهای_بانکی = 13,
        مالیات_اداره_دارائی = 14,
        مزایای_پایان_خدمت_کارکنان = 15,
        ذخیره_مالیات = 16,
        ذخیره_بازخرید_سنوات = 17,
        سود_تضمینی_سپرده = 23,
        سود_انباشته_سپرده = 24,
        سرمایه = 32,
        اندوخته_قانونی = 33,
        سایر_اندوخته_ها = 34,
        مانده_در_ابتدای_سال = 35,
        سود_خالص = 36,
        فروشکاه = 94,
    }

    public enum EnTypeCnfHesab
    {
        /// <summary>
        /// Values are explicit and declared out of order, for example POS at 42 between 11 and 12.
        /// The values 71, 107 and 108 are unused, and 0 is هیچکدام.
        /// </summary>
        هیچکدام = 0,
        نقد = 10,
        بانک = 11,
        POS = 42,
        هزینه = 12,
        هزينه_کارمزد_پرداخت_نقد = 93,
        اشخاص_متفرقه = 13,
        جاری_اشخاص = 14,
        سود_و_زیان = 15,
        درآمدها = 16,
        مواد_مصرفی_طی_دوره = 92,
        خرید = 17,
        فروش = 18,
        برگشت_از_خرید = 19,
        برگشت_از_فروش = 20,
        تخفیفات_خرید = 21,
        تخفیفات_فروش = 22,
        حساب_انتظامی = 23,
        طرف_حساب_انتظامی = 24,
        بدهکاران = 25,
        بستانکاران = 26,
        کرایه_و_انعام = 27,
        ضامن_اقساط_فاکتور = 28,
        هزینه_بازاریابی = 29,
        موجودی_کالا = 30,
        قیمت_تمام_شده_کالا = 31,
        بهای_تمام_شده_کوپ_مصرفی = 32,
        کنترل_دستمزد = 33,
        کنترل_سربار = 34,
        کنترل_مواد_غیرمستقیم = 88,
        کنترل_اداری_و_فروش = 91,
        هزینه_حقوق = 35,
        هزینه_عملیاتی = 36,
        سرمایه = 37,
        انحراف_نرخ_خرید = 38,
        اسناد_دریافتنی = 39,
        اسناد_پرداختنی = 40,
        بن = 41,
        هزينه_ها_کارمزد_وام_دریافتی = 43,
        درآمد_گرد_به_پایین_وام_دریافتی = 44,
        هزینه_گرد_به_بالای_وام_دریافتی = 45,
        سود_اقساط_وام_پرداختی = 46,
        هزینه_گرد_به_پایین_وام_پرداختی = 47,
        درآمد_گرد_به_بالای_وام_پرداختی = 48,
        تراز_افتتاحیه = 49,
        تراز_اختتامیه = 50,
        درآمد_ها_کارمزد_اقساط_دریافتی = 51,
        هزينه_گرد_به_پایین_اقساط_دریافتی = 52,
        درآمد_گرد_به_بالای_اقساط_دریافتی = 53,
        هزينه_ها_کارمزد_اقساط_پرداختی = 54,
        درآمد_گرد_به_پایین_اقساط_پرداختی = 55,
        هزینه_گرد_به_بالای_اقساط_پرداختی = 56,
        فروش_مستقیم = 57,
        فروش_حق_العمل_کاری = 58,
        کرایه_فروش_حق_العمل_کاری = 59,
        کميسيون_فروش_حق_العمل_کاری = 60,
        فروش_سردخانه = 61,
        مخارج_کرایه = 62,
        مخارج_سورت = 63,
        مخارج_رنگ_آوری = 64,
        مخارج_تخلیه_بار = 65,
        مخارج_اجاره_سالن = 66,
        درآمد_کارمزد = 67,
        هزینه_گرد_به_بالا_صافی = 68,
        درآمد_گرد_به_پایین_صافی = 69,
        کد_بستانکاران_ویزیتور_در_پخش_مویرگی = 70,
        هزینه_زیان_خرید_مستقیم = 72,
        درآمد_سود_خرید_مستقیم = 73,
        خرید_کالای_خریداری_شده = 74,
        کد_حساب_وب_سایت = 75,
        پیش_پرداخت_ها = 76,
        هزینه_توزیع_در_پخش_مویرگی = 77,
        کد_بستانکاران_موزغ_در_پخش_مویرگی = 78,
        درآمد_پیک = 79,
        کد_حساب_مشتریان_رستوران = 80,
        هزینه_کشتار_کشتارگاه = 81,
        هزینه_کرایه_و_انعام_کشتارگاه = 82,
        تخفیفات_کشتارگاه = 83,
        کد_حساب_مشتریان_دستیار = 84,
        کد_حساب_مشتریان_باشگاه = 85,
        کد_حساب_اعتبار_مشتریان_باشگاه = 86,
        بی_تاثیر_در_سود_زیان = 89,
        حقوق_پرسنل = 90,
        کد_حساب_مشتریان_ویزیتور = 87,
        /// <summary>
        /// 94 to 105 come in Debit, Credit and Profit triples for four name prefixes, continuing
        /// the same integer space as the Persian-named members.
        /// </summary>
        ZamanatVamDebit = 94,
        ZamanatVamCredit = 95,
        ProfitVamZamanat = 96,
        NaqdVamDebit = 97,
        NagdVamCredit = 98,
        NaqdVamProfit = 99,
        AngeshtNamehDebitVam = 100,
        AngeshtNamehCreditVam = 101,
        AngeshtNamehProfitVam = 102,
        KargozariVamDebit = 103,
        KargozariVamCredit = 104,
        KargozariVamProfit = 105,
        BNMojoodiKhadamat = 106,  // added: name the callers use, no declared counterpart
        BNMojoodiSanadDaryaftKartBank = 109,  // added: name the callers use, no declared counterpart
        CodeBargashtBaMasrafCalaExistInFactorTolid = 110,  // added: name the callers use, no declared counterpart
    }
    //------
    public enum EnTypeAmanati
    {
        /// <summary>
        /// Amanati is 3, which equals PishFrosh | PishKharid. A value holding both bits therefore
        /// reads back as Amanati.
        /// </summary>
        None = 0,
        PishFrosh = 0x0001,
        PishKharid = 0x0002,
        Amanati = 0x0003
    }

    //------
    public enum EnTypeBuildCala
    {
        هیچکدام = 0,
        تعداد = 0x0001,
        ضریب = 0x0002
    }

    //------
    public enum EnDivOptions
    {
        /// <summary>
        /// The members have no explicit values, so they are numbered 0 to 3 in declaration order.
        /// Blank is the default, and reordering the lines changes every value.
        /// </summary>
        Blank,
        DeferToRef,
        Round,
        Error,
    }
    //------
    public enum EnTolidMozdSarbarSanad
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //------
    public enum EnTypeOpenShortKey
    {
        /// <summary>
        /// There is no zero member. The two members are bits 1 and 2.
        /// </summary>
        ایجاد_سند = 0X0001,
        ایجاد_سند_کاغذی = 0X0002,
    }

    //------
    public enum EnAssignmentActiveLevelToVoucherItemInConvertFactor
    {
        /// <summary>
        /// Both is 1, not DB | CR (which is 6), so combining DB and CR bitwise does not yield Both.
        /// </summary>
        Both = 1,
        DB = 2,
        CR = 4,
    }
    //-----
    public enum EnSynopsisShares
    {
        /// <summary>
        /// Values 0 to 3 match EnStockHolderBuy, but 4 is بستن_سهام here instead of تقسیم_سود.
        /// GetPersianName(EnSynopsisShares) labels 0 to 4 and returns the empty string for
        /// OnlyValue (5).
        /// </summary>
        non=0,
        اول_دوره =1,
        افزایش_سهام=2,
        کاهش_سهام=3,
        بستن_سهام=4,
        OnlyValue = 5,  // added: name the callers use, no declared counterpart
    }

    //-----
    public enum EnFilterAnbarEghdamInDefineHesabCode
    {
        none = 0,
        limitTags = 0x0001
    }

    //-----
    public enum EnfilterhesabAnbarInFilterAnbar
    {
        none = 0,
        haveBands = 0x0001
    }
    //------
    public enum EnDaryaftPardakhtPrint
    {
        نام_و_نام_خانوادگی = 0,
        نام_خانوادگی = 1
    }


    //------
    public enum EnSetQDet
    {
        /// <summary>
        /// All eight names sit on one line with implicit values 0 to 7, so
        /// ShowFrmSetQuantityHesab_ID is 0 and ShowFrmSetQuantityPrice3 is 7. Inserting a name
        /// shifts every later value.
        /// </summary>
        ShowFrmSetQuantityHesab_ID,ShowFrmSetQuantityFloatLevel1,ShowFrmSetQuantityFloatLevel2,ShowFrmSetQuantityFloatLevel3,ShowFrmSetQuantityFloatLevel134,ShowFrmSetQuantityPrice,ShowFrmSetQuantityPrice2,ShowFrmSetQuantityPrice3
    }

    //-----
    public enum EnSetHMF
    {
        /// <summary>
        /// Implicit numbering: Visiter_ID1 is 0 and Do_EditAnbarEghdam is 13. Any insertion or
        /// reordering renumbers the members after it.
        /// </summary>
        Visiter_ID1,
        Visiter_ID2,
        Visiter_ID3,
        Visiter_ID4,
        Visiter_ID5,
        frm_Factor_VisiterID1_text,
        frm_Factor_GeneralInformation_AsasC_1_text,
        Control_in_Insert_Tozih_Sanad,
        from_bank_to_hesab_activeLevel_from,
        AutoCompeleteCodeInModuleBankTransactions,
        deletFactor18InEditFactor69InVoucher17,
        frm_Factor_Collector_text,
        ChangeDateNewFactorto_LastFactors,
        Do_EditAnbarEghdam
    }

    public enum EnCounterType
    {
        /// <summary>
        /// NewOther is declared last but holds 0, so it is the default. It comes first in the value
        /// order that GetEnglishName walks.
        /// </summary>
        NewDoc = 1,
        NewFactor = 2,
        NewOther = 0
    }

    //-----
    public enum EnAccessAnbarForPerson
    {
        non = 0,
        Sale = 1,
    }

    //------
    public enum EnColorData
    {
        تک_رنگ = 0,
        دو_رنگ = 1,
    }


    //-----
    public enum EnMobileAppDataEntry
    {
        هیچکدام = 0,
        تامین_کننده= 1,
        کالا=2,
        مشتری=3,
    }
    
    //-----
    public enum EnUserProceMobileBasket
    {
        /// <summary>
        /// Only the first member is set, to 0. The rest follow implicitly, so ProceMobileBasket is
        /// 1 and ProceGenerallistofsupplier is 6.
        /// </summary>
        Noن = 0,
        ProceMobileBasket,
        ProceMobileKardexkala,
        ProceSupply,
        ProceKalaFavorite,
        ProceMobileIndicatorList,
        ProceGenerallistofcustomer,
        ProceGenerallistofsupplier,
    }

    //-----
    public enum EnCategoryStyleCalc
    {
        /// <summary>
        /// After non = 0 the three members take 1, 2 and 3 implicitly.
        /// </summary>
        non = 0,
        آماردقیق_شصت_هزارتایی,
        مرچندایزینگ_پنجاه_هزارتایی,
        آماردقیق_پنجاه_هزارتایی
    }

    //------
    public enum EnColumnSortType
    {
        /// <summary>
        /// The non-zero members are bits 1 to 16. none is 0, and GetEnglishName also returns the
        /// text "none" when no member matches, so that result alone does not show which case
        /// occurred.
        /// </summary>
        none = 0,
        CodeKala = 1,
        كد_ضربدري = 2,
        Atraf = 4,
        Data = 8,
        Custom = 16
    }

    //------
    public enum EnShowPaymentAmountOptions
    {
        مبلغ_کل_فاکتور = 0,
        مجموع_ماخذ_تخفیف_و_مالیات = 1,
    }
    //------
    public enum EnTypeResultInAudit
    {
        /// <summary>
        /// Values are 0, 2, 3, 4, 5 and 8. The values 1, 6 and 7 are unnamed.
        /// </summary>
        بدون_رای = 0,
        قبول = 2,
        مرجوعی = 3,
        حسابرسی = 4,
        د_سته_چهارم = 5,
        رد = 8
    }

    //-----
    public enum EnFilterHavePupupInClickTree
    {
        non=0,
        all = 1,
        all_before = 2,
        one_for = 3,
    }

    //-----
    public enum EnAutomationCreateTozih
    {
        /// <summary>
        /// Besides None, two separate bits, 1 and 2, which can be held together as 3.
        /// </summary>
        None = 0,
        AutomationFrom1x1000And1x100 = 0x0001,
        AutomationFrom5x100And5x200And5x240 = 0x0002,
    }
    //-----
    public enum EnGat
    {
        /// <summary>
        /// There is no zero member. The three members are bits 1, 2 and 4.
        /// </summary>
        ThrifYek = 0x0001,
        ThrifMoadi = 0x0002,
        GroondPeyk = 0x0004,
    }


    //------
    public enum EnTitleColumnLimited
    {
        هیچکدام =0,
        غیرقابل_تغییر =1,
        غیرقابل_مشاهده =2,
    }

    //-----
    public enum EnIsExtendedFloatLevel
    {
        Non = 0,
        ActiveFloatAssChkAndPyament = 1,
    }
    //------
    public enum EnTypePaySupplierPremium
    {
        /// <summary>
        /// Values are 0, 1, 2 and 4. PaidWithCheck takes its own bit while 3 is unnamed.
        /// </summary>
        Notaction =0,
        Paid =1,
        DebtAlreadyPaid =2,
        PaidWithCheck = 4,
    }
    //------
    public enum SysPreloadType
    {
        None = 0,
        custom = 0x0001,
        full = 0x0002,
        partitial = 0x0004
    }


    //------
    public enum EnKalaTypeBarcodeRandom
    {
        تنظیمات_مربوط_به_هیچ_نوع_کالایی_در_بارکد_های_تصادفی_اعمال_نشود = 0,
        فقط_تنظیمات_مربوط_به_کالاهای_توزین_شده_در_بارکد_های_تصادفی_اعمال_شود = 1
    }

    //-----
    public enum EnItemCondition
    {
        /// <summary>
        /// The non-zero members are single bits from 4 (2^2) to 134217728 (2^27), so bits 1 and 2
        /// are unused. Without [Flags], ToString on a combination such as Num | KalaType = 20
        /// returns "20".
        /// </summary>
        None = 0,
        Num = 4,
        frameBarcode = 8,
        KalaType = 16,
        TaxRate = 32,
        CountDecimalPoint = 64,
        KalaGroup = 128,
        AnbarReports = 256,
        AnbarReports2_for_anbar_havtome = 512,
        SanadBarcode = 1024,
        AnbarisefarshiReports = 2048,
        AmountPremium = 4096,
        AmountAndPercentPremiumCalculatedPremium = 8192,
        Costpercentage = 16384,
        PriceForPersonal = 32768,
        supply = 65536,
        akharinkharid = 131072,
        fldShowMojudi_B_Atf_KalaInKolFm = 262144,
        Item = 524288,
        CnfKala = 1048576,
        CntSupleItem = 2097152,
        BuildCala = 4194304,
        MoqhYatTazmin = 8388608,
        ActiveLevel = 16777216,
        RemainToFactorCondition = 33554432,
        fldShowMojudidar_InFrmFactorReport = 67108864,
        allAttributes = 134217728,
    }

    //-----
    public enum EnServeShowToCustomerCondition
    {
        /// <summary>
        /// All is 0 and the rest are bits 1, 2 and 4, so All is also the default.
        /// </summary>
        All = 0,
        AnbarOnConditions = 1,
        Options_Conditions = 2,
        Without_Distribution = 4,
    }
    //------
    public enum EnIsShowMenuPersonel
    {
        غیر_فعال = 0,
        فعال = 1
    }

    //------
    public enum EnActivityStatus
    {
        Operation_On = 0,
        Operation_off = 1,
        Operation_rest = 2,
    }

    //------
    public enum EnIsDefaulTBarcodePrintCond
    {
        FrontBarcode = 0,
        BackBarcode = 1,
    }

    //------
    public enum EnTypeDataEntryString
    {
        Blank = 0,
        ToughString = 0x0001
    }

    //------
    public enum EnFunctionDefaultReport
    {
        /// <summary>
        /// No explicit values: None is 0 and ProceSaleAnbarRemain is 1.
        /// </summary>
        None,
        ProceSaleAnbarRemain
    }

    #endregion

    //------
    public static class Enums
    {
        //-----------------------------
        public static string GetEnglishName(Type enType ,int enShortKey)
        {
            // Enum.GetNames and Enum.GetValues both list members in ascending order of value, so
            // index i pairs each name with its own value. GetHashCode on a boxed int-based enum
            // returns that int, which turns the test into a plain value comparison. For example,
            // GetEnglishName(typeof(EnSqlType), 7) returns "nvarchar". A Type that is not an enum
            // makes Enum.GetNames throw ArgumentException.
            string[] temp = Enum.GetNames(enType);
            for (int i = 0; i < temp.Length; i++)
                if (Enum.GetValues(enType).GetValue(i).GetHashCode() == enShortKey) return temp[i];
            // Reached when no member has the given value, for example 1 with EnTypeCodeDarParHesab
            // or 0 with EnSumData.
            return "none";
        }


        /// <summary>
        /// Only image and timestamp get a label. Every other EnSqlType, nvarchar included, returns
        /// the empty string.
        /// </summary>
        public static string GetPersianName(EnSqlType enSqlType)
        {
            switch (enSqlType)
            {
                case EnSqlType.image:
                    return "تصویر";
                case EnSqlType.timestamp:
                    return "زمان";
                default:
                    return "";
            }
        }
        
        public static EnSqlType GetParse(string enSqlType)
        {
            // Matching ignores case and surrounding whitespace, so " INT " becomes "int" and maps
            // to int_. A null argument fails at ToLower with NullReferenceException before the
            // switch is reached.
            switch (enSqlType.ToLower().Trim())
            {
                case "tinyint":
                    return EnSqlType.tinyint;
                case "smallint":
                    return EnSqlType.smallint;
                case "bigint":
                    return EnSqlType.bigint;
                case "int":
                    return EnSqlType.int_;
                case "bit":
                    return EnSqlType.bit;
                case "float":
                    return EnSqlType.float_;
                case "nvarchar":
                    return EnSqlType.nvarchar;
                case "xml":
                    return EnSqlType.XML;
                case "uniqueidentifier":
                    return EnSqlType.uniqueidentifier;
                case "datetime":
                    return EnSqlType.datetime;
                case "nchar":
                    return EnSqlType.nchar;
                case "numeric":
                    return EnSqlType.numeric;
                case "image":
                    return EnSqlType.image;
                case "timestamp":
                    return EnSqlType.timestamp;
                case "varbinary":
                    return EnSqlType.varbinary;
                // Every unlisted name ends up here.
                default:
                    // The message keeps the caller's original text, neither trimmed nor
                    // lower-cased.
                    throw new Exception("Not Enum SqlType ==> " + enSqlType);
            }
        }
        //--------------------
        public static string GetPersianName(EnStatusApproved enStatusApproved)
        {
            // Undefined values get the empty string.
            switch (enStatusApproved)
            {
                // Each label is the member name with underscores turned into spaces, except that
                // سفارش_جدید returns only its second word.
                case EnStatusApproved.سفارش_جدید:
                    return "جدید";
                case EnStatusApproved.تائید_شده:
                    return "تائید شده";
                case EnStatusApproved.معلق:
                    return "معلق";
                case EnStatusApproved.رد_شده:
                    return "رد شده";
                case EnStatusApproved.انصراف:
                    return "انصراف";
                case EnStatusApproved.همه:
                    return "همه";
                default:
                    return "";
            }
        }

        //--------
        public static string GetPersianName(EnStockHolderBuy enStockHolderBuy)
        {
            switch (enStockHolderBuy)
            {
                // non gets the text هیچکدام. The other labels are the member names with
                // underscores replaced by spaces.
                case EnStockHolderBuy.non:
                    return "هیچکدام";
                case EnStockHolderBuy.اول_دوره:
                    return "اول دوره";
                case EnStockHolderBuy.افزایش_سهام:
                    return "افزایش سهام";
                case EnStockHolderBuy.کاهش_سهام:
                    return "کاهش سهام";
                case EnStockHolderBuy.تقسیم_سود:
                    return "تقسیم سود";
                default:
                    return "";
            }
        }
        //---------
        public static string GetPersianName(EnSynopsisShares enSynopsisShares)
        {
            switch (enSynopsisShares)
            {
                case EnSynopsisShares.non:
                    return "هیچکدام";
                case EnSynopsisShares.اول_دوره:
                    return "اول دوره";
                case EnSynopsisShares.افزایش_سهام:
                    return "افزایش سهام";
                case EnSynopsisShares.کاهش_سهام:
                    return "کاهش سهام";
                case EnSynopsisShares.بستن_سهام:
                    return "بستن سهام";
                default:
                    return "";
            }
        }
        //------
        public static string GetPersianName(EnStockHolderTypeHesab enStockHolderTypeHesab)
        {
            switch (enStockHolderTypeHesab)
            {
                // A value of 0 gets the text هیچکدام rather than the member name non.
                case EnStockHolderTypeHesab.non:
                    return "هیچکدام";
                case EnStockHolderTypeHesab.حساب_سهام:
                    return "حساب سهام";
                case EnStockHolderTypeHesab.حساب_خرید:
                    return "حساب خرید";
                default:
                    return "";
            }
        }
        //------
        public static string GetPersianName(EnStockHolderBuyTypeHesab enStockHolderBuyTypeHesab)
        {
            switch (enStockHolderBuyTypeHesab)
            {
                // Case order inside the switch does not matter; each value hits exactly one case.
                case EnStockHolderBuyTypeHesab.non:
                    return "هیچکدام";
                case EnStockHolderBuyTypeHesab.مانده_مبلغ:
                    return "مانده مبلغ";
                case EnStockHolderBuyTypeHesab.واریز_به:
                    return "واریز به";
                default:
                    return "";
            }
        }
        //------
        public static string GetPersianName(EnStockHolderTypeBlock enStockHolderTypeBlock)
        {
            switch (enStockHolderTypeBlock)
            {
                // non maps to هیچکدام, and فعال and مسدود are returned as spelled.
                case EnStockHolderTypeBlock.non:
                    return "هیچکدام";
                case EnStockHolderTypeBlock.فعال:
                    return "فعال";
                case EnStockHolderTypeBlock.مسدود:
                    return "مسدود";
                default:
                    return "";
            }
        }
        //*********
        public enum EnIsBlockStockHolder
        {
            /// <summary>
            /// Nested inside the static class, so it is referenced as Enums.EnIsBlockStockHolder.
            /// Its values 0, 1 and 2 line up with EnStockHolderTypeBlock, which GetPersianName
            /// handles, but an explicit cast is needed to pass one as the other.
            /// </summary>
            non= 0,
            Active = 1,
            Block = 2,
        }

        /// <summary>
        /// Only the zero member has a case. Every other EnTitleType value, 1 to 47, falls to
        /// default and gets the empty string.
        /// </summary>
        public static string GetPersianName(EnTitleType enTitleType)
        {
            switch (enTitleType)
            {
                case EnTitleType.هیچکدام:
                    return "هیچکدام";
                default:
                    return "";
            }
        }
        //---------
        public enum EnTitleBase
        {
            هیچکدام = 0,
            تامین_کننده = 1
        }


        public static string GetPersianName(EnTestDashboard enTestDashboard)
        {
            switch (enTestDashboard)
            {
                // non has no case, so it falls to default and returns the empty string like any
                // undefined value. GPS is returned in Latin letters.
                case EnTestDashboard.Dashboard:
                    return "داشبورد";
                case EnTestDashboard.GPS:
                    return "GPS";
                case EnTestDashboard.RestaurantAssistant:
                    return "دستیار رستوران";
                case EnTestDashboard.SaleAssistant:
                    return "دستیار فروش";
                case EnTestDashboard.Visitor:
                    return "ویزیتور";
                case EnTestDashboard.WebAssistant:
                    return "دستیار وب";
                default:
                    return "";
            }
        }
        //-----
        public enum EnFormDataEntry
        {
            هیچکدام = 0,
            تامین_کننده = 1,
            /// <summary>
            /// کالا has no explicit value and takes 2, one more than the member before it.
            /// </summary>
            کالا
        }
        //----
        public enum EnShowMojoudiKolAsamiKalaDarPakhsh
        {
            غیر_فعال = 0,
            فعال = 1,
        }


        //-----
        public enum EnShowHesabMarket
        {
            non = 0,
            InCont_Marher = 1,
            InCont_nahr = 2,
            InCont_Market = 3
        }

        //-----
        public enum EnShowSaleAnbarRemainMotmarekz
        {
            غیر_فعال = 0,
            فعال = 1,
        }
        //-----
        public enum EnOpenFrmHesabList
        {
            non = 0,
            تراز = 1,
        }
        //-----
        public enum EnRowAutoSum
        {
            /// <summary>
            /// Here 0 is هیچکدام and غیر_فعال is 1, whereas in EnActivePremium and similar
            /// two-state enums غیر_فعال is 0.
            /// </summary>
            هیچکدام = 0,
            غیر_فعال = 1,
            فعال = 2,
        }
        //-------
        public enum EnHaveVoucher
        {
            cach_facter = 0,
            NonCash_facter = 1,
            can_change_Tedad_Vaznfinal_PriceForoosh = 2
        }
        //------
        public enum EnIsShowDVR
        {
            غیر_فعال = 0,
            فعال = 1,
        }
        /// <summary>
        /// Group Item Analys
        /// </summary>
        [Flags]
        public enum EnGAnalys
        {
            /// <summary>
            /// With [Flags], ToString lists the set members by name, so Atr_Anbar | Atr_Visitor =
            /// 33 prints "Atr_Anbar, Atr_Visitor".
            /// </summary>
            non = 0x0000,//0
            Atr_Anbar = 0x0001,//1
            Atr_GoroohKal = 0x0002,//2
            Atr_TGoroohKal = 0x0004,//4
            Atr_GoroohMarkaz = 0x0008,//8
            Atr_M_Sath2 = 0x0010,//16
            Atr_Visitor = 0x0020,//32
            Atr_CodeKatalogKala = 0x0040,//64
            Atr_TarefeKala = 0x0080, // 128
            Visiter_ID1 = 0x0100, // 256 ghvami
            Arz = 0x0200, // 512
            Atr_HesabHa = 0x0400, // 1024
            akharinKharid = 0x0800,// 2048
            Tol = 0x2000, // 8192 
            /// <summary>
            /// 0x8000 is 32768, the highest bit here, yet it is declared before Tabl at 0x4000. Bit
            /// 0x1000 (4096) belongs to no member.
            /// </summary>
            KalaType = 0x8000,
            Tabl             = 0x4000,// 16384
        }

        //------
        public enum enmFrmCalcStateNumber
        {
            هیچکدام = 0,
            /// <summary>
            /// The non-zero members are bits 1 to 16, so any set of them fits in the low five bits.
            /// </summary>
            واحد_پشتیبان_بزرگ_می = 0x0001,
            واحد_پشتیبان_کوچک_می = 0x0002,
            کد_کاتالوگ_کارخانه_می = 0x0004,
            کد_کاتالوگ_شماره_یک_می = 0x0008,
            کد_کاتالوگ_شماره_دو_می = 0x0010,
        }

        //------
        public enum EnTempoOpenFrmInsertCustomer
        {
            non = 0,
            /// <summary>
            /// Instal, Install, UnInstal and UnInstall are four separate bits (1, 2, 4, 8). Instal
            /// | UnInstal = 5 names no single member.
            /// </summary>
            Instal = 1,
            Install = 2,
            UnInstal = 4,
            UnInstall = 8
        }
        //-------
        public enum EnBedehiBestanLimit
        {
            non = 0,
            haveBedehiBestankarLimited = 1,
            haveMaxAmoutLock = 2
        }
        //-------
        public enum EnOrderOptions
        {
            non = 0,
            /// <summary>
            /// Single bits 1, 2 and 4, so KalaToX | KalaToY = 6 keeps both options.
            /// </summary>
            CounterAutoIncrement = 1,
            KalaToX = 2,
            KalaToY = 4
        }

        

        //-------
        public enum EnShowInAnbarOrSupply
        {
            irrelevant = 0,
            InAnbar = 1,
            InSupply = 2
        }
        //------
        public enum EnItemQuantityReceivedYet
        {
            Quantity = 0,
            QuantityReceivedYet = 1
        }
        //-----
        public enum EnTypeConvertWage
        {
            non = 0,
            /// <summary>
            /// Bits 1 to 16 with non as 0. AddWageToPriceBuy | AddWageToAmountBuy = 9 holds two
            /// options in one value.
            /// </summary>
            AddWageToPriceBuy = 1,
            AddWageToWeighingPrice = 2,
            AddWageToPackPrice = 4,
            AddWageToAmountBuy = 8,
            AddWageToAvgPrice = 16
        }
        //------
        public enum enActiveRemainLessThan
        {
            Not_active = 0,
            Active = 1
        }
        //------
        public enum EnCalculatesImportDutyAndCostInsurance
        {
            non = 0,
            HaveCalculates = 1,
        }
        //------
        public enum enumReportCondition
        {
            Non = 0,
            SortAvgPrice = 1,
        }

        //------
        public enum EnCnfSaveDataBaseTableMove
        {
            /// <summary>
            /// The values 0, 1, 2, 5 and 10 are not bits. TableStore | Object = 3 matches no
            /// member, and All (10) is not the OR of the others (1 | 2 | 5 = 7).
            /// </summary>
            Non = 0,
            TableStore = 1,
            Object = 2,
            TableTracking = 5,
            All = 10,
        }

        //------
        public enum EnDataEntrySimCard
        {
            non = 0,
            /// <summary>
            /// Request, Plan and Mobile are bits 1, 2 and 4, so all three together give 7.
            /// </summary>
            Request = 0x0001,
            Plan = 0x0002,
            Mobile = 0x0004
        }

        //------
        public enum EnSaveTypeInWebService
        {
            non = 0,
            /// <summary>
            /// Server starts at 2, leaving bit 1 unnamed. The members are 2, 4 and 8.
            /// </summary>
            Server = 0x0002,
            LocalService = 0x0004,
            Client = 0x0008,
        }

        //------
        public enum EnTypeSetMinMaxRemain
        {
            هیچکدام = 0,
            غیر_فعال = 0x0001,
            دستی = 0x0002,
            اتوماتیک = 0x0004,
        }
        /// <summary>
        /// نمایش ندهد
        /// </summary>
        [Flags]
        public enum EnFilterUnBycheck
        {
            /// <summary>
            /// With [Flags], Show | Pardakht = 3 prints "Show, Pardakht", and ToString gives
            /// "Empty" when no bit is set.
            /// </summary>
            Empty = 0x0000,
            Show = 0x0001,
            Pardakht = 0x0002,
        }
        //------
        public enum EnTypeColShowInAnbarhesabInfo
        {
            none = 0,
            momentd003 =0x0001,
            momentk018 =0x0002
        }
        //------
        public enum EnOperationTypeItemDiscount
        {
            non =0,
            /// <summary>
            /// Hide, ChangePrice and Copy are bits 1, 2 and 4, so Hide | Copy = 5 carries two
            /// operations.
            /// </summary>
            Hide =1,
            ChangePrice=2,
            Copy =4
        }
        //------
        public enum EnFrmAnbarMoshakhasat
        {
            non = 0,
            Afteraok = 1,
        }
        //------
        public enum EnAutoログラフLevelKala
        {
            هیچکدام = 0,
            تخصیص_حساب_به_کالا_انتخاب_شده = 1,
            تعیین_حساب_میانگین_کالا_دریافتی = 2,
        }
        //------
        public enum EnShowTypeMojudi
        {
            non =0,
            anbarismojudisfrshamada = 0x0001
        }


    }
}
