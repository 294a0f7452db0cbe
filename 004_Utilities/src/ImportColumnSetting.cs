namespace Utilities
{
    /// <summary>
    /// The type of one imported column, used to convert an imported value
    /// (clsFaDB.GetValueWithtype). For numeric columns Len holds precision.scale, for example
    /// 18.2; a whole Len (18) means a decimal column without a fraction part.
    /// </summary>
    public class ImportColumnSetting
    {
        public EnSqlType ColumnType { get; set; }
        public decimal Len { get; set; }
        public bool AllowNull { get; set; }
    }
}
