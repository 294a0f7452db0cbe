/*
 * Adds, changes and removes rows of the factorcalaimage table through one of three targets chosen
 * per call: a LINQ to SQL Table, a typed DataSet table, or a direct SQL command sent through
 * clsDAL. A Table argument wins over a DataTable, and SQL runs at once only when both are null.
 * The first two paths only stage changes, which reach the database when the caller submits the
 * context or saves the DataTable. Zero in a key argument mostly means any value, and SelectInTB
 * does the matching for the LINQ path, including rows still pending insert.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Collections;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBFactorCalaImage
    {
        /// <summary>
        /// عملیات اینزرت در جدول factorcalaimage
        /// </summary>
        /// <returns>مقدار برگشتی همیشه صفر است</returns>
        public int Insert(int kh_for, int factor, int radif, int CalaImage_ID, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, Table<factorcalaimage> tb = null)
        {
            int ret = 0;
            // The entity is only queued with InsertOnSubmit, so nothing is written until
            // SubmitChanges runs on the owning context.
            if (tb != null)
            {
                factorcalaimage r = new factorcalaimage();
                r.kh_for = kh_for;
                r.factor = factor;
                r.radif = radif;
                r.CalaImage_ID = CalaImage_ID;
                tb.InsertOnSubmit(r);
            }
            else if (dtFactorCalaImage != null)
            {
                DstFactor.factorcalaimageRow r = dtFactorCalaImage.NewfactorcalaimageRow();
                r.kh_for = kh_for;
                r.factor = factor;
                r.radif = radif;
                r.CalaImage_ID = CalaImage_ID;
                // The new row has RowState Added and stays only in memory until the DataTable is
                // saved.
                dtFactorCalaImage.Rows.Add(r);
            }
            else
            {
                // The integers are joined straight into the text, so arguments 5, 12, 1 and 7 give
                // VALUES(5,12,1,7).
                string qry = "INSERT INTO [dbo].[factorcalaimage]( [kh_for],[factor],[radif],[CalaImage_ID])VALUES(" + kh_for + "," + factor + "," + radif + "," + CalaImage_ID + ")";
                clsDAL._DoCommand(qry, false, true);
            }
            return ret;
        }

        /// <summary>
        /// عملیات اپدیت در جدول factorcalaimage
        /// </summary>
        public void Update(int oldkh_for = 0, int oldfactor = 0, int oldradif = 0, int oldCalaImage_ID = 0, int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, Table<factorcalaimage> tb = null)
        {
            DstFactor.factorcalaimageRow myR = null;
            IEnumerable<factorcalaimage> rq;
            if (tb != null)
            {
                rq = SelectInTB(oldkh_for, oldfactor, oldradif, oldCalaImage_ID, tb);
                // A query on the table does not return rows queued by Insert before a submit, so
                // the pending inserts in the change set are searched when no stored row matches.
                if (!rq.Any())
                    rq = SelectInTB(oldkh_for, oldfactor, oldradif, oldCalaImage_ID, null, tb.Context.GetChangeSet().Inserts.OfType<factorcalaimage>());
                // Every match is overwritten, so zero old keys acting as wildcards can give
                // several rows the same new key values.
                foreach (factorcalaimage r in rq)
                {
                    r.kh_for = kh_for;
                    r.factor = factor;
                    r.radif = radif;
                    r.CalaImage_ID = CalaImage_ID;
                }
            }
            else if (dtFactorCalaImage != null)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws, and
                // a zero old value matches any value.
                var qry = dtFactorCalaImage.Where(p => p.RowState != DataRowState.Deleted).Where(p => (oldkh_for == 0 || p.kh_for == oldkh_for) && (oldfactor == 0 || p.factor == oldfactor) && (oldradif == 0 || p.radif == oldradif) && (oldCalaImage_ID == 0 || p.CalaImage_ID == oldCalaImage_ID));
                if (qry.Any())
                {
                    // Only the first match is changed here, while the LINQ path changes all
                    // matches.
                    myR = qry.First();
                    myR.kh_for = kh_for;
                    myR.factor = factor;
                    myR.radif = radif;
                    myR.CalaImage_ID = CalaImage_ID;
                }
            }
            else
            {
                // The old kh_for, factor and radif are always compared literally, so a zero
                // matches only rows storing zero. Only oldCalaImage_ID is left out of the filter
                // when it is zero.
                string qry = "UPDATE factorcalaimage "
                  + "SET [kh_for]=" + kh_for
                  + ",[factor]=" + factor
                  + ",[radif]=" + radif
                  + ",[CalaImage_ID]=" + CalaImage_ID
                  + " WHERE [kh_for]=" + oldkh_for + " AND [factor]=" + oldfactor + " AND [radif]=" + oldradif
                  + (oldCalaImage_ID == 0 ? "" : " AND [CalaImage_ID]=" + oldCalaImage_ID);
                clsDAL._DoCommand(qry, false, true);
            }
        }
        /// <summary>
        /// عملیات دیلیت در جدول factorcalaimage 
        /// </summary>
        public void Delete(int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, Table<factorcalaimage> tb = null)
        {
            IEnumerable<factorcalaimage> rq;
            if (tb != null)
            {
                rq = SelectInTB(kh_for, factor, radif, CalaImage_ID, tb);
                if (!rq.Any())
                    rq = SelectInTB(kh_for, factor, radif, CalaImage_ID, null, tb.Context.GetChangeSet().Inserts.OfType<factorcalaimage>());
                foreach (factorcalaimage r in rq)
                {
                    // Each match is marked for deletion and removed from the database on
                    // SubmitChanges.
                    tb.DeleteOnSubmit(r);
                }
            }
			else if (dtFactorCalaImage != null)
            {
                var qry = dtFactorCalaImage.Where(c => c.RowState != DataRowState.Deleted).Where(c => (kh_for == 0 || c.kh_for == kh_for) && (factor == 0 || c.factor == factor) && (radif == 0 || c.radif == radif) && (CalaImage_ID == 0 || c.CalaImage_ID == CalaImage_ID));
                // Delete drops a row in the Added state from the table at once and marks other
                // rows Deleted until saved. Only the first match is affected.
                if (qry.Any())
                    qry.First().Delete();
            }
            else
            {
                // Each zero argument drops its condition, so with all four at zero the filter is
                // just 1=1 and every row is deleted.
                string qry = "DELETE FROM [factorcalaimage] "
                    + " WHERE 1=1 "
                    + (kh_for == 0 ? "" : " AND [kh_for]=" + kh_for)
                    + (factor == 0 ? "" : " AND [factor]=" + factor)
                    + (radif == 0 ? "" : " AND [radif]=" + radif)
                    + (CalaImage_ID == 0 ? "" : " AND [CalaImage_ID]=" + CalaImage_ID);
                clsDAL._DoCommand(qry, false, true);
            }
        }
        /// <summary>
        /// Only positive arguments constrain the match, and zero or negative means any value. The
        /// table is searched first, and itbl only when tb is null or gave no match.
        /// </summary>
        static IEnumerable<factorcalaimage> SelectInTB(int kh_for, int factor, int radif, int CalaImage_ID, Table<factorcalaimage> tb, IEnumerable<factorcalaimage> itbl = null)
        {
            IEnumerable<factorcalaimage> rq = null;
            // The query is deferred, so Any() below and the caller's loop each run it against the
            // database.
            if (tb != null)
                rq = tb.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true) && (factor > 0 ? p.factor == factor : true) && (radif > 0 ? p.radif == radif : true) && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true));
            if ((rq == null || !rq.Any()) && itbl != null)
                rq = itbl.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true) && (factor > 0 ? p.factor == factor : true) && (radif > 0 ? p.radif == radif : true) && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true));
            return rq;
        }
        /// <summary>
        /// Uses the same positive-only filters and returns a materialized list, so calling it with
        /// all defaults returns the whole table.
        /// </summary>
        public List<factorcalaimage> GetFactorCalaImage(int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0)
        {
            LinqDataBaseDataContext dcl = clsDAL.SetLinqTransaction();
            var qry = dcl.factorcalaimages.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true) && (factor > 0 ? p.factor == factor : true) && (radif > 0 ? p.radif == radif : true) && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true));
            return qry.ToList();
        }
        #region Fill
        public DstFactor.calaimageDataTable FillCalaImage(int Code_Cala = 0)
        {
            // The typed table supplies only the table and column names for the query text. A
            // nonzero Code_Cala adds an equality filter on its code_cala column.
            DstFactor.calaimageDataTable dt = new DstFactor.calaimageDataTable();
            DataTable mydt = new DataTable();
            clsDAL._Select(ref mydt, "select * from " + dt.TableName
                   + " where 1=1 "
                   + (Code_Cala == 0 ? "" : " AND " + dt.code_calaColumn.ColumnName + "=" + Code_Cala)
                    );
            // Merge copies the untyped rows into the typed table, matching columns by name.
            dt.Merge(mydt);
            return dt;
        }
        #endregion
    }


}
