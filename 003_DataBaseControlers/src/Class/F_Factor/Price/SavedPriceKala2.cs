using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The price ETypePrice selects for an item under its second code (the PriceKala2 row of
    /// CodeKala and CodeKala2 of price kind EPriceType); 0 without a row or for a price type
    /// PriceKala2 does not keep.
    /// </summary>
    public class SavedPriceKala2 : IPrice
    {
        private readonly decimal CodeKala;
        private readonly EnTypePrice ETypePrice;
        private readonly string CodeKala2;
        private readonly EnPriceKala2_PriceType EPriceType;

        public double GetPrice()
        {
            string column;
            switch (ETypePrice)
            {
                case EnTypePrice.قيمت_نقد_فروش: column = "price_for"; break;
                case EnTypePrice.قيمت_روال_فروش: column = "price_for2"; break;
                case EnTypePrice.قيمت_مدت_فروش: column = "price_for3"; break;
                case EnTypePrice.قيمت_دیگر_فروش: column = "price_for4"; break;
                case EnTypePrice.قیمت_مصرف_کننده: column = "ConsumerPrice"; break;
                case EnTypePrice.قیمت_مصرف_کننده2: column = "ConsumerPrice2"; break;
                case EnTypePrice.قیمت_مصرف_کننده3: column = "ConsumerPrice3"; break;
                default: return 0;
            }
            return new clsDBPriceKala2().SelectPriceKala2(CodeKala, CodeKala2, column, EPriceType);
        }

        public SavedPriceKala2(decimal CodeKala, EnTypePrice ETypePrice, string CodeKala2, EnPriceKala2_PriceType EPriceType)
        {
            this.CodeKala = CodeKala;
            this.ETypePrice = ETypePrice;
            this.CodeKala2 = CodeKala2;
            this.EPriceType = EPriceType;
        }
    }
}
