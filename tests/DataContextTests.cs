/*
 * Checks how the order payment account-link insert places its row for each target it can be given.
 * Given a context table, the row is queued on the context. Given a payment's child set, the row is
 * joined to that payment.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using DataBaseControlers.Class.F_Orders;
using Xunit;

namespace Tests
{
    /// <summary>
    /// LinqDataBaseDataContext without a server: the connection is built but never opened, rows
    /// are queued and read back from GetChangeSet(), never submitted.
    /// </summary>
    public class DataContextTests
    {
        static LinqDataBaseDataContext NewContext()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        [Fact]
        public void InsertedRowShowsInChangeSetWithItsValues()
        {
            var db = NewContext();
            Guid id = Guid.NewGuid(), payID = Guid.NewGuid();
            // The context table is given and the child set is null, so the row can only show up as
            // a queued insert.
            new clsDBOrdersPayTarafHesab().insert(id, payID, 110203m, null, db.orderspaytarafhesabs);

            var inserted = db.GetChangeSet().Inserts.OfType<orderspaytarafhesab>().Single();
            Assert.Equal(id, inserted.RecordID);
            Assert.Equal(payID, inserted.PayID);
            Assert.Equal(110203m, inserted.CodeHesab);
            // An insert adds nothing to the updates.
            Assert.Empty(db.GetChangeSet().Updates);
        }

        [Fact]
        public void InsertIntoPaymentSetJoinsRowToThePayment()
        {
            var pay = new orderspay { RecordID = Guid.NewGuid() };
            // PayID is passed as Guid.Empty, yet the assertion below expects the payment's
            // RecordID, so the join with the payment sets it, not the argument.
            new clsDBOrdersPayTarafHesab().insert(Guid.NewGuid(), Guid.Empty, 5m, pay.orderspaytarafhesabs, null);

            var row = pay.orderspaytarafhesabs.Single();
            Assert.Same(pay, row.orderspay);
            Assert.Equal(pay.RecordID, row.PayID);
        }
    }
}
