/*
 * Data-holder row for sending a goods group to the web, carrying code, name, send date and time,
 * record id, display type and row version.
 */
using System;

namespace DataBaseControlers.Class.F_Anbar.View
{
    public class ClsViewSetSendGroupKalaInWeb
    {
        public decimal code { get; set; }
        public string name { get; set; }
        public string DateSend { get; set; }
        public string TimeSend { get; set; }
        public Guid RecordID { get; set; }
        public byte TypeShow { get; set; }
        public long RowVersion { get; set; }

    }
}
