/*
 * Adds, changes and removes cheque header rows in one of three stores, chosen per call: a LINQ to
 * SQL table when tb is given, else a typed chekheader DataTable, else SQL text run at once through
 * clsDAL._DoCommand. Rows are found by the key radif_ch, d_p and doreh. On the LINQ path
 * SelectInTB does that lookup, and it also searches entities still waiting to be inserted in the
 * change set. Text values placed in SQL go through EscapeSqlText first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// Only one store is written per call, and tb wins over dtchekheader. Each store receives a
        /// different set of columns. ChequeID and sharhSanadOverplus reach only the DataTable row.
        /// RecordID is set only on the LINQ entity. The SQL INSERT sets no recIndex. Event_Row is
        /// -1 in every branch.
        /// </summary>
        public void Insert(int radif_ch, string d_p, byte doreh, string shobe, long number, decimal SayadNumber, string date_ch, long mablag, string sh_hesab, string mem, bool ElectronicCheck, string chek_Serial = "", long BusyUser = 0, DstFactor.chekheaderDataTable dtchekheader = null, long Event_ID = -1, bool AcceptChanges = false, Guid? ChequeID = null, System.Data.Linq.Table<DataBaseControlers.chekheader> tb = null, string sharhSanadOverplus = "")
        {

            int Event_Row = -1;
            if (tb != null)
            {
                chekheader tbc = new chekheader
                {
                    Event_ID = clsMath.val_long(Event_ID),
                    Event_Row = -1,
                    recIndex = GetMinRecIndexDtChek(tb),
                    radif_ch = clsMath.val_int(radif_ch),
                    d_p = clsStaticFunction.ToStringNull(d_p),
                    doreh = doreh,
                    shobe = clsStaticFunction.ToStringNull(shobe),
                    number = clsMath.val_long(number),
                    SayadNumber = SayadNumber,
                    date_ch = clsStaticFunction.ToStringNull(date_ch),
                    mablag = clsMath.val_long(mablag),
                    sh_hesab = clsStaticFunction.ToStringNull(sh_hesab),
                    mem = clsStaticFunction.ToStringNull(mem),
                    BusyUser = BusyUser,
                    chek_Serial = clsStaticFunction.ToStringNull(chek_Serial),
                    RecordID = Guid.NewGuid(),
                    ElectronicCheck = ElectronicCheck,
                };
                // This only queues the insert. Nothing reaches the database until the caller's
                // DataContext submits its changes.
                tb.InsertOnSubmit(tbc);
            }
            else if (dtchekheader != null)
            {
                DstFactor.chekheaderRow dr = dtchekheader.NewchekheaderRow();
                dr.Event_ID = clsMath.val_long(Event_ID);
                dr.Event_Row = -1;
                dr.recIndex = GetMinRecIndexDtChek(dtchekheader);
                dr.radif_ch = clsMath.val_int(radif_ch);
                dr.d_p = clsStaticFunction.ToStringNull(d_p);
                dr.doreh = doreh;
                dr.shobe = clsStaticFunction.ToStringNull(shobe);
                dr.number = clsMath.val_long(number);
                dr.SayadNumber = SayadNumber;
                dr.date_ch = clsStaticFunction.ToStringNull(date_ch);
                dr.mablag = clsMath.val_long(mablag);
                dr.sh_hesab = clsStaticFunction.ToStringNull(sh_hesab);
                dr.mem = clsStaticFunction.ToStringNull(mem);
                dr.BusyUser = BusyUser;
                dr.chek_Serial = clsStaticFunction.ToStringNull(chek_Serial);
                // When ChequeID is not supplied, the column keeps whatever default the row already
                // holds.
                if (ChequeID != null) dr.ChequeID = (Guid)ChequeID;

                dr.sharhSanadOverplus = sharhSanadOverplus;
                dr.ElectronicCheck = ElectronicCheck;
                dtchekheader.Rows.Add(dr);
                // After AcceptChanges the row's state is Unchanged, so a later adapter update will
                // not insert it; the row then exists only in memory.
                if (AcceptChanges) { dr.AcceptChanges(); }
            }
            else
            {
                bool HaveTransction = false;
                // A null text argument concatenates as an empty string. For example, mem = null
                // becomes N'' and is stored as an empty string, not NULL.
                string strcmd = "INSERT INTO [chekheader] "
                                + "([radif_ch],[d_p],[doreh],[number],[SayadNumber],[sh_hesab],[chek_Serial],[shobe] "
                                + ",[date_ch],[mablag],[mem],[BusyUser],[Event_ID],[Event_Row],[ElectronicCheck]) VALUES ( "
                            + radif_ch + ",N'" + EscapeSqlText(d_p) + "' , " + doreh + ", " + number + "," + SayadNumber + ",N'" + EscapeSqlText(sh_hesab) + "' "
                            + ",N'" + EscapeSqlText(chek_Serial) + "' ,N'" + EscapeSqlText(shobe) + "' ,N'" + EscapeSqlText(date_ch) + "' ," + mablag + ",N'" + EscapeSqlText(mem) + "' "
                            + ", " + BusyUser + " ," + Event_ID + "," + Event_Row + "," + clsMath.val_intBool(ElectronicCheck) + ")";

                clsDAL._DoCommand(strcmd, HaveTransction, true);
            }

        }

        /// <summary>
        /// The Old* arguments locate the rows; the other arguments are new values. A nullable
        /// argument left null means "leave unchanged". radif_ch, doreh and BusyUser are always
        /// written, so the default BusyUser of 0 overwrites the stored value. Event_ID is applied
        /// only on the SQL path.
        /// </summary>
        public void Update(int OldRadif_ch, string OldD_p, int OldDoreh, int radif_ch, string d_p, byte doreh
            , long? number = null, decimal? SayadNumber = null, string date_ch = null, long? mablag = null
            , long? Event_ID = null, string shobe = null, string sh_hesab = null, string mem = null, long BusyUser = 0
            , string chek_Serial = null, bool? ElectronicCheck = null
            , DstFactor.chekheaderDataTable DTchekheader = null, System.Data.Linq.Table<DataBaseControlers.chekheader> tb = null)
        {
            int Event_Row = 0;
            if (tb != null)
            {
                // SelectInTB treats a radif_ch or doreh of 0 or less as "any", so such a value
                // matches more than one cheque.
                var ltbc = SelectInTB(clsMath.val_int(OldRadif_ch), OldD_p, clsMath.val_int(OldDoreh), tb);
                // Entities added with InsertOnSubmit but not yet submitted are not returned by the
                // table query, so the pending inserts are searched when the first lookup finds
                // nothing.
                if (!ltbc.Any()) { ltbc = SelectInTB(clsMath.val_int(OldRadif_ch), OldD_p, clsMath.val_int(OldDoreh), null, tb.Context.GetChangeSet().Inserts.OfType<DataBaseControlers.chekheader>()); }
                foreach (var tbc in ltbc)
                {
                    // Each value is assigned only when it differs from the current one.
                    if (tbc.radif_ch != radif_ch) { tbc.radif_ch = clsMath.val_int(radif_ch); }
                    if (d_p != null) if (tbc.d_p != d_p) { tbc.d_p = clsStaticFunction.ToStringNull(d_p); }
                    if (tbc.doreh != doreh) { tbc.doreh = doreh; }
                    if (number != null) if (tbc.number != number) { tbc.number = (long)number; }
                    if (date_ch != null) if (tbc.date_ch != date_ch) { tbc.date_ch = date_ch; }
                    if (mablag != null) if (tbc.mablag != mablag) { tbc.mablag = (long)mablag; }
                    if (shobe != null) if (tbc.shobe != shobe) { tbc.shobe = shobe; }
                    if (sh_hesab != null) if (tbc.sh_hesab != sh_hesab) { tbc.sh_hesab = sh_hesab; }
                    if (mem != null) if (tbc.mem != mem) { tbc.mem = mem; }
                    if (tbc.BusyUser != BusyUser) { tbc.BusyUser = BusyUser; }
                    if (chek_Serial != null) if (tbc.chek_Serial != chek_Serial) { tbc.chek_Serial = chek_Serial; }
                    if (SayadNumber != null) if (tbc.SayadNumber != SayadNumber) { tbc.SayadNumber = (decimal)SayadNumber; }
                    if (ElectronicCheck != null) if (tbc.ElectronicCheck != ElectronicCheck) { tbc.ElectronicCheck = (bool)ElectronicCheck; }
                }
            }
            else if (DTchekheader != null)
            {
                // Unlike the LINQ path, this match is exact, so a key value of 0 matches only rows
                // holding 0.
                var ldrfifo = DTchekheader.Where(p => p.radif_ch == clsMath.val_int(OldRadif_ch) && p.d_p == OldD_p && p.doreh == OldDoreh);
                // The matches are copied to a list first because the loop may change radif_ch or
                // doreh, which are the very columns the lazy filter tests.
                foreach (DstFactor.chekheaderRow dr in ldrfifo.ToList())
                {
                    if (dr.radif_ch != radif_ch) { dr.radif_ch = clsMath.val_int(radif_ch); }
                    if (d_p != null) if (dr.d_p != d_p) { dr.d_p = clsStaticFunction.ToStringNull(d_p); }
                    if (dr.doreh != doreh) { dr.doreh = doreh; }
                    if (number != null) if (dr.number != number) { dr.number = (long)number; }
                    if (date_ch != null) if (dr.date_ch != date_ch) { dr.date_ch = date_ch; }
                    if (mablag != null) if (dr.mablag != mablag) { dr.mablag = (long)mablag; }
                    if (shobe != null) if (dr.shobe != shobe) { dr.shobe = shobe; }
                    if (sh_hesab != null) if (dr.sh_hesab != sh_hesab) { dr.sh_hesab = sh_hesab; }
                    if (mem != null) if (dr.mem != mem) { dr.mem = mem; }
                    if (dr.BusyUser != BusyUser) { dr.BusyUser = BusyUser; }
                    if (chek_Serial != null) if (dr.chek_Serial != chek_Serial) { dr.chek_Serial = chek_Serial; }
                    if (SayadNumber != null) if (dr.SayadNumber != SayadNumber) { dr.SayadNumber = (decimal)SayadNumber; }
                    if (ElectronicCheck != null) if (dr.ElectronicCheck != ElectronicCheck) { dr.ElectronicCheck = (bool)ElectronicCheck; }
                }
                var cls = new clsDBCommon();
            }
            else
            {
                // Every fragment starts with a comma, and the first one is removed below. For
                // example, radif_ch 5, doreh 3, BusyUser 0 and every nullable argument null give
                // "[radif_ch] =5,[Doreh] =3,[BusyUser] =0 ,Event_Row = 0".
                string setstr = ",[radif_ch] =" + radif_ch + (d_p != null ? (",[d_p] = N'" + EscapeSqlText(d_p) + "' ") : "") + ",[Doreh] =" + doreh
                                + (number != null ? (",[number] =" + number) : "")
                                + (date_ch != null ? (",[date_ch] =N'" + EscapeSqlText(date_ch) + "' ") : "")
                                + (mablag != null ? (",[mablag] = " + mablag) : "")
                                + (shobe != null ? (",[shobe] =N'" + EscapeSqlText(shobe) + "' ") : "")
                                + (sh_hesab != null ? (",[sh_hesab] =N'" + EscapeSqlText(sh_hesab) + "' ") : "")
                                + (mem != null ? (",[mem] =N'" + EscapeSqlText(mem) + "' ") : "")
                                + ",[BusyUser] =" + BusyUser + " "
                                + (chek_Serial != null ? (",chek_Serial = N'" + EscapeSqlText(chek_Serial) + "'") : "")
                                + (Event_ID != null ? (",Event_ID = " + Event_ID) : "")
                                + ",Event_Row = " + Event_Row
                                + (SayadNumber != null ? (",SayadNumber = " + SayadNumber) : "")
                                + (ElectronicCheck != null ? (",ElectronicCheck = " + clsMath.val_intBool(ElectronicCheck)) : "")
                                + " ";

                // A null OldD_p drops the d_p condition, so rows with any d_p for that radif_ch
                // and Doreh are updated.
                string whrstr = " And [radif_ch] = " + OldRadif_ch + (OldD_p != null ? (" And [d_p] = '" + EscapeSqlText(OldD_p) + "' ") : "") + " And [Doreh] = " + OldDoreh;

                string strcmd = "UPDATE [chekheader]"
                                + "SET " + setstr.Remove(0, 1) + " WHERE 1=1 " + whrstr;
                bool HaveTransction = false;
                clsDAL._DoCommand(strcmd, HaveTransction, true);
            }
        }

        /// <summary>
        /// Only the LINQ path treats the default values (0, "", 0) as wildcards, so calling it with
        /// just tb queues every row of the table for deletion. The DataTable and SQL paths match
        /// the key exactly. Event_ID narrows the match only on the LINQ path.
        /// </summary>
        public void Delete(int radif_ch = 0, string d_p = "", int doreh = 0, long Event_ID = 0, DstFactor.chekheaderDataTable DTchekheader = null, System.Data.Linq.Table<DataBaseControlers.chekheader> tb = null)
        {
            if (tb != null)
            {
                var ltbc = SelectInTB(radif_ch, d_p, doreh, tb);
                // Filtering before the Any check means that when the event filter leaves no rows
                // in the table, the pending inserts are searched instead.
                if (Event_ID != 0) { ltbc = ltbc.Where(p => p.Event_ID == Event_ID); }
                if (!ltbc.Any()) { ltbc = SelectInTB(radif_ch, d_p, doreh, null, tb.Context.GetChangeSet().Inserts.OfType<DataBaseControlers.chekheader>()); }
                // The event filter is applied again because the fallback lookup above returns
                // unfiltered rows.
                if (Event_ID != 0 && ltbc != null) { ltbc = ltbc.Where(p => p.Event_ID == Event_ID); }
                foreach (var tbc in ltbc)
                {
                    tb.DeleteOnSubmit(tbc);
                }
            }
            else if (DTchekheader != null)
            {
                var ldrfifo = DTchekheader.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh);
                // The matches are listed first because DataRow.Delete removes an Added row from
                // the table at once, which would change the collection being enumerated. Other
                // rows are only marked Deleted.
                foreach (DstFactor.chekheaderRow dr in ldrfifo.ToList())
                {
                    dr.Delete();
                }
                var cls = new clsDBCommon();
            }
            else
            {
                string strcmdDelete = GetStrCommandDelete(radif_ch, d_p, doreh);

                bool HaveTransction = false;
                clsDAL._DoCommand(strcmdDelete, HaveTransction, true);
            }
        }

        #region ├─ HelperDeleteInCateg ─┤
        /// <summary>
        /// A null d_p becomes d_p='' through concatenation, so it matches only empty strings and
        /// never NULL.
        /// </summary>
        internal string GetStrCommandDelete(int radif_ch, string d_p, int doreh)
        {
            string strcmd = "DELETE FROM [chekheader]"
                        + "WHERE radif_ch=" + radif_ch + " And d_p='" + EscapeSqlText(d_p) + "' AND Doreh=" + doreh;
            return strcmd;
        }

        private static string EscapeSqlText(string value)
        {
            // Doubling each quote keeps the value inside the SQL literal. For example, O'Neil
            // becomes O''Neil. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region SelectInTb
        /// <summary>
        /// A radif_ch or doreh above 0 is matched exactly; a value of 0 or less matches anything.
        /// The d_p test differs by source. The table query ignores only an empty d_p, so a null d_p
        /// is compared with p.d_p. The in-memory query ignores a null or whitespace d_p.
        /// </summary>
        private static IEnumerable<chekheader> SelectInTB(int radif_ch, string d_p, int doreh, System.Data.Linq.Table<DataBaseControlers.chekheader> tb
                                                 , IEnumerable<chekheader> itbl = null)
        {
            IEnumerable<chekheader> ltbc = null;
            if (tb != null)
            {
                // This query is deferred, so every enumeration, including the Any call below, runs
                // it against the database again.
                ltbc = (from p in tb
                        where (radif_ch > 0 ? p.radif_ch == radif_ch : true)
                        && (doreh > 0 ? p.doreh == doreh : true)
                        && (d_p != "" ? p.d_p == d_p : true)
                        select p
                           );

            }
            // The in-memory source is used only when the table query is missing or finds nothing.
            // Update and Delete pass tb as null on their second call, so only this branch runs
            // then.
            if ((ltbc == null || !ltbc.Any()) && itbl != null)
            {
                ltbc = (from p in itbl
                        where (radif_ch > 0 ? p.radif_ch == radif_ch : true)
                        && (doreh > 0 ? p.doreh == doreh : true)
                        && (!string.IsNullOrWhiteSpace(d_p) ? p.d_p == d_p : true)
                        select p
                           );
            }
            return ltbc;
        }
        #endregion
    }
}
