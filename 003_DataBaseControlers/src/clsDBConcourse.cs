/*
 * Reads and writes rows of the concourse table, keyed by code. Select filters, sorts, totals and
 * pages through LINQ to SQL, and getMaxCode and getCount query single values. Insert, update and
 * Delete run literal SQL at once when no Table is given. When a Table is given, they change that
 * Table instead, so the change is written when its context submits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public class clsDBConcourse
    {
        public List<concourse> Select(List<decimal> ListCodeConcourse, LinqDataBaseDataContext DB = null, int PageIndex = 0, int PageSize = 0, List<clsSearchField> ListSearchField = null, List<clsOrderby> ListOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, string DBName = "")
        {
            // Null lists become empty ones, so the filter, ordering and totals code always
            // receives a list.
            if (ListOrderby == null) ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            clsUTCommon UTCommon = new clsUTCommon();
            string TotalQuery = UTCommon.SetTotalOperation<concourse>(lstColumnTotalOperation, false);

            // Without a caller's context, a new one is opened with DBName passed through.
            if (DB == null) DB = clsDAL.SetLinqTransaction(null, null, DBName);

            // An empty ListCodeConcourse means no code filter; otherwise only the listed codes
            // match.
            IQueryable<concourse> ret = DB.concourses
                       .Where(p => ListCodeConcourse.Count > 0 ? ListCodeConcourse.Contains(p.code) : true)
                       .Where(new FilterSearch<concourse>().GetWherePredicate(ListSearchField))
                       .OrderByDynamic(ListOrderby).AsQueryable();

            // Totals run on the filtered, ordered query before paging, so they cover every
            // matching row, not just one page.
            UTCommon.SetTotalOperationValue(ret, TotalQuery, PageIndex, lstColumnTotalOperation);

            // PageIndex is 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes the next
            // 20. A zero in either value turns paging off.
            if (PageIndex > 0 && PageSize > 0)
                ret = ret.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();

            return ret.ToList();
        }

        public decimal getMaxCode(LinqDataBaseDataContext DB = null)
        {
            decimal returnValue = 0;

            if (DB == null) DB = clsDAL.SetLinqTransaction();

            // Grouping on the constant 1 puts all rows in one group, so Max runs over the whole
            // table; an empty table yields no group, and 0 is returned.
            IQueryable<decimal> objMaxValue = DB.concourses
                .GroupBy(p => 1, (key, grp) => (decimal)grp.Max(z => z.code));

            if (objMaxValue.Any())
                returnValue = objMaxValue.First();

            return returnValue;
        }
        public void Insert(int code, string name, Table<concourse> tb = null)
        {
            if (tb == null)
            {
                string sq = "INSERT INTO [concourse]([code],[name])" +
                           "VALUES(" + code + ",N'" + (name ?? "").Replace("'", "''") + "')";

                clsDAL._DoCommand(sq);
            }
            else
            {
                // Queued with InsertOnSubmit; nothing is written until the table's context calls
                // SubmitChanges.
                concourse obj = new concourse();
                obj.code = code;
                obj.name = name;

                tb.InsertOnSubmit(obj);
            }
        }
        public void update(int oldCode, int code, string name, Table<concourse> tb = null)
        {
            if (tb == null)
            {
                // Moves the row from oldCode to code and sets its name; a null name is stored as
                // an empty string.
                string sq = "UPDATE [concourse]" +
                             "SET [code] = " + code + ",[name] =N'" + (name ?? "").Replace("'", "''") + "'" +
                             "WHERE code= " + oldCode;

                clsDAL._DoCommand(sq);
            }
            else
            {
                // This path matches rows by code, not oldCode, and changes only name, setting it
                // only where it differs.
                foreach (concourse p in tb.Where(p => p.code == code))
                {
                    if (p.name != name)
                        p.name = name;
                }
            }
        }
        public void Delete(int code, Table<concourse> tb = null)
        {
            if (tb == null)
            {
                string srt = "DELETE FROM [concourse]" +
                             "WHERE code= " + code;

                clsDAL._DoCommand(srt);
            }
            else
            {
                // Every row with that code is queued for deletion on the next submit.
                foreach (concourse p in tb.Where(p => p.code == code))
                {
                    tb.DeleteOnSubmit(p);
                }
            }
        }
        public decimal getCount(int code, LinqDataBaseDataContext DB = null)
        {
            decimal retrunValue = 0;

            if (DB == null) DB = clsDAL.SetLinqTransaction();

            IQueryable<decimal> obj = DB.concourses.Where(p => p.code == code).Select(p => p.code);

            // Gives the number of rows with this code, or 0 when none match.
            if (obj.Any())
                retrunValue = obj.Count();

            return retrunValue;
        }
    }
}
