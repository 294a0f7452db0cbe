namespace Utilities
{
    /// <summary>
    /// Horizontal alignment of a column's cells in a grid (TableColumnSetting.ColAlign).
    /// </summary>
    public enum EnCellAlign
    {
        NotSet = 0,
        Right = 1,
        Center = 2,
        Left = 3
    }
}
