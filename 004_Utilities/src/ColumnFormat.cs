namespace Utilities
{
    /// <summary>
    /// How a grid column or a total shows its number (clsUTCommon.GetFormat gives the .NET format
    /// text of the numeric ones; the ATT attribute of a report property names one).
    /// </summary>
    public enum ColumnFormat
    {
        None,
        Numeric,
        RiyalwithoutZero,
        RiyalwithZero,
        RiyalwithFloat,
        NotFormat,
        NumericwithoutZero,
        RiyalwithRounded,
        NumBerWithoutZero,
        SmalTime,
        Card,
        Integer,
        Text,
        decimalWithgrouping,
        GENERAL,
        YYMMDD,
        Simple,
        Mims,
        ColumnF_Rial_Int,
        Tedad,
        Price,
        City,
        Decimal_1,
        Decimal_2,
        Number,
        CurrencyInPlusMinus,
        CurrencyInMinus,
    }
}
