/*
 * Defines three flat records, a customer-to-group link, a club group and a price list, each
 * carrying its own RecordID and TrakingNumber alongside its data. All members are get/set pairs
 * over private fields with no validation, so whatever a caller assigns is kept as is.
 */
using System;

namespace DataBaseControlers
{
    public class ClsViewClienteleClubGroupCustomerBI
    {
        /// <summary>
        /// GroupID is nullable, so a customer record can exist with no group, while CustomerID is a
        /// long that reads as zero when unset.
        /// </summary>
        private int? _GroupID;

        public int? GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        private long _CustomerID;

        public long CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        /// <summary>
        /// No identifier is generated here; RecordID holds whatever the caller assigns.
        /// </summary>
        private Guid _RecordID;

        public Guid RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        private long _TrakingNumber;

        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
    }
    public class ClsViewClienteleClubGroupBI
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// TypeGroup is a byte, which limits it to 0 through 255. A wider int must be cast, and in
        /// an unchecked context an explicit cast of 300 wraps to 44.
        /// </summary>
        private byte _TypeGroup;

        public byte TypeGroup
        {
            get { return _TypeGroup; }
            set { _TypeGroup = value; }
        }
        private string _GroupName;

        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        private Guid _RecordID;

        public Guid RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        private long _TrakingNumber;

        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }


    }
    public class ClsViewPriceListBI
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private byte _ListType;

        public byte ListType
        {
            get { return _ListType; }
            set { _ListType = value; }
        }
        private string _ListName;

        public string ListName
        {
            get { return _ListName; }
            set { _ListName = value; }
        }
        /// <summary>
        /// FromDate and ToDate are strings, so nothing checks their format or that FromDate comes
        /// before ToDate. Comparing them as strings orders by characters, not by date.
        /// </summary>
        private string _FromDate;

        public string FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }
        private string _ToDate;

        public string ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }
        private Guid _RecordID;

        public Guid RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        private long _TrakingNumber;

        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
    }
}
