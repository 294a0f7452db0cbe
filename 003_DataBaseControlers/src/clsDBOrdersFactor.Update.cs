using System;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    partial class clsDBOrdersFactor
    {
        /// <summary>
        /// Points the order-invoice link OldRecordID at invoice factor of title kh_for and at the
        /// order OrderRecordID. Nothing is saved until the context is submitted.
        /// </summary>
        public void Update(Guid OldRecordID, int kh_for, int factor, Guid OrderRecordID, Table<ordersfactor> tb)
        {
            foreach (ordersfactor p in tb.Where(GetExpression(OldRecordID)).ToList())
            {
                if (p.kh_for != kh_for) p.kh_for = kh_for;
                if (p.factor != factor) p.factor = factor;
                if (p.OrderRecordID != OrderRecordID) p.OrderRecordID = OrderRecordID;
            }
        }
    }
}
