/*
 * Declares a three-member enum whose implicit values are 0, 1 and 2.
 */
namespace Utilities.FUT_Elleza
{
    public enum EnTypeCodeKala
    {
        non,خوراک,ماهی
    }
}
