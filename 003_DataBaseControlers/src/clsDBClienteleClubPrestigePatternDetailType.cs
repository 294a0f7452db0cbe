/*
 * Reads and writes rows of the clienteleclubprestigepatterndetailtype table, mostly by building
 * SQL text that clsDAL._DoCommand or clsDAL._Select runs, while Insert can instead queue a LINQ to
 * SQL entity on a supplied Table.
 */
namespace DataBaseControlers
{
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data;
using DataBaseControlers;
    public class clsDBClienteleClubPrestigePatternDetailType
    {
        public void Insert(int patternDetailID, decimal type_code, Guid RecordID, Table<clienteleclubprestigepatterndetailtype> tb)
        {
            if (tb == null)
            {
                string strCallText = "INSERT INTO [dbo].[clienteleclubprestigepatterndetailtype] ([PatternDetailID],[type_code],[RecordID]) VALUES ( " + patternDetailID + "," + type_code + ",'" + RecordID + "')";
                clsDAL._DoCommand(strCallText);
            }
            else
            {
                // The entity is only queued; no row is written until the DataContext that owns tb
                // submits its changes.
                clienteleclubprestigepatterndetailtype wC = new clienteleclubprestigepatterndetailtype();
                wC.PatternDetailID = patternDetailID;
                wC.type_code = type_code;
                tb.InsertOnSubmit(wC);
            }
        }
        public void Update(int OldPatternDetailID, int? patternDetailID = null, int? type_code = null)
        {
            string strQuery = "";
            // Each set fragment starts with a comma, and Remove(0, 1) strips the first one. For
            // example, patternDetailID 5 with type_code null gives "PatternDetailID=5". If both
            // are null the text is empty and Remove throws.
            strQuery += ((patternDetailID == null) ? "" : (",PatternDetailID=" + patternDetailID));
            strQuery += ((type_code == null) ? "" : (",Type_code=" + type_code));
            string strCallText = "UPDATE [dbo].[clienteleclubprestigepatterndetailtype] SET " + strQuery.Remove(0, 1) + " where [PatternDetailID]=" + OldPatternDetailID;
            clsDAL._DoCommand(strCallText);
        }
        public void Delete(int patternDetailID, decimal type_code, Table<clienteleclubprestigepatterndetailtype> tb = null)
        {
            if (tb == null)
            {
                // The "1=1" lets each filter start with And. A patternDetailID of zero or less, or
                // a type_code of 0, drops that filter, so both dropped deletes every row.
                string strCallText = "delete from [dbo].[clienteleclubprestigepatterndetailtype] where 1=1 " + (patternDetailID > 0 ? " And PatternDetailID=" + patternDetailID : "") + ((type_code == 0 ? "" : " And Type_code=" + type_code));
                clsDAL._DoCommand(strCallText);
            }
            else
            {
            }
        }
        public DataTable Select(int patternDetailID = 0, int type_code = 0)
        {
            DataTable tblValue = new DataTable();
            // Zero means no filter, so the defaults return the whole table.
            clsDAL._Select(ref tblValue, "SELECT * FROM clienteleclubprestigepatterndetailtype where 1=1 " + (patternDetailID == 0 ? "" : " AND PatternDetailID=" + patternDetailID) + ((type_code == 0 ? "" : " AND type_code=" + type_code)));
            return tblValue;
        }
    }
}
