/*
 * Numbered from 1, with the second member implicitly 2, so 0 is unnamed.
 */
namespace Utilities
{
    public enum EnTypeMablagMaliati
    {
        همه_حسابها = 1,
        فقط_حسابهایی_با_جمع_مبلغ_فاکتور_بیشتر_از
    }
}
