namespace DataBaseControlers
{
    /// <summary>
    /// یک خرید، افزایش، کاهش یا تقسیم سود سهام یک سهامدار با نام نوع آن (تعداد و مبلغ کاهشها منفی)،
    /// از selectViewStockHolderBuy و selectMandehStockHolder
    /// </summary>
    public class ViewStockHolderBuy
    {
        public int RecIndex { get; set; }
        public int ID { get; set; }
        public byte Type { get; set; }
        public string StrType { get; set; }
        public int ID_StockHolder { get; set; }
        public string Name { get; set; }
        public string FatherName { get; set; }
        public decimal CodePer { get; set; }
        public int CountStock { get; set; }
        public decimal CostShare { get; set; }
        public string DateBuy { get; set; }
        public decimal Propagandist { get; set; }
        public string Receipt { get; set; }
    }
}
