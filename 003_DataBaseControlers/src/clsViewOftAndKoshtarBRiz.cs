namespace DataBaseControlers
{
    /// <summary>
    /// یک فاکتور خرید روز در گزارش افت و کشتار: طرف حساب، تعداد، وزن، مبلغ، میانگین وزن و عوامل
    /// راننده، کرایه و انعام، از selectOftAndKoshtarBRiz (نام ستونهای پرس و جو).
    /// </summary>
    public class clsViewOftAndKoshtarBRiz
    {
        public long Radif { get; set; }
        public decimal Factor { get; set; }
        public string Code_kf_onvan { get; set; }
        public decimal Tedad { get; set; }
        public double Wazn { get; set; }
        public double Price { get; set; }
        public double Pricekol { get; set; }
        public decimal Moadel { get; set; }
        public string AvamelRanandeh { get; set; }
        public double Kerayeh { get; set; }
        public double Anam { get; set; }
    }
}
