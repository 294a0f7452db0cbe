/*
 * Carries the header values of one record as a plain data object. It holds a decimal number, a
 * string date, two further strings, several numeric values and tracking fields. Each is a bare
 * get/set over a private field, with no checks and no values derived from one another.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewVoucher
    {
        private decimal san_no;

        public decimal San_no
        {
            get { return san_no; }
            set { san_no = value; }
        }
        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Status and type are kept as strings, while TypeSanad below holds a byte, and nothing
        /// here keeps them in step.
        /// </summary>
        private string strStatus;

        public string StrStatus
        {
            get { return strStatus; }
            set { strStatus = value; }
        }
        private string strVoucherType;

        public string StrVoucherType
        {
            get { return strVoucherType; }
            set { strVoucherType = value; }
        }
        private byte? iDSubstation;

        public byte? IDSubstation
        {
            get { return iDSubstation; }
            set { iDSubstation = value; }
        }
        /// <summary>
        /// kh_for and factor have lower-case public names over underscored fields, the reverse of
        /// the other members, so anything matching by property name sees the lower-case form.
        /// </summary>
        private decimal _kh_for;

        public decimal kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        private decimal _factor;

        public decimal factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        /// <summary>
        /// Non-nullable byte, so it reads 0 until set and cannot express "no value", unlike
        /// IDSubstation above.
        /// </summary>
        private byte typeSanad;

        public byte TypeSanad
        {
            get { return typeSanad; }
            set { typeSanad = value; }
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
