using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Cheque operations and their voucher links through a data context that is
    /// never opened; rows are read back from GetChangeSet().
    /// </summary>
    public class ChequeTests
    {
        // A cheque book is updated with its bank kept when no new bank is given.
        [Fact]
        public void ChequeBookUpdateKeepsItsBank()
        {
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                Assert.ThrowsAny<System.Exception>(() => new clsDBDasteChek().UPDATE(11, "4455", "A", Serial: "B"));
                Assert.StartsWith("UPDATE DasteChek SET CodeBank=CodeBank ,Serial = N'B' WHERE CodeBank = 11", clsDAL.CurrCode);
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }
        }

        // A cheque operation, its row type and its link to voucher row 3 of voucher 120 are
        // queued with the cheque's key.
        [Fact]
        public void ChequeOperationAndVoucherLinkAreQueued()
        {
            var db = new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));

            new clsDBChekAmaliat().Insert(7, "Best", 1, 2, 1, 5, "10:00", "1402/01/15", 0, 0, null, "", "", 0, null, 900, false, db.chekamaliats, 4);
            new clsDBChekAmaliatType().Insert(7, "Best", 1, 2, 1, 3, 0, null, 900, false, db.chekamaliattypes);
            new clsDBChekRooz().Insert(7, "Best", 1, 2, 1, 3, 120, 3, 0, null, 900, db.chekroozs);

            var inserts = db.GetChangeSet().Inserts;
            var op = inserts.OfType<chekamaliat>().Single();
            Assert.Equal(7, op.radif_ch);
            Assert.Equal("Best", op.d_p);
            Assert.Equal(4L, op.RowIndex);
            Assert.Equal("1402/01/15", op.DateAmaliat);
            Assert.Equal((byte)3, inserts.OfType<chekamaliattype>().Single().TypeRadif);
            var link = inserts.OfType<chekrooz>().Single();
            Assert.Equal(120m, link.San_no);
            Assert.Equal(3m, link.Radif);
            Assert.Equal(900L, link.Event_ID);
        }
    }
}
