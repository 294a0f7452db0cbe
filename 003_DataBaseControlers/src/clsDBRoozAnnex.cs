/*
 * Stores and removes file attachments (name plus bytes) keyed by ID, san_no and Radif, in one of
 * two ways. When a LINQ to SQL table is passed in, changes are only queued on its context and take
 * effect when that context is submitted. Without a table, a SQL command runs at once through
 * clsDAL._DoCommand. Update and Delete find rows through SelectInTB, which looks in stored rows
 * first and then in rows still waiting in the change set. GetMaxID and Select read through the
 * context that clsDAL.SetLinqTransaction returns.
 */
namespace DataBaseControlers
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Utilities;

    public class clsDBRoozAnnex
    {
        /// <summary>
        /// Queues a new row on tb, or runs an INSERT at once when tb is null.
        /// </summary>
        public void Insert(long ID, decimal san_no, decimal Radif, string AnnexName, byte[] Annex, System.Data.Linq.Table<roozannex> tb = null)
        {
            if (tb != null) 
            {
                // An ID of 0 asks for the next free number: if the largest known ID is 41, the row
                // gets 42. On the SQL path a 0 is inserted as it is.
                if(ID == 0)
                    ID = GetMaxID(tb) + 1;
                var ins = new roozannex() { ID = ID, San_no = san_no, Radif = Radif, AnnexName = AnnexName, Annex = Annex };
                tb.InsertOnSubmit(ins);
            }
            else
            {
                // The list alternates parameter name and value, so every name is followed by its
                // value.
                ArrayList ListOfValue = new ArrayList();
                ListOfValue.Add("@AnnexName");
                ListOfValue.Add(AnnexName ?? string.Empty);
                // When Annex is null, no @Annex parameter is added and the SQL writes NULL in its
                // place.
                if (Annex != null)
                {
                    ListOfValue.Add("@Annex");
                    ListOfValue.Add(Annex);
                }
                // ID, san_no and Radif are written into the SQL text as literals; only AnnexName
                // and Annex go in as parameters.
                clsDAL._DoCommand("INSERT INTO [roozannex]([ID] ,[san_no] ,[Radif] ,[AnnexName] ,[Annex] ) VALUES (" + ID + ", "+ san_no +", "+ Radif +", @AnnexName ," + (Annex != null ? "@Annex" : "NULL") + " ) ", false, true, ListOfValue);
            }
        }

        /// <summary>
        /// Rewrites the row found by OldID, including its ID, with every value given.
        /// </summary>
        public void Update(long OldID, long ID, decimal san_no, long Radif, string AnnexName, byte[] Annex, System.Data.Linq.Table<roozannex> tb = null)
        {
            if (tb != null)
            {
                var selInTB = SelectInTB(OldID, tb, null);
                // The pending inserts are searched by OldID.
                if (!selInTB.Any()) selInTB = SelectInTB(OldID, null, tb.Context.GetChangeSet().Inserts.OfType<roozannex>());
                foreach (var U in selInTB)
                {
                    // A loaded row's primary key cannot change on submit, so under a new ID it is
                    // replaced by a new row. A pending insert takes the new ID as it is.
                    if (U.ID != ID && !tb.Context.GetChangeSet().Inserts.Contains(U))
                    {
                        tb.DeleteOnSubmit(U);
                        Insert(ID, san_no, Radif, AnnexName, Annex, tb);
                        continue;
                    }
                    // Each property is set only when it differs; for Annex the != compares array
                    // references, so any other array is assigned even when its bytes are equal.
                    if (U.ID != ID) U.ID = ID;
                    if (U.San_no != san_no) U.San_no = san_no;
                    if (U.Radif != Radif) U.Radif = Radif;
                    if (U.AnnexName != AnnexName) U.AnnexName = AnnexName;
                    if (U.Annex != Annex) U.Annex = Annex;
                }
            }
            else
            {
                // A null Annex writes NULL into the column, and a null AnnexName is stored as an
                // empty string.
                string strQuery = "UPDATE [roozannex] SET [ID] = " + ID + ",[san_no] = " + san_no + ",[Radif] = N'" + Radif + "' ,[AnnexName] = @AnnexName,[Annex] = " + (Annex != null ? "@Annex" : "NULL") + " WHERE  ID = " + OldID;
                ArrayList ListOfValue = new ArrayList();
                ListOfValue.Add("@AnnexName");
                ListOfValue.Add(AnnexName ?? string.Empty);
                if (Annex != null)
                {
                    ListOfValue.Add("@Annex");
                    ListOfValue.Add(Annex);
                }
                clsDAL._DoCommand(strQuery, false, true, ListOfValue);
            }
        }

        /// <summary>
        /// With an ID of 0 or less, SelectInTB matches every row, so every row in the table is
        /// queued for deletion.
        /// </summary>
        public void Delete(long ID = 0, System.Data.Linq.Table<roozannex> tb = null, LinqDataBaseDataContext DB = null)
        {
            if (tb != null)
            {
                IEnumerable<roozannex> selInTB = SelectInTB(ID, tb, null);
                if (!selInTB.Any()) selInTB = SelectInTB(ID, null, tb.Context.GetChangeSet().Inserts.OfType<roozannex>());
                foreach (roozannex U in selInTB)
                {
                    roozannex rec = U;
                    tb.DeleteOnSubmit(rec);
                }
            }
            else
            {
                // This path deletes only rows whose ID equals the given value, so an ID of 0
                // removes just a row numbered 0.
                if (DB == null)
                    clsDAL._DoCommand("DELETE FROM [roozannex] WHERE ID=" + ID, false, true);
                else
                {
                    IEnumerable<roozannex> selInTB = SelectInTB(ID, DB.roozannexes, null);
                    if (!selInTB.Any()) selInTB = SelectInTB(ID, null, DB.GetChangeSet().Inserts.OfType<roozannex>());
                    foreach (roozannex U in selInTB)
                    {
                        roozannex rec = U;
                        DB.roozannexes.DeleteOnSubmit(rec);
                    }
                }
            }
        }

        /// <summary>
        /// An ID above 0 selects that one row; any other ID selects all rows. The result is a lazy
        /// query that runs again on each enumeration.
        /// </summary>
        static IEnumerable<roozannex> SelectInTB(long ID, System.Data.Linq.Table<roozannex> tb, IEnumerable<roozannex> itbl)
        {
            IEnumerable<roozannex> result = null;

            if (tb != null)
            {
                result =
                    tb.Where(p => (ID > 0) ? (p.ID == ID) : true);
            }

            // Pending rows are searched only when the stored rows give nothing. When tb and itbl
            // are both null, the result is null.
            if ((result == null || !result.Any()) && itbl != null)
                result = itbl.Where(p => (ID > 0) ? (p.ID == ID) : true);

            return result;
        }

        /// <summary>
        /// Reads the largest ID through the clsDAL context, not through tb.
        /// </summary>
        long GetMaxID(System.Data.Linq.Table<roozannex> tb)
        {
            long maxID = 0;

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // An empty table gives 0. If stored IDs reach 12 and a pending insert holds 15, the
            // result is 15.
            maxID = (from p in db.roozannexes select p.ID).Any() ? (from p in db.roozannexes select p.ID).Max() : 0;
            var inner_new = SelectInTB(0, null, db.GetChangeSet().Inserts.OfType<roozannex>());
            if (inner_new.Any())
                maxID = inner_new.Max(z => z.ID) > maxID ? inner_new.Max(p => p.ID) : maxID;

            return maxID;
        }

        /// <summary>
        /// Returns every attachment whose san_no and Radif both match, loaded into a list.
        /// </summary>
        public List<roozannex> Select(decimal san_no, decimal Radif)
        {
            LinqDataBaseDataContext db;
            db = clsDAL.SetLinqTransaction();
            var recs = db.roozannexes.Where(p => (p.San_no == san_no && p.Radif == Radif));
            return recs.ToList();
        }
    }
}
