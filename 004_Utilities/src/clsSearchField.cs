namespace Utilities
{
    using System.Collections.Generic;

    /// <summary>
    /// One filter of a report or grid: the column (and the table the query names it by, filled
    /// from the ATT attribute by clsUTCommon.SetSearchTableName), its data type, the comparison
    /// and the values to compare with (FilterSearch builds the predicate or the SQL text).
    /// </summary>
    public class clsSearchField
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string TextHeader { get; set; }
        public EnColumnDataType EColumnDataType { get; set; }
        public EnOperator EOperator { get; set; }
        public List<object> ColumnValue { get; set; }
    }
}
