/*
 * Declares a six-member enum with explicit values 0 to 5, with non as 0.
 */
namespace Utilities.FUT_GoodsAttribute
{
    public enum EnGoodsAttribType
    {
        non=0,
        رشته =1,
        عدد_صحیح =2,
        عدد_اعشاری=3,
        بله_خیر=4,
        دلخواه=5
    }
}
