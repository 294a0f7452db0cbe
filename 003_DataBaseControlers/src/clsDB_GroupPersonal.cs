/*
 * Runs insert, update, delete and single-value select commands on _GroupPersonal, where each row
 * is found by its Sal, Mah and CodeKar values. The SQL is built as text, and CodeKar has its
 * single quotes doubled before it is placed in the query.
 */
using System;
using System.Linq;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsDB_GroupPersonal
    {
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(int Sal, int Mah, int CodeGroup, string CodeKar)
        {
            string Q = "";
            // Sal and Mah are written as N'' string literals even though they are ints, but
            // CodeGroup goes in as a bare number.
            Q = @"INSERT INTO [dbo].[_GroupPersonal] (Sal, Mah, CodeGroup, CodeKar) VALUES (N'" + Sal + @"',N'" + Mah + @"'," + CodeGroup + @",N'" + Esc(CodeKar) + @"')";
            clsDAL._DoCommand(Q);
        }

        public void Update(int Sal, int Mah, string CodeKar, int NewCodeGroup)
        {
            string Q = "";
            // Changes only CodeGroup on the row or rows matching all three key values.
            Q = "UPDATE [dbo].[_GroupPersonal] SET [CodeGroup]=" + NewCodeGroup + @" where Sal = N'" + Sal + @"' and Mah = N'" + Mah + @"' and CodeKar = N'" + Esc(CodeKar) + @"'";
            clsDAL._DoCommand(Q);

        }

        public void Delete(int Sal, int Mah, string CodeKar)
        {
            string Q = "";
            Q = @"Delete from [dbo].[_GroupPersonal] WHERE Sal = N'" + Sal + @"' and Mah = N'" + Mah + @"' and CodeKar = N'" + Esc(CodeKar) + @"'";
            clsDAL._DoCommand(Q);
        }

        public object Select(int Sal, int Mah, string CodeKar)
        {
            // Starts as null and is passed by reference so _DoScalar can fill it with the
            // CodeGroup value.
            object CodeGroup = null;
            string Q = "";
            Q = @"select CodeGroup from [dbo].[_GroupPersonal] WHERE Sal = N'" + Sal + @"' and Mah = N'" + Mah + @"' and CodeKar = N'" + Esc(CodeKar) + @"'";
            clsDAL._DoScalar(ref CodeGroup, Q);
            return CodeGroup;
        }
    }


}
