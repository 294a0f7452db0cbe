/*
 * Stores and removes one link row, keyed by all five values, along one of three routes chosen by
 * the optional arguments. Insert checks the DstFactor table first, then the LINQ table, and
 * otherwise writes at once through clsDAL. Delete has no DataSet route: it queues deletions on the
 * LINQ table's context, or otherwise deletes at once. Queued rows reach the database only when
 * their context is submitted.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// The link of an invoice factor (Avamel_ID of factor/kh_for) to the voucher row (san_no,
    /// radif) it was posted to, kept in factoravamelrooz; clsDBTransaction.Insert_Tran_Factor
    /// writes and deletes it with the invoice.
    /// </summary>
    public class clsDBFactorAvamelRooz
    {
        public void Insert(int Avamel_ID, int factor_factor, int factor_kh_for, int san_no, int radif, DstFactor.factoravamelroozDataTable dtfactoravamelrooz = null, Table<factoravamelrooz> tb = null)
        {
            if (dtfactoravamelrooz != null)
            {
                // The values fill the columns by position in the order kh_for, then factor, which
                // differs from the parameter order; san_no and radif go in as decimal.
                dtfactoravamelrooz.Rows.Add(Avamel_ID, factor_kh_for, factor_factor, (decimal)san_no, (decimal)radif);
            }
            else if (tb != null)
            {
                factoravamelrooz _factoravamelrooz = new factoravamelrooz();
                _factoravamelrooz.Avamel_ID = Avamel_ID;
                _factoravamelrooz.factor_factor = factor_factor;
                _factoravamelrooz.factor_kh_for = factor_kh_for;
                _factoravamelrooz.San_no = san_no;
                _factoravamelrooz.Radif = radif;
                tb.InsertOnSubmit(_factoravamelrooz);
            }
            else
            {
                clsDAL._DoCommand("INSERT INTO [factoravamelrooz] ([Avamel_ID],[factor_factor],[factor_kh_for],[San_no],[Radif]) VALUES (@Avamel_ID,@factor_factor,@factor_kh_for,@San_no,@Radif)", false, true,
                    new ArrayList { "@Avamel_ID", Avamel_ID, "@factor_factor", factor_factor, "@factor_kh_for", factor_kh_for, "@San_no", san_no, "@Radif", radif });
            }
        }

        public void Delete(int Avamel_ID, int factor_factor, int factor_kh_for, int san_no, int radif, Table<factoravamelrooz> tb = null)
        {
            if (tb != null)
            {
                // Any() runs this query on the server. When it finds nothing, the pending inserts
                // of the same context are searched, so a link queued in this save but not yet
                // written is still found.
                IEnumerable<factoravamelrooz> fars = tb.Where(p => p.Avamel_ID == Avamel_ID && p.factor_factor == factor_factor && p.factor_kh_for == factor_kh_for && p.San_no == san_no && p.Radif == radif);
                if (!fars.Any())
                    fars = tb.Context.GetChangeSet().Inserts.OfType<factoravamelrooz>()
                        .Where(p => p.Avamel_ID == Avamel_ID && p.factor_factor == factor_factor && p.factor_kh_for == factor_kh_for && p.San_no == san_no && p.Radif == radif);
                // ToList fixes the matches before DeleteOnSubmit changes their tracked state.
                foreach (factoravamelrooz far in fars.ToList())
                    tb.DeleteOnSubmit(far);
            }
            else
            {
                // All five fields must match exactly; a zero here matches only a stored zero.
                clsDAL._DoCommand("DELETE FROM [factoravamelrooz] WHERE [Avamel_ID]=@Avamel_ID AND [factor_factor]=@factor_factor AND [factor_kh_for]=@factor_kh_for AND [San_no]=@San_no AND [Radif]=@Radif", false, true,
                    new ArrayList { "@Avamel_ID", Avamel_ID, "@factor_factor", factor_factor, "@factor_kh_for", factor_kh_for, "@San_no", san_no, "@Radif", radif });
            }
        }
    }
}
