/*
 * Creates, reads, updates and deletes bon records (ID, Status, Mablag) against whichever store the
 * caller passes: a LINQ to SQL Table, an EntitySet, a DataContext, a typed DataTable, or direct
 * SQL through clsDAL when none is given. Each method checks its optional targets in a fixed order
 * and uses the first non-null one. GetExpression builds the shared filter that Delete and Select
 * apply. Changes queued on a Table or EntitySet reach the database only when the caller submits
 * the owning context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data;
using System.Linq.Expressions;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBBon
    {
        #region Expression Section
        /// <summary>
        /// Each argument left at its default switches its condition off, so GetExpression() matches
        /// every bon, while ID=5 alone matches ID 5 whatever its Status or Mablag.
        /// </summary>
        public Func<bon, bool> GetExpression(int? ID = default(int?),
            Utilities.EnTypeStatusBon EStatus = 0, decimal? Mablag = default(decimal?))
        {
            // This is a compiled Func rather than an Expression, so any Where that uses it filters
            // objects in memory instead of translating to SQL.
            Func<bon, bool> exp = p
                => (!ID.HasValue || p.ID == ID) && (EStatus == 0 || p.Status == (int)EStatus) &&
                (!Mablag.HasValue || p.Mablag == Mablag);
            return exp;
        }

        #endregion

        #region Insert Section
        /// <summary>
        /// تابع ایجاد و افزودن رکورد جدید در جدول وافزودن در داده های کش
        /// </summary>
        /// <param name="tb">یک آبجکت از جدول داده های جدول bons</param>
        /// <param name="es">یک آبحکت از داده های کش متصل به جدول</param>
        public bon Insert(Utilities.EnTypeStatusBon EStatus, decimal Mablag,
            System.Data.Linq.Table<bon> tb = null, System.Data.Linq.EntitySet<bon> es = null,
            LinqDataBaseDataContext db = null,
            bon entity = null, DstFactor.bonDataTable dt = null, bool AcceptRow = false)
        {
            // A caller-supplied entity keeps its other fields; only Status and Mablag are
            // overwritten.
            if (entity == null)
                entity = new bon();
            entity.Status = (byte)EStatus;
            entity.Mablag = Mablag;
            // Only the first non-null target among tb, es, db and dt receives the entity, so
            // passing several still inserts once.
            if (tb != null)
                tb.InsertOnSubmit(entity);
            else if (es != null)
                es.Add(entity);
            else if (db != null)
                db.bons.InsertOnSubmit(entity);
            else if (dt != null)
            {
                DstFactor.bonRow row = dt.NewbonRow();
                row.Mablag = entity.Mablag;
                row.Status = entity.Status;
                dt.AddbonRow(row);
                // The entity takes whatever ID the DataTable gave the row when it was added.
                entity.ID = row.ID;

                // AcceptChanges marks the row Unchanged, so a later data adapter update will not
                // insert it.
                if (AcceptRow)
                    row.AcceptChanges();
            }
            else
            {
                // OUTPUT INSERTED.ID writes the new key into the table variable, and the final
                // select returns it as the scalar result.
                string sql = "declare @T table(ID int ) INSERT INTO bon (Status,mablag) OUTPUT INSERTED.ID into @T VALUES(" + (byte)EStatus + ", " + Mablag + ") select * from @T ";
                object newID = 0;
                clsDAL._DoScalar(ref newID, sql, false, true, null, null, true);
                entity.ID = Utilities.clsMath.val_int(newID);
            }
            return entity;
        }
        #endregion

        #region تابع حذف اطلاعات در جدول و داده های کش
        public void Delete(int? ID = default(int?), 
            System.Data.Linq.Table<bon> tb = null, System.Data.Linq.EntitySet<bon> es = null)
        {

            #region set exp
            // Only the ID condition is used, so a null ID matches every row.
            var exp = GetExpression(ID);
            #endregion

            if (tb != null)
            {
                // AsEnumerable loads the rows before the in-memory filter runs, and each match is
                // only queued for deletion.
                var itm = (from p in tb.AsEnumerable().Where(exp)
                           select p);

                foreach (var p in itm)
                    tb.DeleteOnSubmit(p);
            }
            else if (es != null)
            {

                var itm = (from p in es.Where(p => exp.Invoke(p))
                           select p);

                // The query is re-run after each Remove, so no enumeration stays open while the
                // set changes.
                while (itm.Count() > 0)
                    es.Remove(itm.First());

            }
            else
            {
                // With a null ID no condition is appended, and the statement removes every row in
                // bon.
                clsDAL._DoCommand(@"delete bon where 1=1 " + (ID == null ? "" : " AND ID=" +
                    ID));
            }
        }
        #endregion

        #region تابع دریافت اطلاعات
        public List<bon> Select(LinqDataBaseDataContext db = null,
            int? ID = default(int?), Utilities.EnTypeStatusBon EStatus = 0)
        {
            #region Set exp
            var exp = GetExpression(ID, EStatus);
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null, "");
            #endregion
            // Passing the Func to Where filters in memory after all bon rows are loaded.
            var itm = from p in db.bons.AsEnumerable().Where(exp)
                      select p;

            return itm.ToList();
        }
        #endregion

        #region تابع ویرایش اطلاعات در داده های کش
        public void Update(int? ID = default(int?), decimal? Mablag = default(decimal?)
            , Utilities.EnTypeStatusBon EStatus = default(EnTypeStatusBon),
            DstFactor.bonDataTable bonDataTable = null
            , System.Data.Linq.Table<bon> tb = null)
        {
            if (tb != null)
            {
                // When the converted ID is 0 or less, SelectInTB returns every row.
                IEnumerable<bon> itms = SelectInTB(clsMath.val_int(ID), tb);
                // Entities added with InsertOnSubmit but not yet submitted are missing from the
                // table query, so the pending inserts in the change set are searched next.
                if (!itms.Any())
                {
                    itms = SelectInTB(clsMath.val_int(ID), null,
                        tb.Context.GetChangeSet().Inserts.OfType<bon>());
                }
                foreach (var itm in itms)
                {
                    //ست کردن فیلد های قابل ویرایش
                    if ((EStatus != 0 && itm.Status != (int)EStatus))
                    {
                        itm.Status = (byte)EStatus;
                    }
                    if ((Mablag != null && (itm.Mablag != Mablag)))
                    {
                        itm.Mablag = Mablag.Value;
                    }
                }
            }
            else if (bonDataTable != null)
            {
                // A null ID applies the update to every row of the DataTable.
                var itms = from p in bonDataTable.AsEnumerable().Where(p => !ID.HasValue || p.ID == ID)
                           select p;
                foreach (var itm in itms)
                {
                    if ((EStatus != 0 && itm.Status != (int)EStatus))
                    {
                        itm.Status = (byte)EStatus;
                    }
                    if ((Mablag != null && (itm.Mablag != Mablag)))
                    {
                        itm.Mablag = Mablag.Value;
                    }
                }
            }
            else
            {

                // Each requested field carries a leading comma that Remove(0, 1) strips, e.g. a
                // status with byte value 2 and no Mablag gives ",Status=2" and then "Status=2".
                string fields = (EStatus != 0 ? ",Status=" + (byte)EStatus : "")
                + (Mablag != null ? ",mablag=" + Mablag : "");
                string sql = @"UPDATE bon SET " + fields.Remove(0, 1) + " WHERE ID=" + ID;
                clsDAL._DoCommand(sql);
            }
        }
        #endregion
        #region تابع جستجو فقط درجدول
        private static IEnumerable<bon> SelectInTB(int ID, Table<bon> tb, IEnumerable<bon> itbl = null)
        {
            IEnumerable<bon> itms = null;

            if (tb != null)
                itms = tb.Where(p => ID > 0 ? p.ID == ID : true);

            // Any() executes the table query; the fallback list is checked only when that query
            // found nothing.
            if ((itms == null || !itms.Any()) && itbl != null)
            {
                itms = itbl.Where(p => ID > 0 ? p.ID == ID : true);
            }
            return itms;
        }
        #endregion
    }
}
