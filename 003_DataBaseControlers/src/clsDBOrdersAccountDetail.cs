/*
 * Reads, adds and removes ordersaccountdetail rows, each pairing an OrderID with an
 * AccountDetailID, on either a LINQ Table or an EntitySet. GetExpression builds the shared filter
 * used by Select and Delete, where a null ID leaves that field unfiltered.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBOrdersAccountDetail
    {
        public Func<ordersaccountdetail, bool> GetExpression(Guid? AccountDetailID = null, Guid? OrderID = null)
        {
            Func<ordersaccountdetail, bool> exp =
                    p =>
                     (AccountDetailID == null || p.AccountDetailID == AccountDetailID)
                     &&
                     (OrderID == null || p.OrderID == OrderID);

            return exp;
        }
        public List<ordersaccountdetail> Select(

            Guid? AccountDetailID = null, Guid? OrderID = null,
            EntitySet<ordersaccountdetail> entitySet = null, Table<ordersaccountdetail> tb = null)
        {
            var exp = GetExpression(AccountDetailID, OrderID);

            IEnumerable<ordersaccountdetail> q = null;
            // The table wins when both sources are given; the entity set is used otherwise.
            if (tb != null)
            {
                q = tb.Where(exp)
                    .Select(p => p);
            }
            else
            {
                q = entitySet.Where(exp)
                    .Select(p => p);
            }
            return q.ToList();
        }
        public void Insert(Guid OrderID, Guid AccountDetailID, EntitySet<ordersaccountdetail> entitySet = null, Table<ordersaccountdetail> tb = null)
        {
            ordersaccountdetail r = new ordersaccountdetail();
            r.AccountDetailID = AccountDetailID;
            r.OrderID = OrderID;
            // Here the entity set takes precedence, the reverse of Select; the table only gets the
            // row when entitySet is null.
            if (entitySet != null)
                entitySet.Add(r);
            else
                tb.InsertOnSubmit(r);
        }
        public void Delete(Guid? RecordID = null, Guid? OrderID = null, EntitySet<ordersaccountdetail> entitySet = null, Table<ordersaccountdetail> tb = null)
        {
            // RecordID is applied as the AccountDetailID filter; with both IDs null, every row
            // matches.
            var exp = GetExpression(RecordID, OrderID);

            if (tb != null)
            {
                var q = tb.Where(exp)
                    .Select(p => p);

                foreach (var item in q)
                {
                    var r = item;
                    // DeleteOnSubmit only marks the row, so marking while enumerating the table is
                    // allowed.
                    tb.DeleteOnSubmit(r);
                }
            }
            else if (entitySet != null)
            {
                // ToList copies the matches first, because removing from the set while enumerating
                // a live query over it would change the collection under the loop.
                var q = entitySet.Where(exp)
                    .Select(p => p)
                    .ToList();

                foreach (var item in q)
                {
                    var r = item;
                    entitySet.Remove(r);
                }
            }
        }
    }
}
