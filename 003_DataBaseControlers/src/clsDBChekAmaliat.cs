/*
 * Stores cheque-operation rows in one of three places, chosen by which optional argument is
 * passed. The options are a LINQ to SQL table whose changes wait for the context to submit, a
 * typed DataSet table, or the database directly through clsDAL._DoCommand. Rows are identified by
 * the five-part key radif_ch, d_p, doreh, Amaliat and RadifAmaliat. With a LINQ table, Update and
 * Delete search the database first and fall back to entities queued for insert in the same
 * context, so a cheque added and then changed before submit is still found. GetMaxRowIndexDtChek
 * also counts queued inserts, so several rows added before one submit get distinct RowIndex
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// عملیات چک (جدول chekamaliat): هر عملیات یک چک (radif_ch, d_p, doreh) با نوع Amaliat و ردیف RadifAmaliat
    /// </summary>
    public partial class clsDBChekAmaliat
    {
        /// <summary>
        /// افزودن عملیات چک: با tb موجودیتی در صف ثبت، با DTchekAmaliat ردیفی به دیتاست (AcceptChanges آن را ثبت شده می کند)، وگرنه INSERT فوری.
        /// recIndex صفر یعنی شماره را جدول می دهد.
        /// </summary>
        public void Insert(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, long UserID, string Time_Log, string DateAmaliat, long barat,
            long recIndex, byte? IDSubstation, string SayadCode, string SayadName, long BusyUser, DstFactor.chekamaliatDataTable DTchekAmaliat = null,
            long Event_ID = -1, bool AcceptChanges = false, System.Data.Linq.Table<chekamaliat> tb = null, long RowIndex = 0)
        {
            // tb is checked first and wins over DTchekAmaliat when both are given; nothing reaches
            // the database until the owning DataContext submits.
            if (tb != null)
            {
                // Event_Row is fixed at -1 and each call gets a fresh RecordID Guid, so two
                // inserts with the same key still differ by RecordID.
                tb.InsertOnSubmit(new chekamaliat
                {
                    RowIndex = RowIndex,
                    radif_ch = radif_ch,
                    d_p = clsStaticFunction.ToStringNull(d_p),
                    doreh = doreh,
                    Amaliat = Amaliat,
                    RadifAmaliat = RadifAmaliat,
                    UserID = UserID,
                    Time_Log = clsStaticFunction.ToStringNull(Time_Log),
                    DateAmaliat = clsStaticFunction.ToStringNull(DateAmaliat),
                    barat = barat,
                    IDSubstation = IDSubstation,
                    SayadCode = clsStaticFunction.ToStringNull(SayadCode),
                    SayadName = clsStaticFunction.ToStringNull(SayadName),
                    BusyUser = BusyUser,
                    Event_ID = Event_ID,
                    Event_Row = -1,
                    RecordID = Guid.NewGuid()
                });
            }
            else if (DTchekAmaliat != null)
            {
                var dr = (DstFactor.chekamaliatRow)DTchekAmaliat.NewRow();
                // A recIndex of zero leaves the column at the value the DataTable gives a new row;
                // any other value, negative included, is written as given.
                if (recIndex != 0) dr.recIndex = recIndex;
                dr.RowIndex = RowIndex;
                dr.radif_ch = radif_ch;
                dr.d_p = clsStaticFunction.ToStringNull(d_p);
                dr.doreh = doreh;
                dr.Amaliat = Amaliat;
                dr.RadifAmaliat = RadifAmaliat;
                dr.UserID = UserID;
                dr.Time_Log = clsStaticFunction.ToStringNull(Time_Log);
                dr.DateAmaliat = clsStaticFunction.ToStringNull(DateAmaliat);
                dr.barat = barat;
                // A null IDSubstation skips the assignment and leaves the column at its default,
                // because the typed byte column property cannot take a null.
                if (IDSubstation != null) dr.IDSubstation = IDSubstation.Value;
                dr.SayadCode = clsStaticFunction.ToStringNull(SayadCode);
                dr.SayadName = clsStaticFunction.ToStringNull(SayadName);
                dr.BusyUser = BusyUser;
                DTchekAmaliat.Rows.Add(dr);
                // AcceptChanges turns the Added row into Unchanged, so a later save of the dataset
                // treats it as already stored and does not insert it.
                if (AcceptChanges) dr.AcceptChanges();
            }
            else
            {
                // Parameters go as alternating name and value entries in the ArrayList; a null
                // IDSubstation is sent as DBNull.Value because an ADO.NET parameter does not take
                // a plain null.
                clsDAL._DoCommand("INSERT INTO [chekamaliat] ([RowIndex],[radif_ch],[d_p],[doreh],[Amaliat],[RadifAmaliat],[UserID],[Time_Log],[DateAmaliat],[barat],[IDSubstation],[SayadCode],[SayadName],[BusyUser],[Event_ID],[Event_Row]) " +
                    "VALUES (@RowIndex,@radif_ch,@d_p,@doreh,@Amaliat,@RadifAmaliat,@UserID,@Time_Log,@DateAmaliat,@barat,@IDSubstation,@SayadCode,@SayadName,@BusyUser,@Event_ID,-1)", false, true,
                    new ArrayList { "@RowIndex", RowIndex, "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat,
                        "@UserID", UserID, "@Time_Log", clsStaticFunction.ToStringNull(Time_Log), "@DateAmaliat", clsStaticFunction.ToStringNull(DateAmaliat), "@barat", barat,
                        "@IDSubstation", (object)IDSubstation ?? DBNull.Value, "@SayadCode", clsStaticFunction.ToStringNull(SayadCode), "@SayadName", clsStaticFunction.ToStringNull(SayadName), "@BusyUser", BusyUser, "@Event_ID", Event_ID });
            }
        }

        /// <summary>
        /// ویرایش عملیات چک با کلید قدیم (Old*): با Ex موجودیتهای همان کلید (در پایگاه یا در صف ثبت)، وگرنه UPDATE فوری
        /// </summary>
        public void Update(int OldRadif_ch, string OldD_p, byte OldDoreh, byte OldAmaliat, byte OldRadifAmaliat,
            int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, long UserID, string Time_Log, string DateAmaliat, long barat,
            string SayadCode, string SayadName, long BusyUser, long Event_ID = -1, System.Data.Linq.Table<chekamaliat> Ex = null)
        {
            // Update has only the LINQ table and direct SQL paths; changes to Ex entities are
            // written when the context submits.
            if (Ex != null)
            {
                // The Table overload of SelectInTB is chosen here, so this runs as a database
                // query and cannot see rows that are only queued for insert.
                IEnumerable<chekamaliat> rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, Ex);
                // Fallback: a cheque added through Insert(tb) in the same context and not yet
                // submitted is matched in memory among the change set's pending inserts.
                if (!rows.Any())
                    rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, Ex.Context.GetChangeSet().Inserts.OfType<chekamaliat>());
                // ToList fixes the matches before the key columns are rewritten; RowIndex,
                // IDSubstation and RecordID keep their values.
                foreach (chekamaliat row in rows.ToList())
                {
                    row.radif_ch = radif_ch;
                    row.d_p = clsStaticFunction.ToStringNull(d_p);
                    row.doreh = doreh;
                    row.Amaliat = Amaliat;
                    row.RadifAmaliat = RadifAmaliat;
                    row.UserID = UserID;
                    row.Time_Log = clsStaticFunction.ToStringNull(Time_Log);
                    row.DateAmaliat = clsStaticFunction.ToStringNull(DateAmaliat);
                    row.barat = barat;
                    row.SayadCode = clsStaticFunction.ToStringNull(SayadCode);
                    row.SayadName = clsStaticFunction.ToStringNull(SayadName);
                    row.BusyUser = BusyUser;
                    row.Event_ID = Event_ID;
                }
            }
            else
            {
                // Rows are matched on the old five-part key, so the statement can also move a row
                // to a new key; IDSubstation and RowIndex are left as they are.
                clsDAL._DoCommand("UPDATE [chekamaliat] SET [radif_ch]=@radif_ch,[d_p]=@d_p,[doreh]=@doreh,[Amaliat]=@Amaliat,[RadifAmaliat]=@RadifAmaliat,[UserID]=@UserID,[Time_Log]=@Time_Log," +
                    "[DateAmaliat]=@DateAmaliat,[barat]=@barat,[SayadCode]=@SayadCode,[SayadName]=@SayadName,[BusyUser]=@BusyUser,[Event_ID]=@Event_ID " +
                    "WHERE [radif_ch]=@OldRadif_ch AND [d_p]=@OldD_p AND [doreh]=@OldDoreh AND [Amaliat]=@OldAmaliat AND [RadifAmaliat]=@OldRadifAmaliat", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat, "@UserID", UserID,
                        "@Time_Log", clsStaticFunction.ToStringNull(Time_Log), "@DateAmaliat", clsStaticFunction.ToStringNull(DateAmaliat), "@barat", barat,
                        "@SayadCode", clsStaticFunction.ToStringNull(SayadCode), "@SayadName", clsStaticFunction.ToStringNull(SayadName), "@BusyUser", BusyUser, "@Event_ID", Event_ID,
                        "@OldRadif_ch", OldRadif_ch, "@OldD_p", clsStaticFunction.ToStringNull(OldD_p), "@OldDoreh", OldDoreh, "@OldAmaliat", OldAmaliat, "@OldRadifAmaliat", OldRadifAmaliat });
            }
        }

        /// <summary>
        /// حذف عملیات چک: با tb موجودیتهای آن (در پایگاه یا در صف ثبت)، با DTchekAmaliat ردیفهای دیتاست، وگرنه DELETE فوری
        /// </summary>
        public void Delete(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, long Event_ID,
            DstFactor.chekamaliatDataTable DTchekAmaliat = null, System.Data.Linq.Table<chekamaliat> tb = null)
        {
            // Same order of choice as Insert: tb first, then the dataset, then direct SQL.
            if (tb != null)
            {
                IEnumerable<chekamaliat> rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, tb);
                if (!rows.Any())
                    rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, tb.Context.GetChangeSet().Inserts.OfType<chekamaliat>());
                // The query is materialised first; the entities are removed from the database only
                // when the context submits.
                foreach (chekamaliat row in rows.ToList())
                    tb.DeleteOnSubmit(row);
            }
            else if (DTchekAmaliat != null)
            {
                // Rows already Deleted are skipped because reading their columns would throw, and
                // ToList is needed because Delete on an Added row removes it from the table at
                // once.
                foreach (var row in DTchekAmaliat.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh
                                                             && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat).ToList())
                    row.Delete();
            }
            else
            {
                // Deletes every stored row with this five-part key immediately.
                clsDAL._DoCommand("DELETE FROM [chekamaliat] WHERE [radif_ch]=@radif_ch AND [d_p]=@d_p AND [doreh]=@doreh AND [Amaliat]=@Amaliat AND [RadifAmaliat]=@RadifAmaliat", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat });
            }
        }

        /// <summary>
        /// شماره ردیف بعدی عملیات چک: بیشترین RowIndex پایگاه و صف ثبت به اضافه یک
        /// </summary>
        public long GetMaxRowIndexDtChek(LinqDataBaseDataContext db)
        {
            // The cast to long? makes Max return null on an empty table instead of throwing, so
            // the stored maximum then counts as 0.
            long max = db.chekamaliats.Select(p => (long?)p.RowIndex).Max() ?? 0;
            // Queued inserts are not in the database yet, so their RowIndex values are read from
            // the context's change set.
            var pending = db.GetChangeSet().Inserts.OfType<chekamaliat>().Select(p => p.RowIndex).ToList();
            // Example: a stored maximum of 7 and queued values 9 and 10 give 11; an empty table
            // with nothing queued gives 1.
            if (pending.Any() && pending.Max() > max) max = pending.Max();
            return max + 1;
        }

        /// <summary>
        /// In-memory overload, used for the change set's pending inserts that a database query
        /// cannot see; all five key parts are compared with ==.
        /// </summary>
        private static IEnumerable<chekamaliat> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, IEnumerable<chekamaliat> itbl)
        {
            return itbl.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat);
        }

        /// <summary>
        /// Query overload over the LINQ table; the filter is translated to SQL and runs again each
        /// time the result is enumerated, as with Any and then ToList in the callers.
        /// </summary>
        private static IQueryable<chekamaliat> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, System.Data.Linq.Table<chekamaliat> tb)
        {
            return tb.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat);
        }
    }
}
