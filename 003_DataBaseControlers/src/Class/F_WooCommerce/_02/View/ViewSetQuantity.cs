namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    using Utilities;
    public class SetQuantity
    {
        /// <summary>
        /// شماره کالا -سرریز اعشار
        /// </summary>
        public decimal itemCode { get; set; }
        /// <summary>
        /// شماره کالا
        /// </summary>
        public decimal itemCode2 { get; set; }
        /// <summary>
        /// موجودی
        /// </summary>
        public double total { get; set; }
        /// <summary>
        /// شماره رکورد
        /// </summary>
        public string recordID { get; set; }
    }
    /// <summary>
    /// Adds the shop's reply fields to a quantity row, so each stock update carries its own result.
    /// </summary>
    public class ViewSetQuantity : SetQuantity, IViewBase
    {
        /// <summary>
        /// تعیین اینکه رکورد تغییر کرده یا نه
        /// </summary>
        public long RowVersion { get; set; }
        public object QuerySelect { get; set; }
        public string ResponseMessageStatusCode { get; set; }
        public string ResponseMessageReasonPhrase { get; set; }
        public string ContentStatusCode { get; set; }
        public string ContentMessage { get; set; }
        public bool IsSuccessfull
        {
            get
            {
                // Both codes are stored as text and parsed with val_int. Success needs the
                // response status to equal OK and the content status to equal UpdateSuccess.
                return clsMath.val_int(ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK) && clsMath.val_int(ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.محصول_با_موفقیت__ویرایش_شد);
            }
        }
    }
}
