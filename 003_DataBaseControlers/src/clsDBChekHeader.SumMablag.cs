/*
 * Sums the mablag column of the check-operation rows from TFViewAmaliatChek, after narrowing them
 * by whichever optional filters the caller sets; each filter is added to the query only when its
 * argument differs from its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Transactions;
using System.Data;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        #region St_Mablagh

        /// <summary>
        /// With every argument left at its default, no filter is added and all rows from the view
        /// are summed.
        /// </summary>
        public decimal GetSumMablag(decimal code_kf = 0, EnD_P ED_P = EnD_P.non, EnActive EActive = EnActive.non,
            List<EnAmaliatChek> ListEAmaliatChek = null, string Date_ch = "", ChartOperationTyp EOperationTyp = ChartOperationTyp.All)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            int cur_point = clsMath.val_int(clsPublicUtilityVariable.cur_point);
            var query = db.TFViewAmaliatChek(true, clsMath.val_intEnum(EnISOldChek.همه_چک_ها));

            // A zero or negative code_kf skips this filter.
            if (code_kf > 0)
                query = query.Where(q => q.codehesabDarPar == code_kf);

            if (ED_P != EnD_P.non)
                query = query.Where(q => q.d_p == clsStaticFunction.ToStringNull(ED_P, true));

            if (EActive != EnActive.non)
                query = query.Where(q => q.Active == clsMath.val_intEnum(EActive));

            // A null or empty list adds no filter on Amaliat.
            if (ListEAmaliatChek != null && ListEAmaliatChek.Count > 0)
                query = query.Where(q => ListEAmaliatChek.Contains((EnAmaliatChek)q.Amaliat));

            // EOperationTyp holds one value, so at most one date filter applies; All or an empty
            // Date_ch gives none. For example, a row dated exactly Date_ch passes DateAz (<= 0)
            // but not Kol (< 0).
            if (Date_ch != "" && EOperationTyp == ChartOperationTyp.Kol)
                query = query.Where(q => q.date_ch.CompareTo(Date_ch) < 0);

            if (Date_ch != "" && EOperationTyp == ChartOperationTyp.DateAz)
                query = query.Where(q => q.date_ch.CompareTo(Date_ch) <= 0);

            if (Date_ch != "" && EOperationTyp == ChartOperationTyp.DateTa)
                query = query.Where(q => q.date_ch.CompareTo(Date_ch) == 0);

            if (Date_ch != "" && EOperationTyp == ChartOperationTyp.DaqiqatTa)
                query = query.Where(q => q.date_ch.CompareTo(Date_ch) > 0);

            if (Date_ch != "" && EOperationTyp == ChartOperationTyp.JaryanDoreAz)
                query = query.Where(q => q.date_ch.CompareTo(Date_ch) >= 0);

            return clsMath.val_Decimal(query.Select(p => p.mablag).Sum());

        } 

        #endregion
    }
}
