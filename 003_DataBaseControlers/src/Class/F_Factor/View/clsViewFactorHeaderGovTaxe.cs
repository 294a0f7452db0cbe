/*
 * Holds one factor header's gov tax record as a plain data object: every property reads and writes
 * its own private field with no checks, conversion or side effects, so whatever a caller assigns
 * comes back unchanged. Several values appear twice, as a code and as a Str text form, and the
 * parent fields sit beside the record's own tax bill fields. Nothing in the class keeps such pairs
 * in step.
 */
namespace DataBaseControlers.Class.F_Factor.View
{
    public class clsViewFactorHeaderGovTaxe
    {
        /// <summary>
        /// Non-nullable numeric fields start at 0 and cannot tell an unset value from a real 0.
        /// </summary>
        private int _id;
        private decimal _taxeSerial;
        /// <summary>
        /// kh_for and factor are nullable decimals, so null marks an absent value, unlike
        /// TaxeSerial.
        /// </summary>
        private decimal? _kh_for;
        private string _nameKh_for;
        private decimal? _factor;
        /// <summary>
        /// Only DataTimeSend is a DateTime?; CustomDateTime, TaxBillInquiryDate and InsrDateTime
        /// are kept as strings in whatever format the caller supplies.
        /// </summary>
        private string _customDateTime;
        private System.DateTime? _dataTimeSend;
        private string _taxBillID;
        private string _taxBillReferenceNumber;
        private string _taxBillUID;
        private string _taxBillPacketType;
        /// <summary>
        /// These byte codes range from 0 to 255 and default to 0 when never set.
        /// </summary>
        private byte _taxBillPattern;
        private byte _taxBillSendState;
        /// <summary>
        /// TaxBillStatus is held as free text, and StrTaxBillStatus is a separate string that the
        /// class never derives from it.
        /// </summary>
        private string _taxBillStatus;
        private string _strTaxBillStatus;
        /// <summary>
        /// TaxBillSubject pairs with StrTaxBillSubject the same way; setting one does not change
        /// the other.
        /// </summary>
        private byte _taxBillSubject;
        private string _strTaxBillSubject;
        private byte _taxBillType;
        private string _taxBillInquiryDate;
        /// <summary>
        /// Null when the record has no parent row; the ParentTaxBill strings are likewise
        /// independent of this id.
        /// </summary>
        private int? _parentFactorHeaderGovTaxID;
        private byte _sendDescription;
        private string _taxBillParentID;
        private string _parentTaxBillID;
        private string _parentTaxBillParentID;
        private string _parentTaxBillStatus;
        private int _insr;
        /// <summary>
        /// StrInsr is independent of the int Insr, just as the other Str fields are of their codes.
        /// </summary>
        private string _strInsr;
        private string _insrDateTime;

        /// <summary>
        /// Each property below maps one-to-one to the field above with the same stem, including the
        /// lower-case kh_for and factor.
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public decimal TaxeSerial
        {
            get { return this._taxeSerial; }
            set { this._taxeSerial = value; }
        }

        public decimal? kh_for
        {
            get { return this._kh_for; }
            set { this._kh_for = value; }
        }

        public string NameKh_for
        {
            get { return this._nameKh_for; }
            set { this._nameKh_for = value; }
        }
        public decimal? factor
        {
            get { return this._factor; }
            set { this._factor = value; }
        }
        public string CustomDateTime
        {
            get { return this._customDateTime; }
            set { this._customDateTime = value; }
        }
        public System.DateTime? DataTimeSend
        {
            get { return this._dataTimeSend; }
            set { this._dataTimeSend = value; }
        }

        public string TaxBillID
        {
            get { return this._taxBillID; }
            set { this._taxBillID = value; }
        }

        public string TaxBillReferenceNumber
        {
            get { return this._taxBillReferenceNumber; }
            set { this._taxBillReferenceNumber = value; }
        }

        public string TaxBillUID
        {
            get { return this._taxBillUID; }
            set { this._taxBillUID = value; }
        }

        public string TaxBillPacketType
        {
            get { return this._taxBillPacketType; }
            set { this._taxBillPacketType = value; }
        }

        public byte TaxBillPattern
        {
            get { return this._taxBillPattern; }
            set { this._taxBillPattern = value; }
        }

        public byte TaxBillSendState
        {
            get { return this._taxBillSendState; }
            set { this._taxBillSendState = value; }
        }

        public string TaxBillStatus
        {
            get { return this._taxBillStatus; }
            set { this._taxBillStatus = value; }
        }

        public string StrTaxBillStatus
        {
            get { return this._strTaxBillStatus; }
            set { this._strTaxBillStatus = value; }
        }

        public byte TaxBillSubject
        {
            get { return this._taxBillSubject; }
            set { this._taxBillSubject = value; }
        }

        public string StrTaxBillSubject
        {
            get { return this._strTaxBillSubject; }
            set { this._strTaxBillSubject = value; }
        }

        public byte TaxBillType
        {
            get { return this._taxBillType; }
            set { this._taxBillType = value; }
        }

        public string TaxBillInquiryDate
        {
            get { return this._taxBillInquiryDate; }
            set { this._taxBillInquiryDate = value; }
        }
        /// <summary>
        /// Nullable int, so readers must handle null before using it as an id.
        /// </summary>
        public int? ParentFactorHeaderGovTaxID
        {
            get { return this._parentFactorHeaderGovTaxID; }
            set { this._parentFactorHeaderGovTaxID = value; }
        }

        public byte SendDescription
        {
            get { return this._sendDescription; }
            set { this._sendDescription = value; }
        }

        public string TaxBillParentID
        {
            get { return this._taxBillParentID; }
            set { this._taxBillParentID = value; }
        }

        public string ParentTaxBillID
        {
            get { return this._parentTaxBillID; }
            set { this._parentTaxBillID = value; }
        }

        public string ParentTaxBillParentID
        {
            get { return this._parentTaxBillParentID; }
            set { this._parentTaxBillParentID = value; }
        }

        public string ParentTaxBillStatus
        {
            get { return this._parentTaxBillStatus; }
            set { this._parentTaxBillStatus = value; }
        }

        public int Insr
        {
            get { return this._insr; }
            set { this._insr = value; }
        }

        public string StrInsr
        {
            get { return this._strInsr; }
            set { this._strInsr = value; }
        }

        public string InsrDateTime
        {
            get { return this._insrDateTime; }
            set { this._insrDateTime = value; }
        }
    }
}
