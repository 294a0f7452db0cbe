/*
 * Prestige procedure with only two values, 0 and 1.
 */
namespace Utilities
{
    public enum EnTypeProcedureClienteleClubPrestigeProcedure
    {
      هیچکدام=0,
      تفاوت_قیمت_فروش_کالا_و_قیمت_دیگر=1
    }
}
