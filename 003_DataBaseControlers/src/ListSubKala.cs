namespace DataBaseControlers
{
    /// <summary>
    /// یک جزء از ساختار کالای تولیدی (anbar2): کد کالای جزء، مقدار آن به ازای یک واحد محصول و الگوی
    /// تعیین بهای آن
    /// </summary>
    public class ListSubKala
    {
        public decimal code_cala { get; set; }
        public double ttedd { get; set; }
        public int BahaType { get; set; }
    }
}
