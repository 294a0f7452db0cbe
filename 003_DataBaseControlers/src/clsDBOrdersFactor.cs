/*
 * Creates, deletes and queries ordersfactor rows through LINQ to SQL. GetExpression builds the
 * filter that Select uses. Insert and Delete queue changes on a Table or an EntitySet, preferring
 * the Table, and leave saving to the caller's SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBOrdersFactor
    {

        public Func<ordersfactor, bool> GetExpression(
            Guid? RecordID = null,
            Guid? OrderID = null,
            decimal? kh_for = null,
            decimal? factor = null
            )
        {
            // A null argument drops that condition, so all-null arguments match every row. The
            // result is a Func, so filtering runs in memory.
            return p => (RecordID == null || p.RecordID == RecordID)
                     && (OrderID == null || p.OrderRecordID == OrderID)
                     && (kh_for == null || p.kh_for == kh_for)
                     && (factor == null || p.factor == factor);
        }

        public ordersfactor Insert(int kh_for,int factor,Guid OrderRecordID, Table<ordersfactor> tb = null, EntitySet<ordersfactor> es = null)
        {
            ordersfactor _ordersfactor =new ordersfactor();
            _ordersfactor.kh_for = kh_for;
            _ordersfactor.factor = factor;
            _ordersfactor.OrderRecordID = OrderRecordID;
            // A fresh RecordID is set here and the entity is returned, so callers can use the key
            // before submitting. With tb and es both null, the entity is returned unattached.
            _ordersfactor.RecordID = Guid.NewGuid();
            if (tb != null)
            {
                tb.InsertOnSubmit(_ordersfactor);
            }
            else if (es != null)
            {
                es.Add(_ordersfactor);
            }
            return _ordersfactor;
        }

        public void Delete(Guid? OldRecordID, Table<ordersfactor> tb = null, EntitySet<ordersfactor> es = null)
        {
            IEnumerable<ordersfactor> q;
            if (tb != null)
            {
                // A null OldRecordID matches every row, so Delete(null, tb) marks the whole table
                // for deletion.
                q = tb.Where(p => OldRecordID == null || p.RecordID == OldRecordID);
                foreach (var item in q)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                q = es.Where(p => OldRecordID == null || p.RecordID == OldRecordID);
                // The lazy query is re-evaluated after each Remove, so the loop stops once no
                // matching item remains.
                while (q.Count() > 0)
                {
                    es.Remove(q.First());
                }
            }
        }

        public List<ordersfactor> Select(LinqDataBaseDataContext db,
            Guid? RecordID = null,
            Guid? OrderRecordID = null,
            decimal? kh_for = null,
            decimal? factor = null
            )
        {
            #region فیلتر جستجو
            // RecordID is passed through, so rows are filtered by it when given.
            var exp = GetExpression(RecordID, OrderRecordID, kh_for, factor);
            #endregion
            var q = db.ordersfactors.Where(exp).Select(p => p);
            return q.ToList();
        }

        public int Count()
        {
            #region تراکنش لینک تو سیکوئل
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            #endregion
            // This counts rows in ordersfactors.
            return db.ordersfactors.Count();
        }
    }
}
