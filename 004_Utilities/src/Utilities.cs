/*
 * Declares enums in the Utilities namespace. Each is backed by int with explicit member values,
 * and every one names 0, so a default or unassigned field reads as a named member. None of them
 * carries [Flags]. Most count up from 0 as plain choices, while EnStatusType, EnStoreType and
 * EnTitleOperationType give their members power-of-two values that can be OR-ed into one int.
 * Enums.GetEnglishName finds a member's name in any of them from its number, and
 * Enums.GetPersianName returns labels for EnStockHolderTypeBlock and EnTestDashboard.
 */
using System.Windows.Forms;

namespace Utilities
{
    #region Enums
    public enum EnSettingHoghough
    {
        None = 0,
        ActiveLevelFloatInDaily = 1,
        ActiveLevelFloatInMonthly = 2,
    }
    //------
    public enum EnShowType
    {
        None = 0,
        SpeedFactor = 1,
        Eshop = 2,
        NToG = 3,  // added: name the callers use, no declared counterpart
    }
    //------
    public enum EnShowTypeWooCommerce
    {
        None = 0,
        ShowInEshop = 1,
        HideInEshop = 2,
    }
    //------
    public enum EnShowhideHesabInPhonBook
    {
        هیچکدام = 0,
        نمایش_دهد = 1,
        نمایش_ندهد = 2,
    }
    //------
    public enum EnSpeedFactorStatus
    {
        None = 0,
        تسویه_نشده = 1,
        تسویه_شده = 2,
        /// <summary>
        /// 1024 shares no bit with 1 or 2 and sits well above them, so it stays distinct from
        /// either status and from both together (1 | 2 = 3).
        /// </summary>
        همه = 1024,
    }
    //------
    public enum EnSpeedFactorType
    {
        هیچکدام = 0,
        فروش = 1,
        رزرو = 2,
    }
    //------
    public enum EnStatusType
    {
        /// <summary>
        /// The non-zero values double from 1 to 16, so each is a separate bit. Without [Flags], a
        /// combination such as مشتری | خدمات = 6 comes back from ToString as "6".
        /// </summary>
        هیچکدام = 0,
        سرنخ_و_فرصت_فروش = 1,
        مشتری = 2,
        خدمات = 4,
        تامین_کننده = 8,
        ایجاد_شده = 16,  // added: name the callers use, no declared counterpart
    }
    //------
    public enum EnStockHolderTypeBlock
    {
        non = 0,
        فعال = 1,
        مسدود = 2,
    }
    //------
    public enum EnStoreType
    {
        /// <summary>
        /// همه is 0, so it is the default, and x &amp; همه is always 0. The other members are
        /// single bits from 1 to 512.
        /// </summary>
        همه = 0,
        محصولات = 1,
        در_جریان_ساخت = 2,
        مواد_اولیه = 4,
        قطعات = 8,
        لوازم_و_ابزارآلات = 16,
        ضایعات = 32,
        استخر = 64,
        غذا = 128,
        دارو = 256,
        سایر = 512,
    }
    //------
    public enum EnStruCSVSeperator
    {
        هیچکدام = 0,
        کاما = 1,
        تب = 2,
        سمی_کالن = 3,
        اسپیس = 4,
        اینتر = 5,
        دونقطه = 6,
    }
    //------
    public enum EnSurveyTypeCopyInCreateDatabase
    {
        non = 0,
        چک_کردن_کپی_براساس_کلید_اصلی = 1,
        چک_کردن_کپی_براساس_یونیک_جدول = 2,
    }
    //------
    public enum EnTFTelDetails
    {
        non = 0,
        WithDetails = 1,
        WithOutDetails = 2,
        TfClienteleClubCustomer = 3,  // added: name the callers use, no declared counterpart
        HaveVat = 4,  // added: name the callers use, no declared counterpart
        AsAdderAccTel = 5,  // added: name the callers use, no declared counterpart
    }
    //------
    public enum EnTakhHMenhaTakhR
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //------
    public enum EnTestDashboard
    {
        non = 0,
        Dashboard = 1,
        Visitor = 2,
        RestaurantAssistant = 3,
        GPS = 4,
        SaleAssistant = 5,
        WebAssistant = 6,
    }
    //------
    public enum EnTitleColumnId
    {
        هیچکدام = 0,
        قیمت_واحد = 1,
        تعداد = 2,
        قیمت_کل = 3,
        سریال = 4,
    }
    //------
    public enum EnTitleHesabRelType
    {
        هیچکدام = 0,
        ویزیتور_مویرگی = 1,
    }
    //------
    public enum EnTitleOperationType
    {
        هیچکدام = 0,
        تنظیمات_شیلات = 1,
        تنظیمات_پخش_مویرگی = 2,
        تنظیمات_فروشگاه_اینترنتی = 4,
        تنظیمات_دستیار_فروش = 8,
        تنظیمات_کشتارگاه = 16,
        تنظیمات_آخرین_خرید = 32,
        تنظیمات_الگوی_معدل = 64,
        بهای_تمام_شده = 128,
        /// <summary>
        /// 129 equals 128 | 1, so it carries the same bits as بهای_تمام_شده and تنظیمات_شیلات
        /// combined, and a test (x &amp; 1) != 0 also holds for it.
        /// </summary>
        تنظیمات_صورتحساب_الکترونیک = 129,
    }
    //------
    public enum EnTreeParamPresentState
    {
        هیچکدام = 0,
        آخرین_سطح = 1,
        همه = 2,
    }
    //------
    public enum EnTypeActivePremium
    {
        غیر_فعال = 0,
        فعال = 1,
    }
    //------
    public enum EnTypeCRMCall
    {
        هیچکدام = 0,
        تلفن = 1,
        موبایل = 2,
    }
    //------
    public enum EnTypeCityTownship
    {
        non = 0,
        استان = 1,
        شهرستان = 2,
        منطقه = 3,
    }
    #endregion
}
