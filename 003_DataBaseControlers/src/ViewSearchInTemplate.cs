namespace DataBaseControlers
{
    /// <summary>
    /// یک مقدار یافته در جستجوی قالبهای بایگانی: قالب، عنوان پرونده، فیلد و مقدار آن، از
    /// SelectViewSearchInTemplate (نام ستونهای پرس و جو).
    /// </summary>
    public class ViewSearchInTemplate
    {
        public long Radif { get; set; }
        public string Template { get; set; }
        public string Title { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
        public int ChkTemplate_ID { get; set; }
        public int Bayganilist_ID { get; set; }
    }
}
