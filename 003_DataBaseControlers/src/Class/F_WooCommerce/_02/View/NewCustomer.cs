/*
 * Collects the request fields and the response of one customer call, and derives success from two
 * stored status codes. The HTTP code and the content code are kept as strings, and IsSuccessfull
 * parses each with clsMath.val_int and compares it with an EnWooCommerceFunctionResultCode value.
 */
using System;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class NewCustomer : IViewBase
    {
        private long _rowVersion;
        private string _responseMessageStatusCode;
        private string _responseMessageReasonPhrase;
        private string _contentStatusCode;
        private string _contentMessage;

        public NewCustomer()
        {
        }

        public long RowVersion
        {
            get { return _rowVersion; }
            set { _rowVersion = value; }
        }

        /// <summary>
        /// Typed as object, so any query representation can be stored; nothing in this class reads
        /// it.
        /// </summary>
        public object QuerySelect { get; set; }

        public string ResponseMessageStatusCode
        {
            get { return _responseMessageStatusCode; }
            set { _responseMessageStatusCode = value; }
        }

        public string ResponseMessageReasonPhrase
        {
            get { return _responseMessageReasonPhrase; }
            set { _responseMessageReasonPhrase = value; }
        }

        public string ContentStatusCode
        {
            get { return _contentStatusCode; }
            set { _contentStatusCode = value; }
        }

        public string ContentMessage
        {
            get { return _contentMessage; }
            set { _contentMessage = value; }
        }

        /// <summary>
        /// True only when both codes match: the response code must equal HttpStatusCodeOK and the
        /// content code the second enum member, so an OK HTTP reply with a different content code
        /// still counts as failure.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                return Utilities.clsMath.val_int(this.ResponseMessageStatusCode) == Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.HttpStatusCodeOK)
                    && Utilities.clsMath.val_int(this.ContentStatusCode) == Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.مشتری_با_موفقیت_آپدیت_شد);
            }
        }
        /// <summary>
        /// Every customer field, dates included, is a string, so no format or date check happens
        /// here.
        /// </summary>
        public String customerID { get; set; }
        public String townshipID { get; set; }
        public String postcode { get; set; }
        public String address { get; set; }
        public String email { get; set; }
        public String mobile { get; set; }
        public String phone { get; set; }
        public String cityCode { get; set; }
        public String codeMeli { get; set; }
        public String bairn6BirthDate { get; set; }
        public String bairn5BirthDate { get; set; }
        public String bairn4BirthDate { get; set; }
        public String bairn3BirthDate { get; set; }
        public String bairn2BirthDate { get; set; }
        public String bairn1BirthDate { get; set; }
        public String spouseBirthDate { get; set; }
        public String marriageDate { get; set; }
        public String birthDate { get; set; }
        public String webSite { get; set; }
        public String customerName { get; set; }
        public String recordID { get; set; }
        public String USER_ID { get; set; }
        /// <summary>
        /// MessageResult and MessageException hold outcome details set by the caller; IsSuccessfull
        /// ignores both.
        /// </summary>
        public String MessageResult { get; set; }
        public System.Exception MessageException { get; set; }
    }
}
