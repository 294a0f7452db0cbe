/*
 * Creates, changes, removes and looks up roozheadergrouplevel records, each tying an IDLevelAfloat
 * to a san_no with a status, a type, two double values and event fields. insert, Update and DELETE
 * each pick one of three targets from their optional arguments: a typed
 * roozheadergrouplevelDataTable, a LINQ to SQL Table whose changes wait for the context's
 * SubmitChanges, or SQL text run at once through clsDAL._DoCommand. Update and DELETE find LINQ
 * records through SelectInTB, and DELETE also searches inserts still pending in the change set.
 * selectInDT filters a DataTable by san_no, while IsActiveLevel queries the database for records
 * already holding any of the given level IDs.
 */
using static DataBaseControlers.DstFactor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBRoozHeaderGroupLevel
    {
        /// <summary>
        /// Target order here is DataTable first, then tb, then SQL, so a caller passing both a
        /// DataTable and a Table gets only the DataTable row; Update and DELETE check tb before the
        /// DataTable.
        /// </summary>
        public void insert(long IDLevelAfloat, decimal san_no, EnRoozHeaderGroupLevelStatus EStatusGroupLevel
                , EnTypeGroupLevel ETypeGroupLevel, double PerValue1 = 0, double PerValue2 = 0, long Event_ID = -1, int Event_Row = -1
            , roozheadergrouplevelDataTable DTRoozHeaderGroupLevel = null, Table<roozheadergrouplevel> tb = null)
        {
            // The Event_Row argument is overwritten here, so every inserted record stores -1
            // whatever the caller passes.
            Event_Row = -1;
            if (DTRoozHeaderGroupLevel != null)
            {
                roozheadergrouplevelRow rM = DTRoozHeaderGroupLevel.NewroozheadergrouplevelRow();
                rM.san_no = san_no;
                rM.IDLevelAfloat = IDLevelAfloat;
                rM.Status = clsMath.val_byteEnum(EStatusGroupLevel);
                rM.TypeGroupLevel = clsMath.val_byteEnum(ETypeGroupLevel);
                rM.PerValue1 = PerValue1;
                rM.PerValue2 = PerValue2;
                rM.Event_ID = Event_ID;
                rM.Event_Row = Event_Row;

                DTRoozHeaderGroupLevel.AddroozheadergrouplevelRow(rM);
            }
            else
            {
                new clsDemo().IsDemo(EnSetrr.GroupingByFloat, true);
                clsUtHesab clsUt = new clsUtHesab();


                if (tb == null)
                {
                    // Enums become bytes through clsMath.val_byteEnum; for example PerValue1 = 2.5
                    // is written as 2.5 rather than 2,5 under a comma-decimal culture.
                    string q = "INSERT INTO [roozheadergrouplevel] ([IDLevelAfloat],[San_no],[Status],[TypeGroupLevel],[PerValue1],[PerValue2],[Event_ID],[Event_Row]) VALUES ("
                    + IDLevelAfloat + "," + san_no + "," + clsMath.val_byteEnum(EStatusGroupLevel) + "," + clsMath.val_byteEnum(ETypeGroupLevel) + "," + PerValue1.ToString(CultureInfo.InvariantCulture) + "," + PerValue2.ToString(CultureInfo.InvariantCulture) + "," + Event_ID + "," + Event_Row + ")";
                    // Values are concatenated into the SQL text. The decimal and double parts
                    // are written in the invariant culture.
                    clsDAL._DoCommand(q, false, true);
                }
                else
                {

                    roozheadergrouplevel rM = new roozheadergrouplevel();
                    rM.San_no = san_no;
                    rM.IDLevelAfloat = IDLevelAfloat;
                    rM.Status = clsMath.val_byteEnum(EStatusGroupLevel);
                    rM.TypeGroupLevel = clsMath.val_byteEnum(ETypeGroupLevel);
                    rM.PerValue1 = PerValue1;
                    rM.PerValue2 = PerValue2;
                    rM.Event_ID = Event_ID;
                    rM.Event_Row = Event_Row;
                    // The record is only queued; nothing reaches the database until the owning
                    // DataContext submits its changes.
                    tb.InsertOnSubmit(rM);
                }
            }
        }

        /// <summary>
        /// Arguments act as "leave unchanged" markers in the tb and DataTable branches: zero IDs,
        /// zero enums, null PerValues and Event_ID -1 keep the stored value. The SQL branch instead
        /// writes every column except null PerValues.
        /// </summary>
        public void Update(int OldRecIndex, long IDLevelAfloat, decimal san_no, EnRoozHeaderGroupLevelStatus EStatusGroupLevel
                , EnTypeGroupLevel ETypeGroupLevel, double? PerValue1 = null, double? PerValue2 = null, long Event_ID = -1, int Event_Row = -1
            , roozheadergrouplevelDataTable DTRoozHeaderGroupLevel = null, Table<roozheadergrouplevel> tb = null)
        {
            clsDBCommon clsDBC = new clsDBCommon();
            clsUtHesab clsUt = new clsUtHesab();

            // Event_Row is forced to 0 here, so the argument never reaches any branch: tb records
            // get 0, DataTable rows keep their value, and the SQL text writes 0.
            Event_Row = 0;
            if (tb != null)
            {
                // With OldRecIndex <= 0 SelectInTB matches every row of the table, so all records
                // receive the new values.
                foreach (roozheadergrouplevel rM in SelectInTB(OldRecIndex, tb, null))
                {
                    if (IDLevelAfloat != 0 && rM.IDLevelAfloat != IDLevelAfloat) rM.IDLevelAfloat = IDLevelAfloat;
                    if (san_no != 0 && rM.San_no != san_no) rM.San_no = san_no;
                    if (EStatusGroupLevel != 0 && rM.Status != clsMath.val_byteEnum(EStatusGroupLevel)) rM.Status = clsMath.val_byteEnum(EStatusGroupLevel);
                    // A null PerValue1 skips the assignment; otherwise the nullable compares
                    // against the stored double and clsMath.val_double unwraps it.
                    if (PerValue1 != null && rM.PerValue1 != PerValue1) rM.PerValue1 = clsMath.val_double(PerValue1);
                    if (ETypeGroupLevel != 0 && rM.TypeGroupLevel != clsMath.val_byteEnum(ETypeGroupLevel)) rM.TypeGroupLevel = clsMath.val_byteEnum(ETypeGroupLevel);
                    if (PerValue2 != null && rM.PerValue2 != PerValue2) rM.PerValue2 = clsMath.val_double(PerValue2);

                    if (Event_ID != -1 && rM.Event_ID != Event_ID) rM.Event_ID = Event_ID;
                    if (Event_Row != 1 && rM.Event_Row != Event_Row) rM.Event_Row = Event_Row;
                }
            }
            else if (DTRoozHeaderGroupLevel != null)
            {
                // Rows already marked Deleted are skipped, and only the first match is changed.
                var Query = from p in DTRoozHeaderGroupLevel
                            where p.RowState != DataRowState.Deleted && p.recIndex == OldRecIndex
                            select p;

                if (Query.Any())
                {
                    roozheadergrouplevelRow rM = Query.First();

                    if (OldRecIndex != 0 && rM.recIndex != OldRecIndex) rM.recIndex = OldRecIndex;
                    if (san_no != 0 && rM.san_no != san_no) rM.san_no = san_no;
                    if (IDLevelAfloat != 0 && rM.IDLevelAfloat != IDLevelAfloat) rM.IDLevelAfloat = IDLevelAfloat;
                    if (EStatusGroupLevel != 0 && rM.Status != (byte)EStatusGroupLevel) rM.Status = (byte)EStatusGroupLevel;
                    if (ETypeGroupLevel != 0 && rM.TypeGroupLevel != clsMath.val_byteEnum(ETypeGroupLevel)) rM.TypeGroupLevel = clsMath.val_byteEnum(ETypeGroupLevel);
                    if (PerValue1 != null && rM.PerValue1 != PerValue1) rM.PerValue1 = clsMath.val_double(PerValue1);
                    if (PerValue2 != null && rM.PerValue2 != PerValue2) rM.PerValue2 = clsMath.val_double(PerValue2);
                    if (Event_ID != 0) rM.Event_ID = Event_ID;
                    if (Event_Row != 0) rM.Event_Row = Event_Row;

                }

            }
            else
            {
                // A null PerValue becomes a self-assignment such as [PerValue1] =[PerValue1],
                // keeping the stored column value while the rest of the statement stays fixed.
                string q = "UPDATE [roozheadergrouplevel]  SET [IDLevelAfloat] =" + IDLevelAfloat + ",[San_no] =" + san_no + ",[Status] =" + clsMath.val_byteEnum(EStatusGroupLevel) + ",[TypeGroupLevel] =" + clsMath.val_byteEnum(ETypeGroupLevel)
                + ",[PerValue1] =" + (PerValue1 == null ? "[PerValue1]" : PerValue1.Value.ToString(CultureInfo.InvariantCulture)) + ",[PerValue2] =" + (PerValue2 == null ? "[PerValue2]" : PerValue2.Value.ToString(CultureInfo.InvariantCulture)) + ",[Event_ID] =" + Event_ID + ",[Event_Row] =" + Event_Row + "WHERE recIndex =" + OldRecIndex;
                clsDAL._DoCommand(q, false, true);
            }
        }

        public void DELETE(int OldRecIndex, roozheadergrouplevelDataTable DTRoozHeaderGroupLevel = null, Table<roozheadergrouplevel> tb = null)
        {
            if (tb != null)
            {
                // The Table query is run against the database, so records added with
                // InsertOnSubmit but not yet submitted are not found by it.
                IEnumerable<roozheadergrouplevel> itb = SelectInTB(OldRecIndex, tb, null);

                // Falls back to pending inserts from the context's change set; deleting such an
                // entity through DeleteOnSubmit takes it out of the pending inserts.
                if (!itb.Any())
                    itb = SelectInTB(OldRecIndex, null, tb.Context.GetChangeSet().Inserts.OfType<roozheadergrouplevel>());

                foreach (roozheadergrouplevel rM in itb)
                {
                    tb.DeleteOnSubmit(rM);
                }
            }
            else if (DTRoozHeaderGroupLevel != null)
            {
                // OldRecIndex 0 matches any live row, so the first non-deleted row is removed;
                // Delete only marks the row, which stays until AcceptChanges or an adapter update.
                var Query = from p in DTRoozHeaderGroupLevel
                            where p.RowState != DataRowState.Deleted && (OldRecIndex == 0 || p.recIndex == OldRecIndex)
                            select p;

                if (Query.Any())
                {
                    Query.First().Delete();
                }
            }
            else
            {
                clsDBCommon clsDBC = new clsDBCommon();

                // Runs at once, outside any LINQ change set.
                string Sql = "DELETE FROM [roozheadergrouplevel] where recIndex =" + OldRecIndex;
                clsDAL._DoCommand(Sql, false, true);

            }
        }

        /// <summary>
        /// OldRecIndex &lt;= 0 selects every record. The Table is tried first and itbl only when
        /// the Table yields nothing; the result is null if both are null. Queries are deferred, so
        /// Any() and the caller's loop each run them.
        /// </summary>
        private static IEnumerable<roozheadergrouplevel> SelectInTB(long OldRecIndex, Table<roozheadergrouplevel> tb,
            IEnumerable<roozheadergrouplevel> itbl)
        {
            IEnumerable<roozheadergrouplevel> itb = null;
            if (tb != null)
            {
                itb = from p in tb
                      where OldRecIndex > 0 ? p.recIndex == OldRecIndex : true
                      select p;
            }

            if ((itb == null || !itb.Any()) && itbl != null)
            {
                itb = itbl.Where(p => OldRecIndex > 0 ? p.recIndex == OldRecIndex : true);
            }

            return itb;
        }

        /// <summary>
        /// Sanad_no &lt;= 0 returns every non-deleted row; otherwise only rows whose san_no equals
        /// it.
        /// </summary>
        public List<roozheadergrouplevelRow> selectInDT(roozheadergrouplevelDataTable roozheadergrouplevelDataTable, int Sanad_no)
        {
            List<roozheadergrouplevelRow> rRL = (from p in roozheadergrouplevelDataTable
                                                 where p.RowState != DataRowState.Deleted &&
                                                 (Sanad_no > 0 ? p.san_no == Sanad_no : true)
                                                 select p).ToList();

            return rRL;
        }

        /// <summary>
        /// Returns true with one message listing the San_no values (joined by commas, duplicates
        /// kept) when any record holds a listed IDLevelAfloat, ignoring records of withOutSan_no
        /// when it is nonzero. The san_no argument does not affect the result.
        /// </summary>
        public bool IsActiveLevel(out List<string> ListMess, List<long> ListID_Level, int san_no, int withOutSan_no)
        {
            bool res = false;

            ListMess = new List<string>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            clsLinq clsLQ = new clsLinq();


            // When the ID list is shorter than clsPublicUtilityVariable.FailCountLinq, Contains is
            // part of the database query; otherwise the ID condition is true here and every row
            // passing the withOutSan_no filter is loaded.
            var query00 = from p in db.roozheadergrouplevels
                          where ListID_Level.Count() < clsPublicUtilityVariable.FailCountLinq ? ListID_Level.Contains(p.IDLevelAfloat) : true
                          where (withOutSan_no == 0 ? true : p.San_no != withOutSan_no)
                          select p;

            List<roozheadergrouplevel> selectPs = query00.ToList();

            // Applies the ID filter in memory for lists at or above the threshold; for example
            // with a threshold of 2000 and 2500 IDs, all rows are fetched and filtered here.
            if (ListID_Level.Count() >= clsPublicUtilityVariable.FailCountLinq)
            {
                selectPs = selectPs.Where(p => ListID_Level.Contains(p.IDLevelAfloat)).ToList();
            }

            if (selectPs.Any())
            {
                ListMess.Add("برای شناور(های) استفاده شده در سند(های) " + string.Join(",", selectPs.Select(z => z.San_no)) + " صافی صادر شده است");
                res = true;
            }

            return res;
        }

    }
}
