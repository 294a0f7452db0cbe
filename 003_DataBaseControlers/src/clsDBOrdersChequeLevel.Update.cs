using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersChequeLevel
    {
        /// <summary>
        /// Sets the cheque and the marketer of the marketer links of cheque OldChequeID in table
        /// (the cheque's entity set). Only values that differ are written (a zero MarketerCode
        /// keeps the stored one).
        /// </summary>
        internal void Update(Guid OldChequeID, Guid ChequeID, long MarketerCode, EntitySet<orderschequelevel> table)
        {
            foreach (orderschequelevel p in table.Where(GetExpression(ChequeID: OldChequeID)).ToList())
            {
                if (p.ChequeID != ChequeID) p.ChequeID = ChequeID;
                if (MarketerCode != 0 && p.MarketerCode != MarketerCode) p.MarketerCode = MarketerCode;
            }
        }
    }
}
