namespace DataBaseControlers
{
    /// <summary>
    /// بررسی کارکرد یک حساب در برابر سقف اعتبار آن: حساب، تاریخ، اعتبار و نوع آن، و مانده اعتبار
    /// بدون چک و با چکهای در جریان (ClsDBSelects.selectBaresiyeKarKardOnHesab)
    /// </summary>
    public class viewBaresiyeKarKardOnHesab
    {
        public decimal code { get; set; }
        public string CurrentDate { get; set; }
        public decimal? Etebar { get; set; }
        public int TypeEtebar { get; set; }
        public decimal mablagMandehEtebarWithChek { get; set; }
        public decimal mandehEtebarWithOutChek { get; set; }
    }
}
