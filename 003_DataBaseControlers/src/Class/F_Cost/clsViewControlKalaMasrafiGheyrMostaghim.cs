/*
 * Holds one row comparing an item's predicted buy price with its real average price and its last
 * buy price. Most setters are internal, so only code in this assembly can fill the row.
 * differenceWithPredictAndAvgBuy has a private setter and is written only by SetLastBuyPrice.
 */
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewControlKalaMasrafiGheyrMostaghim
    {
        private int _Radif;
        private decimal _codeCalaMasrafi;
        private string _nameCalaMasrafi;
        private decimal? _PredictedBuyPrice;
        private double? _realAvgPrice;
        private decimal? _differenceWithPredictAndLastBuy;
        private decimal? _differenceWithPredictAndAvgBuy;
        private decimal? _lastBuyPrice; // بهای آخرین خریدی که در آن دوره زمانی صورت گرفته

        public int Radif { get => _Radif; set => _Radif = value; }
        public decimal codeCalaMasrafi { get => _codeCalaMasrafi; internal set => _codeCalaMasrafi = value; }
        public string nameCalaMasrafi { get => _nameCalaMasrafi; internal set => _nameCalaMasrafi = value; }
        public decimal? PredictedBuyPrice { get => _PredictedBuyPrice; internal set => _PredictedBuyPrice = value; }
        public double? realAvgPrice { get => _realAvgPrice; internal set => _realAvgPrice = value; }
        public decimal? differenceWithPredictAndLastBuy { get => _differenceWithPredictAndLastBuy; internal set => _differenceWithPredictAndLastBuy = value; }
        public decimal? differenceWithPredictAndAvgBuy { get => _differenceWithPredictAndAvgBuy; private set => _differenceWithPredictAndAvgBuy = value; }
        /// <summary>
        /// This setter is public, so assigning lastBuyPrice directly skips SetLastBuyPrice and
        /// leaves the stored difference unchanged.
        /// </summary>
        public decimal? lastBuyPrice { get => _lastBuyPrice; set => _lastBuyPrice = value; }

        /// <summary>
        /// Stores the price and then stores PredictedBuyPrice minus price. Lifted nullable
        /// arithmetic makes the difference null whenever PredictedBuyPrice is null. For example, a
        /// predicted 1200 with a price of 1000 stores 200.
        /// </summary>
        public void SetLastBuyPrice(decimal price)
        {
            lastBuyPrice = price;
            differenceWithPredictAndAvgBuy = PredictedBuyPrice - price;
        }
    }
}
