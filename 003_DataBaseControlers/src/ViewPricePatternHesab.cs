namespace DataBaseControlers
{
    /// <summary>
    /// An account or warehouse a price pattern applies to, with its names, as
    /// clsDBViewPricePatternHesab.GetListViewPricePatternHesab fills it.
    /// </summary>
    public class ViewPricePatternHesab
    {
        public int ID { get; set; }
        public int CodeAnbar { get; set; }
        public long CodeHesab { get; set; }
        public string NameAnabar { get; set; }
        public string NameHesab { get; set; }
        public byte TypeHesab { get; set; }
        public string TypeHesabName { get; set; }
    }
}
