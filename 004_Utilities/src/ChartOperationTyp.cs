namespace Utilities
{
    /// <summary>
    /// Operation of a chart or report filter (tblfilter.Operation_ID holds the value) and the
    /// date comparison a cheque sum applies. UnDefined and All mean "no condition".
    /// </summary>
    public enum ChartOperationTyp
    {
        UnDefined = 0,
        All = 2,
        Equal = 3,
        NotEqual = 4,
        InHeStr = 5,
        AutoIncreaseAmaliat = 6,
        Kol = 12,
        DateAz = 13,
        DateTa = 14,
        DaqiqatTa = 15,
        JaryanDoreAz = 16
    }
}
