using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reports and charts without a server: each job builds its SQL text and hands it to
    /// clsDAL, which records it in CurrCode before the unconnected command fails.
    /// </summary>
    public class ReportsTests
    {
        static T RunUnconnected<T>(Func<T> job, out string sql)
        {
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                T result = default(T);
                Assert.ThrowsAny<Exception>(() => { result = job(); });
                sql = clsDAL.CurrCode;
                return result;
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }
        }

        // The sales summary report puts every filter it is given into its query.
        [Fact]
        public void SalesSummaryQueryCarriesTheFilters()
        {
            string sql;
            RunUnconnected(() =>
            {
                List<viewReportAmarFactor> rows;
                return new ClsDBSelects().GetSelectReportAmarFactor(out rows, 1101, 3, "1402/01/01", "1402/12/29",
                    new List<int> { 1, 5 }, "factor.ID_Level1=9", 1, 2);
            }, out sql);

            Assert.Contains("factorheader.Date >= N'1402/01/01'", sql);
            Assert.Contains("factorheader.Date <= N'1402/12/29'", sql);
            Assert.Contains("factor.anbar = 3", sql);
            Assert.Contains("factor.code_kf=1101", sql);
            Assert.Contains("factor.kh_for in(1,5)", sql);
            Assert.Contains("And factor.ID_Level1=9", sql);
            Assert.Contains("factorheader. IDSubstation = 2", sql);
            Assert.EndsWith("from selfac order by code_kf ", sql);
        }

        // What a visitor's customers still owe takes the returned sales off.
        [Fact]
        public void VisitorSalesBalanceTakesOffTheReturns()
        {
            string sql;
            RunUnconnected(() => new ClsDBSelects().selectkholaseForoushBazaryabBtafkik(Utilities.EnCalendarType.شمسی, "1402/01/01", "1402/12/29",
                0, 0, 10101, "", "", new List<long>(), new List<long>(), new List<long>()), out sql);

            Assert.Contains("foroush-takhfif+maliyat-naghd-chek-pos-(bargForoush-bargTakhfif+bargMaliyat) as mandehFactor", sql);
        }

        // Filters left at zero or empty stay out of the query, and a quote in a date is doubled.
        [Fact]
        public void SalesSummaryQueryLeavesOutEmptyFiltersAndEscapesDates()
        {
            string sql;
            RunUnconnected(() =>
            {
                List<viewReportAmarFactor> rows;
                return new ClsDBSelects().GetSelectReportAmarFactor(out rows, 0, 0, "1402'01", "", new List<int>(), " ", 1, 0);
            }, out sql);

            Assert.Contains("factorheader.Date >= N'1402''01'", sql);
            Assert.DoesNotContain("factor.anbar =", sql);
            Assert.DoesNotContain("factor.code_kf=", sql);
            Assert.DoesNotContain("factor.kh_for in(", sql);
            Assert.DoesNotContain("IDSubstation", sql);
        }

        // The marketer's sales detail filters by the visitor and street levels only when given.
        [Fact]
        public void MarketerSalesDetailFiltersByTheGivenLevels()
        {
            string sql;
            RunUnconnected(() => new ClsDBSelects().selectBRizForoushKolBazaryab(7, 0), out sql);

            Assert.Contains(" and ViewVisitor.IDLevelAfloat=7", sql);
            Assert.DoesNotContain("ViewStreet.IDLevelAfloat=", sql);
            Assert.Contains("GROUP BY f.codeKala, anbar.name order by f.codeKala", sql);
        }

        // A chart's settings are written to tblChart with the texts quoted and escaped.
        [Fact]
        public void ChartSettingsAreInsertedIntoTblChart()
        {
            string sql;
            RunUnconnected(() => new clsDBTblChart().InsertToTblChart(4, "Sales", 2, 1, "O'Neil sales", 0, 1, 0,
                255, 0, 1, 1, 0, 16777215, 0, 0, 2, "Month", "Rial", "Tahoma", "Tahoma", 1), out sql);

            Assert.StartsWith("INSERT INTO [dbo].[tblChart] ([ID] ,[Chart] ,[ChartType]", sql);
            Assert.Contains("VALUES ( 4,'Sales',2,1,'O''Neil sales',0,1,0,255,0,1,1,0,16777215,0,0,2,'Month','Rial','Tahoma','Tahoma',1)", sql);
        }

        // An update finds the chart by its old ID and may give it a new one.
        [Fact]
        public void ChartSettingsUpdateMovesTheRowToTheNewId()
        {
            string sql;
            RunUnconnected(() => new clsDBTblChart().UpdateTblChart(9, 4, "Sales", 2, 1, "Sales", 0, 1, 0,
                255, 0, 1, 1, 0, 16777215, 0, 0, 2, "Month", "Rial", "Tahoma", "Tahoma", 0), out sql);

            Assert.StartsWith("UPDATE [dbo].[tblChart] SET  [ID] = 9,[Chart] = 'Sales'", sql);
            Assert.EndsWith("[Enable3D]=0 WHERE [ID]=4", sql);
        }
    
        static ViewFIFOSud Move(decimal kala, Utilities.bargg barg, double vcount, double kcount, double price, string kala2 = "")
        {
            return new ViewFIFOSud { Code_Cala = kala, CodeKala2 = kala2, Serial = "", bargg = (int)barg, Vcount = vcount, Kcount = kcount, BPrice = price, VPrice = vcount > 0 ? price : 0 };
        }

        // A sale of 15 after buying 10 at 100 and 10 at 120 costs 1600 by FIFO and 1650 at
        // the weighted average; the profit table takes the sale line with its profit over cost.
        [Fact]
        public void SaleIsCostedByFifoAndByWeightedAverage()
        {
            Func<List<ViewFIFOSud>> rows = () => new List<ViewFIFOSud>
            {
                Move(5, Utilities.bargg.kharid, 10, 0, 100), Move(5, Utilities.bargg.kharid, 10, 0, 120), Move(5, Utilities.bargg.Forosh, 0, 15, 200),
            };
            var fifo = rows();
            ClsDBSelects.CalcSud(fifo, Utilities.PricePatternType.FIFO);
            Assert.Equal(1600, fifo[2].KAllPrice, 6);
            Assert.Equal(3000, fifo[2].forosh, 6);
            Assert.Equal(1400, fifo[2].Sud, 6);
            Assert.Equal(5, fifo[2].Mcount, 6);
            Assert.Equal(600, fifo[2].MAllPrice, 6);

            var moadel = rows();
            ClsDBSelects.CalcSud(moadel, Utilities.PricePatternType.ميانگين);
            Assert.Equal(110, moadel[1].MPrice, 6);
            Assert.Equal(1650, moadel[2].KAllPrice, 6);
            Assert.Equal(1350, moadel[2].Sud, 6);
            Assert.Equal(550, moadel[2].MAllPrice, 6);

            var dt = ClsDBSelects.GetDtSud(moadel);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(110d, (double)dt.Rows[0]["price"], 6);
            Assert.Equal(100 * 1350 / 1650d, (double)dt.Rows[0]["darsad"], 6);
        }

        // A sale return comes back at the cost of the last sale and takes its profit off;
        // selling beyond the stock costs the shortage at the last input price and the next buy
        // makes it up; stock sold to zero is worth 0; items are valued apart; withSud off books
        // no sales.
        [Fact]
        public void ValuationHandlesReturnsShortageZeroStockAndSeparateItems()
        {
            var back = new List<ViewFIFOSud> { Move(1, Utilities.bargg.kharid, 10, 0, 100), Move(1, Utilities.bargg.kharid, 10, 0, 120),
                Move(1, Utilities.bargg.Forosh, 0, 10, 200), Move(1, Utilities.bargg.BForosh, 2, 0, 200) };
            ClsDBSelects.CalcSud(back, Utilities.PricePatternType.FIFO);
            Assert.Equal(100, back[3].VPrice, 6);
            Assert.Equal(-400, back[3].forosh, 6);
            Assert.Equal(-200, back[3].Sud, 6);
            Assert.Equal(12, back[3].Mcount, 6);
            Assert.Equal(1400, back[3].MAllPrice, 6);

            var over = new List<ViewFIFOSud> { Move(2, Utilities.bargg.kharid, 5, 0, 100), Move(2, Utilities.bargg.Forosh, 0, 8, 150),
                Move(2, Utilities.bargg.kharid, 4, 0, 110) };
            ClsDBSelects.CalcSud(over, Utilities.PricePatternType.FIFO);
            Assert.Equal(800, over[1].KAllPrice, 6);
            Assert.Equal(-3, over[1].Mcount, 6);
            Assert.Equal(3, over[1].MandehKhoroj, 6);
            Assert.Equal(1, over[2].Mcount, 6);
            Assert.Equal(110, over[2].MAllPrice, 6);
            Assert.Equal(0, over[2].MandehKhoroj, 6);

            var zero = new List<ViewFIFOSud> { Move(3, Utilities.bargg.kharid, 5, 0, 100), Move(3, Utilities.bargg.Forosh, 0, 5, 130) };
            ClsDBSelects.CalcSud(zero, Utilities.PricePatternType.ميانگين);
            Assert.Equal(0, zero[1].Mcount, 6);
            Assert.Equal(0, zero[1].MAllPrice, 6);
            Assert.Equal(0, zero[1].MPrice, 6);

            var two = new List<ViewFIFOSud> { Move(4, Utilities.bargg.kharid, 1, 0, 50), Move(6, Utilities.bargg.kharid, 1, 0, 70),
                Move(4, Utilities.bargg.Forosh, 0, 1, 90, ""), Move(6, Utilities.bargg.Forosh, 0, 1, 90) };
            ClsDBSelects.CalcSud(two, Utilities.PricePatternType.FIFO, false);
            Assert.Equal(50, two[2].KAllPrice, 6);
            Assert.Equal(70, two[3].KAllPrice, 6);
            Assert.Equal(0, two[3].Sud, 6);
            Assert.Equal(0, two[3].forosh, 6);
        }

        // The stock query sums what came in less what went out per item up to the date, in
        // the given warehouse, and keeps only the items with stock in Posotive mode.
        [Fact]
        public void StockQueryKeepsPositiveStockOfTheWarehouse()
        {
            string sql;
            RunUnconnected(() =>
            {
                var dt = new System.Data.DataTable();
                return new ClsDBSelects().SelectMojodi(Utilities.MojodiMode.Posotive, ref dt, false, false, false, true, false, true, false, 0, 0, 3, "1402/06/31",
                    new ViewLevelAfloat(), new ViewLevelAfloat(), new ViewLevelAfloat(), new List<int> { 1, 2 }, new List<string>());
            }, out sql);

            Assert.StartsWith("with selmojodi as( select row_number() over (order by f.code_cala) as radif", sql);
            Assert.Contains("factor.anbar=3", sql);
            Assert.Contains("factorheader.date <=N'1402/06/31'", sql);
            Assert.Contains("title.code in(1,2)", sql);
            Assert.Contains("having (( sum(Input))-( sum(output)))>0", sql);
            Assert.EndsWith("order by radif ", sql);
        }

        // With the second codes merged (one item under two second codes), the average-cost
        // profit reads the item's movements in date order, not second code first.
        [Fact]
        public void MergedSecondCodesAreValuedInDateOrder()
        {
            string sql;
            RunUnconnected(() =>
            {
                var dt = new System.Data.DataTable();
                new ClsDBSelects().selectSudMoadel(ref dt, false, 0, 0, 0, 0, "", "1402/12/29", new List<int> { 1 },
                    new ViewLevelAfloat(), new ViewLevelAfloat(), new ViewLevelAfloat(), "", false, false);
                return dt;
            }, out sql);

            Assert.Contains(" order by factor.code_cala, factorheader.date, ", sql);
        }

        // The pre-sale balance runs over the rows of one party and item and starts again at
        // the next.
        [Fact]
        public void PreSaleBalanceRunsPerPartyAndItem()
        {
            var select = new ClsDBSelects();
            double mandeh = 0, baste = 0;
            select.GetMandeh(ref mandeh, ref baste, 10, 0, 0, 2, 0, 0, 1101, 5, 0, 0, 0, 0);
            select.GetMandeh(ref mandeh, ref baste, 0, 4, 1, 0, 1, 0, 1101, 5, 0, 0, 0, 0);
            Assert.Equal(5, mandeh);
            Assert.Equal(1, baste);
            select.GetMandeh(ref mandeh, ref baste, 3, 0, 0, 0, 0, 0, 1102, 5, 0, 0, 0, 0);
            Assert.Equal(3, mandeh);
            Assert.Equal(0, baste);
        }
    }
}
