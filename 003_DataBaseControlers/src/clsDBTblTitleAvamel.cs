/*
 * Maintains titleavamel rows keyed by the pair of Avamel_ID and Title_Code by building SQL text
 * and running it through clsDAL. It also loads matching rows into the titleavamel table of a
 * DstFactor dataset.
 */
using System.Linq;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsDBTblTitleAvamel
    {
        public void InsertToTitleAvamel(int Avamel_ID, int Title_Code, long User_ID)
        {
            string sql = "INSERT INTO [dbo].[titleavamel] ([Avamel_ID],[Title_Code],[User_ID]) VALUES ( " + Avamel_ID + "," + Title_Code + "," + User_ID + ")";
            clsDAL._DoCommand(sql);
        }
        public void UpdateTitleAvamel(int NewAvamel_ID, int NewTitle_Code, int OldAvamel_ID, int OldTitle_Code,long User_ID)
        {
            // The old pair picks the row, so both key columns can be rewritten in one statement.
            string sql = "UPDATE [dbo].[titleavamel]" +
                   " SET [Avamel_ID]=" + NewAvamel_ID + ",[Title_Code]=" + NewTitle_Code + ",[User_ID]=" + User_ID + " where [Avamel_ID]=" + OldAvamel_ID + " and [Title_Code]=" + OldTitle_Code;
            clsDAL._DoCommand(sql);
        }
        public void DeleteTitleAvamel(int Avamel_ID, int Title_Code = 0)
        {
            // A Title_Code of 0 drops the second condition, deleting every row for that Avamel_ID.
            clsDAL._DoCommand("delete from [dbo].[titleavamel] " + " where [Avamel_ID]=" + Avamel_ID + (Title_Code == 0 ? "" : " and [Title_Code]=" + Title_Code));
        }
        public void FillDstTable(DstFactor dstFactor, int kh_for)
        {
            // kh_for is compared against the Title_Code column; the table and column names come
            // from the typed dataset.
            clsDAL._Select(dstFactor, dstFactor.titleavamel.TableName, "SELECT * FROM " + dstFactor.titleavamel.TableName + " WHERE " + dstFactor.titleavamel.Title_CodeColumn.ColumnName + " = " +  kh_for);
        }
    }
}
