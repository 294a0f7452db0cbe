/*
 * Creates, updates and deletes telrelation rows, each of which links a tel_Id to an optional
 * parent row. Each write goes one of three ways: queued on a LINQ Table for a later SubmitChanges,
 * added to a parent's EntitySet, or, when neither is passed, run at once as SQL text through
 * clsDAL._DoCommand. InsertUpdate is the entry point: it saves a root item and then each child in
 * its telrelations, giving children the root's ID as parent and the next free ID from GetMaxID.
 * GetMaxID reads the database maximum and raises it to anything pending in the given table or set.
 */
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using CompanyManager.Test;
using DataBaseControlers.CompanyInitDataContext;
using DataBaseControlers.Class;
using Utilities;

namespace DataBaseControlers.Class.F_Tel
{
    public class clsDBTelRelation
    {

        #region Private Methods





        #region Insert
        /// <summary>
        /// Returns the new entity in every case; on the SQL path it is only a detached object
        /// matching what was written. An ID of 0 is first replaced by the next free ID from
        /// GetMaxID.
        /// </summary>
        private telrelation Insert(long ID, long Tel_ID, long? ParentID, Table<telrelation> tb, EntitySet<telrelation> es)
        {

                #region GenID


                if (ID == 0)
                    ID = GetMaxID(tb, es);
                #endregion
                #region NewItem

                telrelation _Item = NewItem(ID, ParentID, Tel_ID);

                #endregion
                #region Insert
                // The table takes precedence over the entity set, and the SQL path runs only when
                // both are null.
                if (tb != null)
                {
                    tb.InsertOnSubmit(_Item);
                }
                else
                    if (es != null)
                    {

                        es.Add(_Item);
                    }
                    else
                    {
                        // A ParentID of 0 or null is written as SQL null, so 0 never reaches the
                        // column.
                        string sql =
                        "INSERT INTO [telrelation] " +
                            "(ID " +
                            ",[ParentID] " +
                            ",[Tel_ID] " +
                            ")" +
                        "VALUES( " +
                        ID +
                        "," + (ParentID == 0 || ParentID == null ? "null" : ParentID.ToString()) +
                        "," +
                        Tel_ID + ")";


                        clsDAL._DoCommand(sql);
                    }
                #endregion
                return _Item;
        }
        #endregion
        #region Update
        /// <summary>
        /// A Tel_ID of 0 leaves tel_Id unchanged; a ParentID of 0 leaves parentID unchanged, while
        /// a null ParentID clears it. The ID passed in is returned as is.
        /// </summary>
        private long Update(long ID,
           long Tel_ID = 0,
           long? ParentID = 0,
           Table<telrelation> tb = null,
        EntitySet<telrelation> es = null
        )
        {

                if (tb != null)
                {
                    var tbItem = from p in tb where p.ID == ID select p;



                    foreach (var item in tbItem)
                    {
                        telrelation myTR = item;
                        if (Tel_ID != 0 && myTR.tel_Id != Tel_ID)
                            myTR.tel_Id = Tel_ID;
                        if ((ParentID != 0 || ParentID == null) && (myTR.parentID != ParentID))
                            myTR.parentID = ParentID;
                    }

                }
                // The SQL branch below runs only when tb and es are both null; with es alone, only
                // the set's items change.
                if (es != null)
                {
                    var esItem = from p in es where p.ID == ID select p;
                    foreach (var item in esItem)
                    {
                        telrelation myTR = item;
                        if (Tel_ID != 0 && myTR.tel_Id != Tel_ID)
                            myTR.tel_Id = Tel_ID;
                        if ((ParentID != 0 || ParentID == null) && (myTR.parentID != ParentID))
                            myTR.parentID = ParentID;
                    }
                }

                else if (tb == null)
                {
                    // Unlike the entity paths, this writes tel_Id even when it is 0, and maps a
                    // ParentID of 0 to null.
                    string sql =
                    "UPDATE [dbo].[telrelation]" + "\n" +
                    "   SET [ID] = " + ID + "\n" +
                    "      ,[parentID] = " + (ParentID == 0 || ParentID == null ? "null" : ParentID.ToString()) + "\n" +
                    "      ,[tel_Id] = " + Tel_ID + "\n" +
                    " WHERE [ID]=" + ID;
                    clsDAL._DoCommand(sql);
                }
                return ID;

        }
        #endregion

