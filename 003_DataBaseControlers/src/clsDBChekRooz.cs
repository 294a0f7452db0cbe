/*
 * Keeps the rows that link a cheque operation to a voucher row. Insert, Update and Delete each
 * choose one of three targets from the optional arguments. With a LINQ to SQL table (tb), entities
 * are queued in its DataContext until the caller submits it. With a typed dataset table
 * (DTchekRooz), rows are added, changed or marked deleted in memory. With neither, a SQL command
 * runs at once through clsDAL._DoCommand. A link is found by eight columns together (radif_ch,
 * d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, San_no and Radif), and both SelectInTB overloads
 * apply that same filter.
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
    /// پیوند ردیف عملیات چک با ردیف سند (جدول chekrooz): چک (radif_ch, d_p, doreh)، عملیات و نوع ردیف آن، و سند san_no ردیف Radif
    /// </summary>
    public class clsDBChekRooz
    {
        /// <summary>
        /// افزودن پیوند: با tb موجودیتی در صف ثبت، با DTchekRooz ردیفی به دیتاست، وگرنه INSERT فوری
        /// </summary>
        public void Insert(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, decimal san_no, decimal Radif, long recIndex,
            DstFactor.chekroozDataTable DTchekRooz = null, long Event_ID = -1, System.Data.Linq.Table<chekrooz> tb = null)
        {
            // tb is tested before DTchekRooz, so when both are passed only tb is used.
            if (tb != null)
            {
                // The entity only joins the DataContext's pending inserts and is written when the
                // caller calls SubmitChanges. RecordID gets a fresh Guid on this path only.
                tb.InsertOnSubmit(new chekrooz
                {
                    San_no = san_no,
                    Radif = Radif,
                    radif_ch = radif_ch,
                    d_p = clsStaticFunction.ToStringNull(d_p),
                    doreh = doreh,
                    Amaliat = Amaliat,
                    RadifAmaliat = RadifAmaliat,
                    TypeRadif = TypeRadif,
                    Event_ID = Event_ID,
                    Event_Row = -1,
                    RecordID = Guid.NewGuid()
                });
            }
            else if (DTchekRooz != null)
            {
                // The row takes the table's schema but belongs to the table only after Rows.Add
                // below, where its RowState becomes Added.
                var dr = (DstFactor.chekroozRow)DTchekRooz.NewRow();
                dr.san_no = san_no;
                dr.Radif = Radif;
                dr.radif_ch = radif_ch;
                dr.d_p = clsStaticFunction.ToStringNull(d_p);
                dr.doreh = doreh;
                dr.Amaliat = Amaliat;
                dr.RadifAmaliat = RadifAmaliat;
                dr.TypeRadif = TypeRadif;
                dr.Event_ID = Event_ID;
                DTchekRooz.Rows.Add(dr);
            }
            else
            {
                // Parameters go in as alternating name and value pairs. Event_Row is written as
                // the literal -1, as on the tb path.
                clsDAL._DoCommand("INSERT INTO [chekrooz] ([San_no],[Radif],[radif_ch],[d_p],[doreh],[Amaliat],[RadifAmaliat],[TypeRadif],[Event_ID],[Event_Row]) " +
                    "VALUES (@San_no,@Radif,@radif_ch,@d_p,@doreh,@Amaliat,@RadifAmaliat,@TypeRadif,@Event_ID,-1)", false, true,
                    new ArrayList { "@San_no", san_no, "@Radif", Radif, "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat,
                        "@RadifAmaliat", RadifAmaliat, "@TypeRadif", TypeRadif, "@Event_ID", Event_ID });
            }
        }

        /// <summary>
        /// پیوند با کلید قدیم (Old*) را به کلید و ردیف سند تازه می برد: با tb موجودیتهای همان کلید (در پایگاه یا در صف ثبت)،
        /// با DTchekRooz ردیفهای دیتاست، وگرنه UPDATE فوری
        /// </summary>
        public void Update(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, decimal san_no, decimal Radif,
            int OldRadif_ch, string OldD_p, byte OldDoreh, byte OldAmaliat, byte OldRadifAmaliat, byte OldTypeRadif, decimal OldSan_no, decimal OldRadif,
            long Event_ID = -1, DstFactor.chekroozDataTable DTchekRooz = null, System.Data.Linq.Table<chekrooz> tb = null)
        {
            if (tb != null)
            {
                // This query runs against the database, so it cannot see entities that were
                // inserted through tb but not yet submitted.
                IEnumerable<chekrooz> rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, OldSan_no, OldRadif, tb);
                // When nothing is stored under the old key, the context's pending inserts are
                // searched. A link queued earlier in the same unit of work can then be rewritten
                // before submit.
                if (!rows.Any())
                    rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, OldSan_no, OldRadif, tb.Context.GetChangeSet().Inserts.OfType<chekrooz>());
                // ToList takes one snapshot before the key columns are overwritten. Any has
                // already run the query once.
                foreach (chekrooz row in rows.ToList())
                {
                    // Key columns are overwritten too, which moves the link to a new key. If
                    // several rows shared the old key, they all end up with the same new key.
                    row.San_no = san_no;
                    row.Radif = Radif;
                    row.radif_ch = radif_ch;
                    row.d_p = clsStaticFunction.ToStringNull(d_p);
                    row.doreh = doreh;
                    row.Amaliat = Amaliat;
                    row.RadifAmaliat = RadifAmaliat;
                    row.TypeRadif = TypeRadif;
                    row.Event_ID = Event_ID;
                }
            }
            else if (DTchekRooz != null)
            {
                // Deleted rows are filtered out first because reading a field of a deleted DataRow
                // throws. The && short-circuit keeps the key tests from reaching those rows.
                // ToList snapshots the matches before they are changed.
                foreach (var row in DTchekRooz.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == OldRadif_ch && p.d_p == OldD_p && p.doreh == OldDoreh
                                                          && p.Amaliat == OldAmaliat && p.RadifAmaliat == OldRadifAmaliat && p.TypeRadif == OldTypeRadif
                                                          && p.san_no == OldSan_no && p.Radif == OldRadif).ToList())
                {
                    row.san_no = san_no;
                    row.Radif = Radif;
                    row.radif_ch = radif_ch;
                    row.d_p = clsStaticFunction.ToStringNull(d_p);
                    row.doreh = doreh;
                    row.Amaliat = Amaliat;
                    row.RadifAmaliat = RadifAmaliat;
                    row.TypeRadif = TypeRadif;
                }
            }
            else
            {
                // The WHERE clause matches all eight old key values, so every row with that key is
                // rewritten. When no row matches, the statement changes nothing.
                clsDAL._DoCommand("UPDATE [chekrooz] SET [San_no]=@San_no,[Radif]=@Radif,[radif_ch]=@radif_ch,[d_p]=@d_p,[doreh]=@doreh,[Amaliat]=@Amaliat,[RadifAmaliat]=@RadifAmaliat,[TypeRadif]=@TypeRadif,[Event_ID]=@Event_ID " +
                    "WHERE [radif_ch]=@OldRadif_ch AND [d_p]=@OldD_p AND [doreh]=@OldDoreh AND [Amaliat]=@OldAmaliat AND [RadifAmaliat]=@OldRadifAmaliat AND [TypeRadif]=@OldTypeRadif AND [San_no]=@OldSan_no AND [Radif]=@OldRadif", false, true,
                    new ArrayList { "@San_no", san_no, "@Radif", Radif, "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat,
                        "@RadifAmaliat", RadifAmaliat, "@TypeRadif", TypeRadif, "@Event_ID", Event_ID, "@OldRadif_ch", OldRadif_ch, "@OldD_p", clsStaticFunction.ToStringNull(OldD_p),
                        "@OldDoreh", OldDoreh, "@OldAmaliat", OldAmaliat, "@OldRadifAmaliat", OldRadifAmaliat, "@OldTypeRadif", OldTypeRadif, "@OldSan_no", OldSan_no, "@OldRadif", OldRadif });
            }
        }

        /// <summary>
        /// حذف پیوند: با tb موجودیتها (در پایگاه یا در صف ثبت)، با DTchekRooz ردیفهای دیتاست، وگرنه DELETE فوری
        /// </summary>
        public void Delete(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, decimal san_no, decimal Radif, long Event_ID,
            DstFactor.chekroozDataTable DTchekRooz = null, System.Data.Linq.Table<chekrooz> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<chekrooz> rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, san_no, Radif, tb);
                // Pending inserts are searched as a fallback, the same way Update does it.
                if (!rows.Any())
                    rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, san_no, Radif, tb.Context.GetChangeSet().Inserts.OfType<chekrooz>());
                // ToList materialises the matches before DeleteOnSubmit changes the context's
                // tracked state.
                foreach (chekrooz row in rows.ToList())
                    tb.DeleteOnSubmit(row);
            }
            else if (DTchekRooz != null)
            {
                // DataRow.Delete removes a row in the Added state from the table outright and
                // marks other rows Deleted. Enumerating a ToList copy keeps those removals from
                // disturbing the loop.
                foreach (var row in DTchekRooz.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat
                                                          && p.RadifAmaliat == RadifAmaliat && p.TypeRadif == TypeRadif && p.san_no == san_no && p.Radif == Radif).ToList())
                    row.Delete();
            }
            else
            {
                // Every row matching the eight key columns is deleted. Event_ID plays no part in
                // the match.
                clsDAL._DoCommand("DELETE FROM [chekrooz] WHERE [radif_ch]=@radif_ch AND [d_p]=@d_p AND [doreh]=@doreh AND [Amaliat]=@Amaliat AND [RadifAmaliat]=@RadifAmaliat AND [TypeRadif]=@TypeRadif AND [San_no]=@San_no AND [Radif]=@Radif", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat,
                        "@TypeRadif", TypeRadif, "@San_no", san_no, "@Radif", Radif });
            }
        }

        /// <summary>
        /// This overload filters in memory with C# equality and is used on the change set's pending
        /// inserts, which are a plain sequence.
        /// </summary>
        private static IEnumerable<chekrooz> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, decimal san_no, decimal Radif, IEnumerable<chekrooz> itbl)
        {
            return itbl.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat
                                   && p.TypeRadif == TypeRadif && p.San_no == san_no && p.Radif == Radif);
        }

        /// <summary>
        /// A Table&lt;chekrooz&gt; argument binds to this more specific overload, so the lambda
        /// becomes an expression tree that is translated to SQL and filtered on the server.
        /// </summary>
        private static IQueryable<chekrooz> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, decimal san_no, decimal Radif, System.Data.Linq.Table<chekrooz> tb)
        {
            return tb.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat
                                 && p.TypeRadif == TypeRadif && p.San_no == san_no && p.Radif == Radif);
        }
    }
}
