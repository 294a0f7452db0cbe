/*
 * Declares more explicitly numbered enumerations. EnGetLevelInStart, EnGetRelation,
 * EnGridSummaryCall, EnHesabCalaOperationType and EnHidenLock give their nonzero members powers of
 * two, so those members can be combined bitwise. EnGestChek and EnISOldChek each place a member at
 * -1.
 */
namespace Utilities
{
    public enum EnFilterCala
    {
        None = 0,
        بدون_الگو = 1,
        این_الگو = 2,
    }

    public enum EnFindLockResult
    {
        non = 0,
        ExeBuildChekSumError = 1,
        ExeBuildError = 2,
        IsIndicatorLock = 3,
    }

    public enum EnFixPrice
    {
        هیچکدام = 0,
        قیمت_قابل_تغییر_باشد = 1,
        قیمت_قابل_تغییر_نباشد = 2,
    }

    public enum EnForce
    {
        اجباری_نباشد = 0,
        اجباری_باشد = 1,
    }

    public enum EnFrmShowMessage
    {
        WaitForBusy = 0,
        WaitForKey = 1,
        WaitForKeyAndTime = 2,
        OkCancelButton = 3,
        WaitForEscKey = 4,
    }

    public enum EnGMapProviders
    {
        هیچکدام = 0,
        نقشه_گوگل = 1,
        نقشه_ماهواره_ای = 2,
    }

    public enum EnGestChek
    {
        non = -1,
        چک = 0,
        قسط = 1,
    }

    /// <summary>
    /// سطح_3 is 4, not 3, so the three levels map to bits 1, 2 and 4, and selecting all three gives
    /// 7.
    /// </summary>
    public enum EnGetLevelInStart
    {
        هیچکدام = 0,
        سطح_1 = 1,
        سطح_2 = 2,
        سطح_3 = 4,
    }

    /// <summary>
    /// Value 1 is skipped, and FK | LFK = 6.
    /// </summary>
    public enum EnGetRelation
    {
        non = 0,
        LFK = 2,
        FK = 4,
    }

    public enum EnGoodsUnitType
    {
        هیچکدام = 0,
        اصلی = 1,
        فرعی = 2,
    }

    public enum EnGridSummaryCall
    {
        None = 0,
        DataSourceChange = 2,
        SelectRow = 4,
        Filter = 8,
    }

    public enum EnHasLog
    {
        ندارد = 0,
        دارد = 1,
    }

    public enum EnHasSanadType
    {
        هیچکدام = 0,
        بخورد = 1,
        نخورد = 2,
    }

    public enum EnHesabCalaOperationType
    {
        هیچکدام = 0,
        تخفیفات = 1,
        بن = 2,
        حق_سرویس = 4,
    }

    public enum EnHidenLock
    {
        non = 0,
        Hiden = 1,
        Lock = 2,
        UnLock = 4,
    }

    public enum EnHygieneStatus
    {
        هیچکدام = 0,
        خوب = 1,
        متوسط = 2,
        بد = 3,
    }

    /// <summary>
    /// The -1 member is not the default; an unset field holds 0, the member فقط_چک_های_همین_دوره.
    /// </summary>
    public enum EnISOldChek
    {
        همه_چک_ها = -1,
        فقط_چک_های_همین_دوره = 0,
        فقط_چک_های_دوره_قبل = 1,
    }
}
