/*
 * Filters, adds and removes ordersclienteleclub rows, each linking an OrderID to a CustomerID. The
 * methods either act on a loaded entity set or on a context table. Adding, removing or marking
 * rows changes nothing stored until the caller submits the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Linq;
using System.Data;
using System.Linq.Dynamic;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;

namespace DataBaseControlers
{
    partial class clsDBOrdersClienteleClub
    {



        /// <summary>
        /// Each null argument is skipped, so no arguments gives a filter that accepts every row.
        /// </summary>
        public Func<ordersclienteleclub, bool> GetExpression(Guid? RecordID = null, Guid? OrderID = null)
        {
            Func<ordersclienteleclub, bool> finalprec = p =>
            (RecordID.HasValue == true ? (p.RecordID == RecordID) : true)
            && (OrderID.HasValue == true ? (p.OrderID == OrderID) : true);
            return finalprec;
        }




        /// <summary>
        /// The row joins the parent's entity set and is saved only when the owning context submits.
        /// </summary>
        internal void insert(Guid RecordID, Guid OrderID, long CustomerID, EntitySet<ordersclienteleclub> entitySet)
        {
            ordersclienteleclub d = new ordersclienteleclub();

            d.RecordID = RecordID;
            d.OrderID = OrderID;
            d.CustomerID = CustomerID;
            entitySet.Add(d);
        }

        internal List<ordersclienteleclub> Select(Guid? OrderID = null, EntitySet<ordersclienteleclub> entitySet = null, LinqDataBaseDataContext db = null)
        {
            // When no context is given, one comes from clsDAL.SetLinqTransaction.
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, "");

            Func<ordersclienteleclub, bool> expr = GetExpression(OrderID: OrderID);

            IEnumerable< ordersclienteleclub> collections =null;
            if (entitySet == null)
            {
                // Since expr is a Func, this binds to Enumerable.Where. The whole table is read
                // and then filtered in memory.
                collections = db.ordersclienteleclubs.Where(expr).Select(p => p);

            }
            else
            {
                collections = entitySet.Where(expr).Select(p => p);

            }
            return collections.ToList();
        }



        /// <summary>
        /// Filters by RecordID only, and a null RecordID matches every row, clearing the source.
        /// Unlike Select, db takes precedence over the entity set.
        /// </summary>
        internal void Delete(Guid? RecordID = null, EntitySet<ordersclienteleclub> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<ordersclienteleclub, bool> expr = this.GetExpression( RecordID , null);
            if (db != null)
            {
                var collection = db.ordersclienteleclubs.Where(expr).Select(p => p);
                // ToList snapshots the matches before any are marked, so marking does not disturb
                // the enumeration.
                foreach (var item in collection.ToList())
                {
                    db.ordersclienteleclubs.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                var collection = entitySet.Where(expr).Select(p => p);
                // Re-counts the lazy filter after each Remove, which ends the loop once no match
                // is left.
                while (collection.Count() > 0)
                {
                    entitySet.Remove(collection.First());
                }
            }
            
        }


    }
}
