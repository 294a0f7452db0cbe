/*
 * Reads the [As], Ta and DarSad columns of _TableMaliat for rows whose Sal equals the argument,
 * into a new DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public class clsDB_TableMaliat
    {
        public DataTable select(int Sal)
        {
            DataTable dt = new DataTable();
            String cmd = "";
            // As is a SQL keyword, so that column needs brackets.
            cmd = "SELECT [As], Ta, DarSad FROM _TableMaliat";
            cmd += " Where Sal = N'" + Sal + "'";
            clsDAL._Select(ref dt, cmd, false, true);
            return dt;

        }
    }
}
