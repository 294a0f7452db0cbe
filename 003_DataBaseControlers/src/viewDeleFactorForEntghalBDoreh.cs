namespace DataBaseControlers
{
    /// <summary>
    /// فاکتور خرید یا پیش فاکتور خرید برای انتقال به دوره بعد
    /// </summary>
    public class viewDeleFactorForEntghalBDoreh
    {
        public decimal kh_for { get; set; }
        public decimal Factor { get; set; }
        public decimal sh_ttl { get; set; }
        public decimal ttol { get; set; }
        public decimal Vo_kh { get; set; }
        public string name { get; set; }
    }
}
