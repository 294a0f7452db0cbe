/*
 * Adds, deletes and lists useconcourse rows, which pair a TelID with a group code. Insert and
 * DELETE each take one of three targets, picked in this order: a LINQ table, whose changes wait
 * for the caller to submit them; a typed TaldeTor DataTable, whose changes stay in memory; or,
 * when neither is given, a direct SQL command through clsDAL. Select builds a LINQ query with
 * optional code and TelID filters, search fields, dynamic ordering, totals and paging. FillByTelID
 * loads rows into a TaldeTor dataset.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;

    public class clsDBUseConcourse
    {
        public void Insert(decimal maxTelId, decimal CodeGroup, System.Data.Linq.Table<useconcourse> tb = null, TaldeTor.useconcourseDataTable dtbl = null)
        {
            if (tb != null)
            {
                useconcourse entity = new useconcourse();
                entity.code = CodeGroup;
                // The decimal ID is cast to long, so any fractional part is dropped.
                entity.TelID = (long)maxTelId;
                tb.InsertOnSubmit(entity);
            }
            else if (dtbl != null)
            {
                TaldeTor.useconcourseRow row = dtbl.NewuseconcourseRow();
                row.code = CodeGroup;
                row.TelId = (long)maxTelId;
                dtbl.AdduseconcourseRow(row);
            }
            else
            {
                string command = "INSERT INTO UseConcourse (TelId,code)VALUES(" + maxTelId + "," + CodeGroup + ")";
                clsDAL._DoCommand(command, false, true, null, null, null, true, null);
            }
        }

        public void DELETE(decimal TelId, decimal CodeGroup, System.Data.Linq.Table<useconcourse> tb = null, TaldeTor.useconcourseDataTable dtbl = null)
        {
            if (tb != null)
            {
                // CodeGroup 0 matches every code for this TelID; the rows are only marked here and
                // are removed when the caller submits the context.
                var useconcourse = tb.Where(p => p.TelID == TelId && (CodeGroup == 0 ? true : p.code == CodeGroup));
                foreach (var item in useconcourse)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (dtbl != null)
            {
                // rows is a deferred query, so each loop pass evaluates it again; a deleted row
                // either leaves the table, if it was newly added, or becomes Deleted and is
                // filtered out, so the loop shrinks to zero. A foreach over the table would fail
                // as the table changed underneath it.
                var rows = dtbl.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.TelId == TelId && (CodeGroup == 0 ? true : p.code == CodeGroup));
                while (rows.Count() > 0)
                {
                    rows.First().Delete();
                }
            }
            else
            {
                // Unlike the two branches above, a TelId or CodeGroup of zero or less drops that
                // condition here, so passing both as zero deletes every UseConcourse row.
                string telIdCondition = TelId > 0 ? " TelId= " + TelId : " 1=1 ";
                string codeGroupCondition = CodeGroup > 0 ? " code= " + CodeGroup : " 1=1";
                clsDAL._DoCommand("DELETE FROM UseConcourse WHERE" + telIdCondition + " And " + codeGroupCondition, false, true, null, null, null, true, null);
            }
        }


        public List<useconcourse> Select(List<decimal> ListCodeConcourse = null, long? TelID = default(long?), int PageIndex = 0, int PageSize = 0,
           List<clsSearchField> ListSearchField = null, List<clsOrderby> ListOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, string DBName = "")
        {
            if (ListOrderby == null)
                ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            clsUTCommon utcommon = new clsUTCommon();
            // The totals expression is built against viewListBedBes, while the query below is over
            // useconcourse.
            string totalOperationList = utcommon.SetTotalOperation<viewListBedBes>(lstColumnTotalOperation, false);
            if (ListCodeConcourse == null)
                ListCodeConcourse = new List<decimal>();


            LinqDataBaseDataContext db_linq = clsDAL.SetLinqTransaction(DBName: DBName);
            var rs = db_linq.useconcourses
                 .Where(p => (ListCodeConcourse.Count == 0 ? true : ListCodeConcourse.Contains(p.code)) && (TelID == null ? true : p.TelID == TelID))
                .Where(new FilterSearch<useconcourse>().GetWherePredicate(ListSearchField)).OrderByDynamic(ListOrderby).AsQueryable();

            // Totals are computed from the query before paging is applied.
            utcommon.SetTotalOperationValue(rs, totalOperationList, PageIndex, lstColumnTotalOperation);


            // PageIndex counts from 1: page 3 with size 20 skips 40 rows and takes 20; if either
            // value is zero, all rows are returned.
            if (PageIndex > 0 && PageSize > 0)
                rs = rs.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
            return rs.ToList();
        }

        public void FillByTelID(TaldeTor dst, long? telId)
        {
            // DataTable.ToString gives the table's name, which is used both as the fill target and
            // in the SQL; a null telId loads every row.
            clsDAL._Select(dst, dst.useconcourse.ToString(), "select * from " + dst.useconcourse.ToString() + " WHERE " + ((!telId.HasValue) ? " 1=1 " : dst.useconcourse.TelIdColumn.ColumnName + "=" + telId ), false, true, null, null);
        }
    }
}
