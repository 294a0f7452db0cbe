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
            new clsDBOrdersPayTarafHesab().insert(id, payID, 110203m, null, db.orderspaytarafhesabs);

            var inserted = db.GetChangeSet().Inserts.OfType<orderspaytarafhesab>().Single();
            Assert.Equal(id, inserted.RecordID);
            Assert.Equal(payID, inserted.PayID);
            Assert.Equal(110203m, inserted.CodeHesab);
            Assert.Empty(db.GetChangeSet().Updates);
        }

        [Fact]
        public void InsertIntoPaymentSetJoinsRowToThePayment()
        {
            var pay = new orderspay { RecordID = Guid.NewGuid() };
            new clsDBOrdersPayTarafHesab().insert(Guid.NewGuid(), Guid.Empty, 5m, pay.orderspaytarafhesabs, null);

            var row = pay.orderspaytarafhesabs.Single();
            Assert.Same(pay, row.orderspay);
            Assert.Equal(pay.RecordID, row.PayID);
        }

        [Fact]
        public void MappingMapsEntityToItsTable()
        {
            var db = NewContext();
            Assert.Equal("dbo.anbarrang", db.Mapping.GetTable(typeof(anbarrang)).TableName);
            Assert.Equal("dbo.currencyunit", db.Mapping.GetTable(typeof(currencyunit)).TableName);
            var key = db.Mapping.GetMetaType(typeof(orderspaytarafhesab)).IdentityMembers.Single();
            Assert.Equal("RecordID", key.Name);
        }

        [Fact]
        public void FunctionsMapToComposableDatabaseFunctions()
        {
            var db = NewContext();
            var tfTel = db.Mapping.GetFunction(typeof(LinqDataBaseDataContext).GetMethod("TFTel"));
            Assert.Equal("dbo.TFTel", tfTel.MappedName);
            Assert.True(tfTel.IsComposable);
            Assert.Equal(typeof(TFTelResult), tfTel.ResultRowTypes.Single().Type);

            var getTedad = db.Mapping.GetFunction(typeof(LinqDataBaseDataContext).GetMethod("GetTedad"));
            Assert.Equal("dbo.GetTedad", getTedad.MappedName);
            Assert.Equal(10, getTedad.Parameters.Count);
            Assert.Equal(20, db.Mapping.GetFunctions().Count());
        }

        [Fact]
        public void AssociationSetsBothEndsAndTheKey()
        {
            var kala = new anbar { code_cala = 1201 };
            var rang = new anbarrang();
            rang.anbar = kala;
            Assert.Contains(rang, kala.anbarrangs);
            Assert.Equal(1201m, rang.code_cala);

            var unit = new currencyunit { ID = 3 };
            unit.anbars.Add(kala);
            Assert.Same(unit, kala.currencyunit);
            Assert.Equal(3, kala.CurrencyUnitsID);

            rang.anbar = null;
            Assert.DoesNotContain(rang, kala.anbarrangs);
        }

        [Fact]
        public void ChildAddedThroughParentSetIsQueuedWithParent()
        {
            var db = NewContext();
            var unit = new currencyunit { ID = 9, AlphabeticCode = "EUR", Currency = "Euro" };
            var kala = new anbar { code_cala = 77 };
            unit.anbars.Add(kala);
            db.currencyunits.InsertOnSubmit(unit);

            var inserts = db.GetChangeSet().Inserts;
            Assert.Contains(unit, inserts);
            Assert.Contains(kala, inserts);
            Assert.Equal(9, kala.CurrencyUnitsID);
        }
    }
}
