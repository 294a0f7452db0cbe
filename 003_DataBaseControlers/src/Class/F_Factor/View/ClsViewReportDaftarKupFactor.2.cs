/*
 * Row shape for a report; each instance carries a row number, a date, several code-and-name pairs,
 * SumTedad, SumGate and SumPrice totals and a few extra fields, with no logic of its own.
 */
namespace DataBaseControlers.Class.F_Factor.View
{
    public class ClsViewReportDaftarKupFactor
    {
        public int RowNumber { get; set; }
        /// <summary>
        /// The date is a string rather than a DateTime, so sorting on it compares text, not
        /// calendar order.
        /// </summary>
        public string date { get; set; }
        public decimal Kh_for { get; set; }
        public string NameKhfor { get; set; }
        public decimal factor { get; set; }
        public decimal code_kf { get; set; }
        public string onvan { get; set; }
        public decimal code_cala { get; set; }
        public string NameKala { get; set; }
        public decimal codeKala2 { get; set; }
        public string NameKala2 { get; set; }
        public double SumTedad { get; set; }
        public double SumGate { get; set; }
        public double SumPrice { get; set; }
        public decimal madan { get; set; }
        public string kamun { get; set; }
        public decimal code_Ran { get; set; }
        public string NameRann { get; set; }
        public decimal baskul { get; set; }
        public decimal barname { get; set; }
        public string mem4 { get; set; }
        public double fiker { get; set; }
        public double Anam { get; set; }
    }
}
