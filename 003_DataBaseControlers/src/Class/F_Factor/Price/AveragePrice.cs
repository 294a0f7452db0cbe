using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The moving weighted-average cost of the item (for its second code, warehouse and serial
    /// when given) from its stock movements before the invoice at RowIndex, up to the invoice date;
    /// 0 for an item without movements.
    /// </summary>
    public class AveragePrice : IPrice
    {
        private readonly decimal CodeKala;
        private readonly string CodeKala2;
        private readonly int Anbar;
        private readonly string Serial;
        private readonly string DateFactor;
        private readonly List<ListFactorKHFor> lstNotInFactors;
        private readonly ViewLevelAfloat vLevelAfloat1;
        private readonly ViewLevelAfloat vLevelAfloat2;
        private readonly ViewLevelAfloat vLevelAfloat3;
        private readonly long? RowIndex;

        public double GetPrice()
        {
            return new ClsDBSelects().GetBahaKala(PricePatternType.ميانگين, CodeKala, CodeKala2, Anbar, Serial, DateFactor, lstNotInFactors,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, RowIndex);
        }

        public AveragePrice(decimal CodeKala, string CodeKala2, int Anbar, string Serial, string DateFactor, List<ListFactorKHFor> lstNotInFactors,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, long? RowIndex)
        {
            this.CodeKala = CodeKala;
            this.CodeKala2 = CodeKala2;
            this.Anbar = Anbar;
            this.Serial = Serial;
            this.DateFactor = DateFactor;
            this.lstNotInFactors = lstNotInFactors;
            this.vLevelAfloat1 = vLevelAfloat1;
            this.vLevelAfloat2 = vLevelAfloat2;
            this.vLevelAfloat3 = vLevelAfloat3;
            this.RowIndex = RowIndex;
        }
    }
}
