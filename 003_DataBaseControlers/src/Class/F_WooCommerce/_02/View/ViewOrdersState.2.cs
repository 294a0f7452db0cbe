/*
 * Extends OrdersState with the response details of an order-status request.
 * ResponseMessageStatusCode, ContentStatusCode and the messages are stored as text. IsSuccessfull
 * turns the two codes into one pass-or-fail result. RowVersion and QuerySelect fill out IViewBase.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    using Utilities;

    public class ViewOrdersState : OrdersState, IViewBase
    {
        private string _ContentMessage;
        private string _ContentStatusCode;
        private long _RowVersion;
        private string _ResponseMessageReasonPhrase;
        private string _ResponseMessageStatusCode;

        public string ContentMessage
        {
            get
            {
                return this._ContentMessage;
            }
            set
            {
                this._ContentMessage = value;
            }
        }

        public string ContentStatusCode
        {
            get
            {
                return this._ContentStatusCode;
            }
            set
            {
                this._ContentStatusCode = value;
            }
        }

        /// <summary>
        /// This is true only when both codes, converted with clsMath.val_int, equal the integer
        /// values of the two EnWooCommerceFunctionResultCode members compared here. It is worked
        /// out again on each read, and nothing is cached.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                return ((clsMath.val_int(this.ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK)) && (clsMath.val_int(this.ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.وضعیت_سفارش_با_موفقیت_به_روز_شد)));
            }
        }

        public long RowVersion
        {
            get
            {
                return this._RowVersion;
            }
            set
            {
                this._RowVersion = value;
            }
        }

        /// <summary>
        /// This is an auto-property with no backing field, typed as object, so its contents are not
        /// checked here.
        /// </summary>
        public object QuerySelect { get; set; }

        public string ResponseMessageReasonPhrase
        {
            get
            {
                return this._ResponseMessageReasonPhrase;
            }
            set
            {
                this._ResponseMessageReasonPhrase = value;
            }
        }

        public string ResponseMessageStatusCode
        {
            get
            {
                return this._ResponseMessageStatusCode;
            }
            set
            {
                this._ResponseMessageStatusCode = value;
            }
        }
    }
}
