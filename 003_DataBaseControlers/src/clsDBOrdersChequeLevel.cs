/*
 * Filters and adds orderschequelevel rows, each tying a RecordID and ChequeID to a MarketerCode.
 * The rows come from a caller's entity set or from a context table. insert only adds to the entity
 * set, so saving depends on the caller submitting the owning context.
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
    partial class clsDBOrdersChequeLevel
    {


        /// <summary>
        /// A null argument drops its test, so calling with no arguments matches every row. Because
        /// the filter is a Func, not an Expression, Where runs in memory on rows already read.
        /// </summary>
        public Func<orderschequelevel, bool> GetExpression(Guid? RecordID = null,Guid? ChequeID =null)
        {
            Func<orderschequelevel, bool> finalprec = p =>
            (RecordID.HasValue == true ? (p.RecordID == RecordID) : true)
            &&(ChequeID.HasValue == true ? (p.ChequeID == ChequeID) : true);
            return finalprec;
        }
        internal void insert(Guid RecordID, Guid ChequeID, long MarketerCode, EntitySet<orderschequelevel> entitySet)
        {
            orderschequelevel d = new orderschequelevel();

            d.RecordID = RecordID;
            d.ChequeID = ChequeID;
            d.MarketerCode = MarketerCode;
            
            entitySet.Add(d);
        }

        /// <summary>
        /// An entity set takes precedence over db. A null ChequeID returns every row of the chosen
        /// source.
        /// </summary>
        internal List<orderschequelevel> Select(Guid? ChequeID=null,EntitySet<orderschequelevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderschequelevel, bool> expr = GetExpression(ChequeID: ChequeID);

            IEnumerable< orderschequelevel> collections =null;
            if (entitySet == null)
            {
                collections = db.orderschequelevels.Where(expr).Select(p => p);

            }
            else
            {
                collections = entitySet.Where(expr).Select(p => p);

            }
            return collections.ToList();
        }
        
    }
}
