/*
 * Builds optional-key filters over orderspaylevel rows and uses them to add, read and remove rows,
 * either through a data context table or through a parent's entity set. GetExpression supplies the
 * filter that Select and Delete apply. insert only adds the row to the set, so nothing reaches the
 * database until the owning context submits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;

namespace DataBaseControlers
{
    public partial class clsDBOrdersPayLevel
    {
        public Func<orderspaylevel, bool> GetExpression(Guid? RecordID = null,
                Guid? PayID = null
        )
        {
            // Each null argument turns its clause into true, so GetExpression(PayID: x) matches
            // every row whose PayID is x whatever its RecordID; with both null, every row matches.
            Func<orderspaylevel, bool> Predicate = (orderspaylevel p) =>
                (RecordID != null ? p.RecordID == RecordID : true)
                    &&
                (PayID != null ? p.PayID == PayID : true)
            ;

            return Predicate;
        }

        internal void insert(Guid RecordID, Guid PayID, long MarketerCode, System.Data.Linq.EntitySet<orderspaylevel> entitySet)
        {
            orderspaylevel item = new orderspaylevel();
            item.RecordID = RecordID;
            item.PayID = PayID;
            item.MarketerCode = MarketerCode;

            entitySet.Add(item);
        }

        internal List<orderspaylevel> Select(Guid? PayID = null, EntitySet<orderspaylevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspaylevel, bool> predicate = GetExpression(PayID: PayID);

            IEnumerable<orderspaylevel> qry = null;
            // db is needed when entitySet is null. Since the predicate is a delegate, Where here
            // runs in memory over the enumerated rows.
            if (entitySet == null)
            {
                qry = from p in db.orderspaylevels.Where(predicate) select p;
            }
            else
            {
                qry = from p in entitySet.Where(predicate) select p;
            }

            return qry.ToList();
        }

        internal void Delete(Guid? RecordID = null, EntitySet<orderspaylevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspaylevel, bool> predicate = GetExpression(RecordID: RecordID);

            IEnumerable<orderspaylevel> qry = null;
            // A context takes precedence over entitySet, and with neither nothing is removed. A
            // null RecordID matches, and so removes, every row.
            if (db != null)
            {
                qry = from p in db.orderspaylevels.Where(predicate) select p;
                foreach (var p in qry.ToList())
                {
                    db.orderspaylevels.DeleteOnSubmit(p);
                }
            }
            else if (entitySet != null)
            {
                qry = from p in entitySet.Where(predicate) select p;
                // The query is re-run on each pass, so a removal never disturbs an enumeration in
                // progress.
                while (qry.Count() > 0)
                {
                    entitySet.Remove(qry.First());
                }
            }
        }
    }
}
