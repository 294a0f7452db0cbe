/*
 * Declares two small enumerations: EN_HotkeyParam runs from 0 to 5 and ETakhTypeAnbar from 0 to 1.
 */
namespace Utilities
{
    public enum EN_HotkeyParam
    {
        codeKala = 0,
        codeHesab = 1,
        Shomare_Radif_Chek = 2,
        serial = 3,
        FromDate = 4,
        ToDate = 5
    }



    public enum ETakhTypeAnbar
    {
        percent = 0,
        mablag = 1,
    }
}
