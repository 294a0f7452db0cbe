/*
 * Carries the header of one invoice: its tax and internal identifiers, date and time, and type,
 * pattern and subject codes. It also holds buyer identification, the settlement method and credit
 * amount, customs and branch fields, and invoice-wide totals. Each property is labelled by a
 * Persian DisplayName that attribute-reading code can use as a column title. Irtaxid refers to
 * another invoice by its tax number, and nothing here checks that reference.
 */
using System;

namespace DataBaseControlers.Class.F_TaxStuff
{
    public class clsViewHeaderTaxReportToExcel
    {
        [System.ComponentModel.DisplayName("شماره منحصر به فرد مالیاتی")]
        public string Taxid { get; set; }
       [System.ComponentModel.DisplayName("شماره صورتحساب (داخلی)")]
       public string ID { get; set; }
       [System.ComponentModel.DisplayName("تاریخ صورتحساب")]
       public string Date { get; set; }
       /// <summary>
       /// Coded fields such as Inty, Inp, Ins, TypeInvoice, Tob and Setm are plain Int32 with no
       /// range check. Left unset, they read as 0, which cannot be told apart from an explicit 0.
       /// </summary>
       [System.ComponentModel.DisplayName("نوع صورتحساب")]
       public Int32 Inty { get; set; }
       [System.ComponentModel.DisplayName("الگوی صورتحساب")]
       public Int32 Inp { get; set; }
       [System.ComponentModel.DisplayName("موضوع صورتحساب")]
       public Int32 Ins { get; set; }
       [System.ComponentModel.DisplayName("نوع انجام معامله")]
       public Int32 TypeInvoice { get; set; }
       [System.ComponentModel.DisplayName("شماره منحصر به فرد مالیاتی صورت حساب مرجع")]
       public string Irtaxid { get; set; }
       [System.ComponentModel.DisplayName("///نوع شخص خریدار")]
       public Int32 Tob { get; set; }
       [System.ComponentModel.DisplayName("شناسه ملی/ شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیرایرانی خریدار")]
       public string Bid { get; set; }
       [System.ComponentModel.DisplayName("شماره اقتصادی خریدار")]
       public string Tinb { get; set; }
       /// <summary>
       /// The postal code and buyer identifiers are strings, so their leading zeros are kept. Scln,
       /// by contrast, is an Int64 and would drop them.
       /// </summary>
       [System.ComponentModel.DisplayName("کد پستی خریدار")]
       public string Bpc { get; set; }
       [System.ComponentModel.DisplayName("روش تسویه")]
       public Int32 Setm { get; set; }
       [System.ComponentModel.DisplayName("مبلغ نسیه")]
       public decimal Insp { get; set; }
       [System.ComponentModel.DisplayName("ساعت صورت حساب")]
       public string Time { get; set; }
       [System.ComponentModel.DisplayName("شماره پروانه گمرکی")]
       public Int64 Scln { get; set; }
       [System.ComponentModel.DisplayName("کد گمرک محل اظهار فروشنده")]
       public string Scc { get; set; }
       [System.ComponentModel.DisplayName("شناسه یکتای ثبت قرارداد فروشنده")]
       public Int32 Crn { get; set; }
       [System.ComponentModel.DisplayName("کد شعبه فروشنده")]
       public string Sbc { get; set; }
       [System.ComponentModel.DisplayName("کد شعبه خریدار")]
       public string Bbc { get; set; }
       [System.ComponentModel.DisplayName("مالیات موضوع ماده 1")]
       public decimal Tax17 { get; set; }
       [System.ComponentModel.DisplayName("توضیحات")]
       public string Description { get; set; }

       /// <summary>
       /// Invoice totals are stored as supplied, not summed from the line items. Keeping Tprdis,
       /// Tdis, Tadis, Tvam, Todam and Tbill consistent with those items is up to whoever fills the
       /// object.
       /// </summary>
       [System.ComponentModel.DisplayName("مجموع مبلغ قبل از کسر تخفیف")]
       public decimal Tprdis { get; set; }
       [System.ComponentModel.DisplayName("مجموع تخفیفات")]
       public decimal Tdis { get; set; }
       [System.ComponentModel.DisplayName("مجموع مبلغ پس از کسر تخفیف")]
       public decimal Tadis { get; set; }
       [System.ComponentModel.DisplayName("مجموع مالیات بر ارزش افزوده")]
       public decimal Tvam { get; set; }
       [System.ComponentModel.DisplayName("سایر مالیات، عوارض و وجوه قانونی")]
       public decimal Todam { get; set; }
       [System.ComponentModel.DisplayName("مجموع صورتحساب")]
       public decimal Tbill { get; set; }
    }
}
