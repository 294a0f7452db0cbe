using System;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersHesab
    {
        /// <summary>
        /// Sets the order and the customer account of the order's account link OldRecordID, in the order's entity set. Only values
        /// given and different are written (a null OrderID or a zero CustomerCode keeps the stored one);
        /// the record keeps its RecordID. Nothing is saved until the context is submitted.
        /// </summary>
        public void Update(Guid OldRecordID, Guid? RecordID = null, Guid? OrderID = null, decimal CustomerCode = 0, EntitySet<ordershesab> entitySet = null)
        {
            Func<ordershesab, bool> expr = GetExpression(OldRecordID, null);
            foreach (ordershesab p in entitySet.Where(expr).ToList())
            {
                if (OrderID != null && p.OrderID != OrderID) p.OrderID = (Guid)OrderID;
                if (CustomerCode != 0 && p.CustomerCode != CustomerCode) p.CustomerCode = CustomerCode;
            }
        }
    }
}
