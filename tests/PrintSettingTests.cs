using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Print settings through a data context that is never opened: rows are queued and
    /// read back from GetChangeSet(), never submitted.
    /// </summary>
    public class PrintSettingTests
    {
        // A person's default invoice print setting is queued with its detail row (prices not
        // rounded, A4); the ID counters given by ref are counted up, not read again.
        [Fact]
        public void DefaultPrintSettingIsQueuedWithItsDetail()
        {
            var db = new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
            int maxID = 40, maxDetailID = 90;

            new clsDBPrintSetting().SetDefaultSetting(ref maxID, ref maxDetailID, 5101, EnTypeFactorInPrint.supper, db.printsettings);
            new clsDBPrintSetting().SetDefaultSetting(ref maxID, ref maxDetailID, 5102, EnTypeFactorInPrint.مالياتي, db.printsettings);

            Assert.Equal(42, maxID);
            Assert.Equal(92, maxDetailID);
            var inserts = db.GetChangeSet().Inserts;
            var pset = inserts.OfType<printsetting>().Single(p => p.TCode == 5101);
            Assert.Equal(41, pset.ID);
            Assert.Equal((byte)EnTypeFactorInPrint.supper + "000", pset.PModel);
            var detail = inserts.OfType<printsettingdetail>().Single(d => d.IDPS == 41);
            Assert.Equal(91, detail.ID);
            Assert.Equal((byte)EnRoundPriceFactorInPrint._1, detail.RoundPrice);
            Assert.Equal((byte)EnSizePageInPrint.A4, detail.Psize);
            Assert.Equal((byte)EnExtraInPrint.withPreFactor, detail.Add);
            Assert.Equal((byte)EnExtraInPrint.بدون_اضافات, inserts.OfType<printsettingdetail>().Single(d => d.IDPS == 42).Add);
        }
    }
}
