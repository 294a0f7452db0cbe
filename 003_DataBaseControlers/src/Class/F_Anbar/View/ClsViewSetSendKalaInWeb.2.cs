/*
 * Carries one row of values as plain get/set properties over private fields: a CodeType and
 * nameType pair, a code and name pair, DateSend and TimeSend kept as text, a RecordID Guid, a
 * TypeShow byte and a RowVersion number, with no validation or logic.
 */
namespace DataBaseControlers.Class.F_Anbar.View
{

    public class ClsViewSetSendKalaInWeb
    {

        private decimal _CodeType;
        /// <summary>
        /// Unlike the numeric fields, _nameType, _Name, _DateSend and _TimeSend start as null, so
        /// readers must cope with null until each is set.
        /// </summary>
        private string _nameType;
        private decimal _Code;
        private string _Name;
        private string _DateSend;
        private string _TimeSend;
        private System.Guid _RecordID;
        private byte _TypeShow= 0;
        private long _RowVersion = 0;
        public ClsViewSetSendKalaInWeb()
        {
        }

        public decimal CodeType
        {

            get { return this._CodeType; }
            set { this._CodeType = value; }

        }

        public string nameType
        {

            get { return this._nameType; }
            set { this._nameType = value; }

        }

        /// <summary>
        /// The lower-case code and name wrap _Code and _Name, so anything that matches by property
        /// name must use these spellings.
        /// </summary>
        public decimal code
        {

            get { return this._Code; }
            set { this._Code = value; }

        }

        public string name
        {

            get { return this._Name; }
            set { this._Name = value; }

        }

        public string DateSend
        {

            get { return this._DateSend; }
            set { this._DateSend = value; }

        }

        public string TimeSend
        {

            get { return this._TimeSend; }
            set { this._TimeSend = value; }

        }

        public System.Guid RecordID
        {

            get { return this._RecordID; }
            set { this._RecordID = value; }

        }
        public byte TypeShow
        {

            get { return this._TypeShow; }
            set { this._TypeShow = value; }

        }
        public long RowVersion
        {

            get { return this._RowVersion; }
            set { this._RowVersion = value; }

        }
    }

}
