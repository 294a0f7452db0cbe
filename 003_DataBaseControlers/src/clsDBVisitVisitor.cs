/*
 * Records visits and reads or repairs their dates. Insert only queues a new row on a table or
 * entity set that the caller supplies, while the other methods go straight to the database through
 * the data layer.
 */
using System;
using System.Data;
using Utilities;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;        // system  namespace
using System.Runtime.InteropServices;
using System.Data.Linq;
using System.Linq;
namespace DataBaseControlers
{
    public class clsDBVisitVisitor
    {
        public void Insert(string VisitDate, string VisitTime, long IDLevelAfloat,
                           decimal CodeHesab, Guid Ssharh_RecordID, string Description, Table<visitvisitor> tb = null, EntitySet<visitvisitor> es = null)
        {
            visitvisitor RW = new visitvisitor();
            RW.VisitDate = VisitDate;
            RW.VisitTime = VisitTime;
            RW.IDLevelAfloat = IDLevelAfloat;
            RW.CodeHesab = CodeHesab;
            RW.Ssharh_RecordID = Ssharh_RecordID;
            RW.Description = Description;
            // The table wins over the entity set. With both null the row is built and dropped, and
            // a queued row is written only when the caller submits its context.
            if (tb != null)
            {
                tb.InsertOnSubmit(RW);
            }
            else if (es != null)
            {
                es.Add(RW);
            }

        }
        public void GetMinMax(out string MinDate, out string MaxDate)
        {

            LinqDataBaseDataContext MyLinqDataBase = clsDAL.SetLinqTransaction();
            // Grouping on the constant 1 folds all rows into one group, so both extremes come from
            // one query. An empty table yields no group, hence the fallback to the current date.
            var q = MyLinqDataBase.visitvisitors.GroupBy(p => 1).
                                                 Select(grp => new { MinD= grp.Min(z => z.VisitDate),
                                                                     MaxD = grp.Max(z => z.VisitDate)
                                                 }).ToList();

            if (q.Any())
            {
                MinDate = q[0].MinD;
                MaxDate = q[0].MaxD;
            }
            else
            {
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;
            }
        }
        public void Correct1300VisitDate()
        {
            // Prepends "13" to every 8-character VisitDate, making it 10 characters long. Longer
            // values are untouched, so running it a second time changes nothing.
            clsDAL._DoCommand("update visitVisitor set VisitDate ='13'+VisitDate  where len(VisitDate )=8 ");
        }
    }

}
