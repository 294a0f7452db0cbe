using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBTitleWorkflow
    {
        /// <summary>
        /// The new row is only added to the passed set; it reaches the database when that set's
        /// context submits.
        /// </summary>
        public void Insert(int Workflow_ID, int Title_Code, EntitySet<titleworkflow> es)
        {
            var obj = new titleworkflow();
            obj.Workflow_ID = Workflow_ID;
            obj.Title_Code = Title_Code;
            es.Add(obj);
        }
        public void Update(long Event_ID, int? ID = null, long? telId = null, byte? TodoType = null, byte? TodoStatus = null, string Title = null, long? Creator_UserID = null, byte? Priority = null, string StartDate = null, string StartTime = null, string EndDate = null, string EndTime = null, string ReminderDate = null, string ReminderTime = null, double? Percent = null,string Summary=null ,Table<crmtodo> tb = null)
        {
            if (tb!=null)
            {
                var qry = from p in tb
                          where ID==null?true:p.ID == ID
                          select p;

                foreach (var item in qry)
                {
                    // Event_ID and Event_Row are set on every matched row; the fields below change
                    // only when their argument is not null.
                    item.Event_ID = Event_ID;
                    item.Event_Row = 0;
                    // A telId of 0 is treated like null and leaves the stored value as it was.
                    if (telId != 0 && telId != null)
                        item.telId = telId;
                    if (TodoType != null)
                        item.TodoType =(byte) TodoType;
                    if (TodoStatus != null)
                        item.TodoStatus = (byte)TodoStatus;
                    if (Title!= null)
                        item.Title =  Title.ToString();
                    if (Creator_UserID != null)
                        item.Creator_UserID = (long)Creator_UserID;
                    if (Priority != null)
                        item.Priority = (byte)Priority;
                    if (StartDate != null)
                        item.StartDate = StartDate;
                    if (StartTime != null)
                        item.StartTime = StartTime;
                    if (EndDate != null)
                        item.EndDate = EndDate;
                    if (EndTime != null)
                        item.EndTime = EndTime;
                    if (ReminderDate != null)
                        item.ReminderDate = ReminderDate;
                    if (ReminderTime != null)
                        item.ReminderTime = ReminderTime;
                    if (Percent != null)
                        item.Percent = (double)Percent;
                    if (Summary!= null)
                        item.Summary =Summary;
                }
            }
        }
        public void Delete(int? Workflow_ID = null, EntitySet<titleworkflow> es = null)
        {
            IEnumerable<titleworkflow> lis;
            if (es != null)
            {
                lis = from p in es
                          where Workflow_ID == null ?true : p.Workflow_ID == Workflow_ID
                          select p;
                // The query is lazy, so Count and First run it again on the set as it now stands.
                // Removing while enumerating it in a foreach would fail once the set changed.
                while (lis.Count() > 0)
                {
                    es.Remove(lis.First());
                }
            }
        }
        public List<crmtodoworkflow> Select(LinqDataBaseDataContext db, int? Flow_ID = null)
        {
            var qry = from p in db.crmtodoworkflows
                          where Flow_ID == null ? true : p.Flow_ID == Flow_ID
                          select p;
            return qry.ToList();
        }
        public List<crmtodo> SelectExistTodo(LinqDataBaseDataContext db, int? WithoutID = null,string StartDate =null, string StartTime = null, string EndDate = null, string EndTime = null)
        {
            var qry = from p in db.crmtodos
                      where ((p.StartDate.CompareTo(StartDate) <= 0 && p.EndDate.CompareTo(StartDate) >= 0) || (p.StartDate.CompareTo(EndDate) <= 0 && p.EndDate.CompareTo(EndDate) >= 0) || (p.StartDate.CompareTo(StartDate) >= 0 && p.EndDate.CompareTo(EndDate) <= 0))
                      && ((p.StartTime.CompareTo(StartTime) <= 0 && p.EndTime.CompareTo(StartTime) >= 0) || (p.StartTime.CompareTo(EndTime) <= 0 && p.EndTime.CompareTo(EndTime) >= 0) || (p.StartTime.CompareTo(StartTime) >= 0 && p.EndTime.CompareTo(EndTime) <= 0))
                      && (WithoutID == null ? true : p.ID != WithoutID)
                          select p;
            return qry.ToList();
        }
        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping by a constant puts all rows into one group, or yields no group when the
            // table is empty.
            var qry = from p in db.crmtodos
                      group p by 1 into grp
                      select new { MinD = grp.Min(z => z.StartDate), MaxD = grp.Max(z => z.StartDate)};
            var lis = qry.ToList();
            if (lis.Any())
            {
                MinDate = lis[0].MinD;
                MaxDate = lis[0].MaxD;
            }
            else
            {
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;
            }
      
        }
        public int GetMaxFlow_ID()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Starting at 0 means an empty table gives 1. A null maximum also gives 1, and
            // existing IDs 1, 4 and 7 give 8.
            int? max = 0;
            var qry = from p in db.crmtodoworkflows
                      group p by 1 into grp
                      select grp.Max(z => z.Flow_ID);
            var lis = qry.ToList();

            if (lis.Any()) max = lis.First();
            if (max.HasValue)
                max = max + 1;
            else
                max = 1;
            return (int)max;
        }
    }
}
