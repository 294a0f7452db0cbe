/*
 * Reads and writes rows of _UserDefineType, each holding a name type, number, value and user.
 * Every method builds SQL text by concatenation and runs it through clsDAL._Select or
 * clsDAL._DoCommand, passing each string value through SqlText first. Value lists come back
 * ordered by the number column read as a number.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace DataBaseControlers
{
    
    public class clsDB_UserDefineType
    {

        /// <summary>
        /// Doubles single quotes so the value stays inside its N'...' literal: a'b becomes a''b.
        /// Null turns into an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public DataTable ListNameType()
        {
            DataTable ret = new DataTable();

            string sql = "SELECT DISTINCT nameType FROM _UserDefineType";

            clsDAL._Select(ref ret, sql);

            return ret;

        }

        public DataTable SelectValue(string nameType)
        {
            DataTable ret = new DataTable();

            // The number is trimmed and cast to numeric(3), so "10" sorts after "9". A number that
            // is not numeric or is above 999 makes the query fail.
            string sql = "SELECT value FROM _UserDefineType WHERE (nameType=N'" + SqlText(nameType) + "') ORDER BY cast(ltrim(rtrim(number)) as numeric(3))";

            clsDAL._Select(ref ret, sql);

            return ret;

        }

        public DataTable Select(string nameType)
        {
            DataTable ret = new DataTable();

            string sql = "SELECT * FROM _UserDefineType WHERE (nameType=N'" + SqlText(nameType) + "') ORDER BY cast(ltrim(rtrim(number)) as numeric(3))";

            clsDAL._Select(ref ret, sql);

            return ret;

        }

        public DataTable SelectStructure()
        {
            DataTable ret = new DataTable();

            // The condition is never true, so the result has no rows but carries the table's
            // columns, giving an empty DataTable shaped like _UserDefineType.
            string sql = "select * from _UserDefineType Where 1<>1";

            clsDAL._Select(ref ret, sql);

            return ret;

        }

        public void Delete(string nameType)
        {

            // Removes every row with this name type, not just one.
            string sql = "Delete From _UserDefineType WHERE nameType=N'" + SqlText(nameType) + "'";
            clsDAL._DoCommand(sql);
        }

        public void Insert(string nameType, string number, string value, string user)
        {

            // user is a reserved word in SQL Server, hence the brackets.
            string sql = "INSERT INTO _UserDefineType (nameType, number, value, [user]) " +
                            "VALUES (N'" + SqlText(nameType) + "',N'" + SqlText(number) + "',N'" + SqlText(value) + "',N'" + SqlText(user) + "')";
            clsDAL._DoCommand(sql);
        }
    }
}
