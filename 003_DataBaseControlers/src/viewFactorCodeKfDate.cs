namespace DataBaseControlers
{
    /// <summary>
    /// آخرین تاریخ فاکتور هر طرف حساب
    /// </summary>
    public class viewFactorCodeKfDate
    {
        public decimal Code_KF { get; set; }
        public string Date { get; set; }
    }
}
