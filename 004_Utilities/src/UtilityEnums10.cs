/*
 * Declares further enumerations with explicit numbers. Most have a member at 0, but EnDeleteFactor
 * and EnFactorStatus start at 1, and EnElectronicCheck starts at -1.
 */
namespace Utilities
{
    public enum EnDarParProfitType
    {
        non = 0,
        درصد_کارمزد = 1,
        مبلغ_کارمزد = 2,
    }

    public enum EnDarParVam
    {
        هیچکدام = 0,
        دریافت_وام = 1,
        پرداخت_وام = 2,
        اقساط_پرداختی = 3,
        اقساط_دریافتی = 4,
        sherkatBimeh = 5,
        Par_All = 6,
        Zamanat = 7,
        Naghdi = 8,
        Barkh_Angosht_Nama = 9,
        Kargozari = 10,
    }

    public enum EnDarParVamRound
    {
        non = 0,
        بالا = 1,
        پایین = 2,
        ForDebit = 3,
        ForCredit = 4,
        ForProfit = 5,
        Nagudi = 6,  // added: name the callers use, no declared counterpart
        Makos = 7,  // added: name the callers use, no declared counterpart
    }

    public enum EnDataGridViewColumnType
    {
        هیچکدام = 0,
        ComboBox = 1,
        CheckBox = 2,
    }

    public enum EnDefaultBtn
    {
        هیچکدام = 0,
        قبول = 1,
        انصراف = 2,
    }

    /// <summary>
    /// No member is 0, so a default-initialized field holds a value that matches neither member.
    /// </summary>
    public enum EnDeleteFactor
    {
        حذف_کردن = 1,
        باطل_کردن = 2,
    }

    public enum EnDetailTypeClienteleClubPrestigePatternDetail
    {
        هیچکدام = 0,
        براساس_گروه_کالا = 1,
        براساس_کد_کالا = 2,
        براساس_جمع_ریال_خرید = 4,
        براساس_ثابت = 5,
    }

    /// <summary>
    /// non is -1, so a default-initialized field holds the 0 member, همه, rather than non.
    /// </summary>
    public enum EnElectronicCheck
    {
        non = -1,
        همه = 0,
        چک_الکترونیکی = 1,
        چک_غیر_الکترونیکی = 2,
    }

    public enum EnExtraInPrint
    {
        بدون_اضافات = 0,
        تخفيف_رديفي = 1,
        شماره_فني = 2,
        سطح_شناور_کالا = 3,
        قيمت_مصرف_کننده = 4,
        تخفيف_رديفي_و_شماره_فني = 5,
        تخفيف_رديفي_و_سطح_شناور_کالا = 6,
        تخفيف_رديفي_و_قيمت_مصرف_کننده = 7,
        withPreFactor = 8,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// Each shape number is one less than the digit in its name: شکل1 is 0 and شکل9 is 8.
    /// </summary>
    public enum EnFactShapeInPrint
    {
        شکل1 = 0,
        شکل2 = 1,
        شکل3 = 2,
        شکل4 = 3,
        شکل5 = 4,
        شکل6 = 5,
        شکل7 = 6,
        شکل8 = 7,
        شکل9 = 8,
    }

    public enum EnFactorRoozType
    {
        هیچکدام = 0,
        روزانه = 1,
        پشت_سر_هم = 2,
    }

    /// <summary>
    /// There is no 0 member, and همه_فاکتور_ها = 3 equals 1 | 2, the other two members' values
    /// together.
    /// </summary>
    public enum EnFactorStatus
    {
        تسویه_نشده = 1,
        تسویه_شده = 2,
        همه_فاکتور_ها = 3,
    }
}
