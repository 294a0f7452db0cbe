namespace DataBaseControlers
{
    /// <summary>
    /// مجموع فروش یک کالا در یک ماه، سه ماه، شش ماه و یک سال اخیر (تعدادی و ریالی)، از SelectForoushMount
    /// </summary>
    public class SaleMount
    {
        public decimal code_cala { get; set; }
        public double? OneMonthSaleMount { get; set; }
        public double? ThreeMonthSaleMount { get; set; }
        public double? SixMonthSaleMount { get; set; }
        public double? OneYearSaleMount { get; set; }
        public double OneMonthSaleMountRiali { get; set; }
        public double ThreeMonthSaleMountRiali { get; set; }
        public double SixMonthSaleMountRiali { get; set; }
        public double OneYearSaleMountRiali { get; set; }
    }
}