        /// <summary>
        /// With a table, every row with this tel_Id is queued for deletion; the SQL path removes
        /// only those rows whose parentID is not null.
        /// </summary>
        internal void DeteteWithTelID(long tel_Id, Table<telrelation> tb = null)
        {

            if (tb != null)
            {
                var tbItem = from p in tb where p.tel_Id == tel_Id select p;

                foreach (var item in tbItem)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else
            {
                string sql =
                "DELETE FROM [dbo].[telrelation]" + "\n" +
                @"   WHERE [parentID] is not null And  tel_Id =" + tel_Id;
                clsDAL._DoCommand(sql);

            }

        }

        #endregion

        #region Public Methods



        #region InsertUpdate
        /// <summary>
        /// An ID above 0 marks an existing row, which is updated; 0 or less marks a new row, which
        /// is inserted. A tel_Id of 0 on the root or on any child is replaced by MaxTelID.
        /// </summary>
        public void InsertUpdate(long MaxTelID, telrelation InsertAlltb, Table<telrelation> tb)
        {
            telrelation p = new telrelation();
            if (InsertAlltb.ID > 0)
                p.ID = Update(
                    InsertAlltb.ID,
                   InsertAlltb.tel_Id == 0 ? MaxTelID : InsertAlltb.tel_Id,
                   InsertAlltb.parentID,
                   tb);

            else
                p = Insert(
                    InsertAlltb.ID,
                   InsertAlltb.tel_Id == 0 ? MaxTelID : InsertAlltb.tel_Id,
                   InsertAlltb.parentID,
                   tb, null);
            // With a table, an existing root is taken from it, so the new children added to its
            // entity set are tracked and saved.
            if (InsertAlltb.ID > 0 && tb != null) p = tb.FirstOrDefault(z => z.ID == InsertAlltb.ID) ?? p;



            // Children whose parentID is 0 are attached to the root's ID. A new child's ID is
            // max(GetMaxID over the root's set, root ID + 1); for example, root 12, set max 14 and
            // database max 10 give max(15, 13) = 15. Each insert raises the maximum seen by the
            // next call, so the following new child gets 16.
            if (InsertAlltb.telrelations != null)
            {
                foreach (var item in InsertAlltb.telrelations)
                {
                    if (item.ID > 0)
                        Update(
                            item.ID,
                            item.tel_Id == 0 ? MaxTelID : item.tel_Id,
                            item.parentID == 0 ? p.ID : item.parentID,
                            tb);
                    else
                        Insert(
                            item.ID == 0 ? System.Math.Max(GetMaxID(null, p.telrelations), p.ID + 1) : item.ID,
                            item.tel_Id == 0 ? MaxTelID : item.tel_Id,
                            item.parentID == 0 ? p.ID : item.parentID,
                            null, tb != null ? p.telrelations : null);
                }
            }
        }
        #endregion  
        #region NewItem
        /// <summary>
        /// Only builds the entity; nothing is attached or saved here.
        /// </summary>
        public telrelation NewItem(
       long ID,
        long? ParentID,
           long Tel_ID

            )
        {
            return new telrelation
                   {
                       tel_Id = Tel_ID,
                       ID = ID,
                       parentID =
                           ParentID
                   };
        }
        #endregion
        #region GetMaxID
        /// <summary>
        /// Returns one more than the largest ID found across the database, the table and the set;
        /// for example, database 7, table 9 and set 4 give 10. With no rows anywhere it returns 1.
        /// </summary>
        public long GetMaxID(Table<telrelation> tb, EntitySet<telrelation> es)
        {
           
           long ID = 0;


            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction(null, null, "");
            // Grouping on a constant makes one group holding every row, so Max runs over all IDs;
            // an empty source yields no group, so Any is false and that source is skipped.
            var itemsDB = from p in db.telrelations
                          group p by 1
                              into grp
                              select new { ID = grp.Max(z => z.ID) };

            if (itemsDB.Any())
            {

                ID = itemsDB.First().ID;
            }
            

            if (tb != null)
            {
                var items = from p in tb
                            group p by 1
                                into grp
                                select new { ID = grp.Max(z => z.ID) }

                   ;
                    if (items.Any() && items.First().ID > ID)
                {
                    ID = items.First().ID;
                }
                    

            }
           
            if (es != null)
            {
                var itemsEs = from p in es
                              group p by 1
                                  into grp
                                  select new { ID = grp.Max(z => z.ID) }

                    ;
                if (itemsEs.Any() && itemsEs.First().ID > ID)
                {
                    ID = itemsEs.First().ID;
                }

            }
                ID = ID + 1;
            
            
            return ID;
        }


        #endregion

        #region Delete
        public void Delete(decimal CostDomain_ID, decimal CodeHesab)
        {

        }

        #endregion

        #endregion

    }
}
