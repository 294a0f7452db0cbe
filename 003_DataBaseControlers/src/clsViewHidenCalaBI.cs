using System;

namespace DataBaseControlers
{
    /// <summary>
    /// کالای مخفی شده برای یک کاربر با شماره پیگیری آن برای BI
    /// </summary>
    public class clsViewHidenCalaBI
    {
        public decimal code_cala { get; set; }
        public long User_ID { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
