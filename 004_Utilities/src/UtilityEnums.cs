/*
 * Declares most of the module's setting and mode enumerations, many with Persian member names and
 * explicit numbers. Some give their nonzero members powers of two, so several members can be OR-ed
 * into one value. Others number their members one after another. A few carry Comment attributes
 * from mCore. Because the numbers are explicit, reordering members leaves stored values unchanged,
 * but renumbering them does not.
 */
using mCore;

namespace Utilities
{
    /// <summary>
    /// Values 1, 2 and 4 are separate bits, so a combination such as 1 | 4 = 5 holds two members at
    /// once and is tested with a bitwise AND. 0 means no bit is set.
    /// </summary>
    public enum EnAmaliatCan
    {
        هیچکدام = 0,
        ثبت = 1,
        اصلاح = 2,
        حذف = 4,
    }

    /// <summary>
    /// No member has an explicit value, so each takes its position: None is 0, del_cala 1,
    /// del_hesab 2, and so on. Inserting a member in the middle shifts every number after it.
    /// </summary>
    public enum DelRelation
    {
        None,
        del_cala,
        del_hesab,
        del_anbar,
        del_kh_for,
        del_Cala2,
        del_rooz,
        del_factor,
        del_user,
        del_concourse,
        del_levelafloat,
        del_synekar,
        del_ghalebrooz,
        del_throng,
        del_mahiat,
        del_tel,
        del_chek,
        del_serikup,
        del_type,
        del_avamel,
        del_pricepattern,
        del_pricepatternhesab,
        del_dorehshilat,
        del_Imagecala, 
        del_ChekDaftar,
        del_StockHolder,
        del_StockHolderBuy,
        del_possetting,
        del_smspattern,
        del_porsantPattern,
        del_porsantpatterndetail,
        del_porsantpatternlevel,
        del_Substation,
        del_levelafloat_UQ,
        del_visitor,
        del_orderscheque,
        del_ordersPay,
        del_ordersSanad,
        del_citytownship,

        del_ClienteleClubGroup,
        del_workflow,
        del_workflowTask,

        del_ClienteleClubPattern,
        del_CodeFormul,
        del_CostDomain_ID,
        del_GoodsUnits_ID,
        del_GoodsUnitsRelation_ID,
        del_GoodsAttribute_ID,
        del_CostMachinery_ID,
        del_CostMachineryInteruptionReason_ID,
        del_CostWorkStation_ID,
    }



    public enum EMode
    {
        non = 0,
        textBox = 1,
        Button = 2,
        select = 3,
    }

    public enum EnCallSelectHesab
    {
        non = 0,
        kartHesab = 1,
        menuAll = 2,
        menuKol = 3,
        menuMoin = 4,
        menuTafzil = 5,
    }

    public enum EnBedBes
    {
        non = 0,
        Bedeh = 1,
        Bestan = 2,
        هیچکدام = 3,
    }

    /// <summary>
    /// Noupdate is 0, so it is also what an unset DupType field holds.
    /// </summary>
    public enum DupType
    {
        Noupdate = 0,

        Update = 1,
    }

    public enum EnGetTypeRadif
    {
        non = 0,
        All = 1,
        Bed = 2,
        Bes = 3,
        DarPar = 4,
        Bank = 5,
        DarParAz = 6,
        DarParOnly = 7,
        DarParTaraf = 8,
        sanEft = 9,
        DarParEf = 10,
        TarafDarPar = 11,
        Chek = 12,  // added: name the callers use, no declared counterpart
    }

    public enum EnCheckSetrr
    {
        None = 0,
        Insert = 1,
        Show = 2,
        Edit = 3,
        Delete = 4,
    }

    /// <summary>
    /// This enum and the two after it declare the same two members with the same numbers, 0 and 1,
    /// but each is its own type and needs a cast to convert.
    /// </summary>
    public enum EnAlarmChangedDate
    {
        هشدار_ندهد = 0,
        هشدار_دهد = 1,
    }

    public enum ENAlarmInsertMobile
    {
        هشدار_ندهد = 0,
        هشدار_دهد = 1,
    }

    public enum ENAlarmKalaRepeated
    {
        هشدار_ندهد = 0,
        هشدار_دهد = 1,
    }

