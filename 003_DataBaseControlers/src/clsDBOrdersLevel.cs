/*
 * Builds filter predicates for orderslevel rows and uses them to add, list and remove rows, either
 * through a data context's table or an entity set. GetExpression is shared by every query, and a
 * null argument simply drops that condition. Insert only adds to an entity set. Delete queues
 * removals on the context when one is given, otherwise it removes rows from the entity set at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    partial class clsDBOrdersLevel
    {
        /// <summary>
        /// Each condition collapses to true when its argument is null, so GetExpression() with no
        /// arguments matches every row.
        /// </summary>
        public Func<orderslevel, bool> GetExpression(Guid? RecordID = null, Guid? OrderID = null)
        {
            return p => ((RecordID != null) ? (p.RecordID == RecordID) : true)
                         && ((OrderID != null) ? (p.OrderID == OrderID) : true)
                         ;
        }
        /// <summary>
        /// The row is only attached to the entity set and reaches the database when the owning
        /// context submits.
        /// </summary>
        internal void insert(Guid RecordID, Guid OrderID, long MarketerCode, System.Data.Linq.EntitySet<orderslevel> entitySet)
        {
            var cTable = new orderslevel();
            cTable.RecordID = RecordID;
            cTable.OrderID = OrderID;
            cTable.MarketerCode = MarketerCode;
            entitySet.Add(cTable);
        }
        internal List<orderslevel> Select(Guid? OrderID = null, System.Data.Linq.EntitySet<orderslevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderslevel, bool> GetExpressionresult = GetExpression(OrderID: OrderID);

            // When entitySet is null, db must be supplied or this throws. Because the predicate is
            // a Func, Where filters in memory after reading every row of the table.
            if (entitySet == null)
                return (from p in db.orderslevels.Where(GetExpressionresult) select p).Select(p => p).ToList();
            else
                return (from p in entitySet.Where(GetExpressionresult) select p).Select(p => p).ToList();
        }
        /// <summary>
        /// With RecordID null the predicate matches all rows, so every orderslevel row in the
        /// chosen source is removed.
        /// </summary>
        internal void Delete(Guid? RecordID = null, System.Data.Linq.EntitySet<orderslevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderslevel, bool> GetExpressionresult = GetExpression(RecordID: RecordID);


            if (db != null)
            {
                var SelectResult = (from p in db.orderslevels.Where(GetExpressionresult) select p).Select(p => p);
                // DeleteOnSubmit only queues each row, and the deletes run on the next
                // SubmitChanges.
                foreach (var item in SelectResult.ToList())
                {
                    db.orderslevels.DeleteOnSubmit(item);
                }
            }
            else
                if (entitySet != null)
                {
                    var SelectResult = (from p in entitySet.Where(GetExpressionresult) select p).Select(p => p);
                    // The query is re-evaluated on each pass, so the loop removes one match at a
                    // time until none remain, never enumerating the set while changing it.
                    while (SelectResult.Count() > 0)
                    {
                        entitySet.Remove(SelectResult.First());
                    }
                }
        }

    }
}
