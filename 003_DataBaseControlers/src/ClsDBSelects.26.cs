/*
 * Builds a per-account list of balances and credit figures for one user up to a given date. It
 * totals document balances per account and credit type from TFListAsnad and, when checks are
 * requested, sums active and handed-over checks per payer account from TFViewAmaliatChek. Each
 * account group then gets its remaining-credit value from clsUTMandehEtebar, and a final filter
 * keeps only wanted accounts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Utilities;
using System.Data;
using System.Linq;
namespace DataBaseControlers
{

    public partial class ClsDBSelects
    {
        public List<clsViewMandehEtebar> SelectViewMandehEtebar(Utilities.EnCalendarType CalendarType, Int64 User_ID, decimal code_hesab, string Date, Utilities.EnEtebarChekType EtebarWithChek, List<Utilities.EnEtebarType> ListEnEtebarType, bool OnlyWithMandeh, List<decimal> listCode, byte? IDSubStaion = 0)
        {

            var db = clsDAL.SetLinqTransaction(null, null, "");
            var GetListVMandehEtebar = new List<clsViewMandehEtebar>();

            var clsUTH = new Utilities.clsUtHesab();
          
            var ListCode = new List<decimal>();

            // The enum values are cast to byte? so the list can be compared with TypeEtebar in the
            // query; an empty list means no type filter.
            var ListInt = ListEnEtebarType.Select(z => (byte?)z).ToList();
             

            // A positive code_hesab limits the result to that account; otherwise ListCode is
            // filled only when OnlyWithMandeh is set, and an empty ListCode applies no limit at
            // the end.
            if (code_hesab > 0)
            {
                ListCode.Add(code_hesab);
            }
            else
            {
                if (OnlyWithMandeh)
                {

                    foreach (var codeH in new DataBaseControlers.ClsDBCnfHesab().GetListCodeBedBesForReportBedBes(null))
                        clsUTH.AddSubCode(ListCode, codeH, false);
                }

            }

            // Date is converted to Gregorian, moved back clsCnf.___sagf_ch_v days and converted
            // back to CalendarType, giving the cutoff used for handed-over checks below.
            var dateEnd = Utilities.clsUtDateTime.GetPersianDate(CalendarType, ((Utilities.clsUtDateTime.ShamsiToMiladi(Date, "")).AddDays((-1) * Utilities.clsCnf.___sagf_ch_v)));


            // A timeout of 0 lets the query run with no time limit.
            db.CommandTimeout = 0;

            // Date is compared as a string, so both sides must share one format. Rows are grouped
            // by account, title, credit, credit type and lock flag, and their balances are summed.
            var qMandeh = (from p in db.TFListAsnad(User_ID.ToString()).Where(new Utilities.FilterSearch<TFListAsnadResult>().GetExpSubStation(IDSubStaion))
                           where p.hesabIsHide == false && p.date.CompareTo(Date) <= 0 && (ListInt.Any() ? ListInt.Contains(p.TypeEtebar) : true) && (listCode.Any() ? listCode.Contains(p.code) : true)
                           group p by new
                           {
                               code = p.code,
                               onvan = p.onvan,
                               etebar = p.etebar,
                               TypeEtebar = p.TypeEtebar,
                               hesabIsLoch = p.hesabIsLoch
                           } into grp
                           select new
                          {
                              code = grp.Key.code,
                              mandeh = grp.Sum(z => z.mandeh),
                              onvan = grp.Key.onvan,
                              etebar = grp.Key.etebar,
                              TypeEtebar = grp.Key.TypeEtebar,
                              hesabIsLoch = grp.Key.hesabIsLoch,
                          }).ToList();


            var chek = new Dictionary<decimal, Tuple<decimal, decimal>>();

            if (EtebarWithChek == Utilities.EnEtebarChekType.با_چک)
            {
                var Qchek = from c in db.TFViewAmaliatChek(true, clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها))
                            where c.d_p.CompareTo('D') == 0 && (listCode.Any() ? listCode.Contains(c.codehesabDarPar) : true) && (c.Active == 1 || ((c.Amaliat == clsMath.val_intEnum(Utilities.EnAmaliatChek.واگذاری_اسناد_دریافتی)) && (c.date_ch.CompareTo(dateEnd) >= 0)))
                            group c by new { codehesabDarPar = c.codehesabDarPar } into grp
                            select new
                            {
                                codehesabDarPar = grp.Key.codehesabDarPar,
                                SumChekActive = grp.Sum(z => z.Active == 1 ? z.mablag : 0),
                                SumChekVagozari = grp.Sum(z => z.Active == 1 ? 0 : z.mablag),
                            }
                          ;


                // Grouping by codehesabDarPar keeps keys unique, so ToDictionary cannot hit a
                // duplicate; Item1 is the active sum, Item2 the handed-over sum.
                chek = (Qchek).ToList().ToDictionary(z => z.codehesabDarPar, p => Tuple.Create(p.SumChekActive, p.SumChekVagozari));
            }




            foreach (var m in (qMandeh))
            {
                var vMandehEtebar = new clsViewMandehEtebar();
                vMandehEtebar.Code = m.code;
                vMandehEtebar.Onvan = m.onvan;
                // etebar must have a value here, or Value throws.
                vMandehEtebar.etebar = m.etebar.Value;
                vMandehEtebar.TypeEtebar = m.TypeEtebar;
                vMandehEtebar.Mandeh = (double)m.mandeh;

                if (m.hesabIsLoch == true)
                {
                    // Locked accounts get NaN for all three figures; since NaN < 0 is false, they
                    // are dropped when OnlyWithMandeh is set.
                    vMandehEtebar.SumChek = vMandehEtebar.MandehEtebar = vMandehEtebar.Mandeh = double.NaN;
                }
                else
                {
                    var clsUTMandehEtebar = new Utilities.clsUTMandehEtebar();

                    if ((EtebarWithChek == Utilities.EnEtebarChekType.با_چک) && chek.ContainsKey(m.code))
                    {
                        // SumChek is the active sum plus the handed-over sum, e.g. 300 + 200 =
                        // 500.
                        vMandehEtebar.MandehEtebar = (double)clsUTMandehEtebar.MandehEtebarWithOutChek(m.etebar, m.mandeh, chek[m.code].Item1, chek[m.code].Item2);
                        vMandehEtebar.SumChek = (double)(chek[m.code].Item1 + chek[m.code].Item2);

                    }
                    else
                    {
                        // With no check data for this account, SumChek stays 0.
                        vMandehEtebar.SumChek = 0;
                        vMandehEtebar.MandehEtebar = (double)clsUTMandehEtebar.MandehEtebarWithChek(m.etebar, m.mandeh);

                    }

                }


                // For example, with OnlyWithMandeh set, a MandehEtebar of -500 is kept only if
                // Code is in ListCode or ListCode is empty; a value of 0 is dropped.
                if ((!OnlyWithMandeh || (vMandehEtebar.MandehEtebar<0)) && (!ListCode.Any() || ListCode.Any((codehesab)=>codehesab==vMandehEtebar.Code)))
                GetListVMandehEtebar.Add(vMandehEtebar);
            }


            return GetListVMandehEtebar;



        }
    }
}
