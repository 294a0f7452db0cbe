namespace Utilities
{
    /// <summary>
    /// One sort column of a report or grid (Order_Direction.OrderByDynamic); TableName is filled
    /// from the ATT attribute by clsUTCommon.SetOrderTableName.
    /// </summary>
    public class clsOrderby
    {
        public string ColumnName { get; set; }
        public string TableName { get; set; }
        public EnOrderDirection EOrderDirection { get; set; }
    }
}
