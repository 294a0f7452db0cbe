/*
 * Filters, adds and reads orderschequehesab entities, each linking a record, a cheque and a
 * customer code. Select reuses GetExpression with only ChequeID set, so it returns every link of
 * one cheque, or all links when no cheque is given.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;

    public partial class clsDBOrdersChequeHesab
    {
        /// <summary>
        /// Returns a compiled delegate, not an expression tree. A null argument skips that check,
        /// and when both are set both must match.
        /// </summary>
        public Func<orderschequehesab, bool> GetExpression(Guid? RecordID = new Guid?(), Guid? ChequeID = new Guid?())
        {
            Func<orderschequehesab, bool> func;
            func = delegate(orderschequehesab p) {
                Guid? nullable;
                Guid guid;
                bool flag = true && (RecordID.HasValue ? ((nullable = RecordID).HasValue ? (guid = p.RecordID) == nullable.GetValueOrDefault() : false) : true);
                return flag && (ChequeID.HasValue ? ((nullable = ChequeID).HasValue ? (guid = p.ChequeID) == nullable.GetValueOrDefault() : false) : true);
            };
            return func;
        }

        /// <summary>
        /// tb takes precedence, and entitySet is used only when tb is null.
        /// </summary>
        public void insert(Guid RecordID, Guid ChequeID, decimal CustomerCode, EntitySet<orderschequehesab> entitySet, Table<orderschequehesab> tb)
        {
            orderschequehesab entity = new orderschequehesab();
            entity.RecordID = RecordID;
            entity.ChequeID = ChequeID;
            entity.CustomerCode = CustomerCode;
            if (tb != null)
            {
                tb.InsertOnSubmit(entity);
            }
            else
            {
                entitySet.Add(entity);
            }
        }

        internal List<orderschequehesab> Select(Guid? ChequeID = new Guid?(), EntitySet<orderschequehesab> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderschequehesab, bool> predicate = this.GetExpression(new Guid?(), ChequeID);
            IEnumerable<orderschequehesab> source = null;
            if (entitySet == null)
            {
                // Passing a Func makes this bind to Enumerable.Where, so the rows are fetched and
                // filtered in memory. db must be non-null on this branch.
                source = from p in db.orderschequehesabs.Where<orderschequehesab>(predicate) select p;
            }
            else
            {
                source = from p in entitySet.Where<orderschequehesab>(predicate) select p;
            }
            return source.ToList<orderschequehesab>();
        }
    }
}
