/*
 * Manages orderscost rows, which hold a titled, typed cost for an order. The methods read, change
 * and remove rows through a LINQ to SQL table or an entity set loaded by the caller. GetExpression
 * supplies the in-memory filter that Update, Select and Delete each apply. Nothing here submits
 * changes, so edits and removals take effect when the caller submits the owning context.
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
    class clsDBOrdersCost
    {

        /// <summary>
        /// A null argument leaves its field unchecked. Both given means both must match.
        /// </summary>
        public Func<orderscost, bool> GetExpression(Guid? RecordID = null,Guid? OrderID=null)
        {
            Func<orderscost, bool> finalprec = p =>
            (RecordID.HasValue == true ? ( p.RecordID == RecordID):true)
            &&(OrderID.HasValue == true ? (p.OrderID ==OrderID):true);
            return finalprec;
        }

        internal void insert(Guid RecordID, Guid OrderID, double Cost, string CostTitle, Utilities.FUT_Orders.clsUTOrdersCost.EnCostType CostType, EntitySet<orderscost> entitySet)
        {
            orderscost d = new orderscost();
            
            // Guid.Empty asks for a fresh key, so callers may pass Guid.Empty for new costs.
            d.RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID;
            d.OrderID = OrderID;
            d.Cost = Cost;
            d.CostTitle = CostTitle;
            // The enum is stored as its integer value, converted by Utilities.clsMath.val_intEnum.
            d.CostType = Utilities.clsMath.val_intEnum(CostType);
            entitySet.Add(d);
        }
        /// <summary>
        /// Changes the tracked rows whose RecordID equals OldRecordID. An entity set takes
        /// precedence; without one the db table is used. An argument left at its default keeps the
        /// stored value, so a Cost of 0 cannot overwrite a cost.
        /// </summary>
        internal void Update(Guid OldRecordID, Guid? RecordID = null, Guid? OrderID = null, double Cost = 0, string CostTitle = null, Utilities.FUT_Orders.clsUTOrdersCost.EnCostType? CostType = null, EntitySet<orderscost> entitySet = null, LinqDataBaseDataContext db = null)
        {

            Func<orderscost, bool> expr = GetExpression( OldRecordID);
            
            IEnumerable< orderscost> collections = null;
            if (entitySet == null)
            {
                collections = db.orderscosts.Where(expr).Select(p => p);
                

            }
            else
            {
                collections = entitySet.Where(expr).Select(p => p);
                
            }
            // These are tracked entities, so the assignments reach the database only when the
            // caller submits.
            foreach (orderscost p in collections)
            {
                // A null OrderID keeps the current order. Otherwise the row moves to the given
                // order.
                if (OrderID == null ? false : p.OrderID != OrderID)  p.OrderID = (Guid)OrderID;

                if (Cost != 0 && p.Cost != Cost)  p.Cost = Cost;

                if (CostTitle != null && p.CostTitle != CostTitle)  p.CostTitle = CostTitle;

                // The stored column is an int, so the enum is cast both for the comparison and for
                // the assignment.
                if (CostType != null && p.CostType != (int)CostType)  p.CostType = (int)CostType;
            }
        }




        /// <summary>
        /// Without a context, one is taken from clsDAL.SetLinqTransaction. A null OrderID returns
        /// all costs in the chosen source.
        /// </summary>
        internal List<orderscost> Select(Guid? OrderID = null,EntitySet<orderscost> entitySet = null, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, "");

            Func<orderscost, bool> expr = this.GetExpression(OrderID:OrderID);

            IEnumerable< orderscost> collections = null;
            if (entitySet ==null)
            {
                collections = db.orderscosts.Where(expr).Select(p => p);

            }
            else
            {
                collections = entitySet.Where(expr).Select(p => p);

            }




            return collections.ToList();
        }

        

        /// <summary>
        /// RecordID and OrderID combine as in GetExpression, and with both null every row matches.
        /// The db context wins over the entity set.
        /// </summary>
        internal void Delete(Guid? RecordID = null, Guid? OrderID = null, EntitySet<orderscost> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderscost, bool> expr = this.GetExpression( RecordID , OrderID);
            if (db != null)
            {
                var collection = db.orderscosts.Where(expr).Select(p => p);
                foreach (var item in collection.ToList())
                {
                    db.orderscosts.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                var collection = entitySet.Where(expr).Select(p => p);
                // Each pass re-evaluates the lazy filter, removing one match at a time until none
                // remain.
                while (collection.Count() > 0)
                {
                    entitySet.Remove(collection.First());
                }
            }
            
        }
    }




}
