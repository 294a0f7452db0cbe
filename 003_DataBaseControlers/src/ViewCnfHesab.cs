namespace DataBaseControlers
{
    /// <summary>
    /// یک ردیف از حسابهای پیش فرض (جدول cnfhesab) همراه با عنوان حساب
    /// </summary>
    public class ViewCnfHesab
    {
        public decimal Hesab_Code { get; set; }
        public byte Type { get; set; }
        public string onvan { get; set; }
    }
}
