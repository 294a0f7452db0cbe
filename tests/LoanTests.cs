using System;
using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The profit of a loan's instalment schedule (clsDBVamDarPar.SoudVamDarPar).
    /// </summary>
    public class LoanTests
    {
        // A cash loan's profit follows the instalment count and days; a brokerage fee follows
        // the percent; a guarantee takes the fixed fee; a kind without a rule is refused.
        [Fact]
        public void LoanProfitFollowsTheInstalmentSchedule()
        {
            var vam = new clsDBVamDarPar();
            // 3 instalments of 30 days: (45 + 15) / 365 of a year at 18 percent.
            Assert.Equal(29589L, vam.SoudVamDarPar(EnDarParVam.Naghdi, EnDarParProfitType.درصد_کارمزد, 3, 30, 1000000, 18m));
            // 4 instalments of 30 days at 2 percent: 20,000 * 2.5 * 1.
            Assert.Equal(50000L, vam.SoudVamDarPar(EnDarParVam.Kargozari, EnDarParProfitType.درصد_کارمزد, 4, 30, 1000000, 2m));
            Assert.Equal(0L, vam.SoudVamDarPar(EnDarParVam.Kargozari, EnDarParProfitType.مبلغ_کارمزد, 4, 30, 1000000, 2m));
            Assert.Equal(75000L, vam.SoudVamDarPar(EnDarParVam.Zamanat, EnDarParProfitType.مبلغ_کارمزد, 1, 30, 1000000, 75000m));
            Assert.Throws<Exception>(() => { vam.SoudVamDarPar(EnDarParVam.دریافت_وام, EnDarParProfitType.درصد_کارمزد, 1, 30, 1000000, 1m); });
        }

        // An instalment's link to its voucher keeps the paying user and the old-payment flag,
        // whether it is queued on a context or added to the dataset.
        [Fact]
        public void InstalmentVoucherLinkKeepsItsUserAndOldPaymentFlag()
        {
            var db = new LinqDataBaseDataContext(new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
            new clsDBVamDarParDetailRooz().Insert(1, 7, 1, 2, 120, 3, "1402/02/01", null, 5, true, db.vamdarpardetailroozs);
            var link = Assert.Single(db.GetChangeSet().Inserts.OfType<vamdarpardetailrooz>());
            Assert.Equal(5, link.BusyUser);
            Assert.True(link.isOldPayment);

            var ds = new DstFactor { EnforceConstraints = false };
            new clsDBVamDarParDetailRooz().Insert(1, 7, 1, 2, 120, 3, "1402/02/01", ds, 5, true);
            Assert.True(ds.VamDarParDetailRooz.Single().isOldPayment);
        }

        // A link that Delete marks as deleted in the dataset is left out of the instalment sums.
        [Fact]
        public void DeletedInstalmentLinksAreLeftOutOfTheSums()
        {
            var ds = new DstFactor { EnforceConstraints = false };
            var links = new clsDBVamDarParDetailRooz();
            new clsDBVamDarParDetail().Insert(7, 1, 2, 100, "1402/02/01", ds, MablagDarPar: 100);
            links.Insert(1, 7, 1, 2, 120, 3, "1402/02/01", ds);
            links.Insert(2, 7, 1, 2, 121, 1, "1402/02/01", ds);
            ds.AcceptChanges();
            links.Delete(7, 1, 2, 121, null, ds);

            Assert.Equal(100m, links.SumMablagInDS(ds));
            Assert.Equal(1, links.GetCountInDS(ds));
        }
    }
}
