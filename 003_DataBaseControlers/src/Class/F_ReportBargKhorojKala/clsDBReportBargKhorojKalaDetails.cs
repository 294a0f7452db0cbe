/*
 * Creates and removes reportbargkhorojkaladetail rows through LINQ to SQL. Insert builds a row and
 * hands it either to a data context or to an EntitySet. Delete queues removal of every detail that
 * shares a BargKhorojKalaID. Neither method commits a context the caller passes in, so the
 * caller's SubmitChanges completes the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace DataBaseControlers.Class.F_ReportBargKhorojKala
{
    public class ClsDBReportBargKhorojKalaDetails
    {

        public reportbargkhorojkaladetail Insert(decimal kh_for, decimal factor, EntitySet<reportbargkhorojkaladetail> tb,
            DataBaseControlers.LinqDataBaseDataContext DB)
        {
            reportbargkhorojkaladetail newRow = new reportbargkhorojkaladetail()
            {
                factor = factor,
                kh_for = kh_for
            };
            // DB takes precedence when both are given. The row is only queued and is stored at the
            // next SubmitChanges on DB; with tb it is just added to that EntitySet. With neither,
            // nothing is stored and an exception is thrown.
            if (DB != null)
                DB.reportbargkhorojkaladetails.InsertOnSubmit(newRow);
            else if (tb != null)
                tb.Add(newRow);
            else
                throw new Exception("tb And DB is null");
            return newRow;
        }

        public void Delete(int BargKhorojKalaID, LinqDataBaseDataContext DB)
        {
            // Queues deletes for every detail of this BargKhorojKalaID. SubmitChanges on the
            // same context applies them; without a DB, a private context is used and submitted here.
            bool ownDB = DB == null;
            if (ownDB)
                DB = new LinqDataBaseDataContext();
            var List = DB.reportbargkhorojkaladetails.Where(
                p => p.BargKhorojKalaID == BargKhorojKalaID).ToList();
            foreach (var row in List)
            {
                DB.reportbargkhorojkaladetails.DeleteOnSubmit(row);
            }
            if (ownDB)
                DB.SubmitChanges();
        }
    }
}
