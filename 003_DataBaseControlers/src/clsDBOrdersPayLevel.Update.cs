using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersPayLevel
    {
        /// <summary>
        /// Sets the payment and the marketer of a payment's marketer link OldRecordID in table (the parent's entity set). Only values that differ
        /// are written (a zero MarketerCode keeps the stored one); the record keeps its RecordID.
        /// </summary>
        internal void Update(Guid OldRecordID, Guid PayID, long MarketerCode, EntitySet<orderspaylevel> table)
        {
            foreach (orderspaylevel p in table.Where(GetExpression(OldRecordID, null)).ToList())
            {
                if (p.PayID != PayID) p.PayID = PayID;
                if (MarketerCode != 0 && p.MarketerCode != MarketerCode) p.MarketerCode = MarketerCode;
            }
        }
    }
}
