/*
 * Carries one record with a string sshhr, a decimal code, a t_cc string and tracking data, plus a
 * derived integer type.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewSSharhBI
    {
        private string _sshhr;

        public string sshhr
        {
            get { return _sshhr; }
            set { _sshhr = value; }
        }
        private decimal _code;

        public decimal code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _t_cc;

        public string t_cc
        {
            get { return _t_cc; }
            set { _t_cc = value; }

        }
        /// <summary>
        /// The value is read-only and recomputed on every read, and nothing is cached. Each read
        /// creates a new clsUTSSharh, calls GetEnssharh with the current t_cc, and turns the result
        /// into an int with clsMath.val_intEnum.
        /// </summary>
        public int TypeSShhr
        {
            get { return Utilities.clsMath.val_intEnum(new Utilities.clsUTSSharh().GetEnssharh(t_cc)); }
        }
        private Guid _RecordID;

        public Guid RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        private DateTime _DateTraking;

        public DateTime DateTraking
        {
            get { return _DateTraking; }
            set { _DateTraking = value; }
        }
        private long _TrakingNumber;

        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }
    }
}
