/*
 * Writes telrelation rows, each linking a tel_Id to an optional parent row, through one of three
 * targets: a LINQ to SQL table whose changes wait for SubmitChanges, the entity set of a parent
 * entity, or SQL text run at once by clsDAL._DoCommand when neither is given. InsertUpdate saves a
 * root row and then its children. New IDs come from GetMaxID, which checks the database, the
 * pending table and the entity set so that rows not yet saved do not get the same ID.
 */
using System.Linq;
using System.Linq.Expressions;
using DataBaseControlers;
using ARM;
namespace DataBaseControlers.Class.F_Tel
{
    public class clsDBTelRelation
    {
        private telrelation Insert(long ID, long Tel_ID, long? ParentID, System.Data.Linq.Table<telrelation> tb, System.Data.Linq.EntitySet<telrelation> es)
        {
            // An ID of 0 takes one above the highest ID seen in the database, tb and es.
            if (ID == 0) ID = GetMaxID(tb, es);
            telrelation rpDec = NewItem(ID, ParentID, Tel_ID);
            // The target is picked in the order tb, es, SQL; on the SQL path the returned entity
            // is not attached to any context.
            if (tb != null)
                tb.InsertOnSubmit(rpDec);
            else if (es != null)
                es.Add(rpDec);
            else
            {
                // A ParentID of 0 or null is written as NULL, so the row has no parent.
                string cmdText = "INSERT INTO [telrelation] (ID ,[ParentID] ,[Tel_ID] )VALUES( " + ID + "," + (ParentID == 0 || ParentID == null ? "null" : ParentID.ToString()) + "," + Tel_ID + ")";
                clsDAL._DoCommand(cmdText);
            }
            return rpDec;
        }
        /// <summary>
        /// Returns ID unchanged. With tb or es, only arguments that are non-zero and differ from
        /// the stored value are copied, so 0 means keep. The SQL path writes both columns, with
        /// NULL for a ParentID of 0 or null and Tel_ID as passed.
        /// </summary>
        private long Update(long ID, long Tel_ID = 0, long? ParentID = 0, System.Data.Linq.Table<telrelation> tb = null, System.Data.Linq.EntitySet<telrelation> es = null)
        {
            if (tb != null)
            {
                var pRows = from p in tb
                            where p.ID == ID
                            select p;
                foreach (var rp in pRows)
                {
                    var rpDec = rp;
                    if ((Tel_ID != 0) && (rpDec.tel_Id != Tel_ID)) rpDec.tel_Id = Tel_ID;
                    if ((ParentID != 0) && (rpDec.parentID != ParentID)) rpDec.parentID = ParentID;
                }
            }
            else if (es != null)
            {
                var pRows = from p in es
                            where p.ID == ID
                            select p;
                foreach (var rp in pRows)
                {
                    var rpDec = rp;
                    if ((Tel_ID != 0) && (rpDec.tel_Id != Tel_ID)) rpDec.tel_Id = Tel_ID;
                    if ((ParentID != 0) && (rpDec.parentID != ParentID)) rpDec.parentID = ParentID;
                }
            }
            else
            {
                string cmdText = @"UPDATE [dbo].[telrelation]
   SET [ID] = " + ID + @"
      ,[parentID] = " + (ParentID == 0 || ParentID == null ? "null" : ParentID.ToString()) + @"
      ,[tel_Id] = " + Tel_ID + @"
 WHERE [ID]=" + ID;
                clsDAL._DoCommand(cmdText);
            }
            return ID;
        }
        /// <summary>
        /// With tb, every row with this tel_Id is marked for deletion at submit; the SQL path
        /// deletes only those rows whose parentID is set.
        /// </summary>
        internal void DeteteWithTelID(long tel_Id, System.Data.Linq.Table<telrelation> tb = null)
        {
            if (tb != null)
            {
                var pRows = from p in tb
                            where p.tel_Id == tel_Id
                            select p;
                foreach (var rp in pRows)
                {
                    var rpDec = rp;
                    tb.DeleteOnSubmit(rpDec);
                }
            }
            else
            {
                string cmdText = @"DELETE FROM [dbo].[telrelation]
   WHERE [parentID] is not null And  tel_Id =" + tel_Id;
                clsDAL._DoCommand(cmdText);
            }
        }
        /// <summary>
        /// Updates the root row if its ID is above 0, otherwise inserts it, then does the same for
        /// each child. A tel_Id of 0 takes MaxTelID, and a child with a parentID of 0 takes the
        /// root's ID; a new child's ID follows the root's, which may not be in the database yet.
        /// Without a table, every write runs as SQL at once.
        /// </summary>
        public void InsertUpdate(long MaxTelID, telrelation InsertAlltb, System.Data.Linq.Table<telrelation> tb)
        {
            telrelation sp = new telrelation();
            if (InsertAlltb.ID > 0)
                sp.ID = Update(InsertAlltb.ID, InsertAlltb.tel_Id == 0 ? MaxTelID : InsertAlltb.tel_Id, InsertAlltb.parentID, tb, null);
            else
                sp = Insert(InsertAlltb.ID, InsertAlltb.tel_Id == 0 ? MaxTelID : InsertAlltb.tel_Id, InsertAlltb.parentID, tb, null);
            // With a table, an existing root is taken from it, so the new children added to its
            // entity set are tracked and saved.
            if (InsertAlltb.ID > 0 && tb != null) sp = tb.FirstOrDefault(p => p.ID == InsertAlltb.ID) ?? sp;
            if (InsertAlltb.telrelations != null)
                foreach (var item in InsertAlltb.telrelations)
                {
                    // With tb, a new root with ID 12 is still pending and the database's highest
                    // ID is 11, so GetMaxID returns 12 and the first new child takes max(12, 13) =
                    // 13. That child joins sp.telrelations, so the next one gets 14.
                    if (item.ID > 0)
                        Update(item.ID, item.tel_Id == 0 ? MaxTelID : item.tel_Id, item.parentID == 0 ? sp.ID : item.parentID, tb, null);
                    else
                        Insert(item.ID == 0 ? System.Math.Max(GetMaxID(null, sp.telrelations), sp.ID + 1) : item.ID, item.tel_Id == 0 ? MaxTelID : item.tel_Id, item.parentID == 0 ? sp.ID : item.parentID, null, tb != null ? sp.telrelations : null);
                }
        }
        /// <summary>
        /// Only builds the entity; attaching it is left to the caller.
        /// </summary>
        public telrelation NewItem(long ID, long? ParentID, long Tel_ID)
        {
            telrelation rp = new telrelation();
            rp.tel_Id = Tel_ID;
            rp.ID = ID;
            rp.parentID = ParentID;
            return rp;
        }
        /// <summary>
        /// Returns one more than the highest ID across the database, tb and es, each checked only
        /// when given, or 1 if all are empty; database 7, tb 9 and es 8 give 10.
        /// </summary>
        public long GetMaxID(System.Data.Linq.Table<telrelation> tb, System.Data.Linq.EntitySet<telrelation> es)
        {
            long maxID = 0;
            // Rows not yet submitted count only through tb or es, since this query reads the
            // database.
            LinqDataBaseDataContext cntDBARM = clsDAL.SetLinqTransaction();
            // Grouping on a constant yields one maximum, or nothing for an empty table, which Any
            // checks before First.
            var sr = from p in cntDBARM.telrelations
                     group p by 1 into grp
                     select grp.Max(z => z.ID);
            if (sr.Any()) maxID = sr.First();

            if (tb != null)
            {
                var sr1 = from p in tb
                          group p by 1 into grp
                          select grp.Max(z => z.ID);
                if ((sr1.Any()) && (sr1.First() > maxID)) maxID = sr1.First();
            }
            if (es != null)
            {
                var sr2 = from p in es
                          group p by 1 into grp
                          select grp.Max(z => z.ID);
                if ((sr2.Any()) && (sr2.First() > maxID)) maxID = sr2.First();
            }
            maxID++;
            return maxID;
        }
        public void Delete(decimal CostDomain_ID, decimal CodeHesab)
        {
        }
    }
}
