/*
 * Inserts, updates and deletes cheque-header rows (chekheader) in one of three stores, chosen on
 * each call by which optional argument is supplied: a LINQ to SQL Table, a typed DataTable, or,
 * when neither is given, an SQL statement built as text and run through clsDAL._DoCommand. When
 * both are passed, the Table argument wins in every method. Rows are found by the triple radif_ch,
 * d_p and doreh. For the Table path, SelectInTB does the lookup and falls back to rows queued for
 * insertion but not yet submitted, so a record added earlier in the same unit of work can still be
 * updated or deleted. SqlText escapes the text values placed in the built statements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utilities;
using System.Data.Linq;
using System.Data.SqlClient;
using DataBaseControlers.DstFactorTableAdapters;
using DataBaseControlers.Entities;
using DataBaseControlers.Enums;
namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// Adds one cheque header to the chosen store. The Table and DataTable paths only stage the
        /// row: InsertOnSubmit waits for SubmitChanges on the context, and the DataTable row waits
        /// for an adapter update unless AcceptChanges is set.
        /// </summary>
        public void Insert(int radif_ch, string d_p, byte doreh, string shobe, long number, decimal SayadNumber, string date_ch, long mablag, string sh_hesab, string mem
        , bool ElectronicCheck
        , string chek_Serial = "", long BusyUser = 0, DstFactor.chekheaderDataTable dtchekheader = null, long Event_ID = -1, bool AcceptChanges = false, Guid? ChequeID = null
            , Table<chekheader> tb=null, string sharhSanadOverplus = ""
            )
        {
            // Only the SQL branch reads this value; the two in-memory branches write -1 directly.
            var Event_Row = -1; //الت3 براي رديف هر رکورد در جدول تاثير گذاشته شده توسط يک سند
            if (tb != null)
            {
                // Only this branch gives the row a fresh RecordID Guid. Its recIndex comes from
                // GetMinRecIndexDtChek over the same table.
                var RowInsert = new Entities.chekheader
                {
                    Event_ID = clsMath.val_long(Event_ID),
                    Event_Row = -1,
                    recIndex = this.GetMinRecIndexDtChek(tb),
                    radif_ch = clsMath.val_int(radif_ch),
                    d_p = clsStaticFunction.ToStringNull(d_p, true),
                    doreh = doreh,
                    shobe =clsStaticFunction.ToStringNull( shobe,true),
                    number = clsMath.val_long(number),
                    SayadNumber = SayadNumber,
                    date_ch = clsStaticFunction.ToStringNull(date_ch, true),
                    mablag = clsMath.val_long(mablag),
                    sh_hesab =clsStaticFunction.ToStringNull( sh_hesab,true),
                    mem =clsStaticFunction.ToStringNull( mem, true),
                    BusyUser = BusyUser,
                    chek_Serial = clsStaticFunction.ToStringNull(chek_Serial,true),
                    RecordID = Guid.NewGuid(),
                    ElectronicCheck=ElectronicCheck
                };

                // When no ChequeID is passed, the entity keeps its default value instead of
                // receiving a null.
                if (ChequeID.HasValue)
                    RowInsert.ChequeID = ChequeID.Value;
                RowInsert.sharhSanadOverplus = sharhSanadOverplus;
                tb.InsertOnSubmit(RowInsert);
            }
            else if (dtchekheader != null)
            {
                // NewchekheaderRow builds a row with the table's schema, but the row does not
                // belong to the table until Rows.Add below.
                var RowInsert = dtchekheader.NewchekheaderRow();
                
                RowInsert.Event_ID = clsMath.val_long(Event_ID);
                RowInsert.Event_Row = -1;
                RowInsert.recIndex = this.GetMinRecIndexDtChek(dtchekheader);
                RowInsert.radif_ch = clsMath.val_int(radif_ch);
                RowInsert.d_p = clsStaticFunction.ToStringNull(d_p, true);
                RowInsert.doreh = doreh;
                RowInsert.shobe = clsStaticFunction.ToStringNull(shobe, true);
                RowInsert.number = clsMath.val_long(number);
                RowInsert.SayadNumber = SayadNumber;
                RowInsert.date_ch = clsStaticFunction.ToStringNull(date_ch, true);
                RowInsert.mablag = clsMath.val_long(mablag);
                RowInsert.sh_hesab = clsStaticFunction.ToStringNull(sh_hesab, true);
                RowInsert.mem = clsStaticFunction.ToStringNull(mem, true);
                RowInsert.BusyUser = BusyUser;
                RowInsert.chek_Serial = clsStaticFunction.ToStringNull(chek_Serial, true);
                if (ChequeID.HasValue)
                    RowInsert.ChequeID = ChequeID.Value;
                RowInsert.sharhSanadOverplus = sharhSanadOverplus;
                RowInsert.ElectronicCheck = ElectronicCheck;
                dtchekheader.Rows.Add(RowInsert);
                // AcceptChanges moves the row from Added to Unchanged, so a later adapter update
                // will not insert it again.
                if (AcceptChanges)
                    RowInsert.AcceptChanges();
            }
            else
            {
                // Each text value is escaped by SqlText and wrapped as an N'...' Unicode literal.
                // A null text becomes an empty literal N'', because concatenating null yields an
                // empty string.
                var strCommand = @"INSERT INTO [chekheader] ([radif_ch],[d_p],[doreh],[number],[SayadNumber],[sh_hesab],[chek_Serial],[shobe] ,[date_ch],[mablag],[mem],[BusyUser],[Event_ID],[Event_Row],[ElectronicCheck]) VALUES ( "
+ radif_ch + ",N'" + SqlText(d_p) + @"' , " + doreh + ", " + number + "," + SayadNumber + @",N'" + SqlText(sh_hesab) + @"' ,N'" + SqlText(chek_Serial) + @"' ,N'" + SqlText(shobe) + @"' ,N'" + SqlText(date_ch) + @"' ," + mablag + @",N'" + SqlText(mem) + @"' , " + BusyUser + " ," + Event_ID + "," + Event_Row + "," + clsMath.val_intBool(ElectronicCheck) + ")";
                bool ThrowException = false;
                bool TransActionMode = true;
                clsDAL._DoCommand(strCommand, ThrowException, TransActionMode);
            }
        }

        /// <summary>
        /// Finds rows by the old key and rewrites them. For most fields, null means leave the value
        /// unchanged. radif_ch, doreh and BusyUser have no null option and are always written, so
        /// omitting BusyUser resets it to 0.
        /// </summary>
        public void Update(int OldRadif_ch, string OldD_p, int OldDoreh, int radif_ch, string d_p, byte doreh, long? number = null, decimal? SayadNumber = null, string date_ch = null, long? mablag = null, long? Event_ID = null, string shobe = null, string sh_hesab = null, string mem = null, long BusyUser = 0, string chek_Serial = null,


            bool? ElectronicCheck = null,


            DstFactor.chekheaderDataTable DTchekheader = null, Table<chekheader> tb = null)
        {
            var Event_Row = 0; //الت3 براي رديف هر رکورد در جدول تاثير گذاشته شده توسط يک سند
            if (tb != null)
            {
                // If the submitted table has no match, the search repeats over pending inserts
                // from the context's change set, because a query against the table does not see
                // rows that have not been submitted.
                var rows = this.SelectInTB(clsMath.val_int(OldRadif_ch), OldD_p, clsMath.val_int(OldDoreh), tb);
                if (!rows.Any())
                {
                    rows = this.SelectInTB(clsMath.val_int(OldRadif_ch), OldD_p, clsMath.val_int(OldDoreh), null, tb.Context.GetChangeSet().Inserts.OfType<Entities.chekheader>());
                }
                foreach (var row in rows)
                {
                    // Each field is assigned only when it differs from the current value, so an
                    // unchanged field is not touched on the tracked entity.
                    if (row.radif_ch != radif_ch)
                        row.radif_ch = clsMath.val_int(radif_ch);
                    if (d_p != null)
                        if (row.d_p != d_p)
                            row.d_p = clsStaticFunction.ToStringNull(d_p, true);
                    if (row.doreh != doreh)
                        row.doreh = doreh;
                    if (number != null)
                        if (row.number != number)
                            row.number = number.Value;
                    if (date_ch != null)
                        if (row.date_ch != date_ch)
                            row.date_ch = date_ch;
                    if (mablag != null)
                        if (row.mablag != mablag)
                            row.mablag = mablag.Value;
                    if (shobe != null)
                        if (row.shobe != shobe)
                            row.shobe = shobe;
                    if (sh_hesab != null)
                        if (row.sh_hesab != sh_hesab)
                            row.sh_hesab = sh_hesab;
                    if (mem != null)
                        if (row.mem != mem)
                            row.mem = mem;

                    if (row.BusyUser != BusyUser)
                        row.BusyUser = BusyUser;

                    if (chek_Serial != null)
                        if (row.chek_Serial != chek_Serial)
                            row.chek_Serial = chek_Serial;

                    if (SayadNumber != null)
                        if (row.SayadNumber != SayadNumber)
                            row.SayadNumber = SayadNumber.Value;

                    if (ElectronicCheck!=null)
                        if(row.ElectronicCheck!=ElectronicCheck)
                            row.ElectronicCheck = ElectronicCheck.Value;

                }
            }
                else if (DTchekheader != null)
                {
                    // Unlike SelectInTB, this filter has no wildcards. A zero radif_ch or doreh,
                    // or an empty d_p, matches nothing. For example, OldRadif_ch = 0 leaves every
                    // row unchanged. ToList fixes the matched set before any key column is
                    // rewritten.
                    var Rows = DTchekheader.Where(p =>
                        (p.radif_ch > 0 && p.radif_ch == OldRadif_ch) &&
                        (p.doreh > 0 && p.doreh == OldDoreh) &&
                        (p.d_p != "" && p.d_p == OldD_p)
                        ).ToList();
                    foreach (var Row in Rows)
                    {
                        if (Row.radif_ch != radif_ch)
                            Row.radif_ch = clsMath.val_int(radif_ch);
                        if (d_p != null)
                            if (Row.d_p != d_p )
                                Row.d_p = clsStaticFunction.ToStringNull(d_p, true);
                        if (Row.doreh != doreh)
                            Row.doreh = doreh;
                        if (number != null)
                            if (Row.number != number)
                                Row.number = number.Value;
                        if (date_ch != null)
                            if (Row.date_ch != date_ch)
                                Row.date_ch = date_ch;
                        if (mablag != null)
                            if (Row.mablag != mablag)
                                Row.mablag = mablag.Value;
                        if (shobe != null)
                            if (Row.shobe != shobe)
                                Row.shobe = shobe;
                        if (sh_hesab != null)
                            if (Row.sh_hesab != sh_hesab)
                                Row.sh_hesab = sh_hesab;
                        if (mem != null)
                            if (Row.mem != mem)
                                Row.mem = mem;

                        if (Row.BusyUser != BusyUser)
                            Row.BusyUser = BusyUser;

                        if (chek_Serial != null)
                            if (Row.chek_Serial != chek_Serial)
                                Row.chek_Serial = chek_Serial;

                        if (SayadNumber != null)
                            if (Row.SayadNumber != SayadNumber)
                                Row.SayadNumber = SayadNumber.Value;

                        if (ElectronicCheck != null)
                            if (Row.ElectronicCheck != ElectronicCheck)
                                Row.ElectronicCheck = ElectronicCheck.Value;
                    }
                    new clsDBCommon();
                }
            else
            {
                // Every fragment starts with a comma, and Remove(0, 1) strips the first one. With
                // radif_ch=5, doreh=3, BusyUser=0 and all nullable arguments null, the SET list
                // becomes "[radif_ch] =5,[Doreh] =3,[BusyUser] =0 ,Event_Row = 0 ".
                var strColumn =
                    ",[radif_ch] =" + radif_ch +
                    (d_p == null ? "" : ",[d_p] = N'" + SqlText(d_p) + "' ") +
                    ",[Doreh] =" + doreh +
                    (number == null ? "" : ",[number] =" + number) +
                    (date_ch == null ? "" : ",[date_ch] =N'" + SqlText(date_ch) + "' ") +
                    (mablag == null ? "" : ",[mablag] = " + mablag) +
                    (shobe == null ? "" : ",[shobe] =N'" + SqlText(shobe) + "' ") +
                    (sh_hesab == null ? "" : ",[sh_hesab] =N'" + SqlText(sh_hesab) + "' ") +
                    (mem == null ? "" : ",[mem] =N'" + SqlText(mem) + "' ") +
                    ",[BusyUser] =" + BusyUser + " " +
                    (chek_Serial == null ? "" : ",chek_Serial = N'" + SqlText(chek_Serial) + "'") +
                    (Event_ID == null ? "" : ",Event_ID = " + Event_ID) +
                    ",Event_Row = " + Event_Row +
                    (SayadNumber == null ? "" : ",SayadNumber = " + SayadNumber) +
                    (ElectronicCheck == null ? "" : ",ElectronicCheck = " + clsMath.val_intBool(ElectronicCheck)) +
                    " ";
                // "WHERE 1=1" lets every condition begin with " And". When OldD_p is null, the d_p
                // condition is left out and rows match on radif_ch and Doreh alone.
                var strWhereClause =
                    " And [radif_ch] = " + OldRadif_ch +
                    (OldD_p == null ? "" : " And [d_p] = '" + SqlText(OldD_p) + "' ") +
                    " And [Doreh] = " + OldDoreh;
                var strCommand = "UPDATE [chekheader]SET " + strColumn.Remove(0, 1) + " WHERE 1=1 " + strWhereClause;
                bool ThrowException = false;
                bool TransActionMode = true;
                clsDAL._DoCommand(strCommand, ThrowException, TransActionMode);
            }
        }
        /// <summary>
        /// In the Table path, the default arguments act as wildcards. Calling Delete(tb: t) passes
        /// 0, "" and 0 to SelectInTB, which matches every row, and with Event_ID 0 every row is
        /// queued for deletion. In the DataTable path, the same defaults match nothing.
        /// </summary>
        public void Delete(int radif_ch = 0, string d_p = "", int doreh = 0, long Event_ID = 0, DstFactor.chekheaderDataTable DTchekheader = null,Table<chekheader> tb=null)
        {
            if (tb != null)
            {
                var rows = this.SelectInTB(radif_ch, d_p, doreh, tb);
                if(!rows.Any())
                    rows= this.SelectInTB(radif_ch, d_p, doreh, null, tb.Context.GetChangeSet().Inserts.OfType<Entities.chekheader>());
                // Event_ID 0 deletes all matched rows. Any other value keeps only rows carrying
                // that Event_ID. The SQL path ignores Event_ID.
                foreach (var row in rows.Where(p => Event_ID == 0 || p.Event_ID == Event_ID))
                {
                    tb.DeleteOnSubmit(row);
                }
            }
            else 
                if (DTchekheader != null)
                {
                    // ToList is needed here: Delete on a row in the Added state removes it from
                    // the table at once, which would change the collection while it is being
                    // enumerated. Rows loaded from the database are only marked Deleted.
                    var Rows = DTchekheader.Where(p =>
                            p.radif_ch > 0 && p.radif_ch == radif_ch &&
                            p.doreh > 0 && p.doreh == doreh &&
                            p.d_p != "" && p.d_p == d_p
                            ).ToList();
                    foreach (var Row in Rows)
                    {
                        Row.Delete();
                    }
                    new clsDBCommon();
                }
            else
            {
                var strCommand = GetStrCommandDelete(radif_ch, d_p, doreh);
                bool ThrowException = false;
                bool TransActionMode = true;
                clsDAL._DoCommand(strCommand, ThrowException, TransActionMode);
            }
        }
        /// <summary>
        /// All three values always enter the condition. For example, (7, "x", 2) gives "DELETE FROM
        /// [chekheader]WHERE radif_ch=7 And d_p='x' AND Doreh=2". The bracketed name needs no space
        /// before WHERE.
        /// </summary>
        internal string GetStrCommandDelete(int radif_ch, string d_p, int doreh)
        {
            var strCommand =
"DELETE FROM [chekheader]" +
"WHERE radif_ch=" + radif_ch + " And d_p='" + SqlText(d_p) + "' AND Doreh=" + doreh;
            return strCommand;
        }
        private static string SqlText(string value)
        {
            // Doubling each single quote lets the value sit inside a '...' literal, so "a'b"
            // becomes "a''b". Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Zero radif_ch or doreh, or an empty d_p, acts as a wildcard for that column. The result
        /// is lazy, so each enumeration (Any, then foreach) runs the filter again.
        /// </summary>
        IEnumerable<Entities.chekheader> SelectInTB(int radif_ch,
            string d_p,
            int doreh,
            Table<Entities.chekheader> tb,
            IEnumerable<Entities.chekheader> itbl=null
            )
        {
            IEnumerable<Entities.chekheader> ret = null;
            // On a Table, the predicate is composed into a query that runs on the database. The
            // ternaries read captured arguments, so a wildcard turns into a condition that is
            // always true.
            if (tb != null)
                ret = tb.Where(p =>
                    (radif_ch > 0 ? p.radif_ch == radif_ch : true) &&
                    (doreh > 0 ? p.doreh == doreh : true) &&
                    (d_p != "" ? p.d_p == d_p : true));
            // The second source is consulted only when the table gave nothing, or no table was
            // passed. If both tb and itbl are null, the method returns null.
            if((ret== null || !ret.Any()) &&
                itbl!=null
                )
                ret=itbl.Where(p =>
                    (radif_ch > 0 ? p.radif_ch == radif_ch : true) &&
                    (doreh > 0 ? p.doreh == doreh : true) &&
                    (d_p != "" ? p.d_p == d_p : true));
            return ret;
        }
    }
}
