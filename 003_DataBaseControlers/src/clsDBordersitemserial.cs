/*
 * Builds, edits, removes and reads ordersitemserial entries, which hold a Guid RecordID, a Serial
 * and an OrdersItemRecordID, using a LINQ to SQL Table or EntitySet passed in by the caller.
 * Insert, Update and Delete do nothing to storage when neither target is given. GetExpression
 * supplies the filter shared by Delete and Select. Count opens its own context through clsDAL and
 * counts the orders table.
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
    public class clsDBordersitemserial
    {
        #region Expresion Section
        /// <summary>
        /// A null argument disables its condition, so calling with no arguments matches every
        /// entry.
        /// </summary>
        public Func<ordersitemserial, bool> GetExpression(Guid? OldRecordID
         = default(Guid?), Guid? OrdersItemRecordID = default(Guid?))
        {
            Func<ordersitemserial, bool> exp = p
                   => (!OldRecordID.HasValue || p.RecordID == OldRecordID) && (!OrdersItemRecordID.HasValue || p.OrdersItemRecordID == OrdersItemRecordID);
            return exp;
        }
        #endregion

        #region Insert Section
        /// <summary>
        /// When tb and es are both null, the new entity is returned without being attached
        /// anywhere, and OrdersItemRecordID is left unset.
        /// </summary>
        public ordersitemserial Insert(Guid RecordID, string Serial, Table<ordersitemserial> tb = null, EntitySet<ordersitemserial> es = null)
        {

            ordersitemserial entity = new ordersitemserial();
            entity.Serial = Serial;
            entity.RecordID = RecordID;
            if (tb != null)
                tb.InsertOnSubmit(entity);
            else if (es != null)
                es.Add(entity);
            return entity;
        }
        #endregion

        #region تابع ویرایش اطلاعات در داده های کش
        public void Update(Guid? OldRecordID = default(Guid?), Guid? RecordID = default(Guid?), string Serial = default(string),
           System.Data.Linq.Table<ordersitemserial> tb = null, System.Data.Linq.EntitySet<ordersitemserial> es = null)
        {
            if (tb != null)
            {
                // Only Serial is changed, and only when it is non-null and differs from the stored
                // value.
                var itms = tb.Where(p => OldRecordID == null ? true : p.RecordID == OldRecordID);
                foreach (var itm in itms)
                {
                    if (Serial != null && itm.Serial != Serial)
                        itm.Serial = Serial;
                }
            }
            else if (es != null)
            {
                foreach (var itm in es.Where(p => OldRecordID == null || p.RecordID == OldRecordID))
                    if (Serial != null && itm.Serial != Serial)
                        itm.Serial = Serial;
            }
        }
        #endregion

        #region تابع حذف اطلاعات در جدول و داده های کش
        public void Delete(Guid? OldRecordID, System.Data.Linq.Table<ordersitemserial> tb = null, System.Data.Linq.EntitySet<ordersitemserial> es = null)
        {

            #region set exp
            // A null OldRecordID matches every entry, so all of them are removed.
            var exp = GetExpression(OldRecordID);
            #endregion

            if (tb != null)
            {
                // Because exp is a Func, this Where runs in memory after the rows are loaded.
                var itm = (from p in tb.Where(exp)
                           select p);

                foreach (var p in itm)
                    tb.DeleteOnSubmit(p);
            }
            else if (es != null)
            {

                var itm = (from p in es.Where(exp)
                           select p);

                // Re-evaluating the query on each pass keeps Remove from changing the set during
                // an open enumeration.
                while (itm.Count() > 0)
                    es.Remove(itm.First());

            }
        }
        #endregion

        #region تابع دریافت اطلاعات
        public List<ordersitemserial> Select(Guid? RecordID = default(Guid?), Guid? OrdersItemRecordID = default(Guid?), LinqDataBaseDataContext db = null, System.Data.Linq.EntitySet<ordersitemserial> es = null)
        {
            #region Set exp
            var exp = GetExpression(RecordID, OrdersItemRecordID);
            #endregion

            IEnumerable<ordersitemserial> itm = null;

            // The DataContext is read only when no EntitySet is passed.
            if (es == null)
                itm = from p in db.ordersitemserials.Where(exp)
                      select p;
            else
                itm = from p in es.Where(exp)
                      select p;

            return itm.ToList();
        }
        #endregion

        #region تابع شمارش تعداد سفارشات
        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");


            return db.orders.Count();
        }
        #endregion
    }
}
