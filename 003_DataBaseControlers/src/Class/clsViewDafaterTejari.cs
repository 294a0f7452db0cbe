namespace DataBaseControlers.Class
{
    /// <summary>
    /// One line of the commercial books (dafater tejari) export that
    /// clsDBHesabDafaterTejari.CheckData checks voucher by voucher.
    /// </summary>
    public class clsViewDafaterTejari
    {
        public decimal San_no { get; set; }
        public string Date { get; set; }
        public decimal Bedeh { get; set; }
        public decimal Bestan { get; set; }
    }
}
