/*
 * Keeps clienteleclubprestigefactor records through one of three routes: a typed in-memory
 * DataTable, a LINQ to SQL Table queued for a later submit, or SQL text run at once through
 * clsDAL. Insert takes the first route whose argument is non-null, in that order. DataTable rows
 * get provisional IDs from GetMinID, while GetMaxID reads the maximum ID stored in the database.
 * Delete and Select build their WHERE clause from "1=1" plus one condition for each non-zero
 * argument.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;

    public partial class clsDBClienteleclubPrestigeFactor
    {
        public clienteleclubprestigefactor Insert(long ID, long CCP_ID, decimal kh_for, decimal factor, decimal radif, double UsePrice, DstFactor.clienteleclubprestigefactorDataTable dtClienteleclubprestigefactor = null, Table<clienteleclubprestigefactor> tb = null)
        {
            clienteleclubprestigefactor entity = new clienteleclubprestigefactor();
            entity.CCP_ID = CCP_ID;
            entity.kh_for = kh_for;
            entity.factor = factor;
            entity.radif = radif;
            entity.UsePrice = UsePrice;
            if (dtClienteleclubprestigefactor != null)
            {
                DstFactor.clienteleclubprestigefactorRow row = dtClienteleclubprestigefactor.NewclienteleclubprestigefactorRow();
                row.CCP_ID = CCP_ID;
                // The casts drop any fraction: 12.9 goes into the row as 12, while the entity
                // keeps 12.9.
                row.kh_for = (int) kh_for;
                row.factor = (int) factor;
                row.radif = (int) radif;
                row.UsePrice = UsePrice;
                // GetMinID runs before Rows.Add, so the new row is not counted: an empty table
                // gives -1 and the next insert gets -2. The same value goes to both the row and
                // the entity.
                row.ID = entity.ID = this.GetMinID(dtClienteleclubprestigefactor, true);
                dtClienteleclubprestigefactor.Rows.Add(row);
                return entity;
            }
            if (tb != null)
            {
                tb.InsertOnSubmit(entity);
                return entity;
            }
            // Reached only when both the DataTable and tb are null, and the returned entity's ID
            // is never set on this route.
            string cmd = string.Concat(new object[] { "INSERT INTO [dbo].[clienteleclubprestigefactor] ( [CCP_ID],[kh_for],[factor],[radif],[UsePrice]) VALUES ( ", CCP_ID, ",", kh_for, ",", factor, ",", radif, ",", UsePrice, ")" });
            clsDAL._DoCommand(cmd, false, true, null, null, null, true, new int?());
            return entity;
        }

        public void Delete(int kh_for, int factor, long radif, long id = 0L)
        {
            // A zero or negative argument adds no condition, so Delete(0, 0, 0) removes every row
            // of the table.
            string cmd = "delete from [dbo].[clienteleclubprestigefactor] where  1=1 " + ((kh_for > 0) ? (" and kh_for =" + kh_for) : "") + ((factor > 0) ? (" and factor =" + factor) : "") + ((radif > 0L) ? (" and radif =" + radif) : "") + ((id > 0L) ? (" and ID =" + id) : "");
            clsDAL._DoCommand(cmd, false, true, null, null, null, true, new int?());
        }

        public void DeleteByID(long id, DstFactor.clienteleclubprestigefactorDataTable dtClienteleclubprestigefactor)
        {
            // The query is lazy and re-runs on each Count. Deleting the first match removes an
            // added row or marks it Deleted, so it drops out, and the loop stops once nothing
            // matches. With id 0, every live row is deleted.
            for (IEnumerable<DstFactor.clienteleclubprestigefactorRow> enumerable = dtClienteleclubprestigefactor.Where<DstFactor.clienteleclubprestigefactorRow>(f => f.RowState != DataRowState.Deleted).Where<DstFactor.clienteleclubprestigefactorRow>(f => (id == 0L) || (f.ID == id)); enumerable.Count<DstFactor.clienteleclubprestigefactorRow>() > 0; enumerable.First<DstFactor.clienteleclubprestigefactorRow>().Delete())
            {
            }
        }

        public DataTable Select(long id = 0L, int kh_for = 0, int factor = 0, long radif = 0L)
        {
            DataTable dataTable = new DataTable();
            string text = "SELECT * FROM clienteleclubprestigefactor where 1=1 " + ((id == 0L) ? "" : (" AND ID=" + id)) + ((kh_for == 0) ? "" : (" AND kh_for=" + kh_for)) + ((factor == 0) ? "" : (" AND factor=" + factor)) + ((radif == 0L) ? "" : (" AND radif=" + radif));
            clsDAL._Select(ref dataTable, text, false, true);
            return dataTable;
        }

        public long GetMaxID(bool withAdd)
        {
            long num = 0L;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Grouping by the constant 1 puts the whole table in one group, or yields no group
            // when the table is empty, which leaves num at 0. With withAdd, a maximum of 41
            // returns 42 and an empty table returns 1.
            List<long> list = (from grp in from p in db.clienteleclubprestigefactors
                    group p by 1
                    select grp).Select<IGrouping<int, clienteleclubprestigefactor>, long>(grp => grp.Max<clienteleclubprestigefactor>(z => z.ID)).ToList<long>();
            if (list.Any<long>())
            {
                num = list.First<long>();
            }
            if (withAdd)
            {
                num++;
            }
            return num;
        }

        public long GetMinID(DstFactor.clienteleclubprestigefactorDataTable dtClienteleclubprestigefactor, bool withDecc)
        {
            long num = 0L;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Uses the same one-group approach over rows not marked Deleted, so with withDecc the
            // result is below every live ID.
            List<long> list = (from p in dtClienteleclubprestigefactor.Where<DstFactor.clienteleclubprestigefactorRow>(f => f.RowState != DataRowState.Deleted) group p by 1 into grp select grp.Min<DstFactor.clienteleclubprestigefactorRow>(z => z.ID)).ToList<long>();
            if (list.Any<long>())
            {
                num = list.First<long>();
            }
            if (withDecc)
            {
                num--;
            }
            return num;
        }
    }
}
