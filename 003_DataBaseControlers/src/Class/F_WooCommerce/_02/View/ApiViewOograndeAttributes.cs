/*
 * Models attribute records returned by a web API, along with the outcome of the call that produced
 * them. Attributes holds an attribute's code, names and record ID as strings. ViewAttributes adds
 * a row version, the HTTP status code and reason phrase, and the status code and message from the
 * response body. It also exposes a success check built from those status codes.
 */
using Utilities;
using Newtonsoft.Json;
using DataBaseControlers.CustomException;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class Attributes
    {
        private string _code;
        private string _name;
        private string _name_display;
        private string _recordID;

        public string code { get => _code; set => _code = value; }
        public string name { get => _name; set => _name = value; }
        public string name_display { get => _name_display; set => _name_display = value; }
        public string recordID { get => _recordID; set => _recordID = value; }
      
    }

    public class ViewAttributes : Attributes, IViewBase
    {
        private long _rowVersion;
        private string _responseMessageStatusCode;
        private string _responseMessageReasonPhrase;
        private string _contentStatusCode;
        private string _contentMessage;

        public long RowVersion { get => _rowVersion; set => _rowVersion = value; }
        public string ResponseMessageStatusCode { get => _responseMessageStatusCode; set => _responseMessageStatusCode = value; }
        public string ResponseMessageReasonPhrase { get => _responseMessageReasonPhrase; set => _responseMessageReasonPhrase = value; }
        public string ContentStatusCode { get => _contentStatusCode; set => _contentStatusCode = value; }
        public string ContentMessage { get => _contentMessage; set => _contentMessage = value; }

      


        public bool IsSuccessfull
        {
            get
            {
                // Success requires the HTTP status to equal the OK code and the body status to
                // equal either the add-order or the add-V3-order success code. Both status strings
                // are converted with clsMath.val_int before comparing.
                return clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.OK)
                    && (clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.AddOrderSuccessfull)
                    || clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.AddV3OrderSuccessfull));

            }
        }
    }
}
