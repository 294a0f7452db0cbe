/*
 * Club group kind with only two values, 0 and 1.
 */
namespace Utilities
{
    public enum EnTypeGroupClienteleClubGroup
    {
        هیچکدام=0,
        اعتباری=1
    }
}
