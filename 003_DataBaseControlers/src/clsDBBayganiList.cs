/*
 * Reads and writes BayganiList rows in two ways. Insert and update either work on an in-memory
 * TaldeTor.bayganilistDataTable when one is passed, or build SQL text that clsDAL runs; the
 * queries use LINQ over a context from clsDAL.SetLinqTransaction. Text values go through SqlText
 * before entering SQL, and the bulk helpers update checked, baygani or Date directly. In-memory
 * inserts take new IDs from both getMaxID and the table's own rows, so IDs stay ahead of the
 * database and of rows not yet saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data;
namespace DataBaseControlers
{
    public class clsDBBayganiList
    {
        /// <summary>
        /// Returns the row's ID: the given or computed ID in the dtbl branch, or the identity the
        /// database assigned in the SQL branch, where the ID argument is not used.
        /// </summary>
        public int InsertToBayganiList(int ID, int ChkTemplate_ID, string Title, string Date,
            string Type, long User_ID, EnStatusType StatusType = 0, long? telId = null, TaldeTor.bayganilistDataTable dtbl = null)
        {
            new clsDemo().IsDemo(EnSetrr.Baygani);
            if (dtbl != null)
            {
                // ID 0 means assign one: the highest ID stored or already in dtbl plus one, so a
                // maximum of 41 gives 42.
                if (ID == 0)
                    ID = Math.Max(getMaxID(), dtbl.Where(p => p.RowState != DataRowState.Deleted).Select(p => p.ID).DefaultIfEmpty(0).Max()) + 1;
                TaldeTor.bayganilistRow row = dtbl.NewbayganilistRow();
                row.ID = ID;
                row.ChkTemplate_ID = ChkTemplate_ID;
                row.Title = Title;
                row.Date = Date;
                row.Type = Type;
                row.User_ID = User_ID;
                row.StatusType = clsMath.val_byteEnum(StatusType);
                // A null telId is stored as DBNull through the column name, since the typed telId
                // property takes a long.
                if (telId == null)
                    row[dtbl.telIdColumn.ColumnName] = DBNull.Value;
                else
                    row.telId = clsMath.val_long(telId);
                dtbl.AddbayganilistRow(row);
            }
            else
            {
                // The OUTPUT clause captures the inserted identity into the @T table variable, and
                // the final select returns it so that _DoScalar below receives the new ID. A null
                // telId is written as the SQL literal NULL.
                string Sql = "declare @T table(ID int ) "
                 + "INSERT INTO [dbo].[BayganiList] ([ChkTemplate_ID],[Title],[Date],[Type],[User_ID],[StatusType],[telId])  "
                  + "OUTPUT INSERTED.ID into @T "
                + "VALUES ( "
                + ChkTemplate_ID + ",N'"
                + SqlText(Title) + "',N'"
                + SqlText(Date) + "',N'"
                + SqlText(Type) + "',"
                + User_ID + "," + clsMath.val_byteEnum(StatusType) + "," + ((telId == null) ? "NULL" : telId.ToString()) + ")"
                 + " select * from @T ";
                object maxid = 0;
                clsDAL._DoScalar(ref maxid, Sql);
                ID = clsMath.val_int(maxid);
            }
            return ID;
        }
        //--------------------------------------------
        public void UpdateBayganiList(int ID, int? newID, int? ChkTemplate_ID
            , string Title = null, string Date = null,
            string Type = null, long? User_ID = null, EnStatusType? StatusType = null, long? telId = null, short? baygani = null
            , TaldeTor.bayganilistDataTable dtbl = null)
        {
            if (dtbl != null)
            {
                // Every non-deleted row carrying the old ID is visited, and each field is written
                // only when a value is given and differs from the current one.
                foreach (TaldeTor.bayganilistRow row in dtbl.Where(p => p.RowState != DataRowState.Deleted && p.ID == ID))
                {
                    if (newID != null && row.ID != newID)
                        row.ID = clsMath.val_int(newID);

                    if (ChkTemplate_ID != null && row.ChkTemplate_ID != ChkTemplate_ID)
                        row.ChkTemplate_ID = clsMath.val_int(ChkTemplate_ID);
                    if (Title != null && row.Title != Title.ToString())
                        row.Title = Title.ToString();
                    if (Date != null && row.Date != Date.ToString())
                        row.Date = Date.ToString();
                    if (Type != null && row.Type != Type.ToString())
                        row.Type = Type.ToString();
                    if (User_ID != null && row.User_ID != User_ID)
                        row.User_ID = clsMath.val_long(User_ID);
                    if (StatusType != null && row.StatusType != clsMath.val_byteEnum(StatusType))
                        row.StatusType = clsMath.val_byteEnum(StatusType);
                    if (baygani != null && row.baygani != baygani)
                        row.baygani = (short)baygani;
                    //--------
                    if (telId == null)
                    {
                        if (row[dtbl.telIdColumn.ColumnName] != DBNull.Value)
                            row[dtbl.telIdColumn.ColumnName] = DBNull.Value;
                    }
                    else if (row[dtbl.telIdColumn.ColumnName] == DBNull.Value || row.telId != clsMath.val_long(telId))
                        row.telId = clsMath.val_long(telId);

                }
            }
            else
            {
                // For example, a null ChkTemplate_ID and a User_ID of 5 give [ChkTemplate_ID] =
                // [ChkTemplate_ID] and [User_ID]=5 in the statement.
                string sql = "UPDATE [dbo].[BayganiList] SET [ChkTemplate_ID] = "
                     + (ChkTemplate_ID == null ? "[ChkTemplate_ID]" : ChkTemplate_ID.ToString()) + ",[Title] = N'"
                     + SqlText(Title) + "',[Date] = N'"
                     + SqlText(Date) + "',[Type] = N'" + SqlText(Type) + "',"
                     + "[User_ID]=" + (User_ID == null ? "[User_ID]" : User_ID.ToString()) + ",[StatusType]=" + clsMath.val_byteEnum(StatusType) + ",[telId] ="
                     + ((telId == null) ? "NULL" : telId.ToString())
                     + ",[baygani]=" + (baygani == null ? "[baygani]" : baygani.ToString())
                     + " WHERE [ID]=" + ID;
                clsDAL._DoCommand(sql,
    isTransaction: false,
     showError: true);
            }
        }
        //---------------------
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        //--------------------
        public void UpdateCheckedBaygani(List<Int64> lstID, int checked_)
        {
            // An empty list is skipped because it would produce in(), which is not valid SQL. IDs
            // {3, 7} give in(3,7).
            if (lstID.Count > 0)
            {
                string sql = "UPDATE [dbo].[BayganiList] SET [checked]= "
                     + checked_ + " WHERE [ID] in(" + string.Join(",", lstID) + ")";

                clsDAL._DoCommand(sql);
            }
        }
        //-------------------
        public void ClearBaygani(decimal ID)
        {
            clsDAL._DoCommand("UPDATE [dbo].[BayganiList] SET [baygani]= 0  WHERE [ID]=" + ID);
        }
        //-------------------
        public void DeleteBayganiList(int ID)
        {
            clsDAL._DoCommand("DELETE FROM BayganiList WHERE ID= " + ID);
        }
        public long GetCountRecore()
        {
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = (from p in _DB.bayganilists select p.ID).Count();
            return query;
        }
        //---------------------
        public int getMaxID()
        {
            int res = 0;
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        orderby p.ID
                        select p.ID;
            var List = query.ToList();
            if (List.Any())
                res = List.Last();
            return res;
        }
        /// <summary>
        /// Uses the same ordered list as getMaxID but takes the first. The int result is returned
        /// boxed as object, and is 0 when the table is empty.
        /// </summary>
        public object getMinID()
        {
            int res = 0;
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        orderby p.ID
                        select p.ID;
            var List = query.ToList();
            if (List.Any())
                res = List.First();
            return res;
        }
        /// <summary>
        /// Dates are ordered as strings, so the earliest is the textually smallest value; an empty
        /// table gives an empty string. getMaxDate below takes the last of the same list.
        /// </summary>
        public string getMinDate()
        {
            string res = "";
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        orderby p.Date
                        select p.Date;
            var List = query.ToList();
            if (List.Any())
                res = List.First();
            return res;
        }
        public string getMaxDate()
        {
            string res = "";
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        orderby p.Date
                        select p.Date;
            var List = query.ToList();
            if (List.Any())
                res = List.Last();
            return res;
        }
        //---------------------------
        public List<bayganilist> Select(int ID = 0)
        {
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        where (ID == 0 ? true : p.ID == ID)
                        select p;
            return query.ToList();
        }

        /// <summary>
        /// Returns the ID of the first row matching both template and telId, or 0 when none matches
        /// or its ID is not positive.
        /// </summary>
        public int SelectID(int ChkTemplate_ID, int telId)
        {
            int res = 0;
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        where p.ChkTemplate_ID == ChkTemplate_ID && p.telId == telId
                        select p;
            var first = query.ToList().FirstOrDefault();
            if (first != null && first.ID > 0)
                res = first.ID;
            return res;
        }

        /// <summary>
        /// Fills dst's bayganilist table through clsDAL._Select. A Baygani_ID of 0 makes the filter
        /// 1=1, so all rows load.
        /// </summary>
        public void FillByBayganiID(TaldeTor dst, int Baygani_ID)
        {
            clsDAL._Select(dst, dst.bayganilist.ToString(),
                "select * from " + dst.bayganilist.ToString()
                + " WHERE " + (Baygani_ID == 0 ? " 1=1 "
                : dst.bayganilist.IDColumn.ColumnName + "=" + Baygani_ID));
        }
        //--------------
        public List<bayganilist> SelectWithTels(List<long> listTel, List<long> listWithoutTel)
        {
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            var query = from p in _DB.bayganilists
                        where
                            (listTel.Count == 0 ? true : listTel.Contains((long)p.telId))
                            && (listWithoutTel.Count == 0 ? true : !listWithoutTel.Contains((long)p.telId))
                        select p;
            return query.ToList();
        }
        //--------------------
        public bool TelIDExists(long telId)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction();
            var query = from p in _db.bayganilists
                        where (telId != 0 ? p.telId == telId : true)
                        select p;
            if (query.Any())
                return true;
            return false;
        }
        //--------------------
        public void Correct1300Date()
        {
            clsDAL._DoCommand("update BayganiList set Date='13'+Date where len(Date)=8 ");

        }
    }
}
