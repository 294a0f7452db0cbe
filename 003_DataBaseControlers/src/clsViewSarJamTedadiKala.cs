namespace DataBaseControlers
{
    /// <summary>
    /// سرجمع تعدادی کالا: یک کالا در یک فاکتور با نوع فاکتور، سطوح شناور، تاریخ و تعداد، از
    /// selectSarJamTedadiKala (نام ستونهای پرس و جو).
    /// </summary>
    public class clsViewSarJamTedadiKala
    {
        public long Radif { get; set; }
        public string NameKh_for { get; set; }
        public string NameLevel1 { get; set; }
        public string NameLevel2 { get; set; }
        public string NameLevel3 { get; set; }
        public string Date { get; set; }
        public decimal CodeKala { get; set; }
        public string NameKala { get; set; }
        public string Fanni { get; set; }
        public double Tedad { get; set; }
    }
}
