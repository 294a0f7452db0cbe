/*
 * Uses the same three-way choice as the cheque-operation class for rows keyed by radif_ch, d_p,
 * doreh, Amaliat, RadifAmaliat and TypeRadif: a queued LINQ insert, a typed DataSet row, or an
 * immediate SQL command. Update and Delete on a LINQ table search the database first and fall back
 * to the context's pending inserts. Rows added earlier in the same unsubmitted batch can therefore
 * still be edited or removed. Each row carries only its key plus Event_ID and Event_Row.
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
    /// نوع ردیفهای عملیات چک (جدول chekamaliattype): هر ردیف نوع TypeRadif از عملیات Amaliat/RadifAmaliat یک چک
    /// </summary>
    public class clsDBChekAmaliatType
    {
        /// <summary>
        /// افزودن: با tb موجودیتی در صف ثبت، با DTchekAmaliatType ردیفی به دیتاست (AcceptChanges آن را ثبت شده می کند)، وگرنه INSERT فوری
        /// </summary>
        public void Insert(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, long recIndex,
            DstFactor.chekamaliatTypeDataTable DTchekAmaliatType = null, long Event_ID = -1, bool AcceptChanges = false, System.Data.Linq.Table<chekamaliattype> tb = null)
        {
            // tb is checked first and wins over DTchekAmaliatType; the entity reaches the database
            // only when its DataContext submits.
            if (tb != null)
            {
                // Event_Row is fixed at -1 here, as in the SQL insert.
                tb.InsertOnSubmit(new chekamaliattype
                {
                    radif_ch = radif_ch,
                    d_p = clsStaticFunction.ToStringNull(d_p),
                    doreh = doreh,
                    Amaliat = Amaliat,
                    RadifAmaliat = RadifAmaliat,
                    TypeRadif = TypeRadif,
                    Event_ID = Event_ID,
                    Event_Row = -1
                });
            }
            else if (DTchekAmaliatType != null)
            {
                // In the dataset path only the six key columns are set; the rest keep the new
                // row's defaults.
                var dr = (DstFactor.chekamaliatTypeRow)DTchekAmaliatType.NewRow();
                dr.radif_ch = radif_ch;
                dr.d_p = clsStaticFunction.ToStringNull(d_p);
                dr.doreh = doreh;
                dr.Amaliat = Amaliat;
                dr.RadifAmaliat = RadifAmaliat;
                dr.TypeRadif = TypeRadif;
                DTchekAmaliatType.Rows.Add(dr);
                // With AcceptChanges the row becomes Unchanged, so a later dataset save will not
                // insert it.
                if (AcceptChanges) dr.AcceptChanges();
            }
            else
            {
                // Direct insert with the same columns as the LINQ path, passed as name and value
                // pairs.
                clsDAL._DoCommand("INSERT INTO [chekamaliattype] ([radif_ch],[d_p],[doreh],[Amaliat],[RadifAmaliat],[TypeRadif],[Event_ID],[Event_Row]) " +
                    "VALUES (@radif_ch,@d_p,@doreh,@Amaliat,@RadifAmaliat,@TypeRadif,@Event_ID,-1)", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat,
                        "@TypeRadif", TypeRadif, "@Event_ID", Event_ID });
            }
        }

        /// <summary>
        /// ویرایش با کلید قدیم (Old*): با tb موجودیتهای همان کلید (در پایگاه یا در صف ثبت)، وگرنه UPDATE فوری
        /// </summary>
        public void Update(int OldRadif_ch, string OldD_p, byte OldDoreh, byte OldAmaliat, byte OldRadifAmaliat, byte OldTypeRadif,
            int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, long Event_ID = -1, System.Data.Linq.Table<chekamaliattype> tb = null)
        {
            // Update has no DataTable path; without tb the change is written at once by SQL.
            if (tb != null)
            {
                // Queries the database by the old six-part key, OldTypeRadif included.
                IEnumerable<chekamaliattype> rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, tb);
                // If nothing is stored yet, rows added through Insert(tb) and still pending in the
                // same context are matched in memory.
                if (!rows.Any())
                    rows = SelectInTB(OldRadif_ch, OldD_p, OldDoreh, OldAmaliat, OldRadifAmaliat, OldTypeRadif, tb.Context.GetChangeSet().Inserts.OfType<chekamaliattype>());
                // The list is taken before the key columns are reassigned, so the loop sees every
                // old-key match.
                foreach (chekamaliattype row in rows.ToList())
                {
                    row.radif_ch = radif_ch;
                    row.d_p = clsStaticFunction.ToStringNull(d_p);
                    row.doreh = doreh;
                    row.Amaliat = Amaliat;
                    row.RadifAmaliat = RadifAmaliat;
                    row.TypeRadif = TypeRadif;
                    row.Event_ID = Event_ID;
                }
            }
            else
            {
                // Only rows whose TypeRadif equals OldTypeRadif match, so other types under the
                // same operation are untouched.
                clsDAL._DoCommand("UPDATE [chekamaliattype] SET [radif_ch]=@radif_ch,[d_p]=@d_p,[doreh]=@doreh,[Amaliat]=@Amaliat,[RadifAmaliat]=@RadifAmaliat,[TypeRadif]=@TypeRadif,[Event_ID]=@Event_ID " +
                    "WHERE [radif_ch]=@OldRadif_ch AND [d_p]=@OldD_p AND [doreh]=@OldDoreh AND [Amaliat]=@OldAmaliat AND [RadifAmaliat]=@OldRadifAmaliat AND [TypeRadif]=@OldTypeRadif", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat, "@TypeRadif", TypeRadif,
                        "@Event_ID", Event_ID, "@OldRadif_ch", OldRadif_ch, "@OldD_p", clsStaticFunction.ToStringNull(OldD_p), "@OldDoreh", OldDoreh, "@OldAmaliat", OldAmaliat,
                        "@OldRadifAmaliat", OldRadifAmaliat, "@OldTypeRadif", OldTypeRadif });
            }
        }

        /// <summary>
        /// حذف: با tb موجودیتها (در پایگاه یا در صف ثبت)، با DTchekAmaliatType ردیفهای دیتاست، وگرنه DELETE فوری
        /// </summary>
        public void Delete(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, long Event_ID,
            DstFactor.chekamaliatTypeDataTable DTchekAmaliatType = null, System.Data.Linq.Table<chekamaliattype> tb = null)
        {
            // Only rows with this exact TypeRadif are deleted; other types of the same operation
            // stay.
            if (tb != null)
            {
                IEnumerable<chekamaliattype> rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, tb);
                // Same fallback to pending inserts as in Update.
                if (!rows.Any())
                    rows = SelectInTB(radif_ch, d_p, doreh, Amaliat, RadifAmaliat, TypeRadif, tb.Context.GetChangeSet().Inserts.OfType<chekamaliattype>());
                foreach (chekamaliattype row in rows.ToList())
                    tb.DeleteOnSubmit(row);
            }
            else if (DTchekAmaliatType != null)
            {
                // Deleted rows are skipped because their columns cannot be read, and ToList avoids
                // changing the table mid-loop, since Delete removes an Added row outright.
                foreach (var row in DTchekAmaliatType.Where(p => p.RowState != DataRowState.Deleted && p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh
                                                                 && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat && p.TypeRadif == TypeRadif).ToList())
                    row.Delete();
            }
            else
            {
                // Immediate SQL delete by the six-part key.
                clsDAL._DoCommand("DELETE FROM [chekamaliattype] WHERE [radif_ch]=@radif_ch AND [d_p]=@d_p AND [doreh]=@doreh AND [Amaliat]=@Amaliat AND [RadifAmaliat]=@RadifAmaliat AND [TypeRadif]=@TypeRadif", false, true,
                    new ArrayList { "@radif_ch", radif_ch, "@d_p", clsStaticFunction.ToStringNull(d_p), "@doreh", doreh, "@Amaliat", Amaliat, "@RadifAmaliat", RadifAmaliat, "@TypeRadif", TypeRadif });
            }
        }

        /// <summary>
        /// In-memory filter for the change set's pending inserts.
        /// </summary>
        private static IEnumerable<chekamaliattype> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, IEnumerable<chekamaliattype> itbl)
        {
            return itbl.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat && p.TypeRadif == TypeRadif);
        }

        /// <summary>
        /// Database-side filter on the LINQ table; it runs again on each enumeration.
        /// </summary>
        private static IQueryable<chekamaliattype> SelectInTB(int radif_ch, string d_p, byte doreh, byte Amaliat, byte RadifAmaliat, byte TypeRadif, System.Data.Linq.Table<chekamaliattype> tb)
        {
            return tb.Where(p => p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh && p.Amaliat == Amaliat && p.RadifAmaliat == RadifAmaliat && p.TypeRadif == TypeRadif);
        }
    }
}
