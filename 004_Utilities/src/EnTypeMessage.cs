/*
 * Wait messages numbered 0 to 3 by declaration order.
 */
namespace Utilities
{
    public enum EnTypeMessage
    {
        هیچکدام, لطفا_منتظر_بمانيد,
        لطفا_کمی_صبر_کنید,
        لطفا_چند_لحظه_منتظر_بمانید
    }
}
