using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region Pish Forosh / Kharid
        /// <summary>
        /// The key of the row GetMandeh last added to the running balance.
        /// </summary>
        private Tuple<long, int, int, long, long, long> mandehKey;

        /// <summary>
        /// Running balance of pre-sale (or pre-purchase) orders over rows sorted by party, item,
        /// second code and levels: ordered less delivered less cancelled. The balances start again
        /// from zero when the row's key differs from the previous row's, so each party and item
        /// gets its own running balance; Mandeh and MandehBaste hold it between calls.
        /// </summary>
        public void GetMandeh(ref double Mandeh, ref double MandehBaste, decimal pesh, decimal tahvel, decimal cancel, decimal peshBaste, decimal tahvelBaste, decimal cancelBaste,
            long code_kf, int codeCala, int codeKala2, long ID_Level1, long ID_Level2, long ID_Level3)
        {
            var key = Tuple.Create(code_kf, codeCala, codeKala2, ID_Level1, ID_Level2, ID_Level3);
            if (mandehKey == null || !mandehKey.Equals(key))
            {
                Mandeh = 0;
                MandehBaste = 0;
                mandehKey = key;
            }
            Mandeh += (double)(pesh - tahvel - cancel);
            MandehBaste += (double)(peshBaste - tahvelBaste - cancelBaste);
        }
        #endregion

        #region Etebar
        /// <summary>
        /// Works out how much of an account's credit limit is left (viewBKH.code, Etebar): the
        /// account's balance up to TaTarikh (its voucher lines filtered by the level lists, leaving
        /// out the voucher SanNoFactor of the invoice being checked, whose amount MablagFac is added
        /// instead), then, as clsUTMandehEtebar does for SelectViewMandehEtebar, the credit less that
        /// balance, and less the active received cheques and the cheques passed on in the last
        /// ___sagf_ch_v days.
        /// </summary>
        public void selectBaresiyeKarKardOnHesab(EnSetrr ESetrr, EnCalendarType CalendarType, ref viewBaresiyeKarKardOnHesab viewBKH,
            List<long> ListID_level1, List<long> ListID_level2, List<long> ListID_level3, string TaTarikh, decimal SanNoFactor, decimal MablagFac, bool IsEditFactor,
            DstFactor DstFactor, LinqDataBaseDataContext db = null, byte? IDSubStaion = 0, long IDCurrentUsers = 0)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            if (ListID_level1 == null) ListID_level1 = new List<long>();
            if (ListID_level2 == null) ListID_level2 = new List<long>();
            if (ListID_level3 == null) ListID_level3 = new List<long>();
            decimal code = viewBKH.code;
            string taTarikh = TaTarikh ?? "";

            decimal mandeh = db.TFListAsnad(IDCurrentUsers.ToString())
                .Where(new FilterSearch<TFListAsnadResult>().GetExpSubStation(IDSubStaion))
                .Where(p => p.code == code
                    && (taTarikh == "" || p.date.CompareTo(taTarikh) <= 0)
                    && (SanNoFactor <= 0 || p.san_no != SanNoFactor)
                    && (ListID_level1.Count > 0 ? ListID_level1.Contains(p.ID_Level1) : true)
                    && (ListID_level2.Count > 0 ? ListID_level2.Contains(p.ID_Level2) : true)
                    && (ListID_level3.Count > 0 ? ListID_level3.Contains(p.ID_Level3) : true))
                .Select(p => (decimal?)(p.bedeh - p.bestan)).Sum() ?? 0;
            mandeh += MablagFac;

            string dateCheck = string.IsNullOrEmpty(viewBKH.CurrentDate) ? taTarikh : viewBKH.CurrentDate;
            string dateStart = dateCheck == "" ? "" :
                clsUtDateTime.GetPersianDate(CalendarType, clsUtDateTime.ShamsiToMiladi(dateCheck).AddDays(-Convert.ToInt32(clsCnf.___sagf_ch_v)));
            var cheques = db.TFViewAmaliatChek(true, clsMath.val_intEnum(EnISOldChek.فقط_چک_های_همین_دوره))
                .Where(c => c.d_p == "D" && c.codehesabDarPar == code
                    && (c.Active == 1
                        || ((int)c.Amaliat == clsMath.val_intEnum(EnAmaliatChek.واگذاری_اسناد_دریافتی) && String.Compare(c.date_ch, dateStart) >= 0)))
                .Select(c => new { c.Active, c.mablag }).ToList();
            decimal sumChekActive = cheques.Where(c => c.Active == 1).Sum(c => c.mablag);
            decimal sumChekVagozari = cheques.Where(c => c.Active != 1).Sum(c => c.mablag);

            var utMandehEtebar = new clsUTMandehEtebar();
            viewBKH.mablagMandehEtebarWithChek = utMandehEtebar.MandehEtebarWithChek(viewBKH.Etebar, mandeh);
            viewBKH.mandehEtebarWithOutChek = utMandehEtebar.MandehEtebarWithOutChek(viewBKH.Etebar, mandeh, sumChekActive, sumChekVagozari);
        }
        #endregion
    }
}
