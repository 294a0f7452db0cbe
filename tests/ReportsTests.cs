using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Issue 7 reports and charts without a server: each job builds its SQL text and hands it to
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

        // D11: the sales summary report puts every filter it is given into its query.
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

        // D11: filters left at zero or empty stay out of the query, and a quote in a date is doubled.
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

        // D11: the marketer's sales detail filters by the visitor and street levels only when given.
        [Fact]
        public void MarketerSalesDetailFiltersByTheGivenLevels()
        {
            string sql;
            RunUnconnected(() => new ClsDBSelects().selectBRizForoushKolBazaryab(7, 0), out sql);

            Assert.Contains(" and ViewVisitor.IDLevelAfloat=7", sql);
            Assert.DoesNotContain("ViewStreet.IDLevelAfloat=", sql);
            Assert.Contains("GROUP BY f.codeKala, anbar.name order by f.codeKala", sql);
        }

        // D29: a chart's settings are written to tblChart with the texts quoted and escaped.
        [Fact]
        public void ChartSettingsAreInsertedIntoTblChart()
        {
            string sql;
            RunUnconnected(() => new clsDBTblChart().InsertToTblChart(4, "Sales", 2, 1, "O'Neil sales", 0, 1, 0,
                255, 0, 1, 1, 0, 16777215, 0, 0, 2, "Month", "Rial", "Tahoma", "Tahoma", 1), out sql);

            Assert.StartsWith("INSERT INTO [dbo].[tblChart] ([ID] ,[Chart] ,[ChartType]", sql);
            Assert.Contains("VALUES ( 4,'Sales',2,1,'O''Neil sales',0,1,0,255,0,1,1,0,16777215,0,0,2,'Month','Rial','Tahoma','Tahoma',1)", sql);
        }

        // D29: an update finds the chart by its old ID and may give it a new one.
        [Fact]
        public void ChartSettingsUpdateMovesTheRowToTheNewId()
        {
            string sql;
            RunUnconnected(() => new clsDBTblChart().UpdateTblChart(9, 4, "Sales", 2, 1, "Sales", 0, 1, 0,
                255, 0, 1, 1, 0, 16777215, 0, 0, 2, "Month", "Rial", "Tahoma", "Tahoma", 0), out sql);

            Assert.StartsWith("UPDATE [dbo].[tblChart] SET  [ID] = 9,[Chart] = 'Sales'", sql);
            Assert.EndsWith("[Enable3D]=0 WHERE [ID]=4", sql);
        }
    }
}
