namespace Utilities
{
    /// <summary>
    /// Settings of one column of a designed table, as read from a row of the table's settings
    /// (clsFaDB.ListTableColumnSetting): type and size, keys, reference, and how the import
    /// screens and grids use it. Plain properties, so clsStaticFunction.Copy can copy it.
    /// </summary>
    public class TableColumnSetting
    {
        public string ColumnName { get; set; }
        public int Len { get; set; }
        public EnSqlType ColumnType { get; set; }
        public bool AllowNull { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsPrimary { get; set; }
        public string Description { get; set; }
        public string DescriptionColStr { get; set; }
        public string ReferenceTableName { get; set; }
        public string ReferenceColumnName { get; set; }
        public bool InImport { get; set; }
        public bool IsDeptCrator { get; set; }
        public string TableName { get; set; }
        public string ColDisplay { get; set; }
        public string OrderBy { get; set; }
        public string ListExtraColumn { get; set; }
        public string ListColumnType { get; set; }
        public bool IsUpdated { get; set; }
        public string ListNOTExtraColumn { get; set; }
        public string ListMustExtraColumn { get; set; }
        public string IDefaultValueInDB { get; set; }
        public string ExtraTable { get; set; }
        public bool OnlyForGridShow { get; set; }
        public bool BeforIsIdentity { get; set; }
        public EnCellAlign ColAlign { get; set; }
        public int IsIntro { get; set; }
    }
}
