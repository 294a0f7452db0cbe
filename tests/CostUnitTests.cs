using System;
using System.Collections.Generic;
using DataBaseControlers.Class.F_Cost;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The unit-cost arithmetic of clsDBSelectCost (one square metre of stone per thickness) on
    /// given figures; no database is read.
    /// </summary>
    public class CostUnitTests
    {
        // A block-cutting station: 100/40/10 m² of thickness 2/3/4 from 900,000 of blocks and 600,000 of other costs.
        [Fact]
        public void UnitCostOfStonePerThicknessAtTheFirstStation()
        {
            var cost = new clsDBSelectCost();
            var type = EnEnCostWorkStationType.ایستگاه_اول;
            var priceOfBlocks = new Dictionary<double, double> { { 0, 900000 } };

            double stone = cost.CalculatePriceStonVahedSang(100, 40, 10, priceOfBlocks, type, 2);
            double conversion = cost.CalculateCostVahedSang(100, 40, 10, 300000, 100000, 150000, 50000, 0m);

            Assert.Equal(5000, stone);          // 900,000 / (100 + 40×1.5 + 10×2)
            Assert.Equal(4000, conversion);     // 600,000 / 150
            Assert.Equal(9000, cost.CalculatePriceVahedSang(2, stone, conversion, type));
            Assert.Equal(11500, cost.CalculatePriceVahedSang(3, stone, conversion, type));
            Assert.Equal(14000, cost.CalculatePriceVahedSang(4, stone, conversion, type));
            Assert.Equal(9, cost.CalculateSangFromKup(100, 40, 10, 20, type));
            Assert.Equal(2.5m, cost.CalculateMoadelTonGateKup(30, 12));
        }

        // A later station prices each thickness by its own consumed stone, with no weights.
        [Fact]
        public void LaterStationPricesEachThicknessOnItsOwn()
        {
            var cost = new clsDBSelectCost();
            var type = EnEnCostWorkStationType.ایستگاه_میانی;
            var priceByThickness = new Dictionary<double, double> { { 3, 80000 } };

            double stone3 = cost.CalculatePriceStonVahedSang(100, 40, 10, priceByThickness, type, 3);

            Assert.Equal(2000, stone3);
            Assert.Equal(0, cost.CalculatePriceStonVahedSang(100, 40, 10, priceByThickness, type, 2));
            Assert.Equal(6000, cost.CalculatePriceVahedSang(4, stone3, 4000, type));
            Assert.Equal(7.5, cost.CalculateSangFromKup(100, 40, 10, 20, type));
            Assert.Throws<Exception>(() => cost.CalculatePriceStonVahedSang(100, 40, 10, priceByThickness, type, 5));
        }

        // Nothing produced or no stone price gives 0, never a division by zero or a bare conversion cost.
        [Fact]
        public void NoProductionOrNoStonePriceGivesZero()
        {
            var cost = new clsDBSelectCost();

            Assert.Equal(0, cost.CalculateCostVahedSang(0, 0, 0, 300000, 0, 0, 0, 0m));
            Assert.Equal(0, cost.CalculatePriceStonVahedSang(0, 0, 0, new Dictionary<double, double> { { 0, 1 } }, EnEnCostWorkStationType.ایستگاه_آخر, 2));
            Assert.Equal(0, cost.CalculatePriceVahedSang(2, 0, 4000, EnEnCostWorkStationType.ایستگاه_اول));
            Assert.Equal(0m, cost.CalculateMoadelTonGateKup(30, 0));
        }
    }
}
