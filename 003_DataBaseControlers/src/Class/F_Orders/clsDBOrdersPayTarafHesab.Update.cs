using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_Orders
{
    partial class clsDBOrdersPayTarafHesab
    {
        /// <summary>
        /// Sets the payment and the cash account of a payment's other-side link OldRecordID in table (the parent's entity set). Only values that differ
        /// are written (a zero CodeHesab keeps the stored one); the record keeps its RecordID.
        /// </summary>
        public void Update(Guid OldRecordID, Guid PayID, decimal CodeHesab, EntitySet<orderspaytarafhesab> table)
        {
            foreach (orderspaytarafhesab p in table.Where(GetExpression(OldRecordID, null)).ToList())
            {
                if (p.PayID != PayID) p.PayID = PayID;
                if (CodeHesab != 0 && p.CodeHesab != CodeHesab) p.CodeHesab = CodeHesab;
            }
        }
    }
}
