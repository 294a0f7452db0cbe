using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The cost of an item by its price pattern (BahaType, PricePatternType) from its movements
    /// before the invoice at Rowindex, up to the invoice date: ميانگين the moving weighted
    /// average, FIFO the unit cost of taking tedad units from the oldest stock, آخرين_خريد the last
    /// purchase price, شناسايي_ويژه the cost of the serial; Zend the total cost of the tedad units
    /// (the caller divides it by the quantity). Any other pattern gives 0. The party, cost domain
    /// and invoice kind do not change the cost.
    /// </summary>
    public class PatternPrice : IPrice
    {
        private readonly int BahaType;
        private readonly decimal CodeKala;
        private readonly int anbar;
        private readonly string serial;
        private readonly string codeKala2;
        private readonly string date;
        private readonly List<ListFactorKHFor> NotInFac;
        private readonly ViewLevelAfloat level1;
        private readonly ViewLevelAfloat level2;
        private readonly ViewLevelAfloat level3;
        private readonly double tedad;
        private readonly long? Rowindex;

        public double GetPrice()
        {
            var dbSelects = new ClsDBSelects();
            switch ((PricePatternType)BahaType)
            {
                case PricePatternType.ميانگين:
                case PricePatternType.آخرين_خريد:
                    return dbSelects.GetBahaKala((PricePatternType)BahaType, CodeKala, codeKala2, anbar, "", date, NotInFac, level1, level2, level3, Rowindex);
                case PricePatternType.شناسايي_ويژه:
                    return dbSelects.GetBahaKala(PricePatternType.شناسايي_ويژه, CodeKala, codeKala2, anbar, serial, date, NotInFac, level1, level2, level3, Rowindex);
                case PricePatternType.FIFO:
                    return tedad > 0
                        ? dbSelects.GetBahaKala(PricePatternType.FIFO, CodeKala, codeKala2, anbar, "", date, NotInFac, level1, level2, level3, Rowindex, tedad) / tedad
                        : dbSelects.GetBahaKala(PricePatternType.FIFO, CodeKala, codeKala2, anbar, "", date, NotInFac, level1, level2, level3, Rowindex);
                case PricePatternType.Zend:
                    return dbSelects.GetBahaKala(PricePatternType.FIFO, CodeKala, codeKala2, anbar, "", date, NotInFac, level1, level2, level3, Rowindex, tedad);
                default:
                    return 0;
            }
        }

        public PatternPrice(int BahaType, decimal CodeKala, long CostDomainID = 0, int anbar = 0, string serial = "", string codeKala2 = "", string date = "",
            List<ListFactorKHFor> NotInFac = null, ViewLevelAfloat level1 = null, ViewLevelAfloat level2 = null, ViewLevelAfloat level3 = null, double tedad = 0,
            long? Rowindex = null, long code_kfFactor = 0, bargg Bargg = bargg.None)
        {
            this.BahaType = BahaType;
            this.CodeKala = CodeKala;
            this.anbar = anbar;
            this.serial = serial;
            this.codeKala2 = codeKala2;
            this.date = date;
            this.NotInFac = NotInFac;
            this.level1 = level1;
            this.level2 = level2;
            this.level3 = level3;
            this.tedad = tedad;
            this.Rowindex = Rowindex;
        }
    }
}
