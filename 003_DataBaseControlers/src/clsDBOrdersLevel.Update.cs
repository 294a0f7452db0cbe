using System;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersLevel
    {
        /// <summary>
        /// Sets the order and the marketer of the order's marketer link OldRecordID, in the order's entity set. Only values
        /// given and different are written (a null OrderID or a zero MarketerCode keeps the stored one);
        /// the record keeps its RecordID. Nothing is saved until the context is submitted.
        /// </summary>
        internal void Update(Guid OldRecordID, Guid? RecordID = null, Guid? OrderID = null, long MarketerCode = 0, EntitySet<orderslevel> entitySet = null)
        {
            Func<orderslevel, bool> expr = GetExpression(OldRecordID, null);
            foreach (orderslevel p in entitySet.Where(expr).ToList())
            {
                if (OrderID != null && p.OrderID != OrderID) p.OrderID = (Guid)OrderID;
                if (MarketerCode != 0 && p.MarketerCode != MarketerCode) p.MarketerCode = MarketerCode;
            }
        }
    }
}
