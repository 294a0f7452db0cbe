namespace DataBaseControlers
{
    /// <summary>
    /// آخرین وضعیت کارت ریالی یک کالا (تعداد ورود و خروج، مانده و بهای آن)، از SelectViewKartRyaliKala
    /// </summary>
    public class clsViewKartRyaliKala
    {
        public int RowIndex { get; set; }
        public int code_cala { get; set; }
        public string name_cala { get; set; }
        public double? TedadIn { get; set; }
        public double? TedadOut { get; set; }
        public double Supply { get; set; }
        public double priceSupply { get; set; }
        public double priceKolSupply { get; set; }
        public string Date { get; set; }
    }
}
