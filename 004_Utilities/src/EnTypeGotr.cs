/*
 * Stone calculation mode: 1 divides the result by the diameter factor, 2 multiplies it.
 */
namespace Utilities
{
    public enum EnTypeGotr
    {
        هیچکدام = 0,
        در_محاسبات_سنگ_عدد_حاصل_بر_ضریب_قطر_تقسیم_شود=1,
        در_محاسبات_سنگ_عدد_حاصل_بر_ضریب_قطر_ضرب_شود
    }
}