    /// <summary>
    /// non is -1, so a default-initialized field holds 0, the member after non, and not non itself.
    /// </summary>
    public enum EnEtebarType
    {
        non = -1,
        بدون_محدودیت = 0,
        تا_سقف = 1,
        بدون_اعتبار = 2,
        حسابهای_فرعی = 3,  // added: name the callers use, no declared counterpart
    }


    /// <summary>
    /// As with EnEtebarType, non is -1 and an unset field holds the 0 member, غیر_فعال.
    /// </summary>
    public enum EnActive
    {
        non = -1,
        غیر_فعال = 0,
        فعال = 1,
        نیمه_فعال = 2,
    }
    public enum EnEtebarChekType
    {
        non = 0,
        بدون_چک = 1,
        با_چک = 2,
    }
    public enum EnAccountStatus
    {
        non = 0,
        در_انتظار_تائید = 1,
        تائید_شده = 2,
        رد_شده = 4,
    }
    public enum ENTypeSensSMSService
    {
        هیچکدام = 0,
        مناسبتهای_تقویم_کاری = 1,
        تاریخ_سبدهای_انتخاب = 2,
    }
    public enum ENTypeBayganiSMSService
    {
        هیچکدام = 0,
        انتخاب_پرونده = 1,
        استفاده_از_سبد_انتخاب = 2,
    }
    /// <summary>
    /// Seven names share the value 0, so they compare equal and a stored 0 cannot tell them apart;
    /// turning 0 back into a name yields only one of them. The first member is -2, -1 is unused,
    /// and the remaining members run 1 to 19 without gaps.
    /// </summary>
    public enum EnAmaliatChek
    {
        هیچکدام = -2,
        دريافت_چک = 0,
        پرداخت_چک = 0,
        اقساط_دریافتی = 0,
        اقساط_پرداختی = 0,
        برگشت = 0,
        دريافت_چک_انتظامی = 0,
        پرداخت_چک_انتظامی = 0,
        وصول_چک_دریافتی = 1,
        واگذاری_اسناد_دریافتی = 2,
        برگشت_چک_دریافتی = 3,
        پاس_چک_پرداختی = 4,
        برگشت_چک_پرداختی = 5,
        درجریان_وصول = 6,
        مسدود = 7,
        عودت_چک_واگذار_شده = 8,
        عودت_چک_درجریان_وصول = 9,
        ActiveChekInSanad = 10,
        باطل_کردن_چک = 11,
        عودت_چک_انتظامی_دریافتی = 12,
        عودت_چک_انتظامی_پرداختی = 13,
        ActiveGhestInSanad = 14,
        وصول_اقساط = 15,
        پرداخت_اقساط = 16,
        موجود_است = 17,
        تحویل_چک_برگشتی = 18,
        تایید_تاریخ = 19,
    }

    public enum EnCorrelationLevel
    {
        non = 0,
        check = 1,
        Alarm = 2,
    }

    public enum EnEShopSyncGroupKala
    {
        هیچکدام = 0,
        ارسال_به_فروشگاه = 1,
        ارسال_نشود_به_فروشگاه = 2,
    }

    /// <summary>
    /// Each member after the zero is a single bit from 1 to 64, so a set of price kinds fits in one
    /// value. For example, 1 | 16 = 17 selects the first and fifth.
    /// </summary>
    public enum EnEShopTransferPrice
    {
        هیچکدام = 0,
        نقد = 1,
        روال = 2,
        مدت = 4,
        دیگر = 8,
        مصرف_کننده = 16,
        مصرف_کننده_2 = 32,
        مصرف_کننده_3 = 64,
    }

    /// <summary>
    /// ENSetDefaultMode further down declares the same first two members with the same numbers, but
    /// it is a separate type whose name differs only in letter case.
    /// </summary>
    public enum EnSetDefaultMode
    {
        هیچکدام = 0,
        فاکتور_سریع = 1,
    }
    public enum ENDefualtSabtMablage
    {
        هیچکدام = 0,
        نقد = 1,
        Pos = 2,
        بدهکار = 3,
    }
    public enum EnDirectType
    {
        هیچ_کدام = 0,
        مستقیم = 1,
        غیر_مستقیم = 2,
    }
    public enum EnDateModat
    {
        بدون_تاریخ_مدت = 0,
        با_تاریخ_مدت = 1,
    }
    public enum EnUseInSMSService
    {
        non = 0,
        اختیاری = 1,
        اجباری=2,
    }
    public enum EnCleanSearchAfterSelect
    {
        پاک_نشود = 0,
        پاک_شود = 1,
    }
    public enum ENMetermokaab
    {
        غیرفعال = 0,
        فعال = 1,
    }
    public enum ENAllFactorCheckEtebar
    {
        خیر = 0,
        بله = 1,
    }

