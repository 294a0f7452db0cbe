/*
 * Extends OrdersState with a row version and the response and content status details and messages,
 * and implements IViewBase.
 */
using System.Data.Linq;
using Utilities;
using Utilities.DateManagement;


namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class ViewOrdersState:OrdersState, IViewBase
    {
        public long RowVersion {get; set;} 
        public string ResponseMessageStatusCode {get; set;} 
        public string ResponseMessageReasonPhrase {get; set;} 
        public string ContentStatusCode {get; set;} 
        public string ContentMessage {get; set;}

        /// <summary>
        /// True only when the response status code equals MessageStatusNo and the content status
        /// code equals ActionStatusNo, both read as integers through clsMath.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                return clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.MessageStatusNo) &&
                clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.ActionStatusNo);
            }
        }

    }
}
