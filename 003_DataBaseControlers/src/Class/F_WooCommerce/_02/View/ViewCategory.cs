/*
 * Extends Category with the status codes and messages of a WooCommerce call plus a RowVersion, and
 * derives from them whether that call succeeded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class ViewCategory : Category, IViewBase
    {
        //ویو فیلد هایی که در جداول وجود نداشته و باید محاسبه شوند
        #region Properties

        public Int64 RowVersion { get; set; }

        public string ResponseMessageStatusCode { get; set; }

        public string ResponseMessageReasonPhrase { get; set; }

        public string ContentStatusCode { get; set; }

        public string ContentMessage { get; set; }

        public bool IsSuccessfull
        {

            get
            {
                // Success is either an OK response code with a create-OK or update-OK content
                // code, or the update error response whose content code reports that the item
                // already exists. That second case means an already-existing entry counts as
                // success.
                return (
     clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.Get_List_of_Products_OK) &&
     (clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.Create_Products_OK) ||
     clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.Update_Products_OK))
     ) ||
     (clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.Update_Products_ERR) &&
     clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.Update_Products_already_exist));


            }
        }

        #endregion
    }


}
