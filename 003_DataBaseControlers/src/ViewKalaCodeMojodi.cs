namespace DataBaseControlers
{
    /// <summary>
    /// موجودی یک کالا (با انبار، سریال، کالای سطح دو و سطوح شناور) و بهای کل آن، برای گزارشهای
    /// موجودی ریالی و کنترل موجودی پیش از ثبت
    /// </summary>
    public class ViewKalaCodeMojodi
    {
        public int code_cala { get; set; }
        public string name { get; set; }
        public string vahed { get; set; }
        public string Serial { get; set; }
        public string kala2 { get; set; }
        public double? tedad { get; set; }
        public double? tedadpert { get; set; }
        public double? tedadkhales { get; set; }
        public double? priceKol { get; set; }
        public int anbar { get; set; }
        public string anbarName { get; set; }
        public long ID_Level1 { get; set; }
        public long ID_Level2 { get; set; }
        public long ID_Level3 { get; set; }
    }
}
