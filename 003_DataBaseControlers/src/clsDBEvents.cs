/*
 * Builds a T-SQL INSERT for one tblevents row by splicing the arguments into the statement text,
 * then runs it through clsDAL._DoCommand, optionally on a connection and transaction the caller
 * supplies. Text values become N'...' literals after EscapeLiteral, and numeric values are
 * appended in their default string form.
 */
using System;
using Utilities;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public partial class clsDBEvents
    {
        public void Insert(long Event_ID, int Event_Type, string EventDate, string EventTime, int ErrType, long User_ID, byte EventStatus, string Login_Name, string Host_Name, SqlConnection pcn = null, SqlTransaction ptn = null, string DataBaseName = "")
        {
            SqlConnection _cn = pcn;
            SqlTransaction _tn = ptn;
            // A non-empty DataBaseName is bracketed with any ] doubled, so My]Db becomes
            // [My]]Db].[dbo].[tblevents]; when it is empty or null, the table is resolved in the
            // connection's current database.
            string _cm = "INSERT INTO " + (string.IsNullOrEmpty(DataBaseName) ? "" : "[" + DataBaseName.Replace("]", "]]") + "].") + "[dbo].[tblevents](" +
              " [Event_ID] " +
              ",[Event_Type] " +
              ",[EventDate] " +
              ",[EventTime] " +
              ",[ErrType] " +
              ",[User_ID] " +
              ",[EventStatus] " +
              ",[Login_Name] " +
              ",[Host_Name]) VALUES ( " +
                Event_ID +
                "," + Event_Type +
                ",N'" + EscapeLiteral(EventDate) +
                "',N'" + EscapeLiteral(EventTime) +
                "'," + ErrType +
                "," + User_ID +
                "," + EventStatus +
                ",N'" + EscapeLiteral(Login_Name) +
                "',N'" + EscapeLiteral(Host_Name) +
                "')";
            // The false and true flags sit in the positions that clsDBHidenCala names
            // _CheckInventoryStatus and _IsTransaction.
            DataBaseControlers.clsDAL._DoCommand(_cm, false, true, null, _cn, _tn);

        }

        private static string EscapeLiteral(string value)
        {
            // A null value is stored as N'' rather than NULL, and a name such as O'Neil is written
            // as O''Neil so it stays inside the literal.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
