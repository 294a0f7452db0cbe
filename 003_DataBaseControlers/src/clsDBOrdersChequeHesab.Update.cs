using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersChequeHesab
    {
        /// <summary>
        /// Sets the cheque and the customer account of a cheque's account link OldRecordID in table (the parent's entity set). Only values that differ
        /// are written (a zero CustomerCode keeps the stored one); the record keeps its RecordID.
        /// </summary>
        public void Update(Guid OldRecordID, Guid ChequeID, decimal CustomerCode, EntitySet<orderschequehesab> table)
        {
            foreach (orderschequehesab p in table.Where(GetExpression(OldRecordID, null)).ToList())
            {
                if (p.ChequeID != ChequeID) p.ChequeID = ChequeID;
                if (CustomerCode != 0 && p.CustomerCode != CustomerCode) p.CustomerCode = CustomerCode;
            }
        }
    }
}
