/*
 * Reads and changes per-month parameter values in the _PersonalMonth table, keyed by year (Sal),
 * month (Mah), CodeKar and CodePara. The SQL methods build text with the values placed inside
 * N'...' literals, passing strings through EscapeSql first, and run it through clsDAL. The two
 * list methods use a LINQ context from clsDAL.SetLinqTransaction instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// کلاس لایه بندی سطح دسترسی به جدول ماهانه کارکنان
    /// </summary>
    public class clsDB_PersonalMonth
    {
        public int GetCountData()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string query = @"SELECT * FROM _personalmonth";

            // Every row is fetched and counted in memory.
            clsDAL._Select(ref dt, query);

            return dt.Rows.Count;
        }

        public int GetPersonalCount(int year = 0, int month = 0)
        {
            DataTable dt = new DataTable();

            // Filters by period only when both year and month are non-zero; GROUP BY CodeKar
            // leaves one row per code, so the count is of distinct codes.
            clsDAL._Select(ref dt, @"SELECT CodeKar FROM _PersonalMonth " +
                (year != 0 && month != 0 ? "WHERE Sal = N'" + year + "' AND Mah = N'" + month + "'" : null) + "GROUP BY CodeKar");

            return dt.Rows.Count;
        }

        public List<String> GetCodeKarList(string year, string month)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Parsing and reprinting strips leading zeros, so "05" becomes "5"; a non-numeric
            // month throws FormatException. year is compared as passed.
            string correctedMonth = Int32.Parse(month).ToString();

            IQueryable<_personalmonth> query =
                db._personalmonths
                    .Where(tbl_personalmonths =>
                        tbl_personalmonths.Sal == year
                         && tbl_personalmonths.Mah == correctedMonth
                    );

            IEnumerable<string> grpQuery =
                query.GroupBy(tbl_personalmonths => tbl_personalmonths.CodeKar)
                    .Select(grp => grp.Key);

            return grpQuery.ToList();
        }

        public List<_personalmonth> GetList(Func<_personalmonth, bool> func)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // func is a delegate, so the table is read in full and filtered in memory.
            return db._personalmonths.Where(func).ToList();

        }

        public void Delete(int Sal, int Mah, string CodePara)
        {
            string query = @"DELETE FROM _PersonalMonth " +
                "WHERE Sal = N'" + Sal + "' And Mah = N'" + Mah + "' And CodePara = N'" + EscapeSql(CodePara) + "'";

            clsDAL._DoCommand(query, false, true);
        }

        public DataTable selectCodeKar(int Sal, int Mah, string CodePara)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            // Casting CodeKar to numeric(20,0) makes DISTINCT and ORDER BY work on numbers, so 10
            // sorts after 9; only rows with Deactive '0' are listed.
            string query = @"SELECT distinct cast(CodeKar as numeric(20,0)) as CodeKar FROM _PersonalMonth " +
                "WHERE (Sal = N'" + Sal + "') AND (Mah = N'" + Mah + "') AND (CodePara = N'" + EscapeSql(CodePara) + "') AND (Deactive = N'0') order by cast(CodeKar as numeric(20,0))";

            clsDAL._Select(ref dt, query);
            return dt;
        }

        public string selectValueParameter(int Sal, int Mah, string CodeKar, string CodePara)
        {
            string result = "";
            System.Data.DataTable dt = new System.Data.DataTable();

            string query = @"SELECT Value FROM _PersonalMonth " +
                "WHERE (Sal = N'" + Sal + "') AND (Mah = N'" + Mah + "') AND (CodeKar = N'" + EscapeSql(CodeKar) + "') " +
                "AND (CodePara = N'" + EscapeSql(CodePara) + "') ";

            clsDAL._Select(ref dt, query);
            // Gives the first row's Value when several match, and an empty string when none does.
            if (dt.Rows.Count > 0)
                result = dt.Rows[0][0].ToString();
            return result;
        }

        public void UpdateValue(int Sal, int Mah, string CodeKar, string CodePara, string newValue)
        {
            string query = @"UPDATE _PersonalMonth SET Value = N'"+EscapeSql(newValue)+"' " +
                "Where (Sal = N'" + Sal + "') And (Mah = N'" + Mah + "') And (CodeKar = N'" + EscapeSql(CodeKar) + "') " +
                "And (CodePara = N'" + EscapeSql(CodePara) + "')";

            clsDAL._DoCommand(query, false, true);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its N'...' literal, e.g. a'b
            // becomes a''b; null stays null and joins into the query text as nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
