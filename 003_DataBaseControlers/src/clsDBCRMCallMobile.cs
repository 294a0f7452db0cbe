/*
 * Stages inserts, updates and deletes of crmcallmobile rows on a LINQ to SQL table that the caller
 * passes in, and reads rows back through a data context. The write methods do nothing when no
 * table is passed. Their changes reach the database only when the caller submits the owning
 * context. Each write stamps the given Event_ID on the row, with Event_Row set to -1 on insert and
 * 0 on update. GetMinMax and Correct1300Date work on the whole table through clsDAL rather than
 * through a passed table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;




namespace DataBaseControlers
{
    public class clsDBCRMCallMobile
    {


        public void Insert(long Event_ID,
                                long telMobile_telId,
                                int telMobile_ID,
                                string Date,
                                string StartTime,
                                string EndTime,
                                byte Status,
                                byte InOut,
                                string Comment, System.Data.Linq.Table<crmcallmobile> tb = null)
        {
            // With a null table the call does nothing at all: no entity is built and nothing is
            // queued.
            if (tb != null)
            {

                crmcallmobile a = new crmcallmobile();
                a.Comment = Comment;
                a.Date = Date;
                a.EndTime = EndTime;
                a.InOut = InOut;
                a.StartTime = StartTime;
                a.Status = Status;
                a.telMobile_ID = telMobile_ID;
                a.telMobile_telId = telMobile_telId;

                a.Event_ID = Event_ID; a.Event_Row = -1;
                tb.InsertOnSubmit(a);
            }
        }

        public void Update(long Event_ID, int? ID = null,
                                long? telMobile_telId = null,
                                int? telMobile_ID = null,
                                string Date = null,
                                string StartTime = null,
                                string EndTime = null,
                                byte? Status = null,
                                byte? InOut = null,
                                string Comment = null, System.Data.Linq.Table<crmcallmobile> tb = null)
        {
            if (tb != null)
            {
                // A null ID makes the filter always true, so every row in the table is updated;
                // e.g. Update(ev, tb: t) with no other arguments overwrites Event_ID and Event_Row
                // on all rows.
                var rows = from p in tb where (ID == null ? true : p.ID == ID) select p;

                foreach (var row in rows)
                {

                    // Only non-null arguments overwrite columns, so a null here means leave the
                    // column unchanged and cannot be used to clear it.
                    if (telMobile_telId != null) row.telMobile_telId = telMobile_telId.Value;
                    if (telMobile_ID != null) row.telMobile_ID = telMobile_ID.Value;
                    if (Date != null) row.Date = Date;
                    if (StartTime != null) row.StartTime = StartTime;
                    if (EndTime != null) row.EndTime = EndTime;
                    if (Status != null) row.Status = Status.Value;
                    if (InOut != null) row.InOut = InOut.Value;
                    if (Comment != null) row.Comment = Comment;


                    row.Event_ID = Event_ID; row.Event_Row = 0;
                }


            }
        }

        public void Delete(int? ID = null, System.Data.Linq.Table<crmcallmobile> tb = null)
        {
             if (tb != null)
            {
                // As in Update, a null ID matches every row, so Delete(tb: t) queues deletion of
                // the whole table.
                var rows = from p in tb where (ID == null ? true : p.ID == ID) select p;

                foreach (var row in rows)
                {
                    tb.DeleteOnSubmit(row);
                }


            }
        }

        public List<crmcallmobile> Select(LinqDataBaseDataContext db, int? ID = null, long? telId = null, int? WithoutID = null)
        {
            // Each filter is skipped when its argument is null; e.g. ID null, telId 5 and
            // WithoutID 7 returns every row with telMobile_telId 5 except row 7.
            var Result = from p in db.crmcallmobiles
                         where (ID == null ? true : p.ID == ID) &&
                         (telId == null ? true : p.telMobile_telId == telId)&&
                         (WithoutID == null ? true : p.ID != WithoutID)
                         select p;
            return Result.ToList();
        }
        public void GetMinMax(out string MinDate,out string MaxDate)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping by the constant 1 puts all rows in one group, so a single query yields both
            // the minimum and maximum Date; Date is a string, so the order is by text.
            var Result = from p in db.crmcallmobiles
                         group p by 1 
                         into grp
                         select new {MinD= grp.Min(z=>z.Date), MaxD= grp.Max(z => z.Date) };
            var res = Result.ToList();
            // An empty table produces no group at all, so both outputs fall back to the current
            // date value.
            if (res.Any())
            {
                MinDate = res[0].MinD;
                MaxDate = res[0].MaxD;
            }
            else
            {
                 MinDate=  MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            }
        }
        public void Correct1300Date()
        {
            // Prefixes '13' to every Date exactly 8 characters long, e.g. '99/01/05' becomes
            // '1399/01/05'; the result is 10 characters long, so running this again leaves
            // corrected rows untouched.
            clsDAL._DoCommand("update CRMCallMobile set Date='13'+Date where len(Date)=8 ");
        }
    }
}
