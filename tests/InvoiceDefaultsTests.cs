using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The settlement period an order's invoice gets before it is saved
    /// (clsDBFactor.SaveOrders: CalculateModatTasvieh after the discount is spread).
    /// </summary>
    public class InvoiceDefaultsTests
    {
        static void AddLine(DstFactor ds, int code, double tedad, double price, int modat, double takkh)
        {
            DstFactor.BFactorRow r = ds.BFactor.NewBFactorRow();
            r.codeKalaFactor = code;
            r.tedadFactor = tedad;
            r.priceVahedFactor = price;
            r.ModatTasvieh = modat;
            r._takkh = takkh;
            ds.BFactor.Rows.Add(r);
        }

        // Lines of 1000 (30 days) and 3000 (70 days, discount 2000): weighted by gross the period
        // is 60 days; with the discount taken in, the second line weighs 1000 and it is 50.
        [Fact]
        public void SettlementPeriodIsTheAmountWeightedAverageOfTheLines()
        {
            var ds = new DstFactor();
            ds.HFactor.Rows.Add(ds.HFactor.NewHFactorRow());
            AddLine(ds, 1, 10, 100, 30, 0);
            AddLine(ds, 2, 10, 300, 70, 2000);
            var title = new stTitle { Ssett = "", N_factor = "", TypeModat = clsMath.val_byteEnum(EnTypeModatFactor.اتوماتیک_محاسبه_شود) };

            new clsDBFactor().CalculateModatTasvieh(title, ApplyAvamelType.Hazf, ApplyAvamelType.Hazf, ApplyAvamelType.Hazf, ds);
            Assert.Equal(60, ds.HFactor[0].modat);

            new clsDBFactor().CalculateModatTasvieh(title, ApplyAvamelType.DL, ApplyAvamelType.Hazf, ApplyAvamelType.Hazf, ds);
            Assert.Equal(50, ds.HFactor[0].modat);
        }
    }
}
