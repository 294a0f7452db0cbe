using System;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A voucher header and its rows written through a data context that is never
    /// opened; the rows are read back from GetChangeSet().
    /// </summary>
    public class VoucherTests
    {
        // Header 120 and a balanced pair of rows are queued with their amounts and event.
        [Fact]
        public void VoucherHeaderAndRowsAreQueued()
        {
            var db = new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
            new clsDBRoozHeader().insert(120, "1402/01/15", 1, Guid.NewGuid(), SharhSanad: "فروش", Event_ID: 900, tb: db.roozheaders);
            new clsDBRooz().insert(120, 1, 110101, 500000, 0, "صندوق", 900, 1, Guid.NewGuid(), tb: db.roozs);
            new clsDBRooz().insert(120, 2, 410101, 0, 500000, "فروش", 900, 2, Guid.NewGuid(), tb: db.roozs);

            var inserts = db.GetChangeSet().Inserts;
            var header = inserts.OfType<roozheader>().Single();
            Assert.Equal(120m, header.San_no);
            Assert.Equal("1402/01/15", header.date);
            var rows = inserts.OfType<rooz>().OrderBy(r => r.Radif).ToList();
            Assert.Equal(2, rows.Count);
            Assert.All(rows, r => Assert.Equal(120m, r.San_no));
            Assert.Equal(rows.Sum(r => r.bedeh), rows.Sum(r => r.bestan));
            Assert.Equal(410101m, rows[1].code);
            Assert.All(rows, r => Assert.Equal(-1, r.Event_Row));
        }

        // Given cheque links, only the voucher rows of the linked cheques' events are selected.
        [Fact]
        public void RowsAreSelectedByLinkedChequeEvents()
        {
            var ds = new DstFactor();
            new clsDBRoozHeader().insert(120, "1402/01/15", 1, Guid.NewGuid(), roozheader: ds.roozheader);
            new clsDBRooz().insert(120, 1, 110201, 300000, 0, "چک", 901, 1, Guid.NewGuid(), dtRooz: ds.rooz);
            new clsDBRooz().insert(120, 2, 110101, 200000, 0, "صندوق", 902, 1, Guid.NewGuid(), dtRooz: ds.rooz);
            new clsDBChekHeader().Insert(5, "D", 1, "", 100, 0, "1402/02/01", 300000, "", "", false, "", 0, ds.chekheader, -1);
            new clsDBChekAmaliat().Insert(5, "D", 1, 1, 1, 0, "", "", 0, 0, null, "", "", 0, ds.chekamaliat, -1);
            new clsDBChekAmaliatType().Insert(5, "D", 1, 1, 1, 1, 0, ds.chekamaliatType);
            new clsDBChekRooz().Insert(5, "D", 1, 1, 1, 1, 120, 1, 0, ds.chekrooz, 901);

            var rows = new clsDBRooz().SelectInDT(ds.rooz, ListRowchekRooz: ds.chekrooz.ToList());
            Assert.Equal(new[] { 110201m }, rows.Select(r => r.code).ToArray());
            Assert.Equal(2, new clsDBRooz().SelectInDT(ds.rooz, 120).Count);
        }

        // A header update that is given no event keeps the event the header has.
        [Fact]
        public void HeaderUpdateWithoutAnEventKeepsItsEvent()
        {
            var ds = new DstFactor();
            new clsDBRoozHeader().insert(120, "1402/01/15", 1, Guid.NewGuid(), Event_ID: 900, roozheader: ds.roozheader);
            new clsDBRoozHeader().Update(120, 121, roozheader: ds.roozheader);

            var header = ds.roozheader.Single();
            Assert.Equal(121, header.san_no);
            Assert.Equal(900, header.Event_ID);
            Assert.DoesNotContain("[Event_ID]", ControllersSqlTests.SqlOf(() => new clsDBRoozHeader().Update(120, 121)));
        }

        // Renumbering a voucher's rows skips a deleted row and closes its gap.
        [Fact]
        public void RowsAreRenumberedAroundADeletedRow()
        {
            var ds = new DstFactor();
            new clsDBRoozHeader().insert(120, "1402/01/15", 1, Guid.NewGuid(), roozheader: ds.roozheader);
            new clsDBRooz().insert(120, 1, 110101, 500000, 0, "صندوق", 900, 1, Guid.NewGuid(), dtRooz: ds.rooz);
            new clsDBRooz().insert(120, 2, 110201, 200000, 0, "بانک", 900, 2, Guid.NewGuid(), dtRooz: ds.rooz);
            new clsDBRooz().insert(120, 3, 410101, 0, 700000, "فروش", 900, 3, Guid.NewGuid(), dtRooz: ds.rooz);
            ds.AcceptChanges();
            ds.rooz.Single(r => r.radif == 2).Delete();

            new clsDBRooz().sortRadifInDT(ds);

            var rows = new clsDBRooz().SelectInDT(ds.rooz, 120);
            Assert.Equal(new[] { 1m, 2m }, rows.Select(r => r.radif).ToArray());
            Assert.Equal(410101m, rows[1].code);
        }
    }
}
