namespace DataBaseControlers
{
    /// <summary>
    /// یک فیلتر CRM (جدول CRMFilter): شناسه و نام
    /// </summary>
    public class clsViewCRMFilter
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
