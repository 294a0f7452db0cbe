using Utilities;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    /// <summary>
    /// View نمایش کالا
    /// </summary>
    public class Product
    {
        /// <summary>
        /// کد
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// نام
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// کد گروه کالا
        /// </summary>
        public string type_code { get; set; }
        /// <summary>
        /// مجموعه قیمت - قیمت 1
        /// </summary>
        public string price_for { get; set; }
        /// <summary>
        /// مجموعه قیمت - قیمت 2
        /// </summary>
        public string price_for2 { get; set; }
        /// <summary>
        /// مجموعه قیمت - قیمت 3
        /// </summary>
        public string price_for3 { get; set; }
        /// <summary>
        /// مجموعه قیمت - قیمت 4
        /// </summary>
        public string price_for4 { get; set; }
        /// <summary>
        /// قیمت مصرف کننده 1
        /// </summary>
        public string ConsumerPrice { get; set; }
        /// <summary>
        /// قیمت مصرف کننده 2
        /// </summary>
        public string ConsumerPrice2 { get; set; }
        /// <summary>
        /// قیمت مصرف کننده 3
        /// </summary>
        public string ConsumerPrice3 { get; set; }
        /// <summary>
        /// نام واحد مرجع کالا
        /// </summary>
        public string unitName { get; set; }
        /// <summary>
        /// توضیحات بالای جدول
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// توصیحات در بسته بندی
        /// </summary>
        public string inBox { get; set; }
        /// <summary>
        /// مشخصه ظاهر کالا
        /// </summary>
        public int typeShow { get; set; }
        /// <summary>
        /// ردیف
        /// </summary>
        public string recordID { get; set; }
        /// <summary>
        /// کد فنی
        /// </summary>
        public string technicalcode { get; set; }
        /// <summary>
        /// کد نوع کالا
        /// </summary>
        public string type_product { get; set; }
        /// <summary>
        /// کد گروه ویژگی ها
        /// </summary>
        public string code_attributes { get; set; }
        public byte taxable { get; set; }
    }

    /// <summary>
    /// Product fields plus the reply of one send to the shop, so that IsSuccessfull can judge
    /// whether that sync attempt worked.
    /// </summary>
    public class ViewProduct : Product, IViewBase
    {
        public long RowVersion { get; set; }
        public object QuerySelect { get; set; }
        /// <summary>
        /// نتیجه عملیات درخواست. 200 درست, 400 وقوع خطا در ارتباط با سرور
        /// </summary>
        public string ResponseMessageStatusCode { get; set; }
        /// <summary>
        /// پیام دریافتی در صورت خطا در عملیات درخواست http به سروز
        /// </summary>
        public string ResponseMessageReasonPhrase { get; set; }
        /// <summary>
        /// نتیجه عملیات در سمت ووکامرس. 0.1.2.3.4.5.6 مقادیر غیرخطا. مقادیر بزرگتر از 6 وقوع خطا
        /// </summary>
        public string ContentStatusCode { get; set; }
        /// <summary>
        /// پیام دریافتی در صورت خطا در عملیات سمت ووکامرس پیش ازارسال به این سرور
        /// </summary>
        public string ContentMessage { get; set; }
        /// <summary>
        /// نتیجه عملیات ارسال
        /// </summary>
        public bool IsSuccessfull
        {
            // A _400 response still counts as success when it comes with content code _3, so the
            // response code alone cannot decide the result.
            get
            {
                // Success is either the _200 response code with content code _4 or _2, or the _400
                // response code with content code _3. Every other pairing counts as failed,
                // including _200 with any other content code. Both strings are parsed with
                // clsMath.val_int before comparing.
                if ((clsMath.val_int(this.ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.HttpStatusCodeOK) && (clsMath.val_int(this.ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.محصول_با_موفقیت_تولید_شد) || clsMath.val_int(this.ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.محصول_با_موفقیت__ویرایش_شد))) ||
                    (clsMath.val_int(this.ResponseMessageStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.BadRequest) && clsMath.val_int(this.ContentStatusCode) == clsMath.val_intEnum(EnWooCommerceFunctionResultCode.محصول_با_این_شناسه_از_قبل_موجود_است)))
                {
                    return true;
                }
                return false;
            }
        }
    }
}
