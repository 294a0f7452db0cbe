/*
 * Merge modes numbered implicitly 0 to 4; the trailing comma adds no member.
 */
namespace Utilities
{
    public enum EnTypeMergeDafaterTejari {
      بدون_تجمیع_همراه_با_شرح_سند=0
        , بدون_تجمیع_بدون_شرح_سند
        , تجمیع_در_یک_سند
        , تجمیع_روزانه
        , تجمیع_ماهانه,
    }
}
