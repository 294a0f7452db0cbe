namespace DataBaseControlers
{
    /// <summary>
    /// ریز فروش کل بازاریاب: یک کالا با تعداد، فروش، تخفیفها و فروش خالص، از selectBRizForoushKolBazaryab
    /// (نام ستونهای پرس و جو).
    /// </summary>
    public class clsViewBRizForoushKolBazaryab
    {
        public long Radif { get; set; }
        public decimal CodeKala { get; set; }
        public string NameKala { get; set; }
        public double Tedad { get; set; }
        public double Foroush { get; set; }
        public decimal TakhfifRadifi { get; set; }
        public decimal Javayez { get; set; }
        public decimal TakhfifHF { get; set; }
        public double ForoushKhales { get; set; }
    }
}
