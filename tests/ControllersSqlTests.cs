using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using DataBaseControlers;
using DataBaseControlers.Class;
using DataBaseControlers.Class.F_Factor.Price;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Controllers (prices, orders, tax...) without a server: SQL text is checked as
    /// built, in-memory rules for their result. The data context tests are in ControllersDataContextTests.
    /// </summary>
    public class ControllersSqlTests
    {
        class CashPrice : IPrice { public double GetPrice() { return 1000; } }
        class WebPrice : IPrice { public double GetPrice() { return 1200; } }

        // The Resolver builds the strategy registered for a price type.
        [Fact]
        public void ResolverBuildsTheStrategyRegisteredForThePriceType()
        {
            var resolver = new Resolver();
            resolver.Register<CashPrice>(EnTypePrice.قيمت_نقد_فروش);
            resolver.Register<WebPrice>(EnTypePrice.قيمت_روال_فروش);

            var price = (IPrice)resolver.Resolve(EnTypePrice.قيمت_روال_فروش);

            Assert.IsType<WebPrice>(price);
            Assert.Equal(1200, price.GetPrice());
            Assert.IsType<CashPrice>(resolver.Resolve(EnTypePrice.قيمت_نقد_فروش));
        }

        [Fact]
        public void ResolverRejectsUnregisteredAndTwiceRegisteredPriceTypes()
        {
            var resolver = new Resolver();
            resolver.Register<CashPrice>(EnTypePrice.قيمت_نقد_فروش);

            var ex = Assert.Throws<Exception>(() => resolver.Resolve(EnTypePrice.آخرين_خريد));
            Assert.Contains("Could not resolve type", ex.Message);
            Assert.Throws<ArgumentException>(() => resolver.Register<WebPrice>(EnTypePrice.قيمت_نقد_فروش));
        }

        // Orders carried to a new year are those with an item still not approved.
        [Fact]
        public void CarryForwardSqlSelectsOrdersWithItemsNotApproved()
        {
            string sql = new clsDBOrdersTitle().GetExpressionOrdersEnt("1402");

            Assert.StartsWith(" select RecordID from orderstitle where OrderID In (", sql);
            Assert.Contains("[" + new clsUTDataBase().correctDBName("1402") + "].dbo.ordersitem", sql);
            Assert.Contains("TypeApproved <> " + (int)ENTypeApproved.تائید_شده, sql);
            Assert.Equal(sql.Replace("orderstitle", "ordersdetail"), new clsDBOrdersDetail().GetExpressionOrdersEnt("1402"));
        }

        /// <summary>
        /// Stands where SQL Server would: keeps each command the data context sends and answers
        /// it with no rows.
        /// </summary>
        class RecordingConnection : DbConnection
        {
            public readonly List<DbCommand> Sent = new List<DbCommand>();
            ConnectionState state = ConnectionState.Closed;
            public override string ConnectionString { get; set; } = "Data Source=127.0.0.1;Initial Catalog=AccTest";
            public override string Database { get { return "AccTest"; } }
            public override string DataSource { get { return "127.0.0.1"; } }
            public override string ServerVersion { get { return "11.00.0000"; } }
            public override ConnectionState State { get { return state; } }
            public override void Open() { state = ConnectionState.Open; }
            public override void Close() { state = ConnectionState.Closed; }
            public override void ChangeDatabase(string databaseName) { }
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
            protected override DbCommand CreateDbCommand() { return new RecordingCommand(this); }
        }

        class RecordingCommand : DbCommand
        {
            readonly RecordingConnection con;
            readonly SqlParameterCollection parameters = new SqlCommand().Parameters;
            public RecordingCommand(RecordingConnection con) { this.con = con; }
            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get { return con; } set { } }
            protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
            protected override DbTransaction DbTransaction { get; set; }
            public override void Cancel() { }
            public override int ExecuteNonQuery() { throw new NotSupportedException(); }
            public override object ExecuteScalar() { throw new NotSupportedException(); }
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { con.Sent.Add(this); return new DataTable().CreateDataReader(); }
        }

        // The shareholder lookup and SetEtebar ask for the holders' share accounts by a
        // declared account type (the one the holders' accounts are stored with).
        [Fact]
        public void ShareholderLookupAndCreditAskForTheShareAccountType()
        {
            var server = new RecordingConnection();
            var db = new LinqDataBaseDataContext(server);
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                new clsDBStockHolder().select(0, EnStockHolderTypeBlock.non, db);
                // After the account links SetEtebar reads the share totals on a context of its own.
                Assert.ThrowsAny<Exception>(() => new ClsDBStock().SetEtebar(db));
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }

            var asked = server.Sent.Where(c => c.CommandText.Contains("[stockholderhesab]")).ToList();
            Assert.Equal(2, asked.Count);
            Assert.All(asked, c => Assert.Equal((int)EnStockHolderTypeHesab.حساب_سهام,
                Convert.ToInt32(c.Parameters[Regex.Match(c.CommandText, @"\[TypeHesab\] = (@p\d+)").Groups[1].Value].Value)));
        }

        /// <summary>
        /// The SQL a job hands to clsDAL, which records it in CurrCode before the unconnected
        /// command fails.
        /// </summary>
        internal static string SqlOf(Action job)
        {
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                Assert.ThrowsAny<Exception>(job);
                return clsDAL.CurrCode;
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }
        }

        // A colour's weight and a cheque field's size reach the SQL with a decimal point under a
        // culture that writes a decimal comma.
        [Fact]
        public void FractionalNumbersAreWrittenWithADecimalPointInAnyCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Contains("N'4',2.5,", SqlOf(() => new clsDBRang().insert("Red", 4, EnTypeLevelAfloatCala.هیچکدام, 2.5, 0, "", "", "")));
                string sql = SqlOf(() => new clsDBTblChkTxtBox().InsertToTblChkTxtBox(5, 6, 7, 12.5f, 8.25f, "Tahoma", 1, 2, "x", 9.5f, 0, 0, "c"));
                Assert.Contains("5,6,7,12.5,8.25,@FontName,1,2,@Text,9.5,0,0,@Code", sql);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // A title update that is given only a name leaves the other columns, the unit names
        // among them, as they are stored.
        [Fact]
        public void TitleUpdateLeavesTheColumnsItIsNotGiven()
        {
            string sql = SqlOf(() => new clsDBTitle().Update(900, 1, OldCode: 5, Name: "Sales"));

            Assert.StartsWith("UPDATE [title] SET [Name] =N'Sales'", sql);
            Assert.DoesNotContain("NameTedad", sql);
            Assert.DoesNotContain("NameSharhRadifi", sql);
        }

        // Commercial books lines are checked voucher by voucher before export.
        [Fact]
        public void CommercialBooksCheckReportsEachUnbalancedVoucherOnce()
        {
            var lines = new List<clsViewDafaterTejari>
            {
                new clsViewDafaterTejari { San_no = 1, Date = "1402/01/05", Bedeh = 500, Bestan = 0 },
                new clsViewDafaterTejari { San_no = 1, Date = "1402/01/05", Bedeh = 0, Bestan = 500 },
                new clsViewDafaterTejari { San_no = 2, Date = "1402/01/06", Bedeh = 700, Bestan = 0 },
                new clsViewDafaterTejari { San_no = 2, Date = "1402/01/06", Bedeh = 0, Bestan = 650 },
            };

            List<string> errors = new clsDBHesabDafaterTejari().CheckData(lines);

            Assert.Single(errors);
            Assert.Contains("2", errors[0]);
            Assert.Contains("1402/01/06", errors[0]);
            Assert.Empty(new clsDBHesabDafaterTejari().CheckData(lines.Take(2).ToList()));
        }
    }
}
