/*
 * Plain data row for the DataBaseControlers layer. It holds a long RowNumber and Number, a string
 * date and Sharh, and four decimal amounts. It can be filled by setting properties after the empty
 * constructor or all at once through the eight-argument constructor.
 */
namespace DataBaseControlers
{
    public class clsViewDaftarhKol
    {
        public clsViewDaftarhKol()
        { }
        /// <summary>
        /// Arguments are copied by position, and the four decimals share one type. Swapping Bedeh
        /// with Bestan, or MandehBedeh with MandehBestan, still compiles and silently stores the
        /// values in the wrong properties.
        /// </summary>
        public clsViewDaftarhKol(long RowNumber, long Number, string date, string Sharh,
            decimal Bedeh, decimal Bestan, decimal MandehBedeh, decimal MandehBestan)
        {
            this.RowNumber = RowNumber;
            this.Number = Number;
            this.date = date;
            this.Sharh = Sharh;
            this.Bedeh = Bedeh;
            this.Bestan = Bestan;
            this.MandehBedeh = MandehBedeh;
            this.MandehBestan = MandehBestan;
        }
        public long RowNumber { get; set; }
        public long Number { get; set; }
        /// <summary>
        /// The date is kept as a string, and nothing here parses or checks its format.
        /// </summary>
        public string date { get; set; }
        public string Sharh { get; set; }
        public decimal Bedeh { get; set; }
        public decimal Bestan { get; set; }
        public decimal MandehBedeh { get; set; }
        public decimal MandehBestan { get; set; }
    }
}
