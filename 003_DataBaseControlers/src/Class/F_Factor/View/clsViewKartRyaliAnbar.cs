namespace DataBaseControlers.Class.F_Factor.View
{
    /// <summary>
    /// یک ردیف کارت ریالی کالا: ورود یا خروج یک فاکتور با مبلغ آن و مانده تعدادی و ریالی پس از آن،
    /// از SelectViewKartRyaliAnbar.
    /// </summary>
    public class clsViewKartRyaliAnbar
    {
        public long RecIndex { get; set; }
        public long RowIndex { get; set; }
        public string Date { get; set; }
        public double? TedadIn { get; set; }
        public double? TedadOut { get; set; }
        public double priceIn { get; set; }
        public double priceKolIn { get; set; }
        public double priceOut { get; set; }
        public double priceKolOut { get; set; }
        public double Supply { get; set; }
        public double priceKol { get; set; }
        public double priceSupply { get; set; }
    }
}
