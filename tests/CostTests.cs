using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using DataBaseControlers.Class.F_Cost;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Cost accounting through a data context that is never opened: rows are queued and read
    /// back from GetChangeSet().
    /// </summary>
    public class CostTests
    {
        static LinqDataBaseDataContext NewContext()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        // A work station of the production line and its sub-station shares are queued on the context.
        [Fact]
        public void WorkStationAndItsSettingAreQueuedOnTheContext()
        {
            var db = NewContext();

            new clsDBCostWorkStation().Insert(db.costworkstations, 7, 0, "Saw line", EnEnCostWorkStationType.ایستگاه_اول);
            new clsDBCostWorkStation().Insert(db.costworkstations, 8, 7, "Polish", EnEnCostWorkStationType.ایستگاه_آخر);
            new clsDBCostSubworkstationSetting().Insert(db.costsubworkstationsettings, 8, 40m, 25m, 60m);

            var inserts = db.GetChangeSet().Inserts;
            var stations = inserts.OfType<costworkstation>().OrderBy(z => z.ID).ToList();
            Assert.Equal(2, stations.Count);
            Assert.Null(stations[0].ParentID);
            Assert.Equal((byte)1, stations[0].WorkStationType);
            Assert.Equal(7L, stations[1].ParentID);
            Assert.Equal((byte)3, stations[1].WorkStationType);
            var setting = inserts.OfType<costsubworkstationsetting>().Single();
            Assert.Equal(8L, setting.IDSub);
            Assert.Equal(40m, setting.mozd);
            Assert.Equal(25m, setting.sarbar);
            Assert.Equal(60m, setting.kalamasrafi);
        }
    }
}
