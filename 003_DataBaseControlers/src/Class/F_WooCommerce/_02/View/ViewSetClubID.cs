/*
 * Extends the record and customer pair with a row version and the HTTP and content status fields
 * returned by a WooCommerce call. It derives an overall success flag from those fields.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class ViewSetClubID : DataBaseControlers.Class.F_WooCommerce._02.View.SetClubID, DataBaseControlers.IViewBase
    {
        long _RowVersion;
        public long RowVersion
        {
            get { return _RowVersion; }
            set { _RowVersion = value; }
        }

        string _ResponseMessageStatusCode;
        public string ResponseMessageStatusCode
        {
            get { return _ResponseMessageStatusCode; }
            set { _ResponseMessageStatusCode = value; }
        }

        string _ResponseMessageReasonPhrase;
        public string ResponseMessageReasonPhrase
        {
            get { return _ResponseMessageReasonPhrase; }
            set { _ResponseMessageReasonPhrase = value; }
        }

        string _ContentStatusCode;
        public string ContentStatusCode
        {
            get { return _ContentStatusCode; }
            set { _ContentStatusCode = value; }
        }

        string _ContentMessage;
        public string ContentMessage
        {
            get { return _ContentMessage; }
            set { _ContentMessage = value; }
        }

        /// <summary>
        /// Both status strings go through clsMath.val_int before being compared with the enum
        /// values through val_intEnum. True needs the response code to match Success200 and the
        /// content code to match Customer_SucessAdd, so a successful HTTP reply with any other
        /// content code still gives false.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                return  ((Utilities.clsMath.val_int(ResponseMessageStatusCode) ==
                    Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.Success200)) &&
                     (Utilities.clsMath.val_int(ContentStatusCode) ==
                    Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.Customer_SucessAdd))
                    );
            }
        }

    }
}
