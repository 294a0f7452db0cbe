/*
 * Creates and removes report detail rows through a LINQ to SQL data context. Insert either queues
 * a new row on a caller's context or adds it to an entity set. Delete queues removal of every row
 * for one BargKhorojKalaID, and it submits only when it opened the context itself.
 */
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_ReportBargKhorojKala
{
    public class ClsDBReportBargKhorojKalaDetails
    {
        public reportbargkhorojkaladetail Insert(decimal kh_for, decimal factor, EntitySet<reportbargkhorojkaladetail> tb, LinqDataBaseDataContext DB)
        {
            reportbargkhorojkaladetail rpt = new reportbargkhorojkaladetail()
            {
                factor = factor,
                kh_for = kh_for
            };
            // When both DB and tb are given, the context wins. The row is added to tb only when DB
            // is null.
            if (DB != null)
                DB.reportbargkhorojkaladetails.InsertOnSubmit(rpt);
            else if (tb != null)
                tb.Add(rpt);
            else
                throw new System.Exception("tb And DB is null");
            return rpt;
        }

        public void Delete(int BargKhorojKalaID, LinqDataBaseDataContext DB)
        {
            bool ownsDB = DB == null;
            if (DB == null) DB = new LinqDataBaseDataContext();
                var bry = DB.reportbargkhorojkaladetails.Where(p => p.BargKhorojKalaID == BargKhorojKalaID).ToList();
                foreach (var item in bry)
                {
                    DB.reportbargkhorojkaladetails.DeleteOnSubmit(item);
                }
                // A context passed in by the caller is not submitted or disposed here, so the
                // caller decides when the deletes are committed.
                if (ownsDB)
                {
                    DB.SubmitChanges();
                    DB.Dispose();
                }
           
        }

    }
}
