/*
 * Data holders for a WooCommerce call that sets a customer's club ID. SetClubID carries the record
 * and customer IDs that are sent. ViewSetClubID adds a row version, an untyped query object and
 * the HTTP and content status fields of the reply. Success is derived from those status fields
 * rather than stored.
 */
using Utilities;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    #region SetClubID
    public class SetClubID
    {
        private string __recordID;
        public string recordID
        {
            get { return __recordID; }
            set { __recordID = value; }
        }

        private long __customerID;
        public long customerID
        {
            get { return __customerID; }
            set { __customerID = value; }
        }

    }
    #endregion

    #region ViewSetClubID
    public class ViewSetClubID : SetClubID, IViewBase
    {
        #region RowVersion
        long __RowVersion;
        public long RowVersion
        {
            get { return __RowVersion; }
            set { __RowVersion = value; }
        }
        #endregion

        public object QuerySelect { get; set; }

        #region ResponseMessageStatusCode
        /// <summary>
        /// The HTTP status is kept as a string. IsSuccessfull converts it to an int when checking
        /// it.
        /// </summary>
        private string __ResponseMessageStatusCode;
        public string ResponseMessageStatusCode
        {
            get { return __ResponseMessageStatusCode; }
            set { __ResponseMessageStatusCode = value; }
        }
        #endregion
        #region ResponseMessageReasonPhrase
        private string __ResponseMessageReasonPhrase;
        public string ResponseMessageReasonPhrase
        {
            get { return __ResponseMessageReasonPhrase; }
            set { __ResponseMessageReasonPhrase = value; }
        }
        #endregion

        #region ContentStatusCode
        /// <summary>
        /// The status code returned in the reply body, checked separately from the HTTP status.
        /// </summary>
        private string __ContentStatusCode;
        public string ContentStatusCode
        {
            get { return __ContentStatusCode; }
            set { __ContentStatusCode = value; }
        }
        #endregion
        #region ContentMessage
        private string __ContentMessage;
        public string ContentMessage
        {
            get { return __ContentMessage; }
            set { __ContentMessage = value; }
        }
        #endregion
        #region IsSuccessfull
        public bool IsSuccessfull
        {
            get
            {
                // Both codes must match: the HTTP status must equal the OK value and the content
                // status must equal the customer-updated value. An OK HTTP reply with any other
                // content code still counts as a failure.
                return
                    clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK) &&
                    clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.مشتری_با_موفقیت_آپدیت_شد);
            }
        }
        #endregion
    }
    #endregion
}
