/*
 * Holds one row of data with no logic of its own. Each private field is exposed unchanged through
 * a same-named get/set property: a decimal type code and its name, a decimal item code and its
 * name, send date and time kept as strings, a record Guid, a byte TypeShow and a long RowVersion.
 */
using System;

namespace DataBaseControlers.Class.F_Anbar.View
{
    public class ClsViewSetSendKalaInWeb
    {
        private decimal _CodeType;
        private string _nameType;
        private decimal _code;
        private string _name;
        private string _DateSend;
        private string _TimeSend;
        /// <summary>
        /// Stays Guid.Empty until a caller assigns a value; the other fields start at their type
        /// defaults.
        /// </summary>
        private Guid _RecordID = Guid.Empty;
        private byte _TypeShow;
        private long _RowVersion = 0;
        public decimal CodeType { get => _CodeType; set => _CodeType = value; }
        public string nameType { get => _nameType; set => _nameType = value; }
        public decimal code { get => _code; set => _code = value; }
        public string name { get => _name; set => _name = value; }
        public string DateSend { get => _DateSend; set => _DateSend = value; }
        public string TimeSend { get => _TimeSend; set => _TimeSend = value; }
        public Guid RecordID { get => _RecordID; set => _RecordID = value; }
        public byte TypeShow { get => _TypeShow; set => _TypeShow = value; }
        public long RowVersion { get => _RowVersion; set => _RowVersion = value; }
    }
}
