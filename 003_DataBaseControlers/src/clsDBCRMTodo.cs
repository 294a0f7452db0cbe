/*
 * Builds, changes, deletes and queries to-do records in the crmtodo table, either by queuing
 * changes on a caller's LINQ to SQL table or by running SQL directly. Insert, Update and Delete
 * only stage changes when a table is passed in, so the caller must submit the data context
 * afterwards for them to reach the database. Insert is the one method that can write immediately:
 * with no table it sends its own INSERT and fills in the new ID. The query methods read through
 * whichever data context they are given or obtain one from clsDAL.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Utilities;
using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
///Summary description for clsDBcrmtodo
/// </summary>
/// 

namespace DataBaseControlers
{
    public class clsDBCRMTodo
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside an N'...' literal in the built SQL;
        /// null stays null, and concatenating null adds nothing, so a null argument is stored as an
        /// empty string, not NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// With a table, the new entity is only queued and its ID stays unset until the caller
        /// submits; without one, the row is inserted at once and its generated ID is copied back
        /// onto the returned object.
        /// </summary>
        public crmtodo Insert(Int64 Event_ID,
            Int64? telId, Byte TodoType, byte TodoStatus, string Title, Int64 Creator_UserID, Byte Priority, string StartDate, string StartTime,
            string EndDate, string EndTime, string ReminderDate, string ReminderTime, double Percent, string Summary, System.Data.Linq.Table<crmtodo> tb = null)
        {
            crmtodo l = new crmtodo();
            l.Creator_UserID = Creator_UserID;
            l.telId = telId;
            l.Title = Title;
            l.TodoStatus = TodoStatus;
            l.TodoType = TodoType;
            l.Priority = Priority;
            l.StartDate = StartDate;
            l.StartTime = StartTime;
            l.EndDate = EndDate;
            l.EndTime = EndTime;
            l.Percent = Percent;
            l.ReminderDate = ReminderDate;
            l.ReminderTime = ReminderTime;
            l.Summary = Summary;
            l.Event_ID = Event_ID;
            l.Event_Row = -1;

            if (tb != null)
            {
                tb.InsertOnSubmit(l);
            }
            else
            {
                // The telId column and value are both left out when telId is null. OUTPUT
                // INSERTED.ID goes into the table variable, and the final select returns it as the
                // scalar. Percent uses the invariant culture so 12.5 is written as 12.5, not 12,5,
                // which SQL would read as two values.
                var q2 = "declare @T table(ID int ) INSERT INTO crmtodo (" + (telId!=null ? "telId," : "") + "TodoType ,TodoStatus ,Title ,Creator_UserID ,Priority ,StartDate ,StartTime ,EndDate ,EndTime ,ReminderDate ,ReminderTime ,[Percent] ,Event_ID ,Event_Row ,Summary) OUTPUT INSERTED.ID into @T VALUES(" + (telId != null ? telId + ", " : "") + TodoType + ", " + TodoStatus + ", N'" + SqlText(Title) + "', " + Creator_UserID + ", " + Priority + ", N'" + SqlText(StartDate) + "', N'" + SqlText(StartTime) + "', N'" + SqlText(EndDate) + "', N'" + SqlText(EndTime) + "', N'" + SqlText(ReminderDate) + "', N'" + SqlText(ReminderTime) + "', " + Percent.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + Event_ID + ", -1, N'" + SqlText(Summary) + "' ) select * from @T ";
                object oID = 0;
                clsDAL._DoScalar(ref oID, q2, false, true, null, null, true);
                l.ID = clsMath.val_int(oID);
            }
            return l;
        }

        public void Update(Int64 Event_ID, int? ID = null, Int64? telId = null, byte? TodoType = null, byte? TodoStatus = null, string Title = null,
            Int64? Creator_UserID = null, Byte? Priority = null, string StartDate = null, string StartTime = null, string EndDate = null, string EndTime = null,
            string ReminderDate = null, string ReminderTime = null, double? Percent = null, string Summary = null, System.Data.Linq.Table<crmtodo> tb = null)
        {
            if (tb != null)
            {
                // A null ID matches every row, so each field passed in is then written to the
                // whole table.
                var q2 = tb.Where(p => (ID == null ? true : p.ID == ID));

                foreach (crmtodo b in q2)
                {
                    // Event_ID and Event_Row are always overwritten, with Event_Row set to 0; each
                    // other field changes only when its argument is non-null.
                    b.Event_ID = Event_ID;
                    b.Event_Row = 0;
                    if (telId != null) b.telId = telId;
                    if (TodoType != null) b.TodoType = TodoType.Value;
                    if (TodoStatus != null) b.TodoStatus = TodoStatus.Value;
                    if (Title != null) b.Title = Title.ToString();
                    if (Creator_UserID != null) b.Creator_UserID = Creator_UserID.Value;
                    if (Priority != null) b.Priority = Priority.Value;
                    if (StartDate != null) b.StartDate = StartDate;
                    if (StartTime != null) b.StartTime = StartTime;
                    if (EndDate != null) b.EndDate = EndDate;
                    if (EndTime != null) b.EndTime = EndTime;
                    if (ReminderDate != null) b.ReminderDate = ReminderDate;
                    if (ReminderTime != null) b.ReminderTime = ReminderTime;
                    if (Percent != null) b.Percent = Percent.Value;
                    if (Summary != null) b.Summary = Summary;
                }
            }
        }

        public void Delete(int? ID = null, System.Data.Linq.Table<crmtodo> tb = null)
        {
            if (tb != null)
            {
            // A null ID selects every row, so all rows are queued for deletion; nothing is removed
            // until the caller submits.
            var q = tb.Where(p => (ID == null ? true : p.ID == ID));
            foreach (crmtodo xy in q)
            {
                tb.DeleteOnSubmit(xy);
            }
            }
        }

        public List<crmtodo> Select(LinqDataBaseDataContext db, int? ID = null, Int64? telId = null, int? WithoutID = null, int? Flow_ID = null)
        {

            // Each null filter turns into true and drops out; WithoutID excludes one record, such
            // as the one being edited.
            var q = db.crmtodos
                .Where(p => (ID == null ? true : p.ID == ID)
                    && (telId == null ? true : p.telId == telId)
                       && (WithoutID == null ? true : p.ID != WithoutID));

            return q.ToList();
        }

        public List<crmtodo> SelectExistTodo(LinqDataBaseDataContext db, int? WithoutID = null, string StartDate = null, string StartTime = null, string EndDate = null, string EndTime = null)
        {
            // Two ranges count as overlapping when the record contains the query's start, contains
            // its end, or lies inside it, tested on dates and separately on times by string
            // comparison. For example, a record from 08:00 to 10:00 matches a query from 09:00 to
            // 11:00 through the first time clause. This only works if values are stored in a
            // fixed-width, zero-padded form.
            var q = db.crmtodos
                .Where(p => (
                    (p.StartDate.CompareTo(StartDate) <= 0 && p.EndDate.CompareTo(StartDate) >= 0) ||
                    (p.StartDate.CompareTo(EndDate) <= 0 && p.EndDate.CompareTo(EndDate) >= 0) ||
                    (p.StartDate.CompareTo(StartDate) >= 0 && p.EndDate.CompareTo(EndDate) <= 0))

                    &&
                         ((p.StartTime.CompareTo(StartTime) <= 0 && p.EndTime.CompareTo(StartTime) >= 0) ||
                         (p.StartTime.CompareTo(EndTime) <= 0 && p.EndTime.CompareTo(EndTime) >= 0) ||
                         (p.StartTime.CompareTo(StartTime) >= 0 && p.EndTime.CompareTo(EndTime) <= 0))


                   && (WithoutID == null ? true : p.ID != WithoutID)
                       );

            return q.ToList();
        }

        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            var db = clsDAL.SetLinqTransaction();

            // Grouping by a constant puts every row into a single group; an empty table yields no
            // group at all.
            var q = (from p in db.crmtodos
                                group p by 1 into grp
                                select new { MinD = grp.Min(z => z.StartDate), MaxD = grp.Max(z => z.StartDate) }).ToList();

            if (q.Any())
            {
                MinDate = q[0].MinD;
                MaxDate = q[0].MaxD;
            }
            else
            {
                // With no records, both bounds fall back to the current date from
                // clsPublicUtilityVariable.
                MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            }
        }

        public Int64 Creator_UserID(int Flow_ID) {
            int qq;
            var db = clsDAL.SetLinqTransaction();
            // Takes the workflow's lowest CRMTodo_ID; First throws if the flow has no rows, as
            // does the lookup below if that to-do is gone.
            qq = db.crmtodoworkflows.Where(p => p.Flow_ID == Flow_ID).OrderBy(p => p.CRMTodo_ID).Select(p => p.CRMTodo_ID).ToList()
                .First();//CRMTodo_ID
            return db.crmtodos.Where(p=>p.ID ==qq).Select(p =>p.Creator_UserID ).ToList().First();
        }

        public void Correct1300EndDate() {
            // Prepends "13" to every EndDate that is exactly 8 characters long; the length filter
            // leaves values that already have it alone.
            clsDAL._DoCommand("update crmtodo set EndDate='13'+EndDate where len(EndDate)=8 ");
        }
        public void Correct1300StartDate() {
            clsDAL._DoCommand("update crmtodo set StartDate='13'+StartDate where len(StartDate)=8 ");
        }

    }
}
