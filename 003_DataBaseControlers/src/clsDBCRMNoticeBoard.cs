/*
 * Adds, edits, removes and reads notice board rows with LINQ to SQL, and reports the earliest and
 * latest notice date. Insert queues its row on the given table or on a context from
 * clsDAL.SetLinqTransaction, while Update and Delete act only on a table the caller passes.
 * Nothing here submits changes, so the caller must commit afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public class clsDBCRMNoticeBoard
    {
        /// <summary>
        /// The new row gets Event_Row -1, while Update sets it to 0; the returned object is the
        /// same instance that was queued.
        /// </summary>
        public crmnoticeboard Insert(long UserID_Sabt, byte Deactive, string subject, string message, string Date, string Time, long Event_ID, System.Data.Linq.Table<crmnoticeboard> tb = null)
        {
            crmnoticeboard RetVal = new crmnoticeboard();
            RetVal.UserID_Sabt = UserID_Sabt;
            RetVal.Deactive = Deactive;
            RetVal.subject = subject;
            RetVal.message = message;
            RetVal.Date = Date;
            RetVal.Time = Time;
            RetVal.Event_ID = Event_ID;
            RetVal.Event_Row = -1;

            if (tb != null)
                tb.InsertOnSubmit(RetVal);
            else
            {
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
                db.crmnoticeboards.InsertOnSubmit(RetVal);
            }
            return RetVal;
        }
        /// <summary>
        /// Does nothing unless tb is given, and with ID null every row of tb matches. Event_ID is
        /// always overwritten and Event_Row reset to 0, while any other argument left null keeps
        /// its stored value.
        /// </summary>
        public void Update(long Event_ID, int? ID = null, long? UserID_Sabt = null, byte? Deactive = null, string subject = null, string message = null, string Date = null, string Time = null, System.Data.Linq.Table<crmnoticeboard> tb = null)
        {
            if (tb != null)
            {
                var RetVals = tb.Where(p => (ID == null ? true : p.ID == ID));
                foreach (crmnoticeboard RetVal in RetVals)
                {
                    RetVal.Event_ID = Event_ID;
                    RetVal.Event_Row = 0;
                    if (UserID_Sabt != null)
                        RetVal.UserID_Sabt = UserID_Sabt.Value;
                    if (Deactive != null)
                        RetVal.Deactive = Deactive.Value;
                    if (subject != null)
                        RetVal.subject = subject;
                    if (message != null)
                        RetVal.message = message;
                    if (Date != null)
                        RetVal.Date = Date;
                    if (Time != null)
                        RetVal.Time = Time;
                }
            }
        }
        /// <summary>
        /// With tb null nothing happens; with ID null every row in tb is queued for deletion.
        /// </summary>
        public void Delete(int? ID = null, System.Data.Linq.Table<crmnoticeboard> tb = null)
        {
            if (tb != null)
            {
                var RetVals = tb.Where(p => (ID == null ? true : p.ID == ID));
                foreach (crmnoticeboard RetVal in RetVals)
                {
                    tb.DeleteOnSubmit(RetVal);
                }
            }
        }
        public List<crmnoticeboard> Select(LinqDataBaseDataContext db = null, int? ID = null, int? WithoutID = null, long ActiveUserID = -1)
        {
            IQueryable<crmnoticeboard> RetVals;
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // A notice passes when ActiveUserID is -1, when that user is listed for it in
            // crmnoticeboardusers, or when it has no listed users; a notice for users 3 and 7 is
            // returned for 7 but not for 4.
            RetVals = db.crmnoticeboards.Where(c => ((ID == null ? true : c.ID == ID) && (WithoutID == null ? true : c.ID != WithoutID)) && (((ActiveUserID == -1) || (ActiveUserID != -1 && db.crmnoticeboardusers.Where(cu => cu.CRMNoticeBoard_ID == c.ID).Select(cu => cu.UserID).Contains(ActiveUserID))) || !db.crmnoticeboardusers.Where(cu => cu.CRMNoticeBoard_ID == c.ID).Select(cu => cu.UserID).Any()));
            return RetVals.ToList();
        }
        public void GetMinMaxDate(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping on a constant puts all rows in one group, so one query yields both bounds;
            // Date is a string, so they follow string ordering.
            var RetVals = db.crmnoticeboards.GroupBy(p => 1).Select(grp => new
            {
                MinD = grp.Min(z => z.Date),
                MaxD = grp.Max(z => z.Date)
            }).ToList();
            // An empty table yields no group, so both outputs fall back to cur_date.
            if (RetVals.Any())
            {
                MinDate = RetVals[0].MinD;
                MaxDate = RetVals[0].MaxD;
            }
            else
                MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
        }
    }
}
