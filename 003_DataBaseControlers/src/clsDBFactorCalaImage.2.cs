/*
 * Adds, changes, deletes and reads rows of the factorcalaimage table through one of three targets,
 * chosen by which optional argument the caller passes: a LINQ to SQL table, where changes are only
 * queued on its context; a typed DataTable, where rows change in memory; or, when neither is
 * given, SQL text run at once through clsDAL._DoCommand. A zero key argument means "any value" in
 * most filters. Update and Delete share SelectInTB, which falls back to inserts still pending on
 * the context, so rows queued by Insert in the same context can be found before they are
 * submitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using Utilities;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    /// <summary>
    /// Instance methods hold no state; every call works only on the arguments it is given.
    /// </summary>
    public class clsDBFactorCalaImage
    {
        /// <summary>
        /// Only the first non-null target is used, in the order tb, dtFactorCalaImage, then SQL.
        /// The returned value is 0 on every path.
        /// </summary>
        public int Insert(int kh_for, int factor, int radif, int CalaImage_ID, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, System.Data.Linq.Table<factorcalaimage> tb = null)
        {
            int result = 0;
            if (tb != null)
            {
                factorcalaimage NewRow = new factorcalaimage();
                NewRow.kh_for = kh_for;
                NewRow.factor = factor;
                NewRow.radif = radif;
                NewRow.CalaImage_ID = CalaImage_ID;
                 
                // InsertOnSubmit only queues the row, and it reaches the database when the context
                // submits its changes. Until then, Update and Delete find it through the change
                // set's pending inserts.
                tb.InsertOnSubmit(NewRow);
            }
            else
            {
                if (dtFactorCalaImage != null)
                {
                    DstFactor.factorcalaimageRow row = dtFactorCalaImage.NewfactorcalaimageRow();
                    row.kh_for = kh_for;
                    row.factor = factor;
                    row.radif = radif;
                    row.CalaImage_ID = CalaImage_ID;
                 
                    // The row is added with state Added. Nothing is written to the database here.
                    dtFactorCalaImage.AddfactorcalaimageRow(row);
                }
                else
                {
                    string st = @"INSERT INTO [dbo].[factorcalaimage]" +
                                 @"( [kh_for],[factor],[radif],[CalaImage_ID])VALUES(" + 
                                   kh_for  + "," + factor + "," + radif + "," + CalaImage_ID +
                                  ")";
                    bool AfterInsertToID = false;
                    bool WithLog = true;
                    clsDAL._DoCommand(st, AfterInsertToID, WithLog);
                }
            }
            return result;
        }

        /// <summary>
        /// The old values select the rows and the new values replace all four columns, including
        /// any left at their default. For example, a call that passes only oldfactor = 5 and factor
        /// = 6 also sets kh_for, radif and CalaImage_ID to 0.
        /// </summary>
        public void Update(int oldkh_for = 0, int oldfactor = 0 , int oldradif = 0 , int oldCalaImage_ID = 0 , int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, System.Data.Linq.Table<factorcalaimage> tb = null)
        {
            DstFactor.factorcalaimageRow row = null;
            if (tb != null) 
            {
                var TB = SelectInTB(oldkh_for, oldfactor, oldradif, oldCalaImage_ID, tb);
                // Rows queued with InsertOnSubmit are not yet in the database, so the table query
                // returns none for them. In that case the pending inserts of the same context are
                // searched instead.
                if (!TB.Any())
                {
                    TB = SelectInTB(oldkh_for, oldfactor, oldradif, oldCalaImage_ID,null,
                                   tb.Context.GetChangeSet().Inserts.OfType<factorcalaimage>() 
                                    );
                }
                // Every matching row is changed, unlike the DataTable path below, which changes
                // only the first match.
                foreach (var NewRow in TB)
                {
                    NewRow.kh_for = kh_for;
                    NewRow.factor = factor;
                    NewRow.radif = radif;
                    NewRow.CalaImage_ID = CalaImage_ID;

                }
            }
            else
            {

                if (dtFactorCalaImage != null)
                {
                    // Deleted rows are skipped because reading the fields of a deleted DataRow
                    // throws.
                    var R = dtFactorCalaImage.Where(p =>
                                                                   p.RowState != DataRowState.Deleted
                                                                && (oldkh_for == 0 || p.kh_for == oldkh_for)
                                                                && (oldfactor == 0 || p.factor == oldfactor)
                                                                && (oldradif == 0 || p.radif == oldradif)
                                                                && (oldCalaImage_ID == 0 || p.CalaImage_ID == oldCalaImage_ID)
                           );
                    if (R.Any())
                    {
                        row = R.First();
                        row.kh_for = kh_for;
                        row.factor = factor;
                        row.radif = radif;
                        row.CalaImage_ID = CalaImage_ID;
                     
                    }
                }
                else
                {
                    // kh_for, factor and radif are always compared, even when 0. Only the
                    // CalaImage_ID condition is dropped at 0. So oldkh_for = 0 here matches only
                    // rows whose kh_for is 0, not every row as it would in the other paths.
                    string st = "UPDATE factorcalaimage SET " +
                                    "[kh_for]=" + kh_for + "," + 
                                    "[factor]=" + factor + "," + 
                                    "[radif]=" + radif + "," + 
                                    "[CalaImage_ID]=" + CalaImage_ID + 
                                    @" WHERE [kh_for]=" + oldkh_for +
                                    @" AND [factor]=" + oldfactor +  
                                    @" AND [radif]=" + oldradif +  
                                    (oldCalaImage_ID == 0 ? "" : @" AND [CalaImage_ID]=" + oldCalaImage_ID);
                    bool AfterInsertToID = false;
                    bool WithLog = true;
                    clsDAL._DoCommand(st, AfterInsertToID, WithLog);
                }
            }
        }

        /// <summary>
        /// Zero arguments act as wildcards. With all four at 0, every row matches: the tb path
        /// queues all of them for deletion, the DataTable path deletes only the first, and the SQL
        /// path deletes the whole table.
        /// </summary>
        public void Delete(int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0, DstFactor.factorcalaimageDataTable dtFactorCalaImage = null, System.Data.Linq.Table<factorcalaimage> tb = null)
        {
            if (tb != null)
            {
                var TB = SelectInTB(kh_for, factor, radif, CalaImage_ID, tb);
                // Falls back to pending inserts, for the same reason as in Update.
                if (!TB.Any()) 
                {
                    TB = SelectInTB(kh_for, factor, radif, CalaImage_ID,null,
                                   tb.Context.GetChangeSet().Inserts.OfType<factorcalaimage>()
                            );
                }
                foreach (var NewRow in TB)
                {
                    tb.DeleteOnSubmit(NewRow);
                }
            }
            else
            {
                if (dtFactorCalaImage != null)
                {
                    var R = dtFactorCalaImage.Where(c =>
                                                                  c.RowState != DataRowState.Deleted
                                                               && (kh_for == 0 || c.kh_for == kh_for)
                                                              && (factor == 0 || c.factor == factor)
                                                              && (radif == 0 || c.radif == radif)
                                                              && (CalaImage_ID == 0 || c.CalaImage_ID == CalaImage_ID)
                   );
                    // DataRow.Delete removes an Added row outright. On any other row it only marks
                    // the row Deleted.
                    if (R.Any()) R.First().Delete();
                }
                else
                {
                    // "WHERE 1=1" lets each present condition be appended with AND. If every
                    // argument is 0, no condition is added and every row is deleted.
                    string st = @"DELETE FROM [factorcalaimage]" +
                                 @"  WHERE 1=1 " +
                                 (kh_for == 0 ? "" : " AND [kh_for]=" + kh_for) +
                                 (factor == 0 ? "" : " AND [factor]=" + factor) +
                                 (radif == 0 ? "" : " AND [radif]=" + radif) +
                                 (CalaImage_ID == 0 ? "" : " AND [CalaImage_ID]=" + CalaImage_ID)+
                                 "";
                    bool AfterInsertToID = false;
                    bool WithLog = true;
                    clsDAL._DoCommand(st, AfterInsertToID, WithLog);
                }
            }
        }
        /// <summary>
        /// The filters test for values above zero, so a negative argument is also a wildcard here,
        /// while the DataTable filters in Update and Delete compare it exactly. The tb query is
        /// deferred: Any() runs it once and the caller's loop runs it again. itbl is searched only
        /// when the tb query finds nothing. If both are null, null is returned.
        /// </summary>
        private static IEnumerable<factorcalaimage> SelectInTB(int kh_for, int factor, int radif, int CalaImage_ID, System.Data.Linq.Table<factorcalaimage> tb=null , IEnumerable<factorcalaimage> itbl = null)
        {
            IEnumerable<factorcalaimage> TB=null;
            if (tb != null)
            {
                TB = tb.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true)
                                                 && (factor > 0 ? p.factor == factor : true)
                                                 && (radif > 0 ? p.radif == radif : true)
                                                 && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true)
                            );
            }
            if (TB == null || !TB.Any())
            {
                if (itbl != null) TB = itbl.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true)
                                                     && (factor > 0 ? p.factor == factor : true)
                                                     && (radif > 0 ? p.radif == radif : true)
                                                     && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true)
                                );
            }
            return TB;
        }
        /// <summary>
        /// Uses a context obtained from clsDAL. ToList runs the query before the method returns, so
        /// the caller gets materialised objects.
        /// </summary>
        public List<factorcalaimage> GetFactorCalaImage(int kh_for = 0, int factor = 0, int radif = 0, int CalaImage_ID = 0)
        {
            var db = clsDAL.SetLinqTransaction();
            var TB = db.factorcalaimages.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true)
                                                 && (factor > 0 ? p.factor == factor : true)
                                                 && (radif > 0 ? p.radif == radif : true)
                                                 && (CalaImage_ID > 0 ? p.CalaImage_ID == CalaImage_ID : true)
                            );
            return TB.ToList();
        }



         /// <summary>
         /// The typed table's TableName is used as the SQL table name. A Code_Cala of 0 adds no
         /// condition, so every row is loaded.
         /// </summary>
         public DstFactor.calaimageDataTable FillCalaImage(int Code_Cala = 0)
        {
            DstFactor.calaimageDataTable dt = new DstFactor.calaimageDataTable();

            DataTable TableTmp = new System.Data.DataTable();
            clsDAL._Select(ref TableTmp,
                       "select * from " + dt.TableName +
                       @" where 1=1 " +
                        (Code_Cala == 0 ? "" : " AND " + dt.code_calaColumn.ColumnName + "=" + Code_Cala)

                           , false, true
                        );
            // DataTable.Load copies the rows of the untyped result into the typed table, matching
            // columns by name.
            dt.Load(TableTmp.CreateDataReader());
            return dt;
        }

    }
}
