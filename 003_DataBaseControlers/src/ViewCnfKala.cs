namespace DataBaseControlers
{
    /// <summary>
    /// یک کالای پیش فرض (جدول cnfkala) با نام کالا
    /// </summary>
    public class ViewCnfKala
    {
        public decimal Code_cala { get; set; }
        public string name { get; set; }
        public byte Type { get; set; }
    }
}
