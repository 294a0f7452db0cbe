/*
 * Insert, Update and Delete each take the same three routes, and SelectInTB serves the LINQ route
 * of Update and Delete twice: first for saved rows, then for the context's pending inserts. Zero
 * as a wildcard works differently on each route. On the LINQ route every match is changed, while
 * in the DataSet only the first match is changed. The SQL UPDATE compares kh_for, factor and radif
 * exactly and drops only the CodeFormul test when it is 0. Queued and DataSet changes reach the
 * database only when their owner later saves them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// The production formula chosen for an invoice row (factormanufactoringformula), written the
    /// way clsDBTransaction.Insert_Tran_Factor saves an invoice: queued on the context's table when
    /// one is given, else kept in the invoice's DstFactor table, else sent to the server at once.
    /// A zero key field matches any value.
    /// </summary>
    public class clsDBFactorManufactoringformula
    {
        public void Insert(int kh_for, int factor, int radif, long CodeFormul, DstFactor.FactorManufactoringformulaDataTable dtFactorManufactoringformula = null, Table<factormanufactoringformula> tb = null)
        {
            if (tb != null)
            {
                factormanufactoringformula r = new factormanufactoringformula();
                r.kh_for = kh_for;
                r.factor = factor;
                r.radif = radif;
                r.CodeFormul = CodeFormul;
                tb.InsertOnSubmit(r);
            }
            else if (dtFactorManufactoringformula != null)
            {
                // NewRow gives a typed row carrying the table's column defaults. Adding it marks
                // it Added, so the DataSet save later inserts it.
                DstFactor.FactorManufactoringformulaRow r = (DstFactor.FactorManufactoringformulaRow)dtFactorManufactoringformula.NewRow();
                r.kh_for = kh_for;
                r.factor = factor;
                r.radif = radif;
                r.CodeFormul = CodeFormul;
                dtFactorManufactoringformula.Rows.Add(r);
            }
            else
            {
                clsDAL._DoCommand("INSERT INTO [dbo].[factormanufactoringformula]([kh_for],[factor],[radif],[CodeFormul]) VALUES(@kh_for,@factor,@radif,@CodeFormul)",
                    false, true, new ArrayList { "@kh_for", kh_for, "@factor", factor, "@radif", radif, "@CodeFormul", CodeFormul });
            }
        }

        public void Update(int oldkh_for, int oldfactor, int oldradif, long oldCodeFormul, int kh_for, int factor, int radif, long CodeFormul, DstFactor.FactorManufactoringformulaDataTable dtFactorManufactoringformula = null, Table<factormanufactoringformula> tb = null)
        {
            if (tb != null)
            {
                // Rows queued earlier in this save are looked for when the table has none.
                IEnumerable<factormanufactoringformula> rq = SelectInTB(oldkh_for, oldfactor, oldradif, oldCodeFormul, tb);
                if (!rq.Any())
                    rq = SelectInTB(oldkh_for, oldfactor, oldradif, oldCodeFormul, null, tb.Context.GetChangeSet().Inserts.OfType<factormanufactoringformula>());
                // The query is deferred, so enumerating it runs it again. Every match is
                // rewritten, and tracked entities carry the new values when the context is
                // submitted.
                foreach (factormanufactoringformula r in rq)
                {
                    r.kh_for = kh_for;
                    r.factor = factor;
                    r.radif = radif;
                    r.CodeFormul = CodeFormul;
                }
            }
            else if (dtFactorManufactoringformula != null)
            {
                // Deleted rows are skipped first, because reading the fields of a deleted DataRow
                // throws.
                var qry = dtFactorManufactoringformula.Where(p => p.RowState != DataRowState.Deleted).Where(p => (oldkh_for == 0 || p.kh_for == oldkh_for) && (oldfactor == 0 || p.factor == oldfactor) && (oldradif == 0 || p.radif == oldradif) && (oldCodeFormul == 0 || p.CodeFormul == oldCodeFormul));
                if (qry.Any())
                {
                    // Only the first match is changed, even when the zero wildcards match several
                    // rows.
                    DstFactor.FactorManufactoringformulaRow r = qry.First();
                    r.kh_for = kh_for;
                    r.factor = factor;
                    r.radif = radif;
                    r.CodeFormul = CodeFormul;
                }
            }
            else
            {
                // With oldCodeFormul 0 the WHERE ends at radif, so every formula of that row
                // changes. For example, Update(12,5,3,0,…) rewrites all formulas of row 3 of
                // invoice (12,5), while oldradif 0 matches only a stored radif of 0.
                clsDAL._DoCommand("UPDATE [dbo].[factormanufactoringformula] SET [kh_for]=@kh_for,[factor]=@factor,[radif]=@radif,[CodeFormul]=@CodeFormul"
                    + " WHERE [kh_for]=@oldkh_for AND [factor]=@oldfactor AND [radif]=@oldradif" + (oldCodeFormul == 0 ? "" : " AND [CodeFormul]=@oldCodeFormul"),
                    false, true, new ArrayList { "@kh_for", kh_for, "@factor", factor, "@radif", radif, "@CodeFormul", CodeFormul,
                        "@oldkh_for", oldkh_for, "@oldfactor", oldfactor, "@oldradif", oldradif, "@oldCodeFormul", oldCodeFormul });
            }
        }

        public void Delete(int kh_for, int factor, int radif, long CodeFormul, DstFactor.FactorManufactoringformulaDataTable dtFactorManufactoringformula = null, Table<factormanufactoringformula> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<factormanufactoringformula> rq = SelectInTB(kh_for, factor, radif, CodeFormul, tb);
                if (!rq.Any())
                    rq = SelectInTB(kh_for, factor, radif, CodeFormul, null, tb.Context.GetChangeSet().Inserts.OfType<factormanufactoringformula>());
                // ToList snapshots the matches before DeleteOnSubmit alters their tracked state.
                foreach (factormanufactoringformula r in rq.ToList())
                    tb.DeleteOnSubmit(r);
            }
            else if (dtFactorManufactoringformula != null)
            {
                var qry = dtFactorManufactoringformula.Where(c => c.RowState != DataRowState.Deleted).Where(c => (kh_for == 0 || c.kh_for == kh_for) && (factor == 0 || c.factor == factor) && (radif == 0 || c.radif == radif) && (CodeFormul == 0 || c.CodeFormul == CodeFormul));
                // DataRow.Delete removes an Added row outright and marks any other row Deleted for
                // the next save; only the first match is affected.
                if (qry.Any())
                    qry.First().Delete();
            }
            else
            {
                // Each zero parameter turns its condition off. Delete(12,5,0,0) removes every
                // formula of invoice (12,5), and all four zero removes every row of the table.
                clsDAL._DoCommand("DELETE FROM [dbo].[factormanufactoringformula] WHERE (@kh_for=0 OR [kh_for]=@kh_for) AND (@factor=0 OR [factor]=@factor)"
                    + " AND (@radif=0 OR [radif]=@radif) AND (@CodeFormul=0 OR [CodeFormul]=@CodeFormul)",
                    false, true, new ArrayList { "@kh_for", kh_for, "@factor", factor, "@radif", radif, "@CodeFormul", CodeFormul });
            }
        }

        /// <summary>
        /// Filters tb when one is given, and falls back to itbl only when tb is null or its query
        /// matches nothing. The result is empty when neither source yields rows. Because the
        /// returned query is deferred, a caller that enumerates it again repeats the lookup.
        /// </summary>
        static IEnumerable<factormanufactoringformula> SelectInTB(int kh_for, int factor, int radif, long CodeFormul, Table<factormanufactoringformula> tb, IEnumerable<factormanufactoringformula> itbl = null)
        {
            IEnumerable<factormanufactoringformula> rq = null;
            // The test is "> 0", so a negative key value is also treated as "any".
            if (tb != null)
                rq = tb.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true) && (factor > 0 ? p.factor == factor : true) && (radif > 0 ? p.radif == radif : true) && (CodeFormul > 0 ? p.CodeFormul == CodeFormul : true));
            if ((rq == null || !rq.Any()) && itbl != null)
                rq = itbl.Where(p => (kh_for > 0 ? p.kh_for == kh_for : true) && (factor > 0 ? p.factor == factor : true) && (radif > 0 ? p.radif == radif : true) && (CodeFormul > 0 ? p.CodeFormul == CodeFormul : true));
            return rq ?? Enumerable.Empty<factormanufactoringformula>();
        }
    }
}
