/*
 * Numbered 1 to 3 with no zero member, so the default value 0 is unnamed.
 */
namespace Utilities
{
    public enum EnTypeMoshakhaseMaliati
    {
        همه_حسابها = 1,
        فقط_حسابهایی_که_مشخصه_مالیاتی_دارند,
        فقط_حسابهایی_که_فاقد_مشخصه_مالیاتی_هستند
    }
}
