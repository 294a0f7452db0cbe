/*
 * Holds one line of a record as a plain data object. It carries a row number, two decimal amounts,
 * a decimal code, text fields, three long values and tracking fields. Each property simply stores
 * and returns its field, so nothing ties bedeh and bestan together or checks one against the
 * other. Any totals over many lines are left entirely to callers.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewVoucherItems
    { 
        private decimal san_no;

        public decimal San_no
        {
            get { return san_no; }
            set { san_no = value; }
        }
        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// bedeh and bestan are separate decimals, both defaulting to 0, and no rule here stops
        /// both from being nonzero at once.
        /// </summary>
        private decimal _bedeh;

        public decimal bedeh
        {
            get { return _bedeh; }
            set { _bedeh = value; }
        }
        private decimal _bestan;

        public decimal bestan
        {
            get { return _bestan; }
            set { _bestan = value; }
        }
        private decimal _code;

        public decimal code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _sharh;

        public string sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }
        private string star_Sharh;

        public string Star_Sharh
        {
            get { return star_Sharh; }
            set { star_Sharh = value; }
        }
        /// <summary>
        /// Decimal rather than bool, so any value can be stored here, not just 0 or 1.
        /// </summary>
        private decimal _checked;

        public decimal Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
        /// <summary>
        /// Here the public names carry the leading underscore and the fields do not, so reflection
        /// or binding by name finds _IDLevelAfloat1, _IDLevelAfloat2 and _IDLevelAfloat3.
        /// </summary>
        private long iDLevelAfloat1;

        public long _IDLevelAfloat1
        {
            get { return iDLevelAfloat1; }
            set { iDLevelAfloat1 = value; }
        }
        private long iDLevelAfloat2;

        public long _IDLevelAfloat2
        {
            get { return iDLevelAfloat2; }
            set { iDLevelAfloat2 = value; }
        }
        private long iDLevelAfloat3;

        public long _IDLevelAfloat3
        {
            get { return iDLevelAfloat3; }
            set { iDLevelAfloat3 = value; }
        }

        private Guid recordID;

        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        private DateTime dateTraking;

        public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }
        private long trakingNumber;

        public long TrakingNumber
        {
            get { return trakingNumber; }
            set { trakingNumber = value; }
        }

    }
}
