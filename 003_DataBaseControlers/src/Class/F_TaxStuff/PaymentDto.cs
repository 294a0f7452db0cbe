/*
 * Holds one payment record for an invoice as a plain set of settable properties, each tagged with
 * a Persian DisplayName that attribute-reading code, such as TypeDescriptor, can use as a column
 * header.
 */
using System;
using System.ComponentModel;

namespace DataBaseControlers.Class.F_TaxStuff
{
  public  class PaymentDto
    {
        [System.ComponentModel.DisplayName("شماره صورتحساب (داخلی)")]
        public string ID { get; set; }
        [System.ComponentModel.DisplayName("تاریخ صورتحساب")]
        public string Date { get; set; }
        [System.ComponentModel.DisplayName("روش پرداخت ")]
        public Int32 pmt { get; set; }
        [System.ComponentModel.DisplayName("مبلغ پرداخت")]
        public decimal pv { get; set; }
        [System.ComponentModel.DisplayName("تاریخ پرداخت")]
        public string pdt { get; set; }
        [System.ComponentModel.DisplayName("شماره سوییچ")]
        public string Iinn { get; set; }
        [System.ComponentModel.DisplayName("شماره پذیرنده")]
        public string Acn { get; set; }
        [System.ComponentModel.DisplayName("شماره ترمینال")]
        public string Trmn { get; set; }
        [System.ComponentModel.DisplayName("کد رهگیری")]
        public string Trn { get; set; }
        [System.ComponentModel.DisplayName("شماره کارت پرداخت کننده")]
        public string Pcn { get; set; }
        [System.ComponentModel.DisplayName("شماره ملی/کد فراگیر پرداخت کننده")]
        public string Pid { get; set; }
    }
}
