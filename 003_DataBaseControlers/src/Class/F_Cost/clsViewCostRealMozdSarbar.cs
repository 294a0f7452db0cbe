/*
 * Stores one account row with a count of work days, a per-day price and a total, all as plain
 * decimals. SumPrice is stored rather than computed, so it equals CountWorkDay times PriceWorkDay
 * only if the code filling the row sets it that way.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostRealMozdSarbar
    {
        decimal _CodeHesab;

        public decimal CodeHesab
        {
            get { return _CodeHesab; }
            set { _CodeHesab = value; }
        } 

        string _OnvanHesab;

        public string OnvanHesab
        {
            get { return _OnvanHesab; }
            set { _OnvanHesab = value; }
        }

        decimal _CountWorkDay;

        public decimal CountWorkDay
        {
            get { return _CountWorkDay; }
            set { _CountWorkDay = value; }
        }

        decimal _PriceWorkDay;

        public decimal PriceWorkDay
        {
            get { return _PriceWorkDay; }
            set { _PriceWorkDay = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset total reads as zero and cannot be told apart from a real zero.
        /// </summary>
        decimal _SumPrice;

        public decimal SumPrice
        {
            get { return _SumPrice; }
            set { _SumPrice = value; }
        }
    }
}
