/*
 * Links orders to customer codes through ordershesab rows. Each row can be kept either in a LINQ
 * to SQL table or in an order's EntitySet. Select and Delete share one filter from GetExpression.
 * Because that filter is a compiled delegate rather than an expression tree, Where runs as LINQ to
 * Objects over the rows it enumerates.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Linq;
    using System.Data;
    public partial class clsDBOrdersHesab
    {

        public Func<ordershesab, bool> GetExpression(Guid? RecordID = null, Guid? OrderID = null)
        {
            // A null RecordID or OrderID matches any value. With both null, every row passes.
            Func<ordershesab, bool> Expression = p =>
                        (RecordID.HasValue ? p.RecordID == RecordID : true) &&
                        (OrderID.HasValue ? p.OrderID == OrderID : true);
               
            return Expression;
        
        }

        public void insert(Guid RecordID,Guid OrderID,Int64 CustomerCode, EntitySet<ordershesab> entitySet, Table<ordershesab> tb = null)
        {
            ordershesab ob = new ordershesab();
            ob.RecordID = RecordID;
            ob.OrderID = OrderID;
            // The customer code is stored as a decimal.
            ob.CustomerCode = (decimal)CustomerCode;
            // A supplied table takes precedence over the entity set.
            if (tb != null)
                tb.InsertOnSubmit(ob);
            else
                entitySet.Add(ob);
        }

        public List<ordershesab> Select(Guid? OrderID = null, EntitySet<ordershesab> entitySet = null, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            Func<ordershesab, bool> Expression = GetExpression(null, OrderID);

            System.Collections.Generic.IEnumerable<ordershesab> Query = null;
            // Without an entity set the rows come from the context, which defaults to a new one
            // from clsDAL.SetLinqTransaction.
            if (entitySet == null)
            {
              Query = db.ordershesabs.Where(Expression).Select(p => p);
            }
            else
            {
             Query = entitySet.Where(Expression).Select(p => p);
            }

            return Query.ToList();
        
        }

        public void Delete(Guid? RecordID = null, EntitySet<ordershesab> entitySet = null, LinqDataBaseDataContext db = null)
        {
           
            // A null RecordID matches every row, so all rows in the chosen source are removed.
            Func<ordershesab, bool> Expression = GetExpression(RecordID, null);

            System.Collections.Generic.IEnumerable<ordershesab> Query;
            if (db != null)
            {
                Query = db.ordershesabs.Where(Expression).Select(p => p); 
                // The matches are copied to a list before deleting, so the loop does not enumerate
                // the rows it removes.
                foreach (ordershesab p in Query.ToList())
                {
                    db.ordershesabs.DeleteOnSubmit(p);                 
                }

            }
            else
                if (entitySet != null)
                {
                    Query = entitySet.Where(Expression).Select(p => p); 
                    // The query re-runs on each pass, so the first remaining match is removed
                    // until none are left. With no context and no entity set, nothing happens.
                    while (Query.Count() > 0)
                    {
                        entitySet.Remove(Query.First());
                    }

                }

         
        
        }


          
    }
}
