/*
 * A flat row that joins invoice header fields with the fields of its tax record. It has no logic,
 * so the readable status, subject, pattern and send-time strings stay empty until code outside the
 * query sets them.
 */
using System;

namespace DataBaseControlers.Class.F_Factor.View
{
    /// <summary>
    /// One invoice with its latest government tax record, as
    /// clsDBFactorHeaderGovTax.SelectListViewFactorHeaderGovTaxe fills it; the Str/str names and
    /// DataSend/TimeSend are filled in memory after the query.
    /// </summary>
    public class clsViewGovTaxReport
    {
        public decimal Code_kf { get; set; }
        public string OnvanCode_kf { get; set; }
        public string Date { get; set; }
        public decimal factor { get; set; }
        public decimal kh_for { get; set; }
        public string Namekh_for { get; set; }
        /// <summary>
        /// This identifies the tax record, while the invoice itself is identified by factor
        /// together with kh_for.
        /// </summary>
        public int FactorHeaderGovTaxeID { get; set; }
        public decimal TaxeSerial { get; set; }
        public string Taxid { get; set; }
        public byte TaxBillSendState { get; set; }
        public string TaxBillInquiryData { get; set; }
        public string TaxBillReferenceNumber { get; set; }
        public string TaxBillStatus { get; set; }
        public string StrTaxBillStatus { get; set; }
        public string TaxBillUID { get; set; }
        public string TaxBillPacketType { get; set; }
        public byte TaxBillSubject { get; set; }
        public string strTaxBillSubject { get; set; }
        public byte TaxBillPattern { get; set; }
        public string strTaxBillPattern { get; set; }
        /// <summary>
        /// This is nullable, so a row may have no send moment, and any code that reads it must
        /// allow for null.
        /// </summary>
        public DateTime? DataTimeSend { get; set; }
        public string DataSend { get; set; }
        public string TimeSend { get; set; }
    }
}
