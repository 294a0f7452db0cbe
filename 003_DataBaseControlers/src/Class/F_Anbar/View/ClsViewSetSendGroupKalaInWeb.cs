namespace DataBaseControlers.Class.F_Anbar.View
{
    using System;
    using Utilities;

    /// <summary>
    /// پر کردن مقادی تب تنظیمات ارسال گروه کالا در وب
    /// </summary>
    public class ClsViewSetSendGroupKalaInWeb
    {
        /// <summary>
        /// سطر نوار
        /// </summary>
        public decimal code { get; set; }
        /// <summary>
        /// DateSend and TimeSend are plain text, not DateTime, so any formatting or parsing belongs
        /// to whoever fills or reads them.
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// تاریخ ارسال
        /// </summary>
        public string DateSend { get; set; }
        /// <summary>
        /// زمان ارسال
        /// </summary>
        public string TimeSend { get; set; }
        /// <summary>
        /// شماره سطر
        /// </summary>
        public Guid RecordID { get; set; }
        /// <summary>
        /// نوع نمایش
        /// </summary>
        public byte TypeShow { get; set; }
        /// <summary>
        /// تعیین اینکه رکورد تغییر کرده یا نه
        /// </summary>
        public long RowVersion { get; set; }
    }
}
