/*
 * Models a WooCommerce product attribute. Attributes holds the code, name, display name and record
 * ID. ViewAttributes adds a RowVersion, a free QuerySelect slot, and the HTTP and content status
 * texts of a call, from which IsSuccessfull judges the outcome.
 */
using Utilities;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class Attributes
    {
        string code_;
        string name_;
        string name_display_;
        string recordID_;
        public Attributes()
        {

        }
        public string code { get { return code_; } set { code_ = value; } }
        public string name { get { return name_; } set { name_ = value; } }
        public string name_display { get { return name_display_; } set { name_display_ = value; } }
        public string recordID { get { return recordID_; } set { recordID_ = value; } }
    }
    public class ViewAttributes : Attributes, IViewBase
    {
        long RowVersion_;
        string ResponseMessageStatusCode_;
        string ResponseMessageReasonPhrase_;
        string ContentStatusCode_;
        string ContentMessage_;

        public long RowVersion
        {
            get { return RowVersion_; }
            set { RowVersion_ = value; }
        }
        public object QuerySelect { get; set; }
        public string ResponseMessageStatusCode
        {
            get { return ResponseMessageStatusCode_; }
            set { ResponseMessageStatusCode_ = value; }
        }
        public string ResponseMessageReasonPhrase
        {
            get { return ResponseMessageReasonPhrase_; }
            set { ResponseMessageReasonPhrase_ = value; }
        }
        public string ContentStatusCode
        {
            get { return ContentStatusCode_; }
            set { ContentStatusCode_ = value; }
        }
        public string ContentMessage
        {
            get { return ContentMessage_; }
            set { ContentMessage_ = value; }
        }
        public bool IsSuccessfull
        {
            get
            {
                // Both status strings are turned into ints by clsMath.val_int and compared with
                // enum values through val_intEnum. Success needs the HTTP code to equal
                // HttpStatusCodeOK and the content code to equal either ویژگی_با_موفقیت_ایجاد_شد
                // or ویژگی_با_موفقیت_آپدیت_شد. An OK response with any other content code
                // therefore counts as failure.
                return clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK)
                    && (clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.ویژگی_با_موفقیت_ایجاد_شد)
                    || clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.ویژگی_با_موفقیت_آپدیت_شد));
            }
        }
    }
}
