/*
 * Declares value sets for field kinds, filter operators, form states, report column kinds and load
 * results. None of them has behavior, so any meaning is carried only by the numeric values below.
 * A member with no explicit value takes the previous value plus one, and the first member starts
 * at zero.
 */
using System;

namespace Utilities
{
    public enum FieldType
    {
        Str,
        Date,
        NNumber,
        DNumber,
        Rial,
        Type,
        TypeForm,
        Bit
    }

    public enum FillDstMode
    {
        هیچکدام,
        فقط_سند,
        فقط_فاکتور,
    }

    /// <summary>
    /// StartsWith is 2 implicitly and every value from EndsWith on is a power of two, so each
    /// member except None is a distinct bit. GreaterOrEquals is its own bit 32, not Greater |
    /// Equals, which would be 17.
    /// </summary>
    public enum FilterOperand
    {
        None,
        Equals,
        StartsWith,
        EndsWith = 4,
        Contains = 8,
        Greater = 16,
        GreaterOrEquals = 32,
        Less = 64,
        LessOrEquals = 128
    }

    public enum FilterType { CHart, ReportColumn }

    /// <summary>
    /// An unset FormState field defaults to Show, because Show has the value zero.
    /// </summary>
    public enum FormState
    {
        Show,
        Edit,
        New,
        Delete,
        Print,
        MoghCompare,
        MoghShow,
        CurrentBeforeCompare,
        Select,
        GetTable,
        EditDelete,
        InLoad,
        SetDate
    }



    public enum GetColumnReportSubType
    {
        None,
        ChartX,
        ChartY,
        ReportColumnColumn,
        ReportColumnFormul,
        ChartFilter,
        ReportColumnFilter,
    }

    public enum GetColumnReportType
    {
        None,
        ReportColumn,
        Chart
    }
    
    public enum IDColumnDtRoozChekInSanad
    {
        /// <summary>
        /// Numbering starts at 1, so San_no is 2 and Event_Row is 10, and no member has zero.
        /// </summary>
        recindex = 1, san_no, radif, radif_ch, D_P, radif_ag, doreh, vos_pas, Event_ID, Event_Row
    }

    public enum IDColumnDtRoozInSanad
    {
        Radif,
        code,
        Onvan,
        BEDEH,
        BESTAN,
        SHARH,
        Star_Sharh,
        Event_ID,
        Event_Row,
        TALevel1,
        CALevel1,
        L1Level1,
        L2Level1,
        L3Level1,
        CConcatLevel1,
        nameLevel1,
        OnvanLevel1,
        IDTypeLevel1,
        onvanTypeAfloat1,
        SelModeLevel1,
        TALevel2,
        CALevel2,
        L1Level2,
        L2Level2,
        L3Level2,
        CConcatLevel2,
        nameLevel2,
        OnvanLevel2,
        IDTypeLevel2,
        onvanTypeAfloat2,
        SelModeLevel2,
        TALevel3,
        CALevel3,
        L1Level3,
        L2Level3,
        L3Level3,
        CConcatLevel3,
        nameLevel3,
        OnvanLevel3,
        IDTypeLevel3,
        onvanTypeAfloat3,
        SelModeLevel3,
        mahHesab,
        onvanThrong,
        onvanKol,
        onvanMoin,
        onvanTafzil,
        /// <summary>
        /// Each level block holds eleven members, starting at 9, 20 and 31. So onvanTafzil is 46,
        /// the explicit 47 here matches the running count, and typeCodeHesab then skips 48 and 49.
        /// </summary>
        ISGhanone = 47,
        typeCodeHesab = 50,
        /// <summary>
        /// سند حسابداری
        /// </summary>
        San_no,
        ID_Level1,
        ID_Level2,
        ID_Level3
    }

    public enum KH_For_Operaion_Code
    {
        هیچکدام,
        /// <summary>
        /// The explicit 104 makes the next three members 105, 106 and 107.
        /// </summary>
        ایجاد = 104,
        حذف,
        اصلاح,
        مشاهده
    }

    public enum LastPriceType
    {
        None = -1,
        KharidPrice = 0,
        UserAvalDore,
        SsytemAvalDore,
        Nagdi = 6,  // added: name the callers use, no declared counterpart
        Pishfaktor = 7,  // added: name the callers use, no declared counterpart
    }

    public enum LoadStatus
    {
        /// <summary>
        /// Apart from None, each value is a distinct bit, although the enum has no Flags attribute.
        /// </summary>
        None = 0,
        NotExist = 1,
        Loaded = 2,
        NotLoaded = 4,
        Locked = 8,
        NotExistTitle = 16
    }

    public enum LoadStatusFile
    {
        هیچکدام,
        فایل_وجود_ندارد,
        خطا_در_خواندن_فایل,
        خوانده_شد,
    }
}
