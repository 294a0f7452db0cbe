/*
 * Builds and reads order-document line rows through LINQ to SQL. Insert fills a new ordersdocitem
 * and queues it on a Table or an EntitySet that the caller supplies, so saving is left to the
 * owner of that context. The read methods each get their own data context from
 * clsDAL.SetLinqTransaction. RegistrationByIsNull forwards to Update with no record filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using Utilities;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsDBOrdersDocItem
    {
        /// <summary>
        /// The tb argument wins over es when both are given. If both are null, the row is built but
        /// attached to nothing.
        /// </summary>
        public void Insert(Guid RecordID, long OrdersDocID, int radif, decimal code, decimal bedeh,
            decimal bestan, string Description, Table<ordersdocitem> tb = null, EntitySet<ordersdocitem> es = null)
        {
            ordersdocitem oDocItem = new ordersdocitem();
            oDocItem.OrdersDocID = OrdersDocID;
            oDocItem.radif = radif;
            oDocItem.code = code;
            oDocItem.bedeh = bedeh;
            oDocItem.bestan = bestan;            
            // The Description argument is stored in the sharh column.
            oDocItem.sharh = Description;
            oDocItem.RecordID = RecordID;            
            if (tb != null)
            {
                // InsertOnSubmit only queues the row; nothing is written until SubmitChanges runs
                // on the owning context.
                tb.InsertOnSubmit(oDocItem);
            }
            else if (es != null)
            {

                es.Add(oDocItem);

            }


        }

        public void Update(Guid? OldRecordID = null,
         Guid? RecordID = null,
         Table<ordersdocitem> tOrdersDocItem = null,
         EnOrderSendAs OldERegistrationBy = EnOrderSendAs.non,
         EnOrderSendAs ERegistrationBy = EnOrderSendAs.non)
        {
            if (tOrdersDocItem != null)
            {
                var resT = from p in tOrdersDocItem
                           where OldRecordID == null ? true : p.RecordID == OldRecordID
                           select p;
                foreach (var row in resT)
                {
                }
            }
        }

        public string GetExpressionActicDoc(string p)
        {
            // The returned SQL text is fixed and lists the RecordID of every line whose san_no is
            // null.
            return "select RecordID from ordersdocitem where san_no is null ";
        }

       

        public void RegistrationByIsNull(Table<ordersdocitem> tOrdersDoc, EnOrderSendAs orderSendAs)
        {
            Update(null,
             null,
             tOrdersDoc,
             EnOrderSendAs.non,
             orderSendAs);
        }

        public List<ordersdocitem> SelectView()
        {

            // An empty string is passed as the third argument, whereas GetMaxDoc passes the
            // caller's Salmali.
            LinqDataBaseDataContext mdb = clsDAL.SetLinqTransaction(null, null, "");


            var res = from od in mdb.ordersdocitems
                      select od;

            return res.ToList();
            
        }
        /// <summary>
        /// The query reads ordersdocs, the document headers, not the line items.
        /// </summary>
        public decimal GetMaxDoc(string Salmali)
        {
            LinqDataBaseDataContext mdb = clsDAL.SetLinqTransaction(null, null, Salmali);
            // Grouping by the constant 1 puts every row into one group, so the query yields a
            // single overall maximum of docNo.
            var res = from od in mdb.ordersdocs
                      group od by 1
                          into grp
                          select grp.Max(z => z.docNo);
            // With no rows there is no group, so Any is false and 0 is returned.
            return (res.Any()) ? res.First() : 0;
        }
    }
}
