/*
 * Branch data visibility: 0 is non, 1 hides other branches, 2 shows them.
 */
namespace Utilities
{
    public enum EnTypeInStation
    {
        non = 0,
        اطلاعات_شعب_دیگر_قابل_مشاهده_نباشد=1,
        اطلاعات_شعب_دیگر_قابل_مشاهده_باشد
    }
}
