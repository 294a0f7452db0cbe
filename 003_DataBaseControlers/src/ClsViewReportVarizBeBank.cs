namespace DataBaseControlers
{
    /// <summary>
    /// یک ردیف واریز به بانک در سندهای حسابداری (شماره سند، حساب، شرح، مبلغ بستانکار، تاریخ)، از
    /// SelectViewReportVarizBeBank
    /// </summary>
    public class ClsViewReportVarizBeBank
    {
        public decimal san_no { get; set; }
        public decimal code { get; set; }
        public string onvan { get; set; }
        public string sharh { get; set; }
        public decimal Bestan { get; set; }
        public string Date { get; set; }
    }
}
