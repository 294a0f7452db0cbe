/*
 * Reads and writes HidenCala rows, each pairing a Code_Cala with a User_ID. Insert, Update and
 * Delete build SQL text and hand it to clsDAL._DoCommand, although Insert can instead queue the
 * row in a caller's list. Both select methods go through a LINQ data context. One joins tracking
 * rows, then filters, sorts, totals and pages the result. The other produces a numbered report
 * that can be limited to one user.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using System.Transactions;

namespace DataBaseControlers
{
    public class clsDBHidenCala
    {
        public void Insert(decimal Code_Cala, long User_ID, List<hidencala> ListHidenCalaDel = null)
        {
            // When a list is given, no SQL runs here: the pair is only appended as a hidencala
            // object for the caller to process later.
            if (ListHidenCalaDel != null)
            {
                hidencala h = new hidencala();
                h.code_cala = Code_Cala;
                h.User_ID = User_ID;
                ListHidenCalaDel.Add(h);
            }
            else
            {
                SqlConnection _cn2 = null;
                string _cm = "INSERT INTO [dbo].[HidenCala]( [Code_Cala],[User_ID])VALUES(" + Code_Cala + "," + User_ID + ")";
                bool _CheckInventoryStatus = false;
                bool _IsTransaction = true;
                // No connection or transaction is passed here, unlike clsDBEvents.Insert, which
                // forwards the caller's.
                DataBaseControlers.clsDAL._DoCommand(_cm, _CheckInventoryStatus, _IsTransaction, null, _cn2);
            }
        }
        public void Update(int? oldCode_Cala, int? oldUser_ID, long? Code_Cala, long? User_ID)
        {
            var _c = new clsDBCommon();
            // Each non-null old value adds an "and" condition after "where 1=1"; if both are null,
            // the statement matches every row.
            string _swhere = (oldCode_Cala == null ? "" : " and [Code_Cala]=" + oldCode_Cala) + (oldUser_ID == null ? "" : " and [User_ID]=" + oldUser_ID);
            // Each non-null new value adds a leading comma, and Remove(0, 1) then drops the first
            // one. For example, Code_Cala=5 with User_ID null gives ",[Code_Cala]=5", which
            // becomes "[Code_Cala]=5". If both are null, the string is empty and Remove throws
            // ArgumentOutOfRangeException.
            string _sset = (Code_Cala == null ? "" : ",[Code_Cala]=" + Code_Cala) + (User_ID == null ? "" : ",[User_ID]=" + User_ID);
            string _cm = "UPDATE HidenCala SET " + _sset.Remove(0, 1) + " where 1=1 " + _swhere;
            bool _CheckInventoryStatus = false;
            bool _IsTransaction = true;
            DataBaseControlers.clsDAL._DoCommand(_cm, _CheckInventoryStatus, _IsTransaction);
        }
        public void Delete(decimal? Code_Cala, long? User_ID)
        {
            clsUTCommon _UT = new clsUTCommon();
            // The same pattern applies here: each non-null argument narrows the delete, and with
            // both null every HidenCala row is removed.
            string _swhere = (Code_Cala == null ? "" : " and [Code_Cala]=" + Code_Cala) + (User_ID == null ? "" : " and [User_ID]=" + User_ID);
            string _cm = "DELETE HidenCala  where 1=1 " + _swhere;
            bool _CheckInventoryStatus = false;
            bool _IsTransaction = true;
            DataBaseControlers.clsDAL._DoCommand(_cm, _CheckInventoryStatus, _IsTransaction);
        }
        public List<clsViewHidenCalaBI> selectViewHidenCalaBI(string DBName, ref List<clsColumnTotalOperation> lstColumnTotalOperation, int PageIndex, int PageSize, List<clsSearchField> ListSearchField, List<clsOrderby> ListOrderby)
        {
            if (ListOrderby == null) ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            // Because lstColumnTotalOperation is passed by ref, a caller who passed null receives
            // the new empty list.
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            var _UT = new clsUTCommon();
            var _TotalOperation = _UT.SetTotalOperation<clsViewHidenCalaBI>(lstColumnTotalOperation);
            LinqDataBaseDataContext db = DataBaseControlers.clsDAL.SetLinqTransaction(null, null, DBName);
            var _query = from h in db.hidencalas
                         join t in db.traking_hidencalas on h.RecordID equals t.RecordID
                         orderby t.TrakingNumber
                         select new clsViewHidenCalaBI
                         {
                             code_cala = h.code_cala
                           ,
                             User_ID = h.User_ID
                           ,
                             RecordID = t.RecordID
                           ,
                             TrakingNumber = t.TrakingNumber
                         };
            // Rows are first filtered by the predicate built from ListSearchField and then ordered
            // by ListOrderby, which replaces the TrakingNumber ordering of the base query.
            var _query1 = Order_Direction.OrderByDynamic(_query.Where(new FilterSearch<clsViewHidenCalaBI>().GetWherePredicate(ListSearchField)), ListOrderby).AsQueryable();
            // Totals are computed only for page 1, and over the whole filtered query before any
            // paging is applied.
            if (PageIndex == 1)
                _UT.SetTotalOperationValue(_query1.AsQueryable(), _TotalOperation, PageIndex, lstColumnTotalOperation);
            // With PageIndex 3 and PageSize 20, the query skips 40 rows and takes 20. If either
            // value is zero or negative, every filtered row is returned.
            if (PageSize > 0 && PageIndex > 0)
            {
                return _query1.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
            }
            else return _query1.ToList();
        }
        public List<clsViewReportHidenLock> selectViewReportHidenLock(long UserID)
        {
            LinqDataBaseDataContext db = DataBaseControlers.clsDAL.SetLinqTransaction(null, null);
            // A UserID of 0 disables the filter and returns rows for all users.
            var _where = db.hidencalas.Where(h => UserID == 0 ? true : h.User_ID == UserID);
            var _query = _where.Select(h => new clsViewReportHidenLock
                                       {
                                          ItemName = h.anbar.name,
                                          UserName = h.user.UserName,
                                          Code = (long)h.code_cala,
                                          User_ID = h.User_ID
                                       });
            List<clsViewReportHidenLock> _List = _query.ToList();
            int _Counter = 1;
            // Radif numbers the rows 1, 2, 3… in the order the query returned them, after they
            // have been loaded into memory.
            foreach (var o in _List) { o.Radif = _Counter++; }
            return _List;

        }
    }
}
