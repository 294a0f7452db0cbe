/*
 * Row holder with a CodeHesab and OnvanHesab alongside Number, date, Sharh, decimal Bedeh and
 * Bestan, a single decimal Mandeh and a Tash string. It is filled through property setters or the
 * ten-argument constructor.
 */
namespace DataBaseControlers
{
    public  class clsViewDaftarhKolMonth
    {
        public clsViewDaftarhKolMonth()
        { }
        /// <summary>
        /// Constructor order differs from declaration order: here Number follows OnvanHesab.
        /// Positional callers must follow this list, not the property layout.
        /// </summary>
        public clsViewDaftarhKolMonth(long RowNumber, decimal CodeHesab, string OnvanHesab, long Number, string date, string Sharh, decimal Bedeh, decimal Bestan, decimal Mandeh, string Tash)
        {
            this.RowNumber =RowNumber;
            this.CodeHesab =CodeHesab;
            this.OnvanHesab =OnvanHesab;
            this.Number =Number;
            this.date =date;
            this.Sharh =Sharh;
            this.Bedeh =Bedeh;
            this.Bestan =Bestan;
            this.Mandeh =Mandeh;
            this.Tash =Tash;
        }
        public long RowNumber { get; set; }
        public long Number { get; set; }
        public string date { get; set; }
        /// <summary>
        /// CodeHesab is a decimal, not an integer, so it keeps whatever scale the caller passes in.
        /// </summary>
        public decimal CodeHesab { get; set; }
        public string OnvanHesab { get; set; }
        public string Sharh { get; set; }

        public decimal Bedeh { get; set; }

        public decimal Bestan { get; set; }
        /// <summary>
        /// Unlike clsViewDaftarhKol, this row has one Mandeh instead of two. Nothing here derives
        /// it from Bedeh or Bestan.
        /// </summary>
        public decimal Mandeh { get; set; }
        public string Tash { get; set; }
    }
}
