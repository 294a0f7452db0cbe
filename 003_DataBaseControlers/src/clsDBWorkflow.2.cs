/*
 * Builds, removes and queries workflow rows through LINQ to SQL. Insert and Delete only stage
 * changes on a caller-supplied Table<workflow> or EntitySet<workflow> and never call
 * SubmitChanges, so the caller owns the context and commits. Select, Count and GetMaxCode read
 * through a context from clsDAL.SetLinqTransaction when none is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBWorkflow
    {
        /// <summary>
        /// Returns the filled entity. When tb is given it wins over es. When both are null, nothing
        /// is attached to any context.
        /// </summary>
        public workflow Insert(int Code, string Name, string Description, Int64 User_ID, int? ChkTemplate_ID, bool Deactive, bool WorkflowStart, bool WorkflowFinish, bool WorkflowDelay, Int64 UserSendSmsStart, Int64 UserSendSmsFinish, Int64 UserSendSmsDelay, int TemplateSendSmsStart, int TemplateSendSmsFinish, int TemplateSendSmsDelay, Int64 UserSendCartableStart, Int64 UserSendCartableFinish, Int64 UserSendCartableDelay, byte Ticket, int TicketTaskDescription, Table<workflow> tb = null, EntitySet<workflow> es = null)
        {
            workflow newInfo = new workflow();
            newInfo.Code = Code;
            newInfo.Name = Name;
            newInfo.Description = Description;
            newInfo.User_ID = User_ID;
            // A null, zero or negative template ID is all stored as null. For example, 0 becomes
            // null, not 0.
            if (ChkTemplate_ID == null || ChkTemplate_ID <= 0)
                newInfo.ChkTemplate_ID = null;
            else
                newInfo.ChkTemplate_ID = ChkTemplate_ID;
            // The four flags are stored as bytes: 1 for true, 0 for false.
            newInfo.Deactive = (byte)(Deactive ? 1 : 0);
            newInfo.WorkflowStart = (byte)(WorkflowStart ? 1 : 0);
            newInfo.WorkflowFinish = (byte)(WorkflowFinish ? 1 : 0);
            newInfo.WorkflowDelay = (byte)(WorkflowDelay ? 1 : 0);
            // A value of -1 means not set. Each recipient and template is recorded only when its
            // event flag is on. For example, with WorkflowStart false, UserSendSmsStart stays
            // unassigned even if 5 is passed.
            if (WorkflowStart && UserSendSmsStart != -1)
                newInfo.UserSendSmsStart = UserSendSmsStart;
            if (WorkflowFinish && UserSendSmsFinish != -1)
                newInfo.UserSendSmsFinish = UserSendSmsFinish;
            if (WorkflowDelay && UserSendSmsDelay != -1)
                newInfo.UserSendSmsDelay = UserSendSmsDelay;
            if (WorkflowStart && TemplateSendSmsStart != -1)
                newInfo.TemplateSendSmsStart = TemplateSendSmsStart;
            if (WorkflowFinish && TemplateSendSmsFinish != -1)
                newInfo.TemplateSendSmsFinish = TemplateSendSmsFinish;
            if (WorkflowDelay && TemplateSendSmsDelay != -1)
                newInfo.TemplateSendSmsDelay = TemplateSendSmsDelay;
            if (WorkflowStart && UserSendCartableStart != -1)
                newInfo.UserSendCartableStart = UserSendCartableStart;
            if (WorkflowFinish && UserSendCartableFinish != -1)
                newInfo.UserSendCartableFinish = UserSendCartableFinish;
            if (WorkflowDelay && UserSendCartableDelay != -1)
                newInfo.UserSendCartableDelay = UserSendCartableDelay;
            newInfo.Ticket = Ticket;
            newInfo.TicketTaskDescription = TicketTaskDescription;

            if (tb != null)
            {
                tb.InsertOnSubmit(newInfo);
            }
            else
                if (es != null)
                {
                    es.Add(newInfo);
                }

            return newInfo;
        }
        /// <summary>
        /// A null ID matches every row, so calling Delete without an ID stages deletion of the
        /// whole table or set.
        /// </summary>
        public void Delete(int? ID = null, Table<workflow> tb = null, EntitySet<workflow> es = null)
        {
            if (tb != null)
            {
                var InfoColl = from p in tb
                               where (ID == null || p.ID == ID)
                               select p;
                // DeleteOnSubmit only marks each row; rows leave the database when the caller
                // submits.
                foreach (var a in InfoColl)
                {
                    tb.DeleteOnSubmit(a);
                }
            }
            else
                if (es != null)
                {
                    var InfoColl = from p in es
                                   where (ID == null || p.ID == ID)
                                   select p;
                    // The query is re-run on every pass. Removing the first match shrinks it until
                    // Count reaches 0, so the set is never changed while it is being enumerated.
                    while (InfoColl.Count() > 0)
                    {
                        es.Remove(InfoColl.First());
                    }
                }
        }
        public List<workflow> Select(LinqDataBaseDataContext db = null, int? ID = null, int? Code = null, List<int> WithoutID = null)
        {
            // An empty exclusion list turns that filter off instead of excluding nothing row by
            // row.
            if (WithoutID == null) WithoutID = new List<int>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            // Each filter left null is skipped. With no arguments, every workflow row is returned.
            var InfoColl = from p in db.workflows where
                               (ID == null || p.ID == ID)
                               && (Code == null || p.Code == Code)
                               && (WithoutID.Count == 0 || !WithoutID.Contains(p.ID))
                           select p;
            return InfoColl.ToList();
        }
        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.workflows.Count();
        }
        public int GetMaxCode()
        {
            int MaxCode = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Without this check, Max over no rows would fail. An empty table yields 0.
            if (db.workflows.Any())
                MaxCode = db.workflows.Max(p => p.Code);
            return MaxCode;
        }
    }
}
