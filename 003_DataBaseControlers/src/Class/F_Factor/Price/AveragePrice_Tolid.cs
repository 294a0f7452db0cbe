using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The moving weighted-average cost of a produced item over all its inputs (purchases and
    /// production receipts alike, every warehouse, second code and serial) before the invoice at
    /// RowIndex, up to the invoice date; 0 without movements.
    /// </summary>
    public class AveragePrice_Tolid : IPrice
    {
        private readonly decimal CodeKala;
        private readonly string DateFactor;
        private readonly List<ListFactorKHFor> lstNotInFactors;
        private readonly ViewLevelAfloat vLevelAfloat1;
        private readonly ViewLevelAfloat vLevelAfloat2;
        private readonly ViewLevelAfloat vLevelAfloat3;
        private readonly long? RowIndex;

        public double GetPrice()
        {
            return new ClsDBSelects().GetBahaKala(PricePatternType.ميانگين, CodeKala, "", 0, "", DateFactor, lstNotInFactors,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, RowIndex);
        }

        public AveragePrice_Tolid(decimal CodeKala, string DateFactor, List<ListFactorKHFor> lstNotInFactors,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, long? RowIndex)
        {
            this.CodeKala = CodeKala;
            this.DateFactor = DateFactor;
            this.lstNotInFactors = lstNotInFactors;
            this.vLevelAfloat1 = vLevelAfloat1;
            this.vLevelAfloat2 = vLevelAfloat2;
            this.vLevelAfloat3 = vLevelAfloat3;
            this.RowIndex = RowIndex;
        }
    }
}
