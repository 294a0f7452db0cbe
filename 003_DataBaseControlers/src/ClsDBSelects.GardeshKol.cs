/*
 * Builds per-account turnover rows with running balances, and works out an account's remaining
 * credit. selectViewGardeshKol sums rooz debit and credit per kol and header date for a
 * sub-station, joins each total to its hesab by code, and filters by kol and date range. It then
 * walks the rows to fill in row numbers and running balances. GetMandeEtebar fills a
 * viewBaresiyeKarKardOnHesab, reads the credit-check setting, and reports whether the chosen
 * remaining credit is below zero.
 */
using System;
using System.Collections.Generic;
using DataBaseControlers;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq.Expressions;


namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region selectViewGardeshKol
        /// <summary>
        /// Returns one row per account code and date, sorted by code then date, with Radif and the
        /// running SumBedeh/SumBestan filled in.
        /// </summary>
        public List<viewGardeshHesabKol> selectViewGardeshKol(long ID, decimal kol, string AzTarikh, string TaTarikh, byte? IDSubStaion = 0, long IDCurrentUsers = 0)// IDSubStation => Nullable
        {
            List<viewGardeshHesabKol> ll = new List<viewGardeshHesabKol>();
            
            TimeSpan time1 = new TimeSpan(DateTime.Now.Ticks);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            String opn = kol.ToString();
            // Wraps ID in commas, so ID 7 gives ",7,". It then matches only a whole comma-bounded
            // entry in Opn, not ",17," or ",70,".
            String opnBarresiNashode = "," + ID + ",";

            // A kol of zero or less drops the kol filter, and an empty AzTarikh or TaTarikh drops
            // that bound. The dates are compared as strings, so they must be in a format that
            // sorts as text.
            var q = (from h in db.hesabs
                     join r in (from p in db.roozs
                                join rh in db.roozheaders.Where(new Utilities.FilterSearch<roozheader>().GetExpSubStation(IDSubStaion))
                                    on p.San_no equals rh.San_no
                                group p by new { p.kol, p.roozheader.date } into grp
                                select new { date = grp.Key.date, kol = grp.Key.kol, bedeh = (double)grp.Sum(z => z.bedeh), bestan = (double)grp.Sum(z => z.bestan) })
                     on h.code equals r.kol
                     where ((kol > 0) ? (h.kol == kol) : true)
                     && ((AzTarikh != "") ? r.date.CompareTo(AzTarikh) >= 0 : true)
                     && ((TaTarikh != "") ? r.date.CompareTo(TaTarikh) <= 0 : true)
                     orderby r.kol, r.date

                     select new viewGardeshHesabKol() { Date = r.date, code = r.kol, onvan = h.onvan, Bedeh = r.bedeh, Bestan = r.bestan, Opn = h.opn });

            string qq = db.GetCommand(q).CommandText;

            ll = q.ToList();


            TimeSpan time2 = new TimeSpan(DateTime.Now.Ticks);

            // last_h starts at 0, so the first row with a nonzero code resets the balance before
            // use.
            double sumP = 0; decimal last_h = new decimal(0);
            clsUTRooz clUtR = new clsUTRooz();
            int r2 = 1;
            foreach (viewGardeshHesabKol item in ll)
            {

                // The reset depends on the query ordering by kol. Rows with one code must arrive
                // together, or the balance would restart partway through.
                if (last_h != item.code)
                {
                    sumP = 0;
                    last_h = item.code;
                }
                //check nashode
                if (item.Opn.IndexOf(opnBarresiNashode) >= 0)
                { item.Bedeh = double.NaN; item.Bestan = double.NaN; }

                // Worked example: Bedeh 100 and Bestan 30 give sumP 70, so SumBedeh is 70 and
                // SumBestan 0. A next row with Bestan 120 gives -50, so SumBedeh is 0 and
                // SumBestan 50. One NaN row makes sumP NaN for the rest of that code, and both
                // sums then become 0 because NaN compares false.
                sumP += item.Bedeh - item.Bestan;
                // Radif keeps counting across codes and is never reset.
                item.Radif = r2++;
                item.SumBedeh = (sumP > 0) ? sumP : 0;
                item.SumBestan = (sumP < 0) ? Math.Abs(sumP) : 0;
            }

            TimeSpan time3 = new TimeSpan(DateTime.Now.Ticks);
            List<string> s1 = new List<string>();
            s1.Add(("viewGardeshHesabKol => " + (time2 - time1).TotalMilliseconds).ToString());
            s1.Add("For viewGardeshHesabKol => " + (time3 - time2).TotalMilliseconds.ToString());
            s1.Add(" Kol => " + (time3 - time1).TotalMilliseconds);

            return ll;
        }
        #endregion


        public void GetSumPrivilege()
        {
            clsDBStockSetting clDbstk = new clsDBStockSetting();
            stocksetting stkSetting = clDbstk.select();
            if (stkSetting.AnyShare > 0 && stkSetting.TODay > 0 && stkSetting.Concession > 0)
            {
            }
        }

        /// <summary>
        /// dar hesab haye selected
        /// </summary>
        public bool GetMandeEtebar(out List<string> ListStrMess, out decimal MandeEtebar, EnSetrr ESetrr, EnCalendarType CalendarType, decimal codeHesab, string CurrentDate, EnEtebarType ETypeEtbar, decimal? Etebar, string TaTarikh,
            List<long> ListID_level1, List<long> ListID_level2, List<long> ListID_level3, decimal withofenvoTia, decimal MablagFac, DstFactor DstFactor, bool IsEditFactor,
            LinqDataBaseDataContext db = null, byte? IDSubStaion = 0, long IDCurrentUsers = 0)
        {
            // A context passed in by the caller is reused and handed to both calls below, so they
            // share it.
            if (db == null) db = clsDAL.SetLinqTransaction();

            ListStrMess = new List<string>();
            MandeEtebar = new decimal(0);
            bool state = true;
            viewBaresiyeKarKardOnHesab viewBKH = new viewBaresiyeKarKardOnHesab();
            viewBKH.code = codeHesab;
            viewBKH.CurrentDate = CurrentDate;
            viewBKH.Etebar = Etebar;
            viewBKH.TypeEtebar = clsMath.val_intEnum(ETypeEtbar);
            // Fills viewBKH by ref. This must run before the credit fields are read below.
            selectBaresiyeKarKardOnHesab(ESetrr, CalendarType, ref viewBKH, ListID_level1, ListID_level2, ListID_level3, TaTarikh, withofenvoTia, MablagFac, IsEditFactor, DstFactor, db, IDSubStaion, IDCurrentUsers);
            decimal cnfValue1, cnfValue2, cnfValue3;
            bool cnfFlag;
            EnEtebarChekType etebarType;
            AlarmMahHesab alarmMahHesab;
            clsDBCnf.GetSeting(out cnfValue1, out cnfValue2, out cnfValue3, out cnfFlag, out etebarType, out alarmMahHesab, db, "");

            // The بدون_چک setting selects mablagMandehEtebarWithChek. Any other setting selects
            // mandehEtebarWithOutChek.
            if (etebarType == EnEtebarChekType.بدون_چک)
            {
                MandeEtebar = viewBKH.mablagMandehEtebarWithChek;
            }
            else
            {
                MandeEtebar = viewBKH.mandehEtebarWithOutChek;
            }

            // MandeEtebar goes out either way. The result is true only when that remaining credit
            // is negative.
            state = MandeEtebar < 0;

            return state;
        }
    }
}
