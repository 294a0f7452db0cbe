/*
 * Flattens _personalmonth, which holds one value per Sal, Mah, CodeKar and parameter code, into
 * _newpersonalmonth with one wide row per key and one column per parameter. The copy runs as a
 * single INSERT ... SELECT built as three strings kept in step: the target column list, the select
 * list and the joined sources.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Utilities;
using System.Data.Linq;
using System.Transactions;


namespace DataBaseControlers
{
    public class clsDB_NewPersonalMonth
    {
        public int GetCountData()
        {
            DataTable dt = new DataTable();
            // Loads every row only to count them.
            clsDAL._Select(ref dt, "SELECT * FROM _newpersonalmonth");
            return dt.Rows.Count;
        }
        public void SelectOld_InsertNew_Table(int countParaA, int countParaB, int countParaD)
        {
            string CommandText = "INSERT INTO _newpersonalmonth (Sal, Mah, A1";
            string CommandText2 = "select aa1.Sal, aa1.Mah, A1";
            string CommandText3 = "(SELECT Sal, Mah, CodeKar, value AS A1 FROM _personalmonth" +
                                  " WHERE (CodePara = 'A1') GROUP BY Sal, Mah, CodeKar, value) as aa1 ";
            // A1 is already in all three strings, so the A loop starts at 2. The B and D loops
            // start at 1, and a count of 0 adds no columns for that letter.
            for (int i = 2; i <= countParaA; i++)
            {
                CommandText = CommandText + ", A" + i.ToString();
                CommandText2 = CommandText2 + ", A" + i.ToString();
                // Each further code is left-joined to the A1 source on Sal, Mah and CodeKar, so
                // only keys with an A1 row are copied and absent codes become NULL. Grouping with
                // value drops exact duplicate rows.
                CommandText3 += "left outer join " +
                                "(SELECT Sal, Mah, CodeKar, value AS A" + i.ToString() + " FROM _personalmonth" +
                                " WHERE (CodePara = 'A" + i.ToString() + "') GROUP BY Sal, Mah, CodeKar, value) as aa" + i.ToString() + " " +
                                "on aa1.Sal=aa" + i.ToString() + ".Sal and aa1.Mah=aa" + i.ToString() + ".Mah and aa1.CodeKar=aa" + i.ToString() + ".CodeKar ";
            }
            for (int i = 1; i <= countParaB; i++)
            {
                CommandText = CommandText + ", B" + i.ToString();
                CommandText2 = CommandText2 + ", B" + i.ToString();
                CommandText3 = CommandText3 + "left outer join " +
                                "(SELECT Sal, Mah, CodeKar, value AS B" + i.ToString() + " FROM _personalmonth" +
                                " WHERE (CodePara = 'B" + i.ToString() + "') GROUP BY Sal, Mah, CodeKar, value) as bb" + i.ToString() + " " +
                                "on aa1.Sal=bb" + i.ToString() + ".Sal and aa1.Mah=bb" + i.ToString() + ".Mah and aa1.CodeKar=bb" + i.ToString() + ".CodeKar ";
            }
            for (int i = 1; i <= countParaD; i++)
            {
                CommandText = CommandText + ", D" + i.ToString();
                CommandText2 = CommandText2 + ", D" + i.ToString();
                CommandText3 = CommandText3 + "left outer join " +
                                "(SELECT Sal, Mah, CodeKar, value AS D" + i.ToString() + " FROM _personalmonth" +
                                " WHERE (CodePara = 'D" + i.ToString() + "') GROUP BY Sal, Mah, CodeKar, value) as dd" + i.ToString() + " " +
                                "on aa1.Sal=dd" + i.ToString() + ".Sal and aa1.Mah=dd" + i.ToString() + ".Mah and aa1.CodeKar=dd" + i.ToString() + ".CodeKar ";
            }
            // Example: countParaA 2, countParaB 1 and countParaD 0 give Sal, Mah, A1, A2, B1 in
            // both lists, read from aa1 joined to aa2 and bb1.
            CommandText += ") ";
            CommandText = CommandText + CommandText2 + " " +
                                        "from " + CommandText3 + " " +
                                        "ORDER BY Sal, cast(aa1.Mah as numeric(20,0)), cast(aa1.CodeKar as numeric(20,0)), A1";
            clsDAL._DoCommand(CommandText);
        }
    }
}
