/*
 * Holds one row of deleted-record tracking data: a table name, the record's Guid, a timestamp and
 * a tracking number. Each is a plain read/write property with no checks and no initial values.
 */
using System;

namespace DataBaseControlers
{
    public class ViewDeletedTraking
    {
        private string eTrakingTable;
        private Guid recordID;
        private DateTime dateTraking;

        public string ETrakingTable
        {
            get { return eTrakingTable; }
            set { eTrakingTable = value; }
        }
        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }
        public long TrakingNumber { get; set; }
    }

}
