/*
 * Creates, stages deletion of, and reads workflow task rows through LINQ to SQL. Insert and Delete
 * only stage changes on a Table or EntitySet the caller passes in, so nothing reaches the database
 * until that caller's context submits; with neither argument, Insert returns a detached object and
 * Delete does nothing. Select, Count and SelectView each take a context from
 * clsDAL.SetLinqTransaction and run at once via ToList or Count. Each task keeps its branching in
 * five parallel groups of name, next step and end flag, numbered 1 to 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Transactions;

namespace DataBaseControlers
{
    public class clsDBWorkflowTask
    {
        /// <summary>
        /// Copies each argument onto a new workflowtask and returns it whether or not it was
        /// staged, so the caller can keep using the same instance after submitting.
        /// </summary>
        public workflowtask Insert(int Workflow_ID, int ID, int Code, string Name
            , string Description, long? ReceiverUser_ID, byte OtherUser, long? Receiver2User_ID, byte? SendSmsUser
            , byte? SendSmsCustomer, byte? SendVoiceUser, int? TemplateSendSmsUser, int? TemplateSendSmsCustomer
            , int? FileSendVoiceUser, long? SelectUserSendSmsUser, long? SelectUserSendVoiceUser
            , int DelayDay, int DelayHour, int DelayMinute, byte TypeTask
            , string NameState1, string NameState2, string NameState3, string NameState4, string NameState5
            , int NextStep1, int NextStep2, int NextStep3, int NextStep4, int NextStep5
            , byte End1, byte End2, byte End3, byte End4, byte End5, Table<workflowtask> tb = null, EntitySet<workflowtask> es = null)
        {
            workflowtask res = new workflowtask();
            res.Workflow_ID = Workflow_ID;
            res.ID = ID;
            res.Code = Code;
            res.Name = Name;
            res.Description = Description;
            // -1 is the "no receiver" marker and leaves the column unset; a null argument also
            // leaves it unset.
            if (ReceiverUser_ID != null && ReceiverUser_ID != -1) res.ReceiverUser_ID = ReceiverUser_ID.Value;
            res.OtherUser = OtherUser;
            // Unlike ReceiverUser_ID, null passes this check because a lifted comparison of null
            // with -1 is unequal, so null is stored as null; for example -1 skips the assignment,
            // null stores null and 5 stores 5.
            if (Receiver2User_ID != -1) res.Receiver2User_ID = Receiver2User_ID;
            res.SendSmsUser = SendSmsUser;
            res.SendSmsCustomer = SendSmsCustomer;
            res.SendVoiceUser = SendVoiceUser;
            // A lifted greater-than with null is false, so null, 0 and negatives all leave the
            // template unset; for example 0 skips and 3 sets 3.
            if (TemplateSendSmsUser > 0) res.TemplateSendSmsUser = TemplateSendSmsUser;
            if (TemplateSendSmsCustomer > 0) res.TemplateSendSmsCustomer = TemplateSendSmsCustomer;
            res.FileSendVoiceUser = FileSendVoiceUser;
            // Same -1 marker rule as Receiver2User_ID, with null passing through as null.
            if (SelectUserSendSmsUser != -1) res.SelectUserSendSmsUser = SelectUserSendSmsUser;
            if (SelectUserSendVoiceUser != -1) res.SelectUserSendVoiceUser = SelectUserSendVoiceUser;
            res.DelayDay = DelayDay;
            res.DelayHour = DelayHour;
            res.DelayMinute = DelayMinute;
            res.TypeTask = TypeTask;
            res.NameState1 = NameState1;
            res.NameState2 = NameState2;
            res.NameState3 = NameState3;
            res.NameState4 = NameState4;
            res.NameState5 = NameState5;
            res.NextStep1 = NextStep1;
            res.NextStep2 = NextStep2;
            res.NextStep3 = NextStep3;
            res.NextStep4 = NextStep4;
            res.NextStep5 = NextStep5;
            res.End1 = End1;
            res.End2 = End2;
            res.End3 = End3;
            res.End4 = End4;
            res.End5 = End5;
            // When both are supplied, the Table wins and the EntitySet is ignored.
            if (tb != null)
            {
                tb.InsertOnSubmit(res);
            }
            else if (es != null)
            {
                es.Add(res);
            }
            return res;

        }
        /// <summary>
        /// A null ID matches every row, so calling Delete with no ID stages removal of all tasks in
        /// the given Table or EntitySet.
        /// </summary>
        public void Delete(int? ID = null, Table<workflowtask> tb = null, EntitySet<workflowtask> es = null)
        {
            if (tb != null)
            {
                var vl = from p in tb
                         where ID == null || p.ID == ID
                         select p;
                // DeleteOnSubmit only marks rows for removal, so the rows this loop reads do not
                // change while it runs; they are deleted when the context submits.
                foreach (var item in vl)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                // Each pass runs the filter again and removes the first match instead of removing
                // inside a loop over the set, stopping once nothing matches; with n matches the
                // set is scanned n+1 times.
                while (es.Where(p => ID == null || p.ID == ID).Count() > 0)
                {
                    es.Remove(es.Where(p => ID == null || p.ID == ID).First());
                }
            }
        }
        /// <summary>
        /// Null filters are ignored, so Select(workflow_ID: 4) returns every task of workflow 4
        /// sorted by Code.
        /// </summary>
        public List<workflowtask> Select(int? workflow_ID = null
            , int? ID = null, int? code = null)
        {
            var db = clsDAL.SetLinqTransaction();

            var query = from p in db.workflowtasks
                        where (workflow_ID == null || p.Workflow_ID == workflow_ID)
                                && (ID == null || p.ID == ID)
                                && (code == null || p.Code == code)

                        orderby p.Code
                        select p;
            return query.ToList();

        }
        /// <summary>
        /// Counts every task row in the table, across all workflows.
        /// </summary>
        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            return db.workflowtasks.Count();
        }

        /// <summary>
        /// Unlike Select, this sorts by ID and returns clsViewWorkflowTask objects that carry both
        /// linked user rows and their user names.
        /// </summary>
        public List<clsViewWorkflowTask> SelectView(int? Workflow_ID = null
           , int? ID = null, List<int> WithoutID = null)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // An empty list turns the exclusion filter off, so passing null or an empty list
            // leaves every ID in the result.
            if (WithoutID == null) WithoutID = new List<int>();

            var query = from p in db.workflowtasks
                        where
                        (Workflow_ID == null || p.Workflow_ID == Workflow_ID)
                        && (ID == null || p.ID == ID)
                         && (WithoutID.Count == 0 || WithoutID.Contains(p.ID) == false)

                        orderby p.ID
                        select new clsViewWorkflowTask
                        {
                            // Username2 becomes an empty string when the second user link is null;
                            // the three delay values are cast to int? to fit the view's nullable
                            // properties.
                            ID = p.ID,
                            Workflow_ID = p.Workflow_ID,
                            Code = p.Code,
                            Name = p.Name,
                            Description = p.Description,
                            ReceiverUser = p.user,
                            OtherUser = p.OtherUser,
                            Receiver2User = p.user1,
                            Username = p.user.UserName,
                            Username2 = p.user1 == null ? "" : p.user1.UserName,
                            SendSmsUser = p.SendSmsUser,
                            SendSmsCustomer = p.SendSmsCustomer,
                            SendVoiceUser = p.SendVoiceUser,
                            TemplateSendSmsUser = p.TemplateSendSmsUser,
                            TemplateSendSmsCustomer = p.TemplateSendSmsCustomer,
                            FileSendVoiceUser = p.FileSendVoiceUser,
                            SelectUserSendSmsUser = p.SelectUserSendSmsUser,
                            SelectUserSendVoiceUser = p.SelectUserSendVoiceUser,
                            DelayDay = (int?)p.DelayDay,
                            DelayHour = (int?)p.DelayHour,
                            DelayMinute = (int?)p.DelayMinute,
                            TypeTask = p.TypeTask,
                            NameState1 = p.NameState1,
                            NameState2 = p.NameState2,
                            NameState3 = p.NameState3,
                            NameState4 = p.NameState4,
                            NameState5 = p.NameState5,
                            NextStep1 = p.NextStep1,
                            NextStep2 = p.NextStep2,
                            NextStep3 = p.NextStep3,
                            NextStep4 = p.NextStep4,
                            NextStep5 = p.NextStep5,
                            End1 = p.End1,
                            End2 = p.End2,
                            End3 = p.End3,
                            End4 = p.End4,
                            End5 = p.End5,

                        };


            return query.ToList();
        }


    }


}
