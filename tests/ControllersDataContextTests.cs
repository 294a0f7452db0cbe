using System;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using DataBaseControlers.Class.F_CnfTax;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Controllers through a data context that is never opened: rows are queued and read
    /// back from GetChangeSet(), never submitted.
    /// </summary>
    public class ControllersDataContextTests
    {
        static LinqDataBaseDataContext NewContext()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        // An order's title and delivery detail are queued on the context with their values.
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

        // A barcode pattern item is queued as a new row (Event_Row -1); without a table it is only returned.
        [Fact]
        public void BarcodePatternItemIsQueuedAsNewRow()
        {
            var db = NewContext();
            var ctl = new clsDBBarcodePatternItem();

            ctl.Insert(77, 2, 5, 3, 4, 2, db.barcodepatternitems);
            var loose = ctl.Insert(78, 1, 5, 1, 6, 0);

            var row = db.GetChangeSet().Inserts.OfType<barcodepatternitem>().Single();
            Assert.Equal(5, row.BarcodePattern_ID);
            Assert.Equal((byte)4, row.LenBeforeDot);
            Assert.Equal(-1, row.Event_Row);
            Assert.Equal(78, loose.Event_ID);
        }

        // A sales rep is registered with the commission type and value given.
        [Fact]
        public void VisitorIsRegisteredWithItsCommission()
        {
            var db = NewContext();

            new clsDBVisitor().Insert(1203, EnTypeVisit.ثابت, PorsantType.درصدی, 2.5, db.visitors);

            var row = db.GetChangeSet().Inserts.OfType<visitor>().Single();
            Assert.Equal(1203, row.IDLevelAfloat);
            Assert.Equal((byte)PorsantType.درصدی, row.PorsantType);
            Assert.Equal(2.5, row.PorsantValue);
        }

        // The club points an invoice earns and their invoice line are queued together.
        [Fact]
        public void ClubPointsForAnInvoiceAreQueued()
        {
            var db = NewContext();

            var prestige = new clsDBClienteleClubPrestige().Insert("1402/01/05", EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__خرید,
                12000, 3, 555, null, db.clienteleclubprestiges);
            new clsDBClienteleclubPrestigeFactor().Insert(0, 9, 110203m, 325m, 1m, 12000, null, db.clienteleclubprestigefactors);

            var inserts = db.GetChangeSet().Inserts;
            Assert.Equal(2, inserts.Count);
            Assert.Equal((int)EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__خرید, prestige.TypePrestige);
            Assert.Equal(555, inserts.OfType<clienteleclubprestige>().Single().tel_Id);
            var line = inserts.OfType<clienteleclubprestigefactor>().Single();
            Assert.Equal(325m, line.factor);
            Assert.Equal(12000, line.UsePrice);
        }

        // A CRM note is queued only when a table is given.
        [Fact]
        public void CrmNoteIsQueuedOnlyWithATable()
        {
            var db = NewContext();
            var ctl = new clsDBCRMNote();

            ctl.Insert(40, 555, "call", "asked for a quote", "1402/01/05", "10:30", db.crmnotes);
            var loose = ctl.Insert(41, 555, "call", "no answer", "1402/01/06", "11:00");

            var note = db.GetChangeSet().Inserts.OfType<crmnote>().Single();
            Assert.Equal("asked for a quote", note.txt);
            Assert.Equal(-1, note.Event_Row);
            Assert.Null(loose.txt);
        }

        // The tax office connection settings are queued with the rows-to-skip rule.
        [Fact]
        public void TaxSettingsAreQueuedWithTheirValues()
        {
            var db = NewContext();

            new clsDBCnfTax().insert("https://tp.tax.gov.ir/req/api", "A1B2C3", "key", 1,
                EnDoNotSendRowsInGovTax.ردیف_بدون_قیمت_و_شناسه_و_مالیات_ارسال_نشود, null, db.cnftaxes);

            var row = db.GetChangeSet().Inserts.OfType<cnftax>().Single();
            Assert.Equal("A1B2C3", row.clientId);
            Assert.Equal((byte)1, row.SendDescription);
            Assert.Equal((byte)EnDoNotSendRowsInGovTax.ردیف_بدون_قیمت_و_شناسه_و_مالیات_ارسال_نشود, row.DoNotSendRowsWithoutPriceAndID);
        }

        // A new mobile of a phone-book entry takes the next number and is queued; the same
        // insert into the phone book's DataSet adds a row there instead.
        [Fact]
        public void NewMobileOfAPhoneBookEntryTakesTheNextNumber()
        {
            var db = NewContext();
            var ctl = new clsDBTelMobile();
            int IDMobile = 3;

            Assert.True(ctl.insertupDateDelete(40, 555, 0, ref IDMobile, "work", "09121234567", db.telmobiles));

            Assert.Equal(4, IDMobile);
            var row = db.GetChangeSet().Inserts.OfType<telmobile>().Single();
            Assert.Equal(555, row.tel_Id);
            Assert.Equal(4, row.ID);
            Assert.Equal("09121234567", row.Mobile);

            var dst = new TaldeTor();
            Assert.True(ctl.insert(40, 555, 1, "home", "09351234567", null, dst.telmobile));
            Assert.Equal("09351234567", dst.telmobile.Single().Mobile);
        }

        // A shareholder's account is queued under its type, and picked out of a list by type
        // and holder (an empty account when none matches).
        [Fact]
        public void ShareholderAccountIsQueuedAndFoundByType()
        {
            var db = NewContext();
            var ctl = new clsDBstockholderHesab();

            ctl.insert(12, EnStockHolderTypeHesab.حساب_خرید, 110203m, db.stockholderhesabs);

            var row = db.GetChangeSet().Inserts.OfType<stockholderhesab>().Single();
            Assert.Equal((byte)EnStockHolderTypeHesab.حساب_خرید, row.TypeHesab);
            var list = new System.Collections.Generic.List<stockholderhesab>
            {
                new stockholderhesab { ID_StockHolder = 12, TypeHesab = (byte)EnStockHolderTypeHesab.حساب_سهام, CodeHesab = 3101m },
                row
            };
            Assert.Equal(110203m, ctl.selectEn(null, EnStockHolderTypeHesab.حساب_خرید, list, 12).CodeHesab);
            Assert.Equal(0, ctl.selectEn(null, EnStockHolderTypeHesab.حساب_خرید, list, 13).ID_StockHolder);
        }

        // The holders' summary with "only value" keeps the holders who still hold shares.
        [Fact]
        public void ShareSummaryOnlyValueKeepsHoldersWithShares()
        {
            var rows = new System.Collections.Generic.List<ViewSynopsisShares>
            {
                new ViewSynopsisShares { ID = 1, fullname = "A", CostShare = 1000, countIn = 10, countOut = 10 },
                new ViewSynopsisShares { ID = 2, fullname = "B", CostShare = 1000, countIn = 5 },
            };

            ViewSynopsisShares kept = new ClsDBStock().selectSynopsisShares(rows, EnSynopsisShares.OnlyValue).Single();
            Assert.Equal(2, kept.ID);
            Assert.Equal(5000m, kept.ManCostShare);
        }

        // The production formula of an invoice row is queued on the context; kept in the
        // invoice's DataSet instead, it is found there by its key, moved and deleted.
        [Fact]
        public void InvoiceRowFormulaIsQueuedOrKeptInTheDataSet()
        {
            var db = NewContext();
            var ctl = new clsDBFactorManufactoringformula();

            ctl.Insert(2, 325, 1, 7001, null, db.factormanufactoringformulas);
            Assert.Equal(7001, db.GetChangeSet().Inserts.OfType<factormanufactoringformula>().Single().CodeFormul);

            var dt = new DstFactor().FactorManufactoringformula;
            ctl.Insert(2, 0, 1, 7001, dt);
            ctl.Insert(2, 0, 2, 7003, dt);
            ctl.Update(2, 0, 1, 7001, 2, 325, 1, 7002, dt);
            Assert.Equal(325, dt.Rows.Cast<DstFactor.FactorManufactoringformulaRow>().Single(r => r.radif == 1).factor);
            Assert.Equal(7002, dt.Rows.Cast<DstFactor.FactorManufactoringformulaRow>().Single(r => r.radif == 1).CodeFormul);
            ctl.Delete(2, 0, 2, 7003, dt);
            Assert.Single(dt.Rows.Cast<System.Data.DataRow>(), r => r.RowState != System.Data.DataRowState.Deleted && r.RowState != System.Data.DataRowState.Detached);
        }
    }
}
