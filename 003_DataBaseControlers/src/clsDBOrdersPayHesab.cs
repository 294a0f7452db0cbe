/*
 * Builds, reads and deletes orderspayhesab entities that link a RecordID, a PayID and a customer
 * code. GetExpression supplies the shared filter. Each method applies it either to the context's
 * table or to a caller's EntitySet, depending on which argument is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Collections;
using System.Windows.Forms;
using System.Configuration.Internal;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public  partial class clsDBOrdersPayHesab
    {
        /// <summary>
        /// Each null argument switches its test off, so GetExpression() matches everything, while
        /// an empty ListPayID matches nothing. The result is a Func rather than an Expression, so
        /// on a Table it binds to Enumerable.Where and the filter runs in memory over the fetched
        /// rows.
        /// </summary>
        public Func<orderspayhesab, Boolean> GetExpression(Guid? RecordID = null, Guid? PayID = null,List<Guid> ListPayID=null)
        {
            Func<orderspayhesab, Boolean> expression = p =>
            (RecordID == null || p.RecordID == RecordID)
             &&
            (PayID == null || p.PayID == PayID)
            &&
            (ListPayID == null || ListPayID.Contains(p.PayID))

            ;

            return expression;
        }
        public void insert(Guid RecordID,
                    Guid  PayID,
                    decimal CustomerCode,

            EntitySet<orderspayhesab> entitySet, Table<orderspayhesab> tb)
        {
            orderspayhesab order = new orderspayhesab();
            order.RecordID=RecordID;
            order.PayID=PayID;
            order.CustomerCode=CustomerCode;


            // One of tb or entitySet must be non-null, and tb wins when both are given.
            if (tb != null)
                tb.InsertOnSubmit(order);
            else
                entitySet.Add(order);

        }


        internal List<orderspayhesab> Select(Guid? PayID = null, EntitySet<orderspayhesab> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspayhesab, Boolean> expression = GetExpression(PayID: PayID);




            IEnumerable<orderspayhesab> query = null;

            // Without an entity set, db must be given. A null PayID returns every row.
            if (entitySet == null)
            {
                query =
                    (from p in db.orderspayhesabs.Where(expression)
                     select p);
            }
            else
            {
                query =
                    (from p in entitySet.Where(expression)
                     select p);
            }


            return query.ToList();
        }

        public List<orderspayhesab> Select(List<Guid> ListPayID, EntitySet<orderspayhesab> entitySet = null,LinqDataBaseDataContext db=null)
        {
            Func<orderspayhesab, Boolean> expression = GetExpression(ListPayID: ListPayID);




            IEnumerable<orderspayhesab> query = null;

            // A null ListPayID returns every row of the chosen source; without an entity set, db
            // must be given.
            if (entitySet == null)
            {
                query =
                    (from p in db.orderspayhesabs.Where(expression)
                     select p);
            }
            else
            {
                query =
                    (from p in entitySet.Where(expression)
                     select p);
            }


            return query.ToList();
        }
        /// <summary>
        /// A null RecordID matches every row of the chosen source. On the context path the matches
        /// are copied with ToList before deletes are queued, so the query is not being enumerated
        /// while the deletes are added. The rows are removed on SubmitChanges.
        /// </summary>
        internal void Delete(Guid? RecordID = null,

            EntitySet<orderspayhesab> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspayhesab, Boolean> expression = GetExpression(RecordID);

            IEnumerable<orderspayhesab> query = null;
            if (db != null)
            {
                query =
                    (from p in db.orderspayhesabs.Where(expression)
                     select p);
                foreach (orderspayhesab item in query.ToList())
                    db.orderspayhesabs.DeleteOnSubmit(item);
            }
            else if (entitySet != null)
            {
                query =
                    (from p in entitySet.Where(expression)
                     select p);
                // The lazy query is re-evaluated on each pass, removing one match at a time until
                // none remain.
                while (query.Count() > 0)
                    entitySet.Remove(query.First());
            }
        }





    }
}
