using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Transactions;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBClienteleClubPrestigePatternDetailAnbar
    {
        /// <summary>
        /// یک سطر اطلاعاتی به جدول
        /// clienteleclubprestigepatterndetailanbar
        /// اضافه می کند
        /// </summary>
        /// <param name="patternDetailID"></param>
        /// <param name="code_Cala"></param>
        /// <param name="tb"></param>
        public void Insert(int patternDetailID, decimal code_Cala, System.Data.Linq.Table<clienteleclubprestigepatterndetailanbar> tb)
        {
            // Without a table, the row is written at once by its own command, outside any pending
            // data context.
            if (tb == null)
            {
                string Sql = "INSERT INTO [dbo].[clienteleclubprestigepatterndetailanbar] ([PatternDetailID],[Code_Cala]) VALUES ( " + patternDetailID + "," + code_Cala + ")";
                clsDAL._DoCommand(Sql, false);
            }
            else
            {
                // With a table given, the row is only queued; nothing reaches the database until
                // the owning DataContext calls SubmitChanges.
                clienteleclubprestigepatterndetailanbar InsertedRow = new clienteleclubprestigepatterndetailanbar { PatternDetailID = patternDetailID,Code_Cala = code_Cala };
                tb.InsertOnSubmit(InsertedRow);
            }
        }
        /// <summary>
        /// یک سطر اطلاعاتی از جدول
        /// clienteleclubprestigepatterndetailanbar
        /// تغییر می دهد
        /// </summary>
        /// <param name="OldPatternDetailID"></param>
        /// <param name="patternDetailID"></param>
        /// <param name="code_Cala"></param>
        public void Update(int OldPatternDetailID,int? patternDetailID=null,int? code_Cala=null)
        {
            string Parameters = "";
            Parameters +=  (patternDetailID == null ? "" : ",PatternDetailID="+patternDetailID);
            Parameters +=  (code_Cala == null ? "" : ",Code_Cala=" + code_Cala);
            // Rows are matched by their old PatternDetailID only, so every row with that ID is
            // changed.
            Parameters += " where [PatternDetailID]=" + OldPatternDetailID;
            // Each optional clause is built with a leading comma, so removing the first character
            // drops the comma before the first SET item. If both patternDetailID and code_Cala are
            // null, the first character removed is the space before "where", and the statement has
            // no SET items.
            string Sql = "UPDATE [dbo].[clienteleclubprestigepatterndetailanbar] SET " + Parameters.Remove(0, 1);
            clsDAL._DoCommand(Sql, false);
        }
        /// <summary>
        /// یک سطر اطلاعاتی از جدول
        /// clienteleclubprestigepatterndetailanbar
        /// حذف می کند
        /// </summary>
        /// <param name="patternDetailID"></param>
        /// <param name="code_Cala"></param>
        /// <param name="tb"></param>
        public void Delete(int patternDetailID, decimal code_Cala = 0, System.Data.Linq.Table<clienteleclubprestigepatterndetailanbar> tb = null)
        {
            if (tb == null)
            {
                // "where 1=1" lets each filter be appended as " And ...". A filter is added only
                // when its value is greater than zero, so with patternDetailID and code_Cala both
                // zero or less, every row in the table is deleted.
                clsDAL._DoCommand("delete from [dbo].[clienteleclubprestigepatterndetailanbar] where 1=1 " + (patternDetailID > 0 ? " And PatternDetailID=" + patternDetailID : "") + (code_Cala > 0 ? " And [Code_Cala] = " + code_Cala : " "), false);
            }
            else
            {}
        }
        /// <summary>
        /// یک سطر اطلاعاتی از جدول
        /// clienteleclubprestigepatterndetailanbar
        /// برگردانده می شود
        /// </summary>
        /// <param name="patternDetailID"></param>
        /// <param name="code_Cala"></param>
        /// <returns></returns>
        public DataTable  Select(int patternDetailID=0,int code_Cala=0)
        {
            DataTable DT = new DataTable();
            // A zero argument means no filter on that column, so Select() with no arguments
            // returns every row.
            clsDAL._Select(ref DT, "SELECT * FROM clienteleclubprestigepatterndetailanbar where 1=1 " + (patternDetailID == 0 ? "" : " AND PatternDetailID=" + patternDetailID) + (code_Cala == 0 ? "" : " AND Code_Cala=" + code_Cala));
            return DT;
        }
        
    }
}
