namespace Utilities
{
    /// <summary>
    /// Operation of a chart or report filter (tblfilter.Operation_ID holds the value) and the
    /// date comparison a cheque sum applies. UnDefined, __ and All mean "no condition".
    /// </summary>
    public enum ChartOperationTyp
    {
        UnDefined = 0,
        __ = 1,
        All = 2,
        Equal = 3,
        NotEqual = 4,
        InHeStr = 5,
        AutoIncreaseAmaliat = 6,
        گردش_به_روز = 7,
        گردش_به_ماه = 8,
        گردش_به_سال = 9,
        گردش_به_6_ماه = 10,
        گردش_به_9_ماه = 11,
        Kol = 12,
        DateAz = 13,
        DateTa = 14,
        DaqiqatTa = 15,
        JaryanDoreAz = 16
    }
}
