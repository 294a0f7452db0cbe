/*
 * Describes one invoice line item: the goods or service identifier and text, unit code, quantity,
 * unit fee and discount. It also holds the rates and amounts of value-added tax, other taxes and
 * other legal charges, plus exchange-market contract fields. Each property carries a Persian
 * DisplayName for use as a header. ID and Date reuse the names from the payment and header types,
 * so all three label the invoice reference alike. The class only stores values and enforces
 * nothing.
 */
using System;
using System.ComponentModel;

namespace DataBaseControlers.Class.F_TaxStuff
{
    public class clsViewBodyTaxReportToExcel
    {
        [System.ComponentModel.DisplayName("شماره صورتحساب (داخلی)")]
        public string ID { get; set; }
        [System.ComponentModel.DisplayName("تاریخ صورتحساب")]
        public string Date { get; set; }
        [System.ComponentModel.DisplayName("شناسه کالا/خدمت")]
        public string Sstid { get; set; }
        [System.ComponentModel.DisplayName("شرح کالا/خدمت")]
        public string Sstt { get; set; }
        [System.ComponentModel.DisplayName("واحد اندازهگیری")]
        public Int32 Mu { get; set; }
        /// <summary>
        /// Quantity is a double, unlike the decimal money fields, so fractional quantities are held
        /// in binary floating point and may not keep exact decimal values.
        /// </summary>
        [System.ComponentModel.DisplayName("تعداد/مقدار")]
        public double Am { get; set; }
        /// <summary>
        /// DefaultValue does not initialize the property: Cut and Exr stay null until assigned. The
        /// attribute values only inform code that reads the attributes.
        /// </summary>
        [DefaultValue(364)]
        [System.ComponentModel.DisplayName("نوع ارز")]
        public string Cut { get; set; }
        [System.ComponentModel.DisplayName("نرخ برابری ارز با ریال")]
        [DefaultValue(1)]
        public string Exr { get; set; }
        [System.ComponentModel.DisplayName("مبلغ واحد")]
        public decimal Fee { get; set; }
        [System.ComponentModel.DisplayName("مبلغ تخفیف")]
        public decimal Dis { get; set; }
        [System.ComponentModel.DisplayName("نرخ مالیات بر ارزش افزوده")]
        public decimal Vra { get; set; }
        [System.ComponentModel.DisplayName("مبلغ مالیات بر ارزش افزوده")]
        public decimal Vam { get; set; }
        [System.ComponentModel.DisplayName("نرخ سایر مالیات و عوارض")]
        public decimal Odr { get; set; }
        [System.ComponentModel.DisplayName("مبلغ سایر مالیات و عوارض")]
        public decimal odam { get; set; }
        [System.ComponentModel.DisplayName("موضوع سایر عوارض و مالیات")]
        public string Odt { get; set; }
        [System.ComponentModel.DisplayName("نرخ سایر وجوهات قانونی")]
        public decimal Olr { get; set; }
        [System.ComponentModel.DisplayName("مبلغ سایر وجوهات قانونی")]
        public decimal Olam { get; set; }
        [System.ComponentModel.DisplayName("موضوع سایر وجوهات قانونی")]
        public string Olt { get; set; }
        [System.ComponentModel.DisplayName("شناسه یکتای ثبت قرارداد حق العملکاری *(اختیاری)")]
        public string Bsrn { get; set; }
        [System.ComponentModel.DisplayName("شماره قرارداد بورس")]
        public string BoorsID { get; set; }
        [System.ComponentModel.DisplayName("تاریخ قرارداد بورس")]
        public string BoorsDate { get; set; }
       /// <summary>
       /// These three amounts are stored as given. Nothing here derives them from Fee, Am or Dis,
       /// so whoever fills the object must keep them consistent.
       /// </summary>
       [System.ComponentModel.DisplayName("مبلغ بعد از تخفیف")]
       public decimal Adis { get; set; }
       [System.ComponentModel.DisplayName("مبلغ قبل از تخفیف")]
       public decimal Prdis { get; set; }
       [System.ComponentModel.DisplayName("مبلغ کل کالا/خدمت")]
       public decimal Tsstam { get; set; }
    }
}
