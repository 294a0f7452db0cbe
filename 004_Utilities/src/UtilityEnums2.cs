/*
 * Declares small enumerations, several without explicit numbers, whose values therefore follow
 * declaration order starting at 0.
 */
namespace Utilities
{
    /// <summary>
    /// میانگین has no number, so it follows جمع and takes 1.
    /// </summary>
    public enum DesignColumnReportGFItems
    {
        جمع = 0,
        میانگین,

    }


    public enum EnRelPremiumType
    {
        none = -1,
        main = 0,
        premium = 1,
        nonPremium = 2
    }



    public enum EnBayganiStatus
    {
        فعال = 0,
        غير_فعال = 1,
        همه = 2,
    }

    public enum EnBayganiDuplicateType
    {
        هیچکدام = 0,
        هشدار_بدهد = 1,
        اجازه_عبور_ندهد = 2,
    }
    public enum ENTypeVisibleValueCurrencyRiyal
    {
        غیرفعال = 0,
        فعال = 1,
    }
    /// <summary>
    /// True and False here are enum members, not bool values. True is 0 and False is 1, and the
    /// same holds in EAllowAntegalBDoreh below.
    /// </summary>
    public enum EAllowNewDataBase
    {
        True,
        False,
        Conditional
    }
    public enum EAllowAntegalBDoreh
    {
        True,
        False,
        Conditional
    }
    public enum EeAllowHazfeEtelaat
    {
        non,
        delete,
        UserDelete,
        UserDeleteAndConditional,
        Conditional,
        noDelete,
    }

    /// <summary>
    /// Starts at 1, so a default-initialized field holds 0, which is not a member; ELableType below
    /// does the same.
    /// </summary>
    public enum EIcon
    {
        non = 1,
        All = 2,
    }

    public enum EBackUp
    {
        NO,
        BT,
        BU,
        BD,
        BE,
        BB,
        BR,
        BM,
        BS,
        BN,
        BA,
        BO,
        BF,
    }

    public enum ELableType
    {
        non = 1,
        onery = 2
    }

    public enum EstLend { Min, Normal, Max };

    public enum EListChangMode
    {
        sum = 1, count = 2, manualR = 4,

        CountSelect = 8, SumSelect = 16, AbsSum = 32, Tash = 64
    }
}
