namespace Utilities
{
    /// <summary>
    /// One total of a report column: the aggregate, the column and the alias it is projected as
    /// (clsUTCommon.SetTotalOperation), the result text (SetTotalOperationValue) and how it is
    /// shown.
    /// </summary>
    public class clsColumnTotalOperation
    {
        public EnColumnTotalOperation ColumnTotalOperation { get; set; }
        public string ColumnName { get; set; }
        public string AsName { get; set; }
        public string Value { get; set; }
        public ColumnFormat Format { get; set; }
        public int AsharNumber { get; set; }
    }
}
