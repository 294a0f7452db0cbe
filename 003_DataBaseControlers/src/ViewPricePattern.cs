namespace DataBaseControlers
{
    /// <summary>
    /// A price pattern with the name of its type, as clsDBViewPricePattern.GetListViewPricePattern fills it.
    /// </summary>
    public class ViewPricePattern
    {
        public int ID { get; set; }
        public byte PricePatternTypeID { get; set; }
        public string PricePatternTypeName { get; set; }
        public string Title { get; set; }
    }
}
