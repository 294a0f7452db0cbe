/*
 * Adds and removes _RoozHoghough rows by building SQL text and passing it to clsDAL._DoCommand.
 * String arguments are quote-doubled by EscapeSql first, and numbers are appended through their
 * default string conversion.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDB_roozhoghough
    {
        public bool insert(string year, string month, string CodeKar , decimal SAN_NO)
        {
            string str = "";
            str = "INSERT INTO _RoozHoghough(Sal, Mah, CodeKar, san_no) VALUES( N'" + EscapeSql(year) + "', N'" + EscapeSql(month) + "', N'" + EscapeSql(CodeKar) + "', " + SAN_NO + ")";
            clsDAL._DoCommand(str);
            return true;
        }

        public void Delete(int san_no)
        {
            string str = "DELETE FROM [_roozhoghough]" + "WHERE san_no=" + san_no;
            clsDAL._DoCommand(str);
        }

        /// <summary>
        /// Doubles each single quote, so ab'c becomes ab''c. A null stays null, and concatenating
        /// it yields an empty N'' literal in insert.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
