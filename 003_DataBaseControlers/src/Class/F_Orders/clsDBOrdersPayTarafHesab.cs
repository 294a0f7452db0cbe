/*
 * Filters, adds and deletes orderspaytarafhesab rows, which tie a RecordID and PayID to a
 * CodeHesab. They work either on a LINQ to SQL table or on an EntitySet that is already loaded.
 * GetExpression builds the shared predicate. Select and Delete choose their source from the
 * optional arguments they are given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Orders
{
    public partial class clsDBOrdersPayTarafHesab
    {
        public System.Func<orderspaytarafhesab, bool> GetExpression(Guid? RecordID = null,
                                                                  Guid? PayID = null,
                                                                  List<Guid> ListPayID = null
                                                                  )
        {
            // Any criterion left null is skipped, so a call with no arguments matches every row.
            return p => (!RecordID.HasValue || p.RecordID == RecordID) &&
                (!PayID.HasValue||p.PayID == PayID) &&
                   (ListPayID == null || ListPayID.Contains(p.PayID));
        }

        public void insert(Guid RecordID, Guid PayID, decimal CodeHesab, System.Data.Linq.EntitySet<orderspaytarafhesab> entitySet, System.Data.Linq.Table<orderspaytarafhesab> tb)
        {
            orderspaytarafhesab t = new orderspaytarafhesab();
            t.RecordID=RecordID;
            t.PayID=PayID;
            t.CodeHesab= CodeHesab;
            // Given a table, the row is only queued and is written when the caller submits the
            // context; otherwise it is added to the entity set.
            if (tb != null) tb.InsertOnSubmit(t);
            else entitySet.Add(t);
        }

        internal List<orderspaytarafhesab> Select(Guid? PayID = null, System.Data.Linq.EntitySet<orderspaytarafhesab> entitySet = null, LinqDataBaseDataContext db=null)
        {
            // The predicate is a delegate, not an expression, so filtering runs in memory over
            // every row read. The cast lets the table and the set share this path.
            System.Func<orderspaytarafhesab, bool> exp = GetExpression(PayID: PayID); var q = (entitySet == null)? (System.Collections.Generic.IEnumerable<orderspaytarafhesab>)db.orderspaytarafhesabs : entitySet;
            return q.Where(exp).Select(p => p).ToList();
        }

        public List<orderspaytarafhesab> Select(List<Guid> ListPayID, System.Data.Linq.EntitySet<orderspaytarafhesab> entitySet = null, LinqDataBaseDataContext db=null)
        {
            // A null list matches every row.
            System.Func<orderspaytarafhesab, bool> exp = GetExpression(ListPayID: ListPayID); var q = (entitySet == null)? (System.Collections.Generic.IEnumerable<orderspaytarafhesab>)db.orderspaytarafhesabs : entitySet;
            return q.Where(exp).Select(p => p).ToList();
        }

        internal void Delete(Guid? RecordID = null, System.Data.Linq.EntitySet<orderspaytarafhesab> entitySet = null, LinqDataBaseDataContext db=null)
        {
            // A null RecordID matches every row in the source.
            System.Func<orderspaytarafhesab, bool> exp = GetExpression(RecordID);
            System.Collections.Generic.IEnumerable<orderspaytarafhesab> q;
            if(db!=null){
                q=db.orderspaytarafhesabs.Where(exp).Select(p => p);
                // ToList takes the matches before deletions are queued. Nothing is removed until
                // the context is submitted.
                foreach (var item in q.ToList()) db.orderspaytarafhesabs.DeleteOnSubmit(item);
            }
            else if(entitySet!=null){
                // The query runs again on each pass and removes its first match until none are
                // left. With neither db nor entitySet, the method does nothing.
                q = entitySet.Where(exp).Select(p => p);
                while (q.Count() > 0) entitySet.Remove(q.First());
            }
        }
    }
}
