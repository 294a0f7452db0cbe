/*
 * Pivots _personalday, which holds one row per parameter code, into _newpersonalday, which holds
 * one row per Sal/Mah/Rooz/CodeKar with columns C1 to Cn. GetCountData reports how many rows the
 * target table holds.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
namespace DataBaseControlers
{
    public class clsDB_NewPersonalDay
    {
        public int GetCountData()
        {
            DataTable dt = new DataTable();
            // The count is found by loading every row into a DataTable, not by a SQL count.
            clsDAL._Select(ref dt, "SELECT * FROM _newpersonalday");
            return dt.Rows.Count;
        }
        public void SelectOld_InsertNew_Table(int countParaC)
        {
            string query = " INSERT INTO _newpersonalday";
            string mainCol = " (Sal, Mah, Rooz, A1, C1";
            // For example, countParaC 3 gives "(Sal, Mah, Rooz, A1, C1, C2, C3)". A value below 2
            // leaves only C1.
            for (int i = 2; i <= countParaC; i++)
            {
                mainCol += ", C" + i;
            }
            mainCol += ") ";
            string selectCols = "select aa1.Sal, aa1.Mah, aa1.Rooz, aa1.CodeKar, C1";
            for (int i = 2; i <= countParaC; i++)
            {
                selectCols += ", C" + i;
            }
            // The C1 subquery drives the result. Day/employee keys with no C1 row are dropped, and
            // missing Ci values become NULL through the left joins.
            string Source = " (SELECT Sal, Mah, Rooz, CodeKar, value AS C1 FROM _personalday WHERE (CodePara = 'C1') GROUP BY Sal, Mah, Rooz, CodeKar, value) as aa1 ";

            for (int i = 2; i <= countParaC; i++)
            {
                Source += "left outer join ";
                Source += "(SELECT Sal, Mah, Rooz, CodeKar, value AS C" + i + " FROM _personalday WHERE (CodePara = 'C" + i + "') GROUP BY Sal, Mah, Rooz, CodeKar, value) as aa" + i + " on aa1.Sal=aa" + i + ".Sal and aa1.Mah=aa" + i + ".Mah and aa1.Rooz=aa" + i + ".Rooz and aa1.CodeKar=aa" + i + ".CodeKar ";
            }
            // CodeKar is written into column A1. Month, day and CodeKar are cast to numeric so
            // they sort as numbers, not as text.
            string sl = query + mainCol + selectCols + " from "+Source+" ORDER BY Sal, cast(aa1.Mah as numeric(20,0)), cast(aa1.Rooz as numeric(20,0)), cast(aa1.CodeKar as numeric(20,0))";
            clsDAL._DoCommand(sl);
        }
    }
}
