/*
 * Builds, removes and reads workflow rows through LINQ to SQL. Insert and Delete only stage
 * changes on the Table or EntitySet they are given, so the owning data context must be submitted
 * before anything reaches the database. If neither is given, Insert just returns the unattached
 * object and Delete does nothing. Select, Count and GetMaxCode run queries, using a context from
 * clsDAL.SetLinqTransaction when no context is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseControlers.SecurityController;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBWorkflow
    {
        public workflow Insert(int Code, string Name, string Description, Int64 User_ID, int? ChkTemplate_ID, bool Deactive, bool WorkflowStart, bool WorkflowFinish, bool WorkflowDelay, Int64 UserSendSmsStart, Int64 UserSendSmsFinish, Int64 UserSendSmsDelay, int TemplateSendSmsStart, int TemplateSendSmsFinish, int TemplateSendSmsDelay, Int64 UserSendCartableStart, Int64 UserSendCartableFinish, Int64 UserSendCartableDelay, Byte Ticket, int TicketTaskDescription, Table<workflow> tb = null, EntitySet<workflow> es = null)
        {
            workflow item = new workflow
            {
                Code = Code,
                Name = Name,
                Description = Description,
                User_ID = User_ID,
                ChkTemplate_ID = ChkTemplate_ID > 0 ? ChkTemplate_ID : null,
                Deactive = (byte)(Deactive ? 1 : 0),
                WorkflowStart = (byte)(WorkflowStart ? 1 : 0),
                WorkflowFinish = (byte)(WorkflowFinish ? 1 : 0),
                WorkflowDelay = (byte)(WorkflowDelay ? 1 : 0)
            };
            // Here -1 means "not set". A recipient or template is copied only when its event flag
            // is on and the value is not -1. For example, WorkflowStart false with
            // UserSendSmsStart 5 leaves UserSendSmsStart unassigned.
            if (WorkflowStart && UserSendSmsStart != -1) item.UserSendSmsStart = UserSendSmsStart;
            if (WorkflowFinish && UserSendSmsFinish != -1) item.UserSendSmsFinish = UserSendSmsFinish;
            if (WorkflowDelay && UserSendSmsDelay != -1) item.UserSendSmsDelay = UserSendSmsDelay;
            if (WorkflowStart && TemplateSendSmsStart != -1) item.TemplateSendSmsStart = TemplateSendSmsStart;
            if (WorkflowFinish && TemplateSendSmsFinish != -1) item.TemplateSendSmsFinish = TemplateSendSmsFinish;
            if (WorkflowDelay && TemplateSendSmsDelay != -1) item.TemplateSendSmsDelay = TemplateSendSmsDelay;
            if (WorkflowStart && UserSendCartableStart != -1) item.UserSendCartableStart = UserSendCartableStart;
            if (WorkflowFinish && UserSendCartableFinish != -1) item.UserSendCartableFinish = UserSendCartableFinish;
            if (WorkflowDelay && UserSendCartableDelay != -1) item.UserSendCartableDelay = UserSendCartableDelay;
            // Unlike the fields above, the ticket values are copied with no condition.
            item.Ticket = Ticket;
            item.TicketTaskDescription = TicketTaskDescription;
            // tb takes precedence, so if both tb and es are given, the item is added only to tb.
            if (tb != null)
            {
                tb.InsertOnSubmit(item);
            }
            else if (es != null)
            {
                es.Add(item);
            }
            return item;
        }
        public void Delete(int? ID = null, Table<workflow> tb = null, EntitySet<workflow> es = null)
        {
            // A null ID matches every row, so the whole table is staged for deletion.
            if (tb != null)
            {
                IQueryable<workflow> q = from p in tb
                                         where
                                         (ID == null || p.ID == ID)
                                         select p;
                foreach (workflow item in q)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                var q = from p in es
                        where
                        (ID == null || p.ID == ID)
                        select p;
                // The query is re-evaluated on each pass and the first match is removed. This
                // avoids removing items from the set while enumerating it.
                while (q.Count() > 0)
                {
                    es.Remove(q.First());
                }
            }
        }
        public List<workflow> Select(LinqDataBaseDataContext db = null, int? ID = null, int? Code = null, List<int> WithoutID = null)
        {
            if (WithoutID == null)
                WithoutID = new List<int>();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            IQueryable<workflow> q = from p in db.workflows
                                     where
                                     (ID == null || p.ID == ID)
                                      && (Code == null || p.Code == Code)
                                     && (WithoutID.Count == 0 || !WithoutID.Contains(p.ID))
                                     select p;
            return q.ToList();

        }
        public int Count()
        {
            // Counts every row in the table, using a context obtained just for this call.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.workflows.Count();
        }
        public int GetMaxCode()
        {
            int MaxCode = 0;
            LinqDataBaseDataContext Db = clsDAL.SetLinqTransaction();
            // Max on an empty sequence of non-nullable int throws, so Any is checked first. An
            // empty table therefore yields 0.
            if (Db.workflows.Any())
                MaxCode = Db.workflows.Max(p => p.Code);

            return MaxCode;
        }
    }

}
