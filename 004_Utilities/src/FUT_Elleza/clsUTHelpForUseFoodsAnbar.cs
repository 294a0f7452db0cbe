/*
 * Declares an empty public class with no members in this namespace.
 */
namespace Utilities.FUT_Elleza
{
    public class clsUTHelpForUseFoodsAnbar
    {
    }
}
