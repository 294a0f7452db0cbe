using System;

namespace DataBaseControlers
{
    /// <summary>
    /// مخفی/قفل بودن یک دسترسی سند برای یک کاربر با شماره پیگیری آن برای BI
    /// </summary>
    public class clsViewHidenLockSanadBI
    {
        public long Code { get; set; }
        public byte TypeHidenLock { get; set; }
        public long User_ID { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
