/*
 * Adds up the mablag column of the rows that TFViewAmaliatChek returns, keeping only the rows that
 * match the optional filters. A filter is applied only when its parameter differs from its
 * default, so a call with no arguments sums every row the view returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        public decimal GetSumMablag(decimal code_kf = 0, Utilities.EnD_P ED_P = Utilities.EnD_P.non, Utilities.EnActive EActive = Utilities.EnActive.non, List<Utilities.EnAmaliatChek> ListEAmaliatChek = null, string Date_ch = "" , Utilities.ChartOperationTyp EOperationTyp = Utilities.ChartOperationTyp.__)
        {
            // A null list becomes an empty one, and an empty list turns the Amaliat filter off.
            if (ListEAmaliatChek == null)
                ListEAmaliatChek = new List<Utilities.EnAmaliatChek>();
            LinqDataBaseDataContext ldc = clsDAL.SetLinqTransaction();
            int iPoint = Utilities.clsMath.val_int(
                                                            Utilities.clsPublicUtilityVariable.cur_point
                                                        );
            // Asks the view for all rows, passing true and the int value of EnISOldChek.همه_چک_ها.
            var dr = ldc.TFViewAmaliatChek(true, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها));
            // The d_p filter compares against the string form of ED_P and applies only when ED_P's
            // int value is non-zero. The date filter needs a non-empty Date_ch and picks its
            // comparison from EOperationTyp. For example, گردش_به_روز keeps only rows whose
            // date_ch string compares below Date_ch. An EOperationTyp not named here applies no
            // date filter.
            dr = dr.Where(p =>
                        (code_kf > 0 ? p.codehesabDarPar == code_kf : true) &&
                        ((int)ED_P != 0 ? p.d_p == Utilities.clsStaticFunction.ToStringNull(ED_P) : true) &&
                        (EActive != Utilities.EnActive.non ? p.Active == Utilities.clsMath.val_intEnum(EActive) : true) &&
                        (
                            ListEAmaliatChek.Count == 0 ? true :
                            ListEAmaliatChek.Contains(
                                                            (Utilities.EnAmaliatChek)p.Amaliat
                                                        )
                        ) &&
                        (Date_ch != "" && EOperationTyp == Utilities.ChartOperationTyp.گردش_به_روز
                            ? p.date_ch.CompareTo(Date_ch) < 0 : true) &&
                        (Date_ch != "" && EOperationTyp == Utilities.ChartOperationTyp.گردش_به_ماه
                            ? p.date_ch.CompareTo(Date_ch) <= 0 : true) &&
                        (Date_ch != "" && EOperationTyp == Utilities.ChartOperationTyp.گردش_به_سال
                            ? p.date_ch.CompareTo(Date_ch) == 0 : true) &&
                        (Date_ch != "" && EOperationTyp == Utilities.ChartOperationTyp.گردش_به_9_ماه
                            ? p.date_ch.CompareTo(Date_ch) > 0 : true) &&
                        (Date_ch != "" && EOperationTyp == Utilities.ChartOperationTyp.گردش_به_6_ماه
                            ? p.date_ch.CompareTo(Date_ch) >= 0 : true)
            );
            // The filtered mablag values are summed, and the total is passed through val_Decimal.
            return Utilities.clsMath.val_Decimal(dr.Select(p => p.mablag).Sum());
        }
    }
}
