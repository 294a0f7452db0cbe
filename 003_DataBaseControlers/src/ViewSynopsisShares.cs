namespace DataBaseControlers
{
    /// <summary>
    /// A shareholder's shares: per share purchase as read, then per holder as
    /// ClsDBStock.selectSynopsisShares sums them (shares in and out, the shares and value held).
    /// </summary>
    public class ViewSynopsisShares
    {
        public int ID { get; set; }
        public string fullname { get; set; }
        public string DateMembership { get; set; }
        public decimal CodePersonal { get; set; }
        public double? Authenticity { get; set; }
        public byte TypeBuy { get; set; }
        public string DateBuy { get; set; }
        public decimal CostShare { get; set; }
        public int countIn { get; set; }
        public int countOut { get; set; }
        public int ManCountShare { get; set; }
        public decimal ManCostShare { get; set; }
    }
}
