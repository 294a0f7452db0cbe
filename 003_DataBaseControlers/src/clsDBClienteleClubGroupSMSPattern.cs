/*
 * Keeps rows that link a group ID to an SMS pattern ID. insert and the table-based Delete only
 * queue changes on the caller's Table, which take effect when that context submits. Update and the
 * table-less Delete run SQL at once through clsDAL._DoCommand. Select reads through the context
 * returned by clsDAL.SetLinqTransaction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBClienteleClubGroupSMSPattern
    {
        public clienteleclubgroupsmspattern insert(int GroupID, int SMSPatternID, Table<clienteleclubgroupsmspattern> groupsmspattern)
        {
            clienteleclubgroupsmspattern row = new clienteleclubgroupsmspattern();

            row.GroupID = GroupID;
            row.SMSPatternID = SMSPatternID;
            // Nothing is written until the caller submits changes on the Table's context.
            groupsmspattern.InsertOnSubmit(row);
            return row;
        }

        public void Update(int OldGroupID, int OldSMSPatternID, int GroupID, int SMSPatternID)
        {
            // Both old keys must match, so (3,7) becomes (3,9) only on the row with GroupID 3 and
            // SMSPatternID 7.
            string q = "UPDATE [clienteleclubgroupsmspattern] " +
                   " SET [GroupID] = " + GroupID + " ,[SMSPatternID] = " + SMSPatternID +
                    " WHERE " +
                    "[GroupID] = " + OldGroupID + " And [SMSPatternID] = " + OldSMSPatternID;
            clsDAL._DoCommand(q);

        }


        public void Delete(int GroupID, int SMSPatternID, Table<clienteleclubgroupsmspattern> TB)
        {
            if (TB != null)
            {
                var l = SelectInTB(GroupID, SMSPatternID, TB, null);
                // If no stored row matches, rows queued for insert in the same change set are
                // searched instead.
                if (!l.Any())
                    l = SelectInTB(GroupID, SMSPatternID, null, TB.Context.GetChangeSet().Inserts.OfType<clienteleclubgroupsmspattern>());
                foreach (clienteleclubgroupsmspattern x in l)
                {
                    TB.DeleteOnSubmit(x);
                }
            }
            else
            {
                // An ID of zero or less drops its filter, so Delete(0,0,null) leaves only WHERE
                // 1=1 and removes every row.
                string q =
                             "Delete [clienteleclubgroupsmspattern] " +
                        " WHERE 1=1 " +
                        (GroupID > 0 ? " And [GroupID] = " + GroupID : "") +
                         (SMSPatternID > 0 ? " And [SMSPatternID] = " + SMSPatternID : "");
                clsDAL._DoCommand(q);
            }
        }
        //فقط در دلیت استفاده می شود
        static IEnumerable<clienteleclubgroupsmspattern> SelectInTB(int GroupID, int SMSPatternID, Table<clienteleclubgroupsmspattern> tb, IEnumerable<clienteleclubgroupsmspattern> itbl)
        {
            IEnumerable<clienteleclubgroupsmspattern> l = null;
            // GroupID must always match here, while an SMSPatternID of zero or less matches any
            // pattern.
            if (tb != null)
            {
                l = from p in tb
                    where p.GroupID == GroupID && (SMSPatternID > 0 ? p.SMSPatternID == SMSPatternID : true)
                    select p;
            }
            // The table query is deferred, and Any() runs it against the database.
            if ((l == null || !l.Any()) && itbl != null)
            {
                l =
                    from p in itbl
                    where

                        p.GroupID == GroupID && (SMSPatternID > 0 ? p.SMSPatternID == SMSPatternID : true)

                    select p;
            }
            return l;

        }
        public List<clienteleclubgroupsmspattern> Select(int GroupID, int SMSPatternID)
        {

            LinqDataBaseDataContext TB = clsDAL.SetLinqTransaction();
            // As in Delete, an ID of zero or less means no filter, so Select(0,0) returns all
            // rows.
            List<clienteleclubgroupsmspattern> ret = (
                from p in TB.clienteleclubgroupsmspatterns
                where
                (GroupID > 0 ? p.GroupID == GroupID : true) &&
                (SMSPatternID > 0 ? p.SMSPatternID == SMSPatternID : true)
                select p
                     ).ToList();
            return ret;

        }
    }
}
