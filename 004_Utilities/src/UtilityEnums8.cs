/*
 * Declares two enumerations. EnCostWorkStationShowLevel has values 0 to 3 and repeats each member
 * name as its mCore Display text.
 */
using mCore;

namespace Utilities
{
    public enum EnCostWorkStationShowLevel
    {
        [Display("همه")]
        همه = 0,
        [Display("سطح_اول")]
        سطح_اول = 1,
        [Display("سطح_آخر")]
        سطح_آخر = 2,
        [Display("فقط_زیرایستگاه_دارها")]
        فقط_زیرایستگاه_دارها = 3,
    }
    public enum EnShowWorkflowLogs
    {
        هیچکدام = 0,
        همه = 1,
        فقط_ایستگاه_لاگین = 2,
    }
}
