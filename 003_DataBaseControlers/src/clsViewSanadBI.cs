using System;

namespace DataBaseControlers
{
    /// <summary>
    /// یک دسترسی سند (جدول sanad) با شماره پیگیری آن برای BI
    /// </summary>
    public class clsViewSanadBI
    {
        public long Code { get; set; }
        public string Name { get; set; }
        public Guid RecordID { get; set; }
        public long TrakingNumber { get; set; }
    }
}
