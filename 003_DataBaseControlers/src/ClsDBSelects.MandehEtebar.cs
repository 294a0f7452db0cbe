/*
 * Builds a per-account report of balance and credit from the document rows returned by TFListAsnad
 * for a user. Those rows are filtered by sub-station, a closing date, optional credit types and
 * optional account codes, then grouped so each account gets one summed balance. When cheques are
 * requested, debit cheque amounts are totalled per account from TFViewAmaliatChek and passed to
 * clsUTMandehEtebar. A final pass can keep only rows with a negative credit remainder, and only
 * codes from a code list.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

#endregion

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// An empty ListEnEtebarType or listCode disables that filter in the queries. Date is a
        /// Shamsi date string that serves as the inclusive upper bound for document dates.
        /// </summary>
        public List<clsViewMandehEtebar> SelectViewMandehEtebar(EnCalendarType CalendarType, long User_ID, decimal code_hesab, string Date, EnEtebarChekType EtebarWithChek, List<EnEtebarType> ListEnEtebarType, bool OnlyWithMandeh,List<decimal> listCode, byte? IDSubStaion = (byte)0)
        {
            var ctx = clsDAL.SetLinqTransaction();
            var ListViewMandehEtebar = new List<clsViewMandehEtebar>();
            var UtHesab = new clsUtHesab();

            var listCodes = new List<decimal>();

            // Casts each enum value to byte? so the list can be checked against TypeEtebar inside
            // the query.
            var ListTypeEtebar = ListEnEtebarType.Select(z => (byte?)z).ToList();
            
            // listCodes is applied only after the rows are computed. A positive code_hesab keeps
            // that one account. Otherwise, with OnlyWithMandeh, the configured codes are added
            // through AddSubCode. If it stays empty, nothing is removed.
            if (code_hesab > 0)
                listCodes.Add(code_hesab);
            else if (OnlyWithMandeh)
            {
                var DB = new clsDBCnfHesab();
                foreach (var item in DB.GetListCodeBedBesForReportBedBes())
                    UtHesab.AddSubCode(listCodes, item, false);
            }

            // Moves the closing date back by ___sagf_ch_v days and formats it in CalendarType. The
            // result is the earliest date at which an assigned cheque still counts.
            var mDate = clsUtDateTime.ShamsiToMiladi(Date).AddDays(-Convert.ToInt32(clsCnf.___sagf_ch_v));
            var date_Start = clsUtDateTime.GetPersianDate(CalendarType, mDate);

            // A timeout of 0 lets the command wait with no limit.
            ctx.CommandTimeout = 0;
            // Dates are compared as strings, so the order holds only when all dates share one
            // fixed-width format. The rows are grouped by code, title, credit, type and lock flag,
            // and mandeh is summed within each group.
            var query = ctx.TFListAsnad(User_ID.ToString())
                .Where(new FilterSearch<TFListAsnadResult>().GetExpSubStation(IDSubStaion))
                .Where(p => p.hesabIsHide == false
                    && String.Compare(p.date, Date) <= 0
                    && (ListTypeEtebar.Any() ? ListTypeEtebar.Contains(p.TypeEtebar) : true)
                    && (listCode.Any() ? listCode.Contains(p.code) : true)
                    )
                    .GroupBy(p => new { p.code, p.onvan, etebar = p.etebar, p.TypeEtebar, p.hesabIsLoch })
                    .Select(grp => new
                    {
                        code = grp.Key.code,
                        mandeh = grp.Sum(z => z.mandeh),
                        onvan = grp.Key.onvan,
                        etebar = grp.Key.etebar,
                        TypeEtebar = grp.Key.TypeEtebar,
                        hesabIsLoch = grp.Key.hesabIsLoch
                    })
                    .ToList();
            
            var Dic_Sum_Chek = new Dictionary<decimal, Tuple<decimal, decimal>>();

            if (EtebarWithChek == EnEtebarChekType.با_چک)
            {
                // Only debit ('D') cheques are used: active ones, plus cheques under the
                // assignment operation dated on or after date_Start.
                var query_ch = ctx.TFViewAmaliatChek(true, Utilities.clsMath.val_intEnum(EnISOldChek.فقط_چک_های_همین_دوره))
                    .Where(c => c.d_p.CompareTo('D') == 0
                        && (listCode.Any() ? (listCode.Contains(c.codehesabDarPar) == true) : true)
                        && (c.Active == 1
                            || ((int)c.Amaliat == Utilities.clsMath.val_intEnum(EnAmaliatChek.واگذاری_اسناد_دریافتی)
                                && String.Compare(c.date_ch, date_Start) >= 0
                        )));

                // For each account, Item1 holds the sum of active cheques and Item2 the sum of the
                // others. For example, 100 active and 40 assigned give (100, 40), so SumChek
                // becomes 140.
                Dic_Sum_Chek = query_ch
                       .GroupBy(grp => new { codehesabDarPar = grp.codehesabDarPar })
                       .Select(grp => new
                           {
                               codehesabDarPar = grp.Key.codehesabDarPar,
                               SumChekActive = grp.Sum(chek => chek.Active == 1 ? chek.mablag : 0),
                               SumChekVagozari = grp.Sum(chek => chek.Active == 1 ? 0 : chek.mablag)
                           })
                       .ToList()
                       .ToDictionary(p => p.codehesabDarPar, p => Tuple.Create(p.SumChekActive, p.SumChekVagozari));
            }

            foreach (var item in query)
            {
                // Every row needs a non-null etebar, or .Value throws.
                var fVMandehEtebar = new clsViewMandehEtebar
                {
                    Code = item.code,
                    Onvan = item.onvan,
                    etebar = item.etebar.Value,
                    TypeEtebar = item.TypeEtebar,
                };

                if (item.hesabIsLoch == true)
                {
                    // NaN marks locked accounts. Since NaN < 0 is false, OnlyWithMandeh drops
                    // these rows.
                    fVMandehEtebar.Mandeh = fVMandehEtebar.MandehEtebar = fVMandehEtebar.SumChek = Double.NaN;
                }
                else
                {
                    var ClsUTMandehEtebar = new clsUTMandehEtebar();

                    fVMandehEtebar.Mandeh = (double)item.mandeh;

                    if ((EtebarWithChek == EnEtebarChekType.با_چک) && (Dic_Sum_Chek.ContainsKey(item.code)))
                    {
                        fVMandehEtebar.MandehEtebar = (double)ClsUTMandehEtebar.MandehEtebarWithOutChek(item.etebar, item.mandeh, Dic_Sum_Chek[item.code].Item1, Dic_Sum_Chek[item.code].Item2);
                        fVMandehEtebar.SumChek = (double)(Dic_Sum_Chek[item.code].Item1 + Dic_Sum_Chek[item.code].Item2);
                    }
                    else
                    {
                        // Accounts without cheques, or runs without cheques, get SumChek 0.
                        fVMandehEtebar.SumChek = 0;
                        fVMandehEtebar.MandehEtebar = (double)ClsUTMandehEtebar.MandehEtebarWithChek(item.etebar, item.mandeh);
                    }

                }

                // A row is kept if it passes both the negative-remainder test and the code-list
                // test.
                if ((!OnlyWithMandeh) || fVMandehEtebar.MandehEtebar < 0)
                    if ((!listCodes.Any()) || listCodes.Any(z => z == item.code))
                        ListViewMandehEtebar.Add(fVMandehEtebar);
            }
            return ListViewMandehEtebar;
        }
    
    }
}
