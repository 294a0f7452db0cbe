namespace DataBaseControlers
{
    /// <summary>
    /// گزارش تجمیعی فروش: یک طرف حساب با تعداد فاکتور، جمع مبلغ و تخفیف، از GetSelectReportAmarFactor
    /// </summary>
    public class viewReportAmarFactor
    {
        public int RNumber { get; set; }
        public long code_kf { get; set; }
        public string onvan { get; set; }
        public int tedatFac { get; set; }
        public double sumPrice { get; set; }
        public double sumtakkh { get; set; }
        public double mablagFac { get; set; }
    }
}
