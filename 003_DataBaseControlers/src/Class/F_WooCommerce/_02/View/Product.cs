/*
 * Holds a product record and extends it with the outcome of a WooCommerce call. Product keeps each
 * value in a private backing field behind a plain get/set property with no checks, so any value,
 * null included, is stored as given. Most values, prices included, are strings, while typeShow is
 * an int and taxable a byte. ViewProduct inherits all of these and adds a row version plus the
 * status codes and message text of a response, which IsSuccessfull reduces to one pass or fail
 * answer.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    /// <summary>
    /// Prices sit in four price_for slots and three ConsumerPrice slots as strings, and nothing
    /// here parses or checks them.
    /// </summary>
    public class Product
    {
        //###########################################################Variable
        private string _code;
        public string code { get { return _code; } set { _code = value; } }
        private string _name;
        public string name { get { return _name; } set { _name = value; } }
        private string _type_code;
        public string type_code { get { return _type_code; } set { _type_code = value; } }
        private string _price_for;
        public string price_for { get { return _price_for; } set { _price_for = value; } }
        private string _price_for2;
        public string price_for2 { get { return _price_for2; } set { _price_for2 = value; } }
        private string _price_for3;
        public string price_for3 { get { return _price_for3; } set { _price_for3 = value; } }
        private string _price_for4;
        public string price_for4 { get { return _price_for4; } set { _price_for4 = value; } }
        private string _ConsumerPrice;
        public string ConsumerPrice { get { return _ConsumerPrice; } set { _ConsumerPrice = value; } }
        private string _ConsumerPrice2;
        public string ConsumerPrice2 { get { return _ConsumerPrice2; } set { _ConsumerPrice2 = value; } }
        private string _ConsumerPrice3;
        public string ConsumerPrice3 { get { return _ConsumerPrice3; } set { _ConsumerPrice3 = value; } }
        private string _unitName;
        public string unitName { get { return _unitName; } set { _unitName = value; } }
        private string _description;
        public string description { get { return _description; } set { _description = value; } }
        private string _inBox;
        public string inBox { get { return _inBox; } set { _inBox = value; } }
        private int _typeShow;
        public int typeShow { get { return _typeShow; } set { _typeShow = value; } }
        private string _recordID;
        public string recordID { get { return _recordID; } set { _recordID = value; } }
        private string _technicalcode;
        public string technicalcode { get { return _technicalcode; } set { _technicalcode = value; } }
        private string _type_product;
        public string type_product { get { return _type_product; } set { _type_product = value; } }
        private string _code_attributes;
        public string code_attributes { get { return _code_attributes; } set { _code_attributes = value; } }
        private byte _taxable;
        public byte taxable { get { return _taxable; } set { _taxable = value; } }
    }

    /// <summary>
    /// The status codes are kept as strings and are only converted to integers when IsSuccessfull
    /// is read.
    /// </summary>
    public class ViewProduct : Product, IViewBase
    {
        public long RowVersion { get; set; }
        public string ResponseMessageStatusCode { get; set; }
        public string ResponseMessageReasonPhrase { get; set; }
        public string ContentStatusCode { get; set; }
        public string ContentMessage { get; set; }
        /// <summary>
        /// Two cases count as success. In the first, the response code equals success and the
        /// content code is terminalExists or created. In the second, the response code is
        /// badRequest and the content code is routeNotFoundOrFullSync. For example, a success
        /// response whose content code is neither terminalExists nor created gives false, because
        /// both parts of the first branch must match.
        /// </summary>
        public bool IsSuccessfull
        {
            get
            {
                // Each stored string goes through clsMath.val_int and each enum member through
                // clsMath.val_intEnum, and the two are compared as int, so the result depends on
                // how those helpers convert their input.
                return
                    (
                        Utilities.clsMath.val_int(this.ResponseMessageStatusCode) == (int)Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.success)
                        && (
                                Utilities.clsMath.val_int(this.ContentStatusCode) == (int)Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.terminalExists)
                                || Utilities.clsMath.val_int(this.ContentStatusCode) == (int)Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.created)
                           )
                    )
                    ||
                    (
                        Utilities.clsMath.val_int(this.ResponseMessageStatusCode) == (int)Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.badRequest)
                        && Utilities.clsMath.val_int(this.ContentStatusCode) == (int)Utilities.clsMath.val_intEnum(Utilities.EnWooCommerceFunctionResultCode.routeNotFoundOrFullSync)
                    );
            }
        }
    }
}