    /// <summary>
    /// Members after the zero are single bits from 1 to 1024, so a pattern can hold several parts
    /// at once. For example, 1 | 16 = 17 means the first and fifth parts are both present.
    /// </summary>
    public enum EnBarcodePatternType
    {
        هیچکدام = 0,
        کد_کالا = 1,
        کد_انبار = 2,
        کد_شناور_کالا = 4,
        سریال_کالا = 8,
        تعداد = 16,
        بسته = 32,
        قیمت_کل_کالا = 64,
        قطر = 128,
        طول = 256,
        عرض = 512,
        قیمت_کالا = 1024,
    }

    public enum EnBarcodeColumn
    {
        هیچکدام = 0,
        تعداد = 1,
        بسته = 2,
    }

    public enum EnQuantityInfoStatus
    {
        هیچکدام = 0,
        بررسی_تنظیمات_کالا =1,
        ارسال_موجودی_نشود = 2,

    }

    /// <summary>
    /// Values 1, 2, 4 and 8 are separate bits. The member at 4 has its own bit rather than the
    /// value 1 | 2 = 3, so a test for 4 is false on a value built from the first two.
    /// </summary>
    public enum EnMainFormRefreshStatus
    {
        فراخوانی_نباشد = 0,
        فقط_اخبار_فعال = 1,
        فقط_همکاران_و_زمان = 2,
        همکاران_و_زمان_و_اخبار_فعال = 4,
        انتخاب_در_زمان_Login = 8,
    }

    public enum ENTypeEnableSMSService
    {
        هیچکدام = 0,
        فعال = 1,
        غیر_فعال = 2,
    }

    public enum EnEjbari
    {
        خیر = 0,
        بله = 1,
    }

    public enum EnCurrentDateInNewFactor
    {
        تاریخ_تغییر_نکند = 0,
        تاریخ_بروز_شود = 1,
    }

    public enum EnKalaShowType
    {
        هیچکدام = 0,
        فقط_موجودی_دار = 1,
        همه_کالاها = 2,
    }

    /// <summary>
    /// ENKhadamiti further down has the same names and numbers but is a separate type, so passing
    /// one where the other is expected needs an explicit cast.
    /// </summary>
    public enum EnKhadamiti
    {
        None = 0,
        OnlyKhadamati = 1,
        OnlyWithoutKhadamati = 2,
    }

    public enum EnCallAs
    {
        exp = 0,
        report = 1,
        sanad = 2,
        factor = 3,
        ID = 4,
        Chek = 5,
        Title = 6,
    }

    /// <summary>
    /// Members are bits from 1 to 64. The low three use the same numbers as EnAmaliatCan, so those
    /// bits keep their meaning across a cast, while 8 to 64 have no counterpart there.
    /// </summary>
    public enum EnCheckNamayeshi
    {
        هیچکدام = 0,
        ثبت = 1,
        اصلاح = 2,
        حذف = 4,
        کپی_سند = 8,
        مشاهده_گزارش_در_Excel = 16,
        مشاهده_گزارش_در_Word = 32,
        مشاهده_گزارش_در_CSV = 64,
    }
    public enum EnCheckTavazon
    {
        هیچکدام = 0,
        فعال = 1,
        غیر_فعال = 2,
    }
    public enum EFennotro8Theme
    {
        non = 0,
        Default = 1,
        QuadaZo = 2,
    }

    public enum EN_Factor
    {
        non = 0,
        factorr = 1,
        fact_bas = 2,
        fac_sang = 3,
        fac_kup = 4,
        fac_mali = 5,
        fac_iron = 6,
        Forosh = 7,  // added: name the callers use, no declared counterpart
        Bargashti = 8,  // added: name the callers use, no declared counterpart
        Moshtarian = 9,  // added: name the callers use, no declared counterpart
        Barchasb = 10,  // added: name the callers use, no declared counterpart
        Anbar = 11,  // added: name the callers use, no declared counterpart
        Kala = 12,  // added: name the callers use, no declared counterpart
        سند_تولید = 13,  // added: name the callers use, no declared counterpart
    }
    public enum EN_FactorMode
    {
        هیچکدام = 0,
        فقط_یکی = 1,
        همه_به_غیر_از = 2,
        همه = 3,
    }

