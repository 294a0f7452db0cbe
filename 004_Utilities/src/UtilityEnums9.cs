/*
 * Declares enumerations with explicit numbers, all with a member at 0; EnChengResulotionType also
 * uses -1.
 */
namespace Utilities
{
    public enum EnChecked
    {
        non = 0,
        Checked = 1,
        EditChecked = 2,
    }

    /// <summary>
    /// Values repeat: CDS_UPDATEREGISTRY and DISP_CHANGE_RESTART are both 1, and
    /// ENUM_CURRENT_SETTINGS and DISP_CHANGE_FAILED are both -1. Equal numbers compare equal
    /// whichever name was used, and converting such a value back to a name yields only one of them.
    /// </summary>
    public enum EnChengResulotionType
    {
        ENUM_CURRENT_SETTINGS = -1,
        CDS_UPDATEREGISTRY = 1,
        CDS_TEST = 2,
        DISP_CHANGE_SUCCESSFUL = 0,
        DISP_CHANGE_RESTART = 1,
        DISP_CHANGE_FAILED = -1,
    }

    public enum EnCompulsoryAccountDetailR
    {
        هیچکدام = 0,
        اجباری_نیست = 1,
        ادرس_تلفن_اجباری = 2,
    }

    public enum EnComputeWeight
    {
        غیرفعال = 0,
        فعال = 1,
    }

    public enum EnConfigType
    {
        None = 0,
        New = 1,
        Load = 2,
        Reset = 3,
    }

    public enum EnCostRelationHesabTypeHazineh
    {
        دستمزد = 0,
        سربار = 1,
        مواد_مصرفی = 2,
        اداری_و_فروش = 3,
        _هزینه_های_استهلاک_ماشین_آلات_مجازی = 4,  // added: name the callers use, no declared counterpart
    }

    public enum EnCostRelationHesabTypeHesab
    {
        کنترل = 0,
        واقعی = 1,
        ذخائر = 2,
    }
}
