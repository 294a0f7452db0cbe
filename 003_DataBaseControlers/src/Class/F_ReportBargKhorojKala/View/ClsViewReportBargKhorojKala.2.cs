/*
 * Holds the summary fields shown for one report record: its ID, a date kept as a string, a decimal
 * code and a title, all as plain settable properties.
 */
using Utilities;

namespace DataBaseControlers.Class.F_ReportBargKhorojKala.View
{
    public class ClsViewReportBargKhorojKala
    {
        private int _ID;
        private string _Date;
        private decimal _Code_ran;
        private string _Onvan_ran;

        #region Property

        public int ID { get => _ID; set => _ID = value; }
        public string Date { get => _Date; set => _Date = value; }
        public decimal Code_ran { get => _Code_ran; set => _Code_ran = value; }
        public string Onvan_ran { get => _Onvan_ran; set => _Onvan_ran = value; }

        #endregion
    }
}
