/*
 * Carries one configuration row as plain get/set properties, with no validation, computation or
 * database access despite the SqlClient and Transactions imports. Each property only reads and
 * writes its own backing field. The numeric codes, the display-name strings and the enum-typed
 * values are therefore independent copies that callers must fill in and keep consistent.
 */
using System.Data.SqlClient;
using System.Transactions;
using Utilities;

namespace DataBaseControlers
{
    public class ClsViewCnfTitlesTax
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// TitleCode is a decimal rather than an int like ID, so whole codes too large for int
        /// still fit.
        /// </summary>
        private decimal _TitleCode;

        public decimal TitleCode
        {
            get { return _TitleCode; }
            set { _TitleCode = value; }
        }
        private string _TitleName;

        public string TitleName
        {
            get { return _TitleName; }
            set { _TitleName = value; }
        }
        private string _OperationTypeName;

        public string OperationTypeName
        {
            get { return _OperationTypeName; }
            set { _OperationTypeName = value; }
        }
        private string _TitleTypeName;

        public string TitleTypeName
        {
            get { return _TitleTypeName; }
            set { _TitleTypeName = value; }
        }
        private string _NameDefaultTypeTasvieh;

        public string NameDefaultTypeTasvieh
        {
            get { return _NameDefaultTypeTasvieh; }
            set { _NameDefaultTypeTasvieh = value; }
        }
        private byte _OperationType;

        public byte OperationType
        {
            get { return _OperationType; }
            set { _OperationType = value; }
        }
        private byte _TitleType;

        public byte TitleType
        {
            get { return _TitleType; }
            set { _TitleType = value; }
        }
        /// <summary>
        /// ETitleType is stored apart from the byte TitleType. Setting either one leaves the other
        /// unchanged, and neither is checked against TitleTypeName.
        /// </summary>
        private EnTitleType _ETitleType;

        public EnTitleType ETitleType
        {
            get { return _ETitleType; }
            set { _ETitleType = value; }
        }
        private EnTypeTasvieh _EDefaultTypeTasvieh;

        public EnTypeTasvieh EDefaultTypeTasvieh
        {
            get { return _EDefaultTypeTasvieh; }
            set { _EDefaultTypeTasvieh = value; }
        }
        /// <summary>
        /// DefaultTypeTasvieh duplicates EDefaultTypeTasvieh as a raw byte and is just as
        /// unsynchronised: assigning one never updates the other.
        /// </summary>
        private byte _DefaultTypeTasvieh;

        public byte DefaultTypeTasvieh
        {
            get { return _DefaultTypeTasvieh; }
            set { _DefaultTypeTasvieh = value; }
        }
    }
}
