/*
 * Stages and reads LINQ to SQL rows of ordersitemfactor, each linking an OrdersFactorRecordID to
 * an OrdersItemRecordID. GetExpression builds an in-memory filter that Delete and Select reuse.
 * Insert, Update and Delete only stage changes on a Table or EntitySet the caller passes in, so
 * the caller must submit its data context afterwards. When both are given, the Table is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Collections;
namespace DataBaseControlers
{
    public class clsDBOrdersItemFactor
    {
        public Func<ordersitemfactor, bool> GetExpression(Guid? RecordID = null,
                                                   Guid? OrdersFactorRecordID = null,
                                                   Guid? OrdersItemRecordID = null)
        {
            // A null argument leaves that column unfiltered, so calling with all nulls matches
            // every row. Being a Func and not an Expression tree, it runs in memory and cannot be
            // translated to SQL.
            Func<ordersitemfactor, bool> exp = p =>
                                  (RecordID == null || p.RecordID == RecordID) &&
                                  (OrdersFactorRecordID == null || p.OrdersFactorRecordID == OrdersFactorRecordID) &&
(OrdersItemRecordID == null || p.OrdersItemRecordID == OrdersItemRecordID);

            return exp;
        }

        public ordersitemfactor Insert(Guid OrdersFactorRecordID,
                                    Guid OrdersItemRecordID,

                                    Table<ordersitemfactor> tb = null, 
                                    EntitySet<ordersitemfactor> es = null)
        {
            ordersitemfactor rec = new ordersitemfactor()
            {

                OrdersFactorRecordID = OrdersFactorRecordID,
                OrdersItemRecordID = OrdersItemRecordID,

              
                 RecordID = Guid.NewGuid()
            };

            // If neither tb nor es is given, the record is only built and returned, not attached
            // anywhere.
            if (tb != null)
                tb.InsertOnSubmit(rec);
            else if (es != null)
                es.Add(rec);
            return rec;
        }
        public void Update(Guid OldRecordID,
                           Guid? OrdersFactorRecordID = null,
                           Guid? OrdersItemRecordID = null,

                            Table<ordersitemfactor> tb = null, EntitySet<ordersitemfactor> es = null)
        {
            // Only rows whose RecordID equals OldRecordID change; a null argument keeps that
            // column's current value.
            if (tb != null)
            {
                var q = from p in tb
                        where p.RecordID == OldRecordID
                        select p;
                foreach (ordersitemfactor rec in q)
                {
                    if (OrdersFactorRecordID != null && rec.OrdersFactorRecordID != OrdersFactorRecordID)
                        rec.OrdersFactorRecordID = OrdersFactorRecordID.Value;
                    if (OrdersItemRecordID != null && rec.OrdersItemRecordID != OrdersItemRecordID)
                        rec.OrdersItemRecordID = OrdersItemRecordID.Value;
                }
            }
        }

        public void Delete(Guid? OldRecordID = null,
                           Guid? OrdersFactorRecordID = null,
                           Guid? OrdersItemRecordID = null,

                            Table<ordersitemfactor> tb = null, 
                            EntitySet<ordersitemfactor> es = null)
        {
            // With every argument null this filter matches all rows, so Delete then removes the
            // whole table or set.
            Func<ordersitemfactor, bool> exp = GetExpression(OldRecordID, OrdersFactorRecordID, OrdersItemRecordID);

            if (tb != null)
            {
                // Casting to IEnumerable makes exp run on the client, which loads every table row
                // first.
                var q = from p in (IEnumerable<ordersitemfactor>)tb
                        where exp(p)
                        select p;
                foreach (ordersitemfactor rec in q)
                {

                    tb.DeleteOnSubmit(rec);
                }
            }
            else if (es != null)
            {
                var q = from p in (IEnumerable<ordersitemfactor>)es
                        where exp(p)
                        select p;
                // Removing the first match and re-running the query each pass avoids changing es
                // while enumerating it.
                while (q.Count() > 0)
                    es.Remove(q.First());
            }
        }

        public List<ordersitemfactor> Select(LinqDataBaseDataContext db,

                               Guid? RecordID = null,
                                                   Guid? OrdersFactorRecordID = null)
        {
            // No item filter is passed, so results can only be narrowed by RecordID and
            // OrdersFactorRecordID.
            Func<ordersitemfactor, bool> exp = GetExpression(RecordID, OrdersFactorRecordID, null);

            var q = from p in (IEnumerable<ordersitemfactor>)db.ordersitemfactors
                    where exp(p)
                    select p;

            return q.ToList();
        }
        public int Count()
        {
            // Count uses its own context from clsDAL.SetLinqTransaction and counts all rows with
            // no filter.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            return db.ordersitemfactors.Count();
        }

    }

}
