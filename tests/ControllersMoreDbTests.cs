using System;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Issue 9 controllers through a data context that is never opened: rows are queued and read
    /// back from GetChangeSet(), never submitted.
    /// </summary>
    public class ControllersMoreDbTests
    {
        static LinqDataBaseDataContext NewContext()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        // D15: an order's title and delivery detail are queued on the context with their values.
        [Fact]
        public void OrderTitleAndDetailAreQueuedOnTheContext()
        {
            var db = NewContext();
            Guid orderID = Guid.NewGuid();

            var title = new clsDBOrdersTitle().Insert(Guid.Empty, orderID, 101m, db.orderstitles);
            new clsDBOrdersDetail().Insert(Guid.Empty, orderID, null, "1234567890", "after 5", "17:00", "Ali Rezaei",
                "35.7,51.4", "ring twice", "09120000000", "02100000000", "21", "North", db.ordersdetails);

            var inserts = db.GetChangeSet().Inserts;
            Assert.Equal(2, inserts.Count);
            Assert.NotEqual(Guid.Empty, title.RecordID);
            Assert.Equal(101m, inserts.OfType<orderstitle>().Single().Code);
            var detail = inserts.OfType<ordersdetail>().Single();
            Assert.Equal(orderID, detail.OrderID);
            Assert.Equal("Ali Rezaei", detail.FullName);
            Assert.Equal("North", detail.ZoneName);
        }
    }
}
