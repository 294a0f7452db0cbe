/*
 * Keeps rows of the chekamaliathesab table in one of three stores and reads them back in several
 * shapes. Insert, Update and Delete check their optional arguments in a fixed order: a LINQ to SQL
 * table comes first, then a typed DataTable of the DstFactor dataset, and with neither they send
 * SQL through clsDAL. LINQ changes are only queued, and DataTable changes only change row states,
 * so the caller must save either store later. Rows are found by six columns: radif_ch, d_p, doreh,
 * Amaliat, RadifAmaliat and TypeRadif. The select methods read the DataTable, the database or
 * tracking data, and one of them joins cheklevel rows to show up to three levels per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Data.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers
    {
    /// <summary>
    /// Has no fields, so an instance holds no state between calls and any instance can serve any of
    /// the three stores.
    /// </summary>
    public class clsDBChekAmaliatHesab
        {
        #region Insert
        /// <summary>
        /// Returns the recIndex of the new row. In the LINQ and DataTable paths a recIndex of 0 is
        /// replaced by a temporary negative value from GetMinRecIndex, and any other value is kept.
        /// In the SQL path the passed recIndex is not sent, and the value the database generated is
        /// returned instead. Only the DataTable path stores onvan and MahHesab.
        /// </summary>
        public long Insert(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif,
                    long CodeHesab, string onvan, int MahHesab, long recIndex = 0, long AftIndexAH = 0,
                    DstFactor.chekamaliathesabDataTable DTchekAmaliatHesab = null, long Event_ID = -1,
                    System.Data.Linq.Table<chekamaliathesab> tb = null)
            {


            // Every inserted row gets Event_Row -1, whichever path writes it.
            int Event_Row = -1;

            if (tb != null)
                {
                chekamaliathesab chekAmaliatHesab = new chekamaliathesab();

                //recIndex
                if (recIndex == 0)
                    recIndex = GetMinRecIndex(tb);
                chekAmaliatHesab.recIndex = clsMath.val_long(recIndex);

                chekAmaliatHesab.radif_ch = Utilities.clsMath.val_int(radif_ch);
                chekAmaliatHesab.d_p = Utilities.clsStaticFunction.ToStringNull(d_p, true);
                chekAmaliatHesab.doreh = doreh;
                chekAmaliatHesab.Amaliat = Amaliat;
                chekAmaliatHesab.RadifAmaliat = RadifAmaliat;
                chekAmaliatHesab.CodeHesab = CodeHesab;
                chekAmaliatHesab.TypeRadif = TypeRadif;
                chekAmaliatHesab.AftIndexAH = AftIndexAH;
                chekAmaliatHesab.Event_ID = Event_ID;
                chekAmaliatHesab.Event_Row = Event_Row;
                // A fresh RecordID is set only in the LINQ path. SelectViewBIChekAmaliatHesab
                // joins tracking rows to this table on RecordID.
                chekAmaliatHesab.RecordID = Guid.NewGuid();

                // Only queues the row, and nothing reaches the database until SubmitChanges runs
                // on the context. Until then the row shows up in GetChangeSet().Inserts, which
                // GetMinRecIndex, Update and Delete also search.
                tb.InsertOnSubmit(chekAmaliatHesab);
                }
            else
                if (DTchekAmaliatHesab != null)
                {
                // NewchekamaliathesabRow builds a detached row. It joins the table only at
                // Rows.Add below, so it is not yet seen by GetMinRecIndex while its fields are
                // being filled.
                DstFactor.chekamaliathesabRow chekAmaliatHesab = DTchekAmaliatHesab.NewchekamaliathesabRow();

                //recIndex

                if (recIndex == 0)
                    recIndex = GetMinRecIndex(DTchekAmaliatHesab);
                chekAmaliatHesab.recIndex = clsMath.val_long(recIndex);

                chekAmaliatHesab.radif_ch = Utilities.clsMath.val_int(radif_ch);
                chekAmaliatHesab.d_p = Utilities.clsStaticFunction.ToStringNull(d_p, true);
                chekAmaliatHesab.doreh = doreh;
                chekAmaliatHesab.Amaliat = Amaliat;
                chekAmaliatHesab.RadifAmaliat = RadifAmaliat;
                chekAmaliatHesab.CodeHesab = CodeHesab;
                chekAmaliatHesab.TypeRadif = TypeRadif;
                chekAmaliatHesab.AftIndexAH = AftIndexAH;
                chekAmaliatHesab.Event_ID = Event_ID;
                chekAmaliatHesab.Event_Row = Event_Row;

                // onvan and MahHesab are set only here, so DataTable rows carry the account title
                // and month that the other two paths do not write.
                chekAmaliatHesab.onvan = onvan;
                chekAmaliatHesab.MahHesab = MahHesab;

                // Adding puts the row in the Added state inside the dataset. The database is
                // untouched until the dataset is saved.
                DTchekAmaliatHesab.Rows.Add(chekAmaliatHesab);
                }
            else
                {
                // Inserts one row and catches the generated recIndex through OUTPUT INSERTED into
                // the table variable @T. The final select returns that value as a scalar. Numbers
                // are joined in as text. d_p goes through EscapeSqlText inside an N'' literal, so
                // ab'c is sent as N'ab''c'.
                string sqlStr = "declare @T table(recindex bigint ) INSERT INTO [chekamaliathesab] " +
                                     "([radif_ch],[d_p],[doreh],[Amaliat],[RadifAmaliat],[TypeRadif] ,[CodeHesab],[AftIndexAH],[Event_ID],[Event_Row]) " +
                                     " OUTPUT INSERTED.recIndex into @T" +
                                     " VALUES(" + radif_ch + ",N'" + EscapeSqlText(d_p) + "'," + doreh + "," + Amaliat + "," + RadifAmaliat + "," + TypeRadif + "," +
                                     CodeHesab + "," + AftIndexAH + "," + Event_ID + "," + Event_Row + ") select * from @T ";
                object ObjrecIndex = 0;
                // _DoScalar writes the first value of the result into ObjrecIndex through the ref
                // argument. That value then overwrites the recIndex the caller passed.
                clsDAL._DoScalar(ref ObjrecIndex, sqlStr);
                recIndex = clsMath.val_long(ObjrecIndex);
                }

            return recIndex;
            }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. A null input
        /// returns null, and C# string joining turns null into an empty string, so a null d_p
        /// becomes N''.
        /// </summary>
        private static string EscapeSqlText(string text)
            {
            return text == null ? null : text.Replace("'", "''");
            }

        /// <summary>
        /// Picks a temporary recIndex for a row queued in the LINQ context. It takes the negative
        /// recIndex values of database rows and of queued inserts, finds the smallest, and
        /// subtracts one. If the existing negatives are -1 and -3, the result is -4. With no
        /// negatives it returns -1.
        /// </summary>
        private long GetMinRecIndex(System.Data.Linq.Table<chekamaliathesab> tb)
            {
            long recIndex = 0;
            // All filter arguments are zero or empty here, so SelectInTB applies no filter and the
            // query reads every database row of the table.
            var lst = SelectInTB(0, string.Empty, 0, 0, 0, 0, tb);
            // The queued inserts are added with Concat because rows given to InsertOnSubmit are
            // not in the database yet. Without them, two inserts made before one SubmitChanges
            // would both get -1.
            var LstrecIndex = lst.Where(p => p.recIndex < 0).Select(p => p.recIndex)
                .Concat(tb.Context.GetChangeSet().Inserts.OfType<chekamaliathesab>().Where(p => p.recIndex < 0).Select(p => p.recIndex));

            if (LstrecIndex.Any())
                recIndex = LstrecIndex.Min();

            // Subtracting one keeps the new value strictly below every negative already present,
            // and never zero.
            return recIndex - 1;
            }

        /// <summary>
        /// The same rule over the DataTable. selectInDT with default filters returns every row that
        /// is not Deleted, so rows added earlier in the same session count, for example -2 gives
        /// -3.
        /// </summary>
        private long GetMinRecIndex(DstFactor.chekamaliathesabDataTable DTchekAmaliatHesab)
            {
            long recIndex = 0;
            var lstCAHR = selectInDT(DTchekAmaliatHesab);
            var LstrecIndex = lstCAHR.Where(p => p.recIndex < 0).Select(p => p.recIndex);

            if (LstrecIndex.Any())
                recIndex = LstrecIndex.Min();

            return recIndex - 1;
            }
        #endregion

        #region Update
        /// <summary>
        /// Finds rows by their old key values and writes the new values into them. In the LINQ and
        /// DataTable paths radif_ch and doreh are always written. For the other fields, 0 means
        /// keep the current value, and so does null for Amaliat, d_p and Event_ID. In the SQL path
        /// a radif_ch or doreh of 0 and an empty d_p also leave the column as it is. The DataTable
        /// path writes onvan and MahHesab only when CodeHesab changes.
        /// </summary>
        public void Update(int OldRadif_ch, string OldD_p, byte OldDoreh, byte OldAmaliat, byte OldRadifAmaliat, byte OldTypeRadif,
                         int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif,
                        long CodeHesab, string onvan = "", int MahHesab = 0, long? Event_ID = null,
                        DstFactor.chekamaliathesabDataTable DTchekAmaliatHesab = null, System.Data.Linq.Table<chekamaliathesab> tb = null)
            {
            // Only the SQL path uses this value. It always writes Event_Row 0 to every matched
            // row.
            int row_Event = 0;

            if (tb != null)
                {
                // SelectInTB treats old key values that are 0 or empty as "any", so this lookup
                // can match more than one database row. When the database has no match, the queued
                // inserts are searched with the same filter.
                var chekAmaliatHesab = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, tb);
                // The returned sequence runs its query lazily. Any runs it once here, and the
                // foreach below runs it again.
                if (!chekAmaliatHesab.Any())
                    chekAmaliatHesab = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, null, tb.Context.GetChangeSet().Inserts.OfType<chekamaliathesab>());


                // Setting properties on entities the context tracks marks them changed. The update
                // is sent only when SubmitChanges is called.
                foreach (chekamaliathesab row in chekAmaliatHesab)
                    {
                    if (row.radif_ch != radif_ch)
                        row.radif_ch = clsMath.val_int(radif_ch);

                    // Only null leaves d_p unchanged here. An empty string differs from the stored
                    // value and is written through ToStringNull.
                    if (d_p != null && row.d_p != d_p)
                        row.d_p = Utilities.clsStaticFunction.ToStringNull(d_p, true);

                    if (row.doreh != doreh)
                        row.doreh = doreh;

                    // An Amaliat of null or 0 leaves the stored value as it is. Any other value is
                    // cast back to byte and written.
                    if (Amaliat != null && Amaliat != 0 && row.Amaliat != Amaliat)
                        row.Amaliat = (byte)Amaliat;

                    if (RadifAmaliat != 0 && row.RadifAmaliat != RadifAmaliat)
                        row.RadifAmaliat = RadifAmaliat;

                    if (TypeRadif != 0 && row.TypeRadif != TypeRadif)
                        row.TypeRadif = TypeRadif;

                    if (CodeHesab != 0 && row.CodeHesab != CodeHesab)
                        row.CodeHesab = CodeHesab;

                    if (Event_ID != null && row.Event_ID != Event_ID)
                        row.Event_ID = (long)Event_ID;
                    }
                }
            else
                if (DTchekAmaliatHesab != null)
                {
                // Unlike SelectInTB, this matches all six old values exactly, with no
                // zero-means-any rule. ToList takes a snapshot first, so rows whose key fields
                // change in the loop below are still all visited.
                var Rows = DTchekAmaliatHesab.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == OldRadif_ch && p.doreh == OldDoreh && p.d_p == OldD_p && p.Amaliat == OldAmaliat && p.RadifAmaliat == OldRadifAmaliat && p.TypeRadif == OldTypeRadif).ToList();

                foreach (DstFactor.chekamaliathesabRow row in Rows)
                    {
                    if (row.radif_ch != radif_ch)
                        row.radif_ch = clsMath.val_int(radif_ch);

                    if (d_p != null && row.d_p != d_p)
                        row.d_p = Utilities.clsStaticFunction.ToStringNull(d_p, true);

                    if (row.doreh != doreh)
                        row.doreh = doreh;

                    if (Amaliat != null && Amaliat != 0 && row.Amaliat != Amaliat)
                        row.Amaliat = (byte)Amaliat;

                    if (RadifAmaliat != 0 && row.RadifAmaliat != RadifAmaliat)
                        row.RadifAmaliat = RadifAmaliat;

                    if (TypeRadif != 0 && row.TypeRadif != TypeRadif)
                        row.TypeRadif = TypeRadif;

                    // onvan and MahHesab follow a change of account code here. Passing the same
                    // CodeHesab as stored leaves all three fields unchanged.
                    if (CodeHesab != 0 && row.CodeHesab != CodeHesab)
                        {
                        row.CodeHesab = CodeHesab;
                        row.onvan = onvan;
                        row.MahHesab = MahHesab;
                        }

                    if (Event_ID != null && row.Event_ID != Event_ID)
                        row.Event_ID = (long)Event_ID;
                    }
                }
            else
                {
                // For the SQL path, each optional SET item starts with a comma, and Remove(0, 1)
                // drops the first comma. Event_Row is always added, so the SET list is never
                // empty. WHERE starts with 1=1 so every optional condition can start with And.
                // OldAmaliat is always compared, and the other old values are skipped when they
                // are 0 or empty. For example, radif_ch 5, Event_ID null and everything else 0 or
                // empty gives SET [radif_ch] =5,Event_Row = 0.
                clsDBCommon dbc = new clsDBCommon();
                //Set Command For Update
                string SetCommand = "" + (radif_ch == 0 ? "" : ",[radif_ch] =" + radif_ch) +
                                        (!string.IsNullOrEmpty(d_p) ? ",[d_p] = N'" + EscapeSqlText(d_p) + "' " : "") +
                                        (doreh == 0 ? "" : ",[Doreh] =" + doreh) +
                                        (Amaliat == null || Amaliat == 0 ? "" : ",[Amaliat] =" + Amaliat) +
                                        (RadifAmaliat == 0 ? "" : ",[RadifAmaliat] = " + RadifAmaliat) +
                                        (CodeHesab == 0 ? "" : ",[CodeHesab] =" + CodeHesab + " ") +
                                        (TypeRadif == 0 ? "" : ",[TypeRadif] =" + TypeRadif + " ") +
                                        (Event_ID == null ? "" : ",Event_ID = " + Event_ID) +
                                        ",Event_Row = " + row_Event;

                //Set Where Comand For Update
                string WhereCommand = "" + (OldRadif_ch == 0 ? "" : "And [radif_ch] = " + OldRadif_ch) +
                                        (OldD_p == "" ? "" : "And [d_p] = '" + EscapeSqlText(OldD_p) + "' ") +
                                        (OldDoreh == 0 ? "" : "And [Doreh] = " + OldDoreh) +
                                        "And [Amaliat] = " + OldAmaliat + (OldRadifAmaliat == 0 ? "" : "And [RadifAmaliat] = " + OldRadifAmaliat) +
                                        (OldTypeRadif == 0 ? "" : "And [TypeRadif] = " + OldTypeRadif);

                //Create commnad Update
                string Command = "UPDATE [chekAmaliatHesab]" +
                                 "SET " + SetCommand.Remove(0, 1) +
                                 "WHERE 1=1 " + WhereCommand;
                // Runs the built UPDATE through clsDAL. No row count is checked, so an update that
                // matches no rows goes unnoticed.
                clsDAL._DoCommand(Command);
                }
            }
        #endregion

        #region Delete
        /// <summary>
        /// Removes rows that match the key, picking the store in the same order as Insert. In the
        /// LINQ path, zero or empty key values match any value. In the DataTable path, all values
        /// must match exactly except a null Amaliat, which matches any. In the SQL path, the
        /// command comes from GetStrCommandDelete.
        /// </summary>
        public void Delete(int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif, long Event_ID,
                            DstFactor.chekamaliathesabDataTable DTchekAmaliatHesab = null, System.Data.Linq.Table<chekamaliathesab> tb = null)
            {
            if (tb != null)
                {
                var Rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, tb);
                // Rows that exist only as queued inserts are found here, after the database lookup
                // finds nothing.
                if (!Rows.Any())
                    Rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, null, tb.Context.GetChangeSet().Inserts.OfType<chekamaliathesab>());

                foreach (chekamaliathesab row in Rows)
                    {
                    // DeleteOnSubmit only queues the delete. The rows go away at the next
                    // SubmitChanges on the same context.
                    tb.DeleteOnSubmit(row);
                    }
                }

            else if (DTchekAmaliatHesab != null)
                {
                // ToList takes a snapshot before any row changes state. Deleting while enumerating
                // the live table would change the table during the loop.
                var Rows = DTchekAmaliatHesab.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == radif_ch && p.doreh == doreh && p.d_p == d_p && (Amaliat == null || p.Amaliat == Amaliat) && p.RadifAmaliat == RadifAmaliat && p.TypeRadif == TypeRadif).ToList();

                foreach (DstFactor.chekamaliathesabRow row in Rows)
                    {
                    // By ADO.NET rules, Delete removes an Added row from the table at once. Any
                    // other row is marked Deleted, so the dataset update can send a DELETE later.
                    row.Delete();
                    }
                }
            else
                {
                string Command = GetStrCommandDelete(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif);
                clsDAL._DoCommand(Command);
                }
            }

        /// <summary>
        /// Builds the DELETE text. radif_ch, d_p and doreh are always compared. Amaliat is left out
        /// when null, and RadifAmaliat and TypeRadif when 0, which widens the delete to every value
        /// of that column. d_p is escaped and sent as an N'' literal.
        /// </summary>
        internal string GetStrCommandDelete(int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif)
            {
            string cmd = "DELETE FROM [chekAmaliatHesab] WHERE radif_ch= " + radif_ch +
                 "And D_P=N'" + EscapeSqlText(d_p) + "'And doreh=" + doreh + (Amaliat == null ? "" : "And Amaliat=" + Amaliat) +
                  (RadifAmaliat == 0 ? "" : "And RadifAmaliat=" + RadifAmaliat) +
                  (TypeRadif == 0 ? "" : "And TypeRadif=" + TypeRadif);
            return cmd;
            }

        /// <summary>
        /// Shared filter for Update, Delete and GetMinRecIndex. A positive number, a non-empty d_p
        /// and a non-null positive Amaliat each add a condition, and any other value matches
        /// everything. The tb query runs against the database, and itbl is searched only when tb
        /// gives nothing. Callers pass tb as null with itbl to search queued inserts alone. With
        /// both null, the result is null.
        /// </summary>
        private static IEnumerable<chekamaliathesab> SelectInTB(int radif_ch, string d_p, byte doreh, byte? Amaliat, byte RadifAmaliat, byte TypeRadif,
            System.Data.Linq.Table<chekamaliathesab> tb, IEnumerable<chekamaliathesab> itbl = null)
            {
            IEnumerable<chekamaliathesab> rows = null;
            if (tb != null)
                {
                rows = tb.Where(p => (radif_ch > 0 ? p.radif_ch == radif_ch : true) && (d_p != "" ? p.d_p == d_p : true)
                    && (doreh > 0 ? p.doreh == doreh : true) && ((Amaliat != null && Amaliat > 0) ? p.Amaliat == Amaliat : true)
                    && (RadifAmaliat > 0 ? p.RadifAmaliat == RadifAmaliat : true) && (TypeRadif > 0 ? p.TypeRadif == TypeRadif : true));
                }

            // rows.Any runs the database query. A non-empty result is returned as a lazy query,
            // which runs again each time the caller enumerates it.
            if ((rows == null || !rows.Any()) && itbl != null)
                rows = itbl.Where(p => (radif_ch > 0 ? p.radif_ch == radif_ch : true) && (d_p != "" ? p.d_p == d_p : true)
                    && (doreh > 0 ? p.doreh == doreh : true) && ((Amaliat != null && Amaliat > 0) ? p.Amaliat == Amaliat : true)
                    && (RadifAmaliat > 0 ? p.RadifAmaliat == RadifAmaliat : true) && (TypeRadif > 0 ? p.TypeRadif == TypeRadif : true));



            return rows;
            }
        #endregion

        #region select
        /// <summary>
        /// Filters the DataTable in memory, always skipping Deleted rows. Every argument defaults
        /// to "no filter": 0 for numbers, an empty d_p, the default members of the two enums, and
        /// null or empty lists. ListChekHeader keeps only rows whose radif_ch, d_p and doreh match
        /// a header. ListTypeRadifCAH keeps only the listed TypeRadif values. The result is a new
        /// list, so the caller can change it freely.
        /// </summary>
        public List<DstFactor.chekamaliathesabRow> selectInDT(DstFactor.chekamaliathesabDataTable DTChekAmaliatHesab,
                                                Int32 radif_ch = 0, string d_p = "", byte doreh = 0,
                                                EnAmaliatChek EAmaliat = EnAmaliatChek.هیچکدام, byte RadifAmaliat = 0,
                                                EnTypeRadifChekAmaliatHesab ETypeRadifChekAmaliatHesab = EnTypeRadifChekAmaliatHesab.non,
                                                List<DstFactor.chekheaderRow> ListChekHeader = null,
                                                List<byte> ListTypeRadifCAH = null)
            {
            List<DstFactor.chekamaliathesabRow> chekAmaliatHesab = DTChekAmaliatHesab.Where(p => p.RowState != DataRowState.Deleted &&
                                                                                   (radif_ch == 0 ? true : p.radif_ch == radif_ch) &&
                                                                                   (d_p == "" ? true : p.d_p == d_p) &&
                                                                                   (doreh == 0 ? true : p.doreh == doreh) &&
                                                                                   ((int)EAmaliat == (int)EnAmaliatChek.هیچکدام ? true : p.Amaliat == clsMath.val_byteEnum(EAmaliat)) &&
                                                                                   (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat) &&
                                                                                   (ETypeRadifChekAmaliatHesab == 0 ? true : p.TypeRadif == clsMath.val_byteEnum(ETypeRadifChekAmaliatHesab)) &&
                                                                                   (ListChekHeader == null ||
                                                                                   ListChekHeader.Count == 0 ||
                                                                                   ListChekHeader.Any(z => z.radif_ch == p.radif_ch && z.d_p == p.d_p && z.doreh == p.doreh)) &&
                                                                                   (ListTypeRadifCAH == null || ListTypeRadifCAH.Count == 0 ||
                                                                                   ListTypeRadifCAH.Contains(p.TypeRadif))).ToList();

            return chekAmaliatHesab;
            }

        /// <summary>
        /// Builds one flat row per active chekamaliathesab row in the dataset. It adds the first
        /// cheklevel row found at each of levels l1, l2 and l3 with the same six-column key, and
        /// fills missing levels with 0 or empty strings. An empty ListTRAmaliatHesab keeps every
        /// TypeRadif. A null list throws when .Count is read.
        /// </summary>
        public List<ViewAmaliatHesab> selectViewAmaliatHesab(DstFactor DstBodySanad, List<byte> ListTRAmaliatHesab)
            {
            List<ViewAmaliatHesab> ltvAH = new List<ViewAmaliatHesab>();

            // Groups active cheklevel rows by the six-column key, and for each level takes the
            // first row at that level. A group is dropped when none of its three levels has a
            // positive ID_level, so those keys later get zeros through the left join.
            var Vd = DstBodySanad.cheklevel.Where(p => p.RowState != DataRowState.Deleted).GroupBy(p => new { p.radif_ch, p.d_p, p.doreh, p.Amaliat, p.RadifAmaliat, p.TypeRadif })
                .Select(Grp => new
                {
                    Grp.Key.radif_ch,
                    Grp.Key.d_p,
                    Grp.Key.doreh,
                    Grp.Key.Amaliat,
                    Grp.Key.RadifAmaliat,
                    Grp.Key.TypeRadif,

                    IDLevelAfloat_l1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).ID_level : 0,

                    onvanTypeAfloat_l1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).onvanTypeAfloat : "",
                    codeConcat_l1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).codeConcat : "",
                    nameLevelAfloat_l1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).nameLevelAfloat : "",
                    TAfloat_l1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).TAfloat : 0,

                    IDLevelAfloat_l2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).ID_level : 0,

                    onvanTypeAfloat_l2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).onvanTypeAfloat : "",
                    codeConcat_l2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).codeConcat : "",
                    nameLevelAfloat_l2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).nameLevelAfloat : "",
                    TAfloat_l2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).TAfloat : 0,

                    IDLevelAfloat_l3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).ID_level : 0,

                    onvanTypeAfloat_l3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).onvanTypeAfloat : "",
                    codeConcat_l3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).codeConcat : "",
                    nameLevelAfloat_l3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).nameLevelAfloat : "",
                    TAfloat_l3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).TAfloat : 0
                }).Where(z => z.IDLevelAfloat_l1 > 0 || z.IDLevelAfloat_l2 > 0 || z.IDLevelAfloat_l3 > 0).ToList();

            // Repeats the same grouping to take each level's recIndex. Unlike Vd, no group is
            // dropped here.
            var Vdl = DstBodySanad.cheklevel.Where(p => p.RowState != DataRowState.Deleted).GroupBy(p => new { p.radif_ch, p.d_p, p.doreh, p.Amaliat, p.RadifAmaliat, p.TypeRadif })
                .Select(Grp => new
                {
                    Grp.Key.radif_ch,
                    Grp.Key.d_p,
                    Grp.Key.doreh,
                    Grp.Key.Amaliat,
                    Grp.Key.RadifAmaliat,
                    Grp.Key.TypeRadif,
                    RecIndexL1 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l1)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l1)).recIndex : 0,
                    RecIndexL2 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l2)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l2)).recIndex : 0,
                    RecIndexL3 = Grp.Any(a => a.level == clsMath.val_intEnum(EnLevel.l3)) ? Grp.First(a => a.level == clsMath.val_intEnum(EnLevel.l3)).recIndex : 0
                }).ToList();


            // Inner join on the six-column key. Vd and Vdl come from the same groups, so each Vd
            // entry finds its one Vdl partner and takes on its three recIndex values.
            var v = (from p in Vd
                     join l in Vdl on new { p.radif_ch, p.doreh, p.d_p, p.Amaliat, p.RadifAmaliat, p.TypeRadif } equals new { l.radif_ch, l.doreh, l.d_p, l.Amaliat, l.RadifAmaliat, l.TypeRadif }
                     select new
                     {
                         p.radif_ch,
                         p.d_p,
                         p.doreh,
                         p.Amaliat,
                         p.RadifAmaliat,
                         p.TypeRadif,
                         p.IDLevelAfloat_l1,
                         p.onvanTypeAfloat_l1,
                         p.codeConcat_l1,
                         p.nameLevelAfloat_l1,
                         l.RecIndexL1,
                         p.TAfloat_l1,
                         p.IDLevelAfloat_l2,
                         p.onvanTypeAfloat_l2,
                         p.codeConcat_l2,
                         p.nameLevelAfloat_l2,
                         l.RecIndexL2,
                         p.TAfloat_l2,
                         p.IDLevelAfloat_l3,
                         p.onvanTypeAfloat_l3,
                         p.codeConcat_l3,
                         p.nameLevelAfloat_l3,
                         l.RecIndexL3,
                         p.TAfloat_l3,
                     }).ToList();

            // Active rows of the dataset's chekamaliathesab table, with no filter applied.
            var CAHDT = selectInDT(DstBodySanad.chekamaliathesab);
            // Left join through into and DefaultIfEmpty. Each chekamaliathesab row appears once
            // even when it has no level data. In that case fjr is null, and the null checks below
            // give 0 or string.Empty.
            ltvAH = (from p in CAHDT
                     join l in v on new { p.radif_ch, p.doreh, p.d_p, p.Amaliat, p.RadifAmaliat, p.TypeRadif } equals new { l.radif_ch, l.doreh, l.d_p, l.Amaliat, l.RadifAmaliat, l.TypeRadif } into pl
                     from fjr in pl.DefaultIfEmpty()
                     select new { p, l = fjr })
                    .Where(a => ListTRAmaliatHesab.Count == 0 || ListTRAmaliatHesab.Contains(a.p.TypeRadif))
                    .Select(a => new ViewAmaliatHesab
                    {
                        radif_ch = a.p.radif_ch,
                        d_p = a.p.d_p,
                        doreh = a.p.doreh,
                        Amaliat = a.p.Amaliat,
                        RadifAmaliat = a.p.RadifAmaliat,
                        TypeRadif = a.p.TypeRadif,

                        CodeHesab = a.p.CodeHesab,
                        onvan = a.p.onvan,

                        ID_level1 = a.l != null ? a.l.IDLevelAfloat_l1 : 0,

                        nameTypeLevelAfloat_L1 = a.l != null ? a.l.onvanTypeAfloat_l1 : string.Empty,
                        codeConcat_L1 = a.l != null ? a.l.codeConcat_l1 : string.Empty,
                        nameLevelAfloat_l1 = a.l != null ? a.l.nameLevelAfloat_l1 : string.Empty,
                        RecIndexL1 = a.l != null ? a.l.RecIndexL1 : 0,
                        Tafloat_L1 = a.l != null ? a.l.TAfloat_l1 : 0,

                        ID_level2 =  a.l != null ? a.l.IDLevelAfloat_l2 : 0,

                        nameTypeLevelAfloat_L2 = a.l != null ? a.l.onvanTypeAfloat_l2 : string.Empty,
                        codeConcat_L2 = a.l != null ? a.l.codeConcat_l2 : string.Empty,
                        nameLevelAfloat_l2 = a.l != null ? a.l.nameLevelAfloat_l2 : string.Empty,
                        RecIndexL2 = a.l != null ? a.l.RecIndexL2 : 0,
                        Tafloat_L2 = a.l != null ? a.l.TAfloat_l2 : 0,

                        ID_level3 = a.l != null ? a.l.IDLevelAfloat_l3 : 0,

                        nameTypeLevelAfloat_L3 = a.l != null ? a.l.onvanTypeAfloat_l3 : string.Empty,
                        codeConcat_L3 = a.l != null ? a.l.codeConcat_l3 : string.Empty,
                        nameLevelAfloat_l3 = a.l != null ? a.l.nameLevelAfloat_l3 : string.Empty,
                        RecIndexL3 = a.l != null ? a.l.RecIndexL3 : 0,
                        Tafloat_L3 = a.l != null ? a.l.TAfloat_l3 : 0,
                        AftIndexAH = a.p.AftIndexAH,
                        recIndex = a.p.recIndex
                    }).ToList();


            return ltvAH;
            }

        /// <summary>
        /// Asks the database whether a row matches all six values exactly, with no zero-means-any
        /// rule. Rows only queued in some other context are not seen.
        /// </summary>
        public bool Exists(int radif_ch, string d_p, byte doreh, byte Amaliat, byte radifAmaliat, byte TypeRadif)
            {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var Result = (from p in db.chekamaliathesabs
                          where p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == radifAmaliat && p.TypeRadif == TypeRadif
                          select p.recIndex).Any();
            return Result;
            }

        /// <summary>
        /// Reads from the database with the same rule that 0 or empty means any value, and returns
        /// rows sorted by recIndex ascending. Negative temporary indexes exist only before saving,
        /// so they do not show up here.
        /// </summary>
        public List<chekamaliathesab> select(Int32 radif_ch = 0, string d_p = "", byte doreh = 0, EnAmaliatChek EAmaliat = EnAmaliatChek.هیچکدام, byte RadifAmaliat = 0, byte TypeRadif = 0)
            {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<chekamaliathesab> chAmaliatHesab =
                ((from p in db.chekamaliathesabs
                  where (radif_ch == 0 ? true : p.radif_ch == radif_ch) && ((d_p == "" ? true : p.d_p == d_p)) && (doreh == 0 ? true : p.doreh == doreh)
             && ((int)EAmaliat == (int)EnAmaliatChek.هیچکدام ? true : p.Amaliat == clsMath.val_byteEnum(EAmaliat))
              && (RadifAmaliat == 0 ? true : p.RadifAmaliat == RadifAmaliat) && (TypeRadif == 0 ? true : p.TypeRadif == TypeRadif)
                  select p).OrderBy(p => p.recIndex)).ToList();

            return chAmaliatHesab;
            }

        /// <summary>
        /// Fills the chekamaliathesab table of the given dataset using a SELECT joined to hesab on
        /// CodeHesab = code. The where text is added as given. The join is inner, so rows whose
        /// account code has no hesab row are not loaded.
        /// </summary>
        internal void selectDT(DstFactor DstBodySanad, string where)
            {
            string Select = "select chekamaliathesab.* ,onvan ,Hesab.idmahhesab as mahHesas ,Hesab.SelModeLevel1 ,Hesab.SelModeLevel2 ,Hesab.SelModeLevel3 " +
                " from chekamaliathesab inner join hesab on  chekAmaliatHesab.CodeHesab =Hesab.code " +
                " where " + where;

            clsDAL._Select(DstBodySanad, DstBodySanad.chekamaliathesab.TableName, Select);
            }

        #endregion

        #region View
        /// <summary>
        /// Returns a page of rows joined to their tracking records by RecordID. Null search, order
        /// and total lists become empty lists before use. The filter comes from FilterSearch and
        /// the order from OrderByDynamic. PageIndex starts at 1, and paging applies only when both
        /// PageIndex and PageSize are positive: PageIndex 3 with PageSize 20 skips 40 rows and
        /// takes 20.
        /// </summary>
        public List<clsViewBIChekAmaliatHesab> SelectViewBIChekAmaliatHesab(long User_ID, int PageIndex, int PageSize, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby,
            List<clsColumnTotalOperation> lstColumnTotalOperation, string DBName)
            {
            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            // The data context opens on the database named by DBName rather than the default one
            // used by the other methods.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
            clsUTCommon utCommon = new clsUTCommon();

            string TotalOperation = utCommon.SetTotalOperation<clsViewBIChekAmaliatHesab>(lstColumnTotalOperation, false);

            var q = (from cah in db.chekamaliathesabs
                     join tcah in db.traking_chekamaliathesabs on cah.RecordID equals tcah.RecordID
                     select new clsViewBIChekAmaliatHesab
                     {
                         D_p = cah.d_p,
                         Doreh = cah.doreh,
                         Rdif_ch = cah.radif_ch,

                         Amaliat = cah.Amaliat,
                         RadifAmaliat = cah.RadifAmaliat,
                         TypeRadif = cah.TypeRadif,
                         CodeHesab = cah.CodeHesab,

                         RecordID = tcah.RecordID,
                         DateTraking = tcah.DateTraking,
                         TrakingNumber = tcah.TrakingNumber,

                     }).Where(new FilterSearch<clsViewBIChekAmaliatHesab>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();

            // Gets the filtered, ordered query before Skip and Take are added, so the totals cover
            // every matching row and not just one page.
            utCommon.SetTotalOperationValue(q, TotalOperation, PageIndex, lstColumnTotalOperation);

            if (PageSize > 0 && PageIndex > 0)
                {
                q = q.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
                }
            return q.ToList();
            }
        #endregion





        /// <summary>
        /// Marks every row that is not Deleted as Added, so that saving the dataset later writes
        /// them as inserts. By ADO.NET rules SetAdded works only on Unchanged rows, so rows already
        /// Added or Modified must not reach this loop.
        /// </summary>
        public void SetRowStateAdd(DstFactor.chekamaliathesabDataTable chekamaliathesabDataTable)
            {
            foreach (DstFactor.chekamaliathesabRow chekamaliathesabRow in chekamaliathesabDataTable)
                if (chekamaliathesabRow.RowState != DataRowState.Deleted)
                    chekamaliathesabRow.SetAdded();
            }
        }
    }
