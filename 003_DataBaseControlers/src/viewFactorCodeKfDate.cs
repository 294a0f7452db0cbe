namespace DataBaseControlers
{
    /// <summary>
    /// آخرین تاریخ فاکتور هر طرف حساب
    /// </summary>
    public class viewFactorCodeKfDate
    {
        public decimal Code_KF { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// The account code of the party: the same value as Code_KF, under the name the reports
        /// match account rows by.
        /// </summary>
        public decimal code { get { return Code_KF; } set { Code_KF = value; } }
        /// <summary>
        /// The voucher type (EnSanadType) of the invoice's document, so reports can leave out
        /// invoices of closing documents.
        /// </summary>
        public int EStatus { get; set; }
    }
}
