/*
 * mabalg is 1 and codeHesab implicitly 2, so 0 has no member.
 */
namespace Utilities
{
    public enum EnTypeParamFormatSanad
    {
        mabalg=1,codeHesab
    }
}
