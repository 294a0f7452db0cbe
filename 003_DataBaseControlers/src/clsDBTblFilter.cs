/*
 * Handles tblFilter rows, which hold a filter expression, operation, comparison values and series
 * for a chart. Insert, update and delete build SQL text for clsDAL._DoCommand and return true when
 * clsDAL.err is empty afterwards. GetMaxFilter_ID reads the current highest ID through LINQ so
 * callers can choose the next one.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Utilities;
    using System.Linq;

    public class clsDBTblFilter
    {
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool InsertToTblFilter(int Filter_ID, int Chart_ID, string Expression, int Operation_ID, int Ask, string FirstVal, string SecondVal, string Series, bool Ejbari)
        {
            // Ejbari is concatenated as the text True or False inside a quoted N'' literal.
            string sql = "INSERT INTO [dbo].[tblFilter] ([Filter_ID],[Chart_ID],[Expression],[Operation_ID],[Ask],[FirstVal],[SecondVal],[Series],[Ejbari]) VALUES( " + Filter_ID + "," + Chart_ID + ",N'" + EscapeSql(Expression) + "'," + Operation_ID + "," + Ask + ",N'" + EscapeSql(FirstVal) + "',N'" + EscapeSql(SecondVal) + "',N'" + EscapeSql(Series) +"',N'"+Ejbari+"')";
            clsDAL._DoCommand(sql, false, true, null, null, null, true , null);

            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        public bool UpdateTblFilter(int Filter_ID, int newFilter_ID, int Chart_ID, string Expression, int Operation_ID, int Ask, string FirstVal, string SecondVal, string Series , bool Ejbari)
        {
            // The row is found by the old Filter_ID and can be given newFilter_ID, so the key
            // itself can change in the same statement.
            string sql = "UPDATE [dbo].[tblFilter] SET " +
                         " [Filter_ID] = " + newFilter_ID +
                         ",[Chart_ID] = " + Chart_ID +
                         ",[Expression] = N'" + EscapeSql(Expression) + "'" +
                         ",[Operation_ID] = " + Operation_ID +
                         ",[Ask] = " + Ask +
                         ",[FirstVal] = N'" + EscapeSql(FirstVal) + "'" +
                         ",[SecondVal] = N'" + EscapeSql(SecondVal) + "'" +
                         ",[Series] = N'" + EscapeSql(Series) + "'" +

                        ",[Ejbari]=N'" + Ejbari + "'" +

                        " WHERE [Filter_ID]=" + Filter_ID;

            clsDAL._DoCommand(sql, false, true, null, null, null , true , null);

            if (clsDAL.err == string.Empty)
                return true;
            return false;

        }

        public bool DeleteTblFilter(int Filter_ID)
        {
            string sql = "DELETE FROM tblFilter WHERE Filter_ID= " + Filter_ID;
            clsDAL._DoCommand(sql, false, true, null, null, null, true , null);

            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        public int GetMaxFilter_ID()
        {
            int MaxFilter_ID = 0;

            var db_Linq = DataBaseControlers.clsDAL.SetLinqTransaction();
            // All IDs are loaded in ascending order and the last one is taken as the maximum; an
            // empty table gives 0, and no one is added, unlike GetMaxID.
            List<int> result =db_Linq.tblfilters.OrderBy(p => p.Filter_ID).Select(p=>p.Filter_ID).ToList();
            if (result.Any())
                MaxFilter_ID = result.Last();

            return MaxFilter_ID;
        }
    }
}