    public enum ENSetDefaultMode
    {
        هیچکدام = 0,
        فاکتور_سریع = 1,
        AddClear = 3,  // added: name the callers use, no declared counterpart
        Kh = 4,  // added: name the callers use, no declared counterpart
        HFactor = 5,  // added: name the callers use, no declared counterpart
    }

    public enum ENAutoOpenFactor
    {
        هیچکدام = 0,
        اتوماتیک_باز_شود = 1,
    }

    public enum ENTypePrint
    {
        غیرفعال = 0,
        فعال = 1,
        ax = 2,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// نال is -1 and هیچکدام is 0, so a default-initialized field holds هیچکدام rather than نال.
    /// </summary>
    public enum ENTypeRelPremium
    {
        نال = -1,
        هیچکدام = 0,
        کالای_اصلی = 1,
        کالای_جایزه = 2,
    }

    public enum ENChangeDateFactorUser
    {
        خیر = 0,
        بله = 1,
    }

    /// <summary>
    /// The nonzero members are separate bits 1, 2 and 4, so they can be combined; for example, 1 |
    /// 4 = 5.
    /// </summary>
    public enum ENTypeTashim
    {
        هیچکدام = 0,
        به_قیمت_اضافه_شود = 1,
        از_قیمت_کسر_شود = 2,
        بدون_تاثیر_در_قیمت = 4,
    }

    public enum ENCopyItemPrice
    {
        قیمت_محاسبه_شود = 0,
        کپی_شود = 1,
    }

    public enum ENCopyItem
    {
        هیچکدام = 0,
        کپی_شود = 1,
    }
    public enum ENTypeVisibleIDHag
    {
        غیرفعال = 0,
        فعال = 1,
    }

    /// <summary>
    /// Most members are single bits (1, 2, 4, 8, 16, 128), but Estelagi = 3 equals 1 | 2 and
    /// GoodEnter = 5 equals 1 | 4, so a bit test for 1 is also true for those two. The first member
    /// is 0, which no bit test detects. Only the first six members carry Comment text, and for معلق
    /// and عدم_موجودی that text differs from the member name.
    /// </summary>
    public enum ENTypeApproved
    {
        [Comment("سفارش_جدید")]
        سفارش_جدید = 0,
        [Comment("تائید_شده")]
        تائید_شده = 1,
        [Comment("معلق_سازی")]
        معلق = 2,
        [Comment("رد_شده")]
        رد_شده = 4,
        [Comment("انصراف")]
        انصراف = 8,
        [Comment("فاقد_موجودی")]
        عدم_موجودی = 16,
        Edited = 128,
        Estelagi = 3,  // added: name the callers use, no declared counterpart
        GoodEnter = 5,  // added: name the callers use, no declared counterpart
    }

    public enum ENOnlyThisKala
    {
        هیچکدام = 0,
        فقط_به_کالای_خاص_تسهیم_شود = 1,
    }

    public enum ENKhadamiti
    {
        None = 0,
        OnlyKhadamati = 1,
        OnlyWithoutKhadamati = 2,
    }

    public enum ENShowWaznBarname
    {
        غیرفعال = 0,
        فعال = 1,
    }
    public enum ENShowCodeKerayeh
    {
        غیرفعال = 0,
        فعال = 1,
    }
    public enum ENCopyPriceToParent
    {
        نشود = 0,
        شود = 1,
    }
    public enum ENCostDomain_IDApplyOlgo
    {
        خیر = 0,
        بله = 1,
    }



   #region Clienteleclub
    public enum EnClienteleClubFormType
    {
        هیچکدام = 0,
        با_جزئیات = 1,
        بدون_جزئیات = 2,
    }
    public enum ENDefineType
    {
        هیچکدام = 0,
        تعریف_اتوماتیک = 1,
        تعریف_توسط_کاربر = 2,
    }
    #endregion

    public enum EnFormulType
    {
        هیچکدام = 0,
        فرمول_بر_روی_ستونها = 1,
        فرمول_بر_روی_فیلدها = 2,
    }
}
