/*
 * Builds SQL text for the notte table and runs it through clsDAL: a filtered delete, an update
 * that prefixes '13' to every eight-character Date, and a query for pending alarm rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Utilities;


namespace DataBaseControlers
{
    public class ClsDBNotte
    {
        public bool Delete(Int32 nnooo, Int32 radif = 0)
        {
            // A zero nnooo or radif drops that filter, so Delete(0) leaves only WHERE 1=1 and
            // removes every row.
            var Cmd1 = " DELETE FROM notte  WHERE 1=1 " + (nnooo != 0 ? " And nnooo = " + nnooo : "") + (radif != 0 ? " And radif = " + radif : "");
            clsDAL._DoCommand(Cmd1);
            return true;
        }

        public void Correct1300Date()
        {
            clsDAL._DoCommand(@"update notte set Date='13'+Date where len(Date)=8 ");

        }

        public DataTable Alarm(long userID, string date, Int32? time = null)
        {
            string safeDate = (date ?? "").Replace("'", "''");
            // Without time, rows dated on or before date match; with time, only that exact date
            // and TimeAlarm. Rows with idUser=0 match every user.
            string Cmd1 = @"select * from notte " +
                " Where show = 0 AND sett = N'6' AND (idUser=0 or idUser=" + userID + " ) AND " + (time == null ? "date <= N'" + safeDate + "'" : "date = N'" + safeDate + "' AND TimeAlarm = " + time);

            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, Cmd1);
            return dt;
        }
    }
}
