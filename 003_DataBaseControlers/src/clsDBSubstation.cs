/*
 * Reads and changes substation rows through LINQ to SQL. Insert, Update and Delete only queue
 * changes on the Table or EntitySet they are given, so the caller must submit changes on that same
 * data context. GetMaxID reads both stored rows and inserts still pending in a context's change
 * set. CheckSubstation, GetListSubstationName and GetSubstation each open their own context
 * through clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Linq.Expressions;
using System.Data.Linq;
namespace DataBaseControlers
{
    public class clsDBSubstation
    {
        /// <summary>
        /// Returns false and adds a message only when objAdmin.ISRemoveItem(EnSetrr.ddlSubstations)
        /// is false, the row's IDSubstation differs from the user's, and the user's ID is not 1.
        /// The message names the substation that owns the row, or leaves the name empty if no
        /// substation has that ID.
        /// </summary>
        public bool CheckSubstation(System.Data.DataRow Row, user CurrentUser, EnCallSubstation ECallSubstation, ref List<string> msg)
        {
            bool IsValid = true;
            clsFennotroLock objAdmin = new clsFennotroLock();
            if (!objAdmin.ISRemoveItem(EnSetrr.ddlSubstations))
            {
                byte IDSub = Utilities.clsMath.val_Byte(Row["IDSubstation"]);
                if (IDSub != CurrentUser.IDSubstation && CurrentUser.ID != 1)
                {
                    IsValid = false;
                    var Res = this.GetSubstation(new List<byte> { IDSub });
                    var Name = string.Empty;
                    if (Res.Any()) Name = Res.First().SubstationName;
                    msg.Add("این " + clsFenvoTia.GetNameESetrr(ECallSubstation) + " از طریق شعبه [" + Name + "] ثبت شده است");
                }
            }
            return IsValid;
        }
        public void Insert(byte SubstationID, string SubstationName, Table<substation> TB)
        {
            substation objTBL = new substation();
            objTBL.SubstationID = SubstationID;
            objTBL.SubstationName = SubstationName;
            TB.InsertOnSubmit(objTBL);
        }
        /// <summary>
        /// Returns the largest SubstationID among stored rows and this context's pending inserts,
        /// or 0 if there are none. For example, with a stored maximum of 5 and a pending insert of
        /// 7, it returns 7.
        /// </summary>
        public byte GetMaxID(LinqDataBaseDataContext db = null)
        {
            byte MaxId = 0;
            if (db == null) db = clsDAL.SetLinqTransaction();
            var lTB = SelectInTB(db.substations, null);
            if (lTB.Any()) MaxId = lTB.Max(z => z.SubstationID);
            // Pending inserts do not appear in queries against db.substations until they are
            // submitted, so they are read from the change set.
            var lI = SelectInTB(null, db.GetChangeSet().Inserts.OfType<substation>());
            if (lI.Any())
            {
                var MaxSAR = lI.Max(z => z.SubstationID);
                if (MaxSAR > MaxId) MaxId = MaxSAR;
            }
            // Grouping every row under the constant key 1 computes the stored maximum as a grouped
            // query, and that result is merged with the earlier maximum.
            var groups = db.substations.GroupBy(p => 1);
            var Ids = groups.Select(grp => grp.Max(z => z.SubstationID)).ToList();
            if (Ids.Any())
            {
                var MaxSAR = Ids.Max();
                if (MaxSAR > MaxId) MaxId = MaxSAR;
            }
            return MaxId;
        }
        /// <summary>
        /// Returns the table's rows when tb is given and has rows. Otherwise it returns itbl, or
        /// null when neither is given.
        /// </summary>
        IEnumerable<substation> SelectInTB(Table<substation> tb, IEnumerable<substation> itbl)
        {
            IEnumerable<substation> res = null;
            if (tb != null) res = tb.Select(p => p);
            if ((res == null || !res.Any()) && itbl != null)
            {
                res = itbl.Select(p => p);
            }
            return res;
        }
        /// <summary>
        /// An empty name applies no name filter, and an empty exclusion list excludes nothing.
        /// </summary>
        public List<string> GetListSubstationName(string SubstationName, List<byte> ListWithOutID)
        {
            var db = clsDAL.SetLinqTransaction();
            List<string> res = db.substations.Where(p => (SubstationName.Any() ? SubstationName == p.SubstationName : true)
                && (ListWithOutID.Any() ? !ListWithOutID.Contains(p.SubstationID) : true)).Select(p => p.SubstationName).ToList();
            return res;
        }
        public List<substation> GetSubstation(List<byte> ListID)
        {
            var db = clsDAL.SetLinqTransaction();
            // An empty ID list returns every substation.
            List<substation> res = db.substations.Where(p => (ListID.Any() ? ListID.Contains(p.SubstationID) : true)).ToList();
            return res;
        }
        /// <summary>
        /// When tb is given, es is ignored. An empty name leaves the row unchanged.
        /// </summary>
        public void Update(byte SubstationID, string SubstationName, Table<substation> tb, EntitySet<substation> es = null)
        {
            IQueryable<substation> itb;
            IEnumerable<substation> ies;
            substation firstEs;
            if (tb != null)
            {
                itb = tb.Where(p => p.SubstationID == SubstationID);
                foreach (var s in itb)
                {
                    firstEs = s;
                    if (SubstationName != string.Empty && firstEs.SubstationName != SubstationName) firstEs.SubstationName = SubstationName;
                }
            }
            else if (es != null)
            {
                ies = es.Where(p => p.SubstationID == SubstationID);
                foreach (var s in ies)
                {
                    firstEs = s;
                    if (SubstationName != string.Empty && firstEs.SubstationName != SubstationName) firstEs.SubstationName = SubstationName;
                }
            }
        }
        public void Delete(byte SubstationID, Table<substation> tb = null, EntitySet<substation> es = null)
        {
            IQueryable<substation> itb;
            IEnumerable<substation> ies;
            if (tb != null)
            {
                itb = tb.Where(p => p.SubstationID == SubstationID);
                // Deletion is only queued and takes effect when the context submits its changes.
                foreach (var s in itb) tb.DeleteOnSubmit(s);
            }
            else if (es != null)
            {
                ies = es.Where(p => p.SubstationID == SubstationID);
                // The query is lazy, so each pass checks es again and removes the next match until
                // none remain.
                while (ies.Count() > 0)
                {
                    es.Remove(ies.First());
                }
            }
        }
        /// <summary>
        /// Returns a new, empty substation instead of null when no ID matches, and returns the
        /// first match when several do.
        /// </summary>
        public substation FindInList(List<substation> ListSubstation, byte ID)
        {
            var res = new substation();
            var llist = ListSubstation.Where(p => p.SubstationID == ID);
            if (llist.Any()) res = llist.First();
            return res;
        }
    }
}
