/*
 * Row holder pairing a Number and date with a CodeHesab, OnvanHesab and decimal Bedeh and Bestan.
 * It is built through setters or the seven-argument constructor.
 */
namespace DataBaseControlers
{
    public  class clsViewDaftarhRooznamehMonth
    {
        public clsViewDaftarhRooznamehMonth()
        { }
        /// <summary>
        /// Number comes before date in this parameter list, while the properties declare date
        /// first. Positional callers follow the constructor order.
        /// </summary>
        public clsViewDaftarhRooznamehMonth(long RowNumber,long Number, string date, decimal CodeHesab, string OnvanHesab, decimal Bedeh, decimal Bestan)
        {
            this.RowNumber = RowNumber;
            this.Number = Number;
            this.date = date;
            this.CodeHesab = CodeHesab;
            this.OnvanHesab = OnvanHesab;
            this.Bedeh = Bedeh;
            this.Bestan = Bestan;
        }

        public long RowNumber { get; set; }
        public string date { get; set; }
        public long Number { get; set; }
        public decimal CodeHesab { get; set; }
        public string OnvanHesab { get; set; }
        public decimal Bedeh { get; set; }
        public decimal Bestan { get; set; }
    }
}
