/*
 * SetQuantity carries item codes, a total and a record id for a WooCommerce quantity update.
 * ViewSetQuantity adds a row version and the response and content status fields returned by the
 * call.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
        public class SetQuantity
        {

            public decimal itemCode { get; set; }
            public decimal itemCode2 { get; set; }
            public double total { get; set; }
            public string recordID { get; set; }

        }

        public class ViewSetQuantity : SetQuantity , IViewBase
        {
            public long RowVersion { get; set; }
            public string ResponseMessageStatusCode { get; set; }
            public string ResponseMessageReasonPhrase { get; set; }
            public string ContentStatusCode { get; set; }
            public string ContentMessage { get; set; }

            /// <summary>
            /// True only when the response status code, converted with clsMath.val_int, equals the
            /// success code and the content status code does not equal the failed code.
            /// </summary>
            public bool IsSuccessfull
            {
                get
                {
                    return
                        (Utilities.clsMath.val_int(ResponseMessageStatusCode) == Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.success)) &&
                        (Utilities.clsMath.val_int(ContentStatusCode) != Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.failed));
                }
            }
        }      
    
}
