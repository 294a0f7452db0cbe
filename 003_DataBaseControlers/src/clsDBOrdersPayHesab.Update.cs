using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersPayHesab
    {
        /// <summary>
        /// Sets the payment and the customer account of a payment's account link OldRecordID in table (the parent's entity set). Only values that differ
        /// are written (a zero CustomerCode keeps the stored one); the record keeps its RecordID.
        /// </summary>
        public void Update(Guid OldRecordID, Guid PayID, decimal CustomerCode, EntitySet<orderspayhesab> table)
        {
            foreach (orderspayhesab p in table.Where(GetExpression(OldRecordID, null)).ToList())
            {
                if (p.PayID != PayID) p.PayID = PayID;
                if (CustomerCode != 0 && p.CustomerCode != CustomerCode) p.CustomerCode = CustomerCode;
            }
        }
    }
}
