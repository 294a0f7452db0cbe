namespace DataBaseControlers
{
    /// <summary>
    /// شماره و شناسه یک سند انتخاب شده
    /// </summary>
    public class viewSanNumber
    {
        public decimal san_no { get; set; }
        public System.Guid RecordID { get; set; }
    }
}
