/*
 * A Category extended with a row version, a query object, and the status strings returned by a
 * WooCommerce call. IsSuccessfull works out success from the HTTP status together with the content
 * status code.
 */
using Utilities;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class ViewCategory : Category, IViewBase
    {
        long _RowVersion;
        public long RowVersion { get => _RowVersion; set => _RowVersion = value; }

        public object QuerySelect { get; set; }

        string _ResponseMessageStatusCode;
        public string ResponseMessageStatusCode { get => _ResponseMessageStatusCode; set => _ResponseMessageStatusCode = value; }

        string _ResponseMessageReasonPhrase;
        public string ResponseMessageReasonPhrase { get => _ResponseMessageReasonPhrase; set => _ResponseMessageReasonPhrase = value; }

        string _ContentStatusCode;
        public string ContentStatusCode { get => _ContentStatusCode; set => _ContentStatusCode = value; }

        string _ContentMessage;
        public string ContentMessage { get => _ContentMessage; set => _ContentMessage = value; }

        public bool IsSuccessfull
        {
            get
            {
                // Both status strings are converted to ints with clsMath.val_int and compared with
                // enum values. An HttpStatusCodeOK response counts as success only with one of the
                // first two listed content codes. A BadRequest response also counts as success
                // when it carries the third listed content code.
                return (Utilities.clsMath.val_int(ResponseMessageStatusCode) == Utilities.clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK) &&
                     (Utilities.clsMath.val_int(ContentStatusCode) == Utilities.clsMath.val_intEnum(EnWooCommerceFunctionResultCode.دسته_بندی_با_موفقیت_تولید_شد) || Utilities.clsMath.val_int(ContentStatusCode) == Utilities.clsMath.val_intEnum(EnWooCommerceFunctionResultCode.دسته_بندی_با_موفقیت_ویرایش_شد)))
                    ||
                    (Utilities.clsMath.val_int(ResponseMessageStatusCode) == Utilities.clsMath.val_intEnum(EnWooCommerceFunctionResultCode.BadRequest) &&
                     Utilities.clsMath.val_int(ContentStatusCode) == Utilities.clsMath.val_intEnum(EnWooCommerceFunctionResultCode.دسته_بندی_با_این_کد_از_قبل_موجود_است))
                    ;
            }
        }

    }

}
