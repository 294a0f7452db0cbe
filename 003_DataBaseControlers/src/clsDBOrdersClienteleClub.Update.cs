using System;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersClienteleClub
    {
        /// <summary>
        /// Sets the order and the club customer of the order's club link OldRecordID, in the order's entity set. Only values
        /// given and different are written (a null OrderID or a zero CustomerID keeps the stored one);
        /// the record keeps its RecordID. Nothing is saved until the context is submitted.
        /// </summary>
        internal void Update(Guid OldRecordID, Guid? RecordID = null, Guid? OrderID = null, long CustomerID = 0, EntitySet<ordersclienteleclub> entitySet = null)
        {
            Func<ordersclienteleclub, bool> expr = GetExpression(OldRecordID, null);
            foreach (ordersclienteleclub p in entitySet.Where(expr).ToList())
            {
                if (OrderID != null && p.OrderID != OrderID) p.OrderID = (Guid)OrderID;
                if (CustomerID != 0 && p.CustomerID != CustomerID) p.CustomerID = CustomerID;
            }
        }
    }
}
