/*
 * Builds the debtor and creditor balance report as a list of viewListBedBes rows, one per account
 * code. Account rows come from the viewhesabs view for the selected total codes. Ledger amounts
 * come from the TFRoozWithDetail function, filtered by level IDs and sub-station, and optional
 * last sale or purchase dates come from clsDBFactor. The per-code ledger sums overwrite the
 * amounts and sign flags taken from the account view, and the report kind then decides which signs
 * are kept and which amount orders the result. Each stage is timed through createTimeList after
 * ClearTimeMessage resets the messages.
 */
namespace DataBaseControlers
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Utilities;
    using System.Data.Linq;
    using System.Transactions;
    using System.Linq.Expressions;
    using System.Data.Entity;
    #endregion
    public partial class ClsDBSelects
    { 

		#region GetReport
        #region	BedBes
		/// <summary>
		/// Returns the rows filtered and sorted for ESetrr, and throws for any kind other than the
		/// five handled below. The three level lists must not be null; an empty list means no
		/// filter on that level.
		/// </summary>
		public List<viewListBedBes> selectViewListBedBesModat(EnSetrr ESetrr, EnCalendarType CalendarType, long code_hesab, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, string ExpLevelAfloat, string date1, string date2, string DateModat, long IDCurrentUsers, bool OnlyMoinin, bool OnlyTafzel, bool ShowLastDateSaleBuy, bool ShowWithoutEndDoc, byte? IDSubStaion)
        {
            #region Test Time - 1
            // tsStart times the whole method, while ts1 is replaced by what createTimeList returns
            // after each step, so each label gets its own interval.
            ClearTimeMessage();
            TimeSpan tsStart = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan ts1 = new TimeSpan(DateTime.Now.Ticks);
            #endregion Test Time - 1

            // This one context serves every query below, and it is also handed to the factor
            // lookup.
            LinqDataBaseDataContext Ldc = clsDAL.SetLinqTransaction(null,null,"");
            List<viewListBedBes> ListView = new List<viewListBedBes>();

            clsUtHesab objUtHesab = new clsUtHesab();
            clsUTRooz objUTRooz = new clsUTRooz();

            #region CodeVaKoll
            List<decimal> ListCodeBedBes = new List<decimal>();
            // A positive code limits the report to that one account code. Zero or a negative value
            // takes the configured report codes instead, each passed with the growing list to
            // AddSubCode.
            if (code_hesab > 0)
            {
                ListCodeBedBes.Add(code_hesab);
            }
            else
            {
                foreach (decimal decCode in new clsDBCnfHesab().GetListCodeBedBesForReportBedBes(null))
                    objUtHesab.AddSubCode(ListCodeBedBes, decCode, true);
            }
            // The nullable copy lets Contains compare against the nullable kol column in the
            // queries.
            List<decimal?> listCodeKol = ListCodeBedBes.Select(p => (decimal?)p).ToList();
            #endregion CodeVaKoll

            #region Test Time - 2
            ts1 = createTimeList("Get Cnf Code", ts1);
            #endregion Test Time - 2

            #region Ldc old
            // Keeps account rows whose kol is in the list. For JeriyanNaghdi, rows with an empty
            // DatePlight are dropped as well; other kinds keep them.
            var lst1 =
                        (from p in Ldc.viewhesabs
                         where (listCodeKol.Contains(p.kol)) &&
                                !((clsMath.val_intEnum(ESetrr) == clsMath.val_intEnum(EnSetrr.JeriyanNaghdi)) && (p.DatePlight.Length <= 0))
                         select p).ToList();
            #endregion Ldc old


            // Drops rows that have no readable total name.
            List<viewhesab> lstViewHesab = lst1.Where(p => !string.IsNullOrEmpty(p.nameKol) && !string.IsNullOrWhiteSpace(p.nameKol)).ToList();
            #region Test Time - 3
            ts1 = createTimeList("ListViewhesab", ts1);
            #endregion Test Time - 3

            // Keeps locked accounts and any account with at least one nonzero sum, so an account
            // left out here never appears in the report even if the ledger has amounts for it.
            // MablagBedBes here is the absolute value from GetMablagBedHesPardazesh and EBedBes
            // comes from EalamatMandeh2; the loop below replaces both. The .Value reads on
            // EManfeatKasriByProfitrate and EStatusArzLast throw InvalidOperationException when a
            // row holds null.
            ListView = lstViewHesab.Where(p => (clsMath.val_bool(p.IsLockHesab) || (p.SumBank != 0 || p.SumCashBox != 0 || p.SumCheckPardakhtDakheli != 0 || p.SumCheckPardakhtKharej != 0 || p.SumTankhah != 0 || p.SumTankhahGardan != 0 || p.SumForosh != 0 || p.SumKhaiedani != 0 || p.SumKhales != 0))) .Select(p => new viewListBedBes
            {
                RNumber=0,
                moin = p.moin,
                code = p.code,
                kol = p.kol,
                nameMoin = p.nameMoin,
                nameKol = p.nameKol,
                nameModir = p.nameModir,
                ESetrr = p.ESetrr,
                EStatus = p.EStatus,
                ETypeHS = p.ETypeHS,
                hozoori = p.hozoori,
                extra = p.extra,
                track = p.track,
                vahed_moin = p.vahed_moin,
                vahed_kol = p.vahed_kol,
                markaz_hazine = p.markaz_hazine,
                CodeShobe = p.CodeShobe,
                IDBank = p.IDBank,
                ShmHesab = p.ShmHesab,
                TypeAccount = p.TypeAccount,
                AAddress = p.AAddress,
                PhoneNumber = p.PhoneNumber,
                MobileNumber = p.MobileNumber,
                FaxNumber = p.FaxNumber,
                Email = p.Email,
                ETypeForoshande = p.ETypeForoshande,
                ECreditLimit = p.ECreditLimit,
                CodeHazine = p.CodeHazine,
                TypeRaste = p.TypeRaste,
                TypeActive = p.TypeActive,
                A1 = p.A1,
                A2 = p.A2,
                A3 = p.A3,
                FixedNumber = p.FixedNumber,
                DateDisplay = "",
                EBedBes = clsMath.val_Byte(p.EalamatMandeh2),
                EnDateDarPar = p.DatePlight,
                MablagBedBes = Math.Abs(objUTRooz.GetMablagBedHesPardazesh(p.SumCashBox, p.SumBank, p.SumCheckPardakhtDakheli, p.SumTankhah, p.SumTankhahGardan, p.SumCheckPardakhtKharej, p.SumForosh, p.EManfeatKasriByProfitrate.Value, p.EStatusArzLast.Value, p.ECaclTypeNerKhForosh, p.NerkhForosh, 0, p.SumKhaiedani, p.SumKhales, p.MaxKhaliMojoodi, p.ETypeForoshande, p.SumDaryafty, p.SumPardakhty, 0, 0)),
                IDMarkaz_Moin=p.IDMarkaz_Moin,
                IDMarkaz_Kol=p.IDMarkaz_Kol,
                IsLockHesab=clsMath.val_bool(p.IsLockHesab),
            }).ToList();
            #region Test Time - 4
            ts1 = createTimeList("View List BedBes", ts1);
            #endregion Test Time - 4

            #region Ldc new
            // Ledger rows for the current user must have a kol in the list. Each nonempty level
            // list needs one of its IDs among the row's three level IDs, so ListIDLevel2 = {7}
            // keeps a row whose ID_Level3 is 7. The sub-station expression is applied last.
            List<TFRoozWithDetailResult> listTFRoozWithDetail =
                     Ldc.TFRoozWithDetail(IDCurrentUsers.ToString(), clsCnf.___dateModatWithChek, clsMath.val_bool(clsMath.val_intEnum(EnDateModat.بدون_تاریخ_مدت))).Where(p =>
                        listCodeKol.Contains(p.kol) &&
                        (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3) : true) &&
                        (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3) : true) &&
                        (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3) : true)
                    ).Where(new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)).ToList();
            #endregion Ldc new
            #region Test Time - 5
            ts1 = createTimeList("TFRoozWithDetail", ts1);
            #endregion Test Time - 5
            List<viewFactorCodeKfDate> listViewFactorCodeKfDate = new List<viewFactorCodeKfDate>();
            // ListBedehkaran searches sale factors and ListBestankaran purchase factors; other
            // kinds pass an empty type list. date2 is the only date argument passed.
            if (ShowLastDateSaleBuy)
            {
                List<decimal> listTypeFactor = new List<decimal>();
                if (ESetrr == EnSetrr.ListBedehkaran)
                    listTypeFactor.Add((decimal)clsMath.val_intEnum(bargg.Forosh));
                else if (ESetrr == EnSetrr.ListBestankaran)
                    listTypeFactor.Add((decimal)clsMath.val_intEnum(bargg.kharid));
                listViewFactorCodeKfDate = (new clsDBFactor().selectViewFactorCodeKfDate(listTypeFactor, date2, ListIDLevel1, ListIDLevel2, ListIDLevel3, Ldc));
            }

            // When ShowWithoutEndDoc is set, factors whose status is in GetListTypeSanadEkh(true)
            // are left out of the last-date lookup; otherwise nothing is excluded.
            List<int> conditionEndDoc = new List<int>();
            if (ShowWithoutEndDoc)
                conditionEndDoc.AddRange(objUTRooz.GetListTypeSanadEkh(true));
            #region Test Time - 6
            ts1 = createTimeList("FactorCodeKfDate", ts1);
            #endregion Test Time - 6

            #region Linq GroupBy
            // Sums ledger amounts and takes the latest EnDateDarPar per kol, moin and code; the
            // level filter repeats the one applied to the query above.
            var LGreq = (from p in listTFRoozWithDetail
                         where listCodeKol.Contains(p.kol) &&
                                (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3) : true) &&
                                (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3) : true) &&
                                (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3) : true)
                         group p by new { p.kol, p.moin, p.code } into grp
                         select new
                         {
                             kol = grp.Key.kol,
                             moin = grp.Key.moin,
                             code = grp.Key.code,
                             MablagBedBes = grp.Sum(z => z.MablagBedBes),
                             MablagBedBesModate = grp.Sum(z => z.MablagBedBesModate),
                             EnDateDarPar = grp.Max(z => z.EnDateDarPar),
                         }).ToList();
            #endregion LinqGroupBy
            #region Test Time - 7
            ts1 = createTimeList("TFRoozWithDetail", ts1);
            #endregion Test Time - 7

            // RNumber follows ListView order at this point, before the final filter and sort, and
            // the returned rows keep these numbers.
            int cnt = 1;
            foreach (var item in ListView)
            {
                item.RNumber = cnt++;
                EnTypeHesab ETypeHesab = objUtHesab.GetTypeHesab(item.code, false);

                #region Update ListViewListBedBes
                // One code can appear under several kol and moin groups, so they are summed again
                // per code. For example, groups of 500 and -800 for one code give blb -300.
                var tmp = (from p in LGreq
                           where p.code == item.code
                           group p by p.code into grp
                           select new
                           {
                               blb = grp.Sum(z => z.MablagBedBes),
                               blbm = grp.Sum(z => z.MablagBedBesModate),
                               mxdt = grp.Max(z => z.EnDateDarPar),
                           }).ToList();
                // With no ledger rows the amounts stay 0 and EnDateDarPar keeps the DatePlight
                // taken from the account view.
                double MblgBed = 0;
                double MblgBedModat = 0;
                if (tmp.Any())
                {
                    // Enumerable.Sum over nullable values returns 0 rather than null, so these
                    // .Value reads do not throw.
                    double blbd = (double)tmp.First().blb.Value;
                    MblgBedModat = (double)tmp.First().blbm.Value;
                    MblgBed = blbd;

                    item.EnDateDarPar = tmp.First().mxdt;
                }

                // Text and sign flags come from the signed sums before the absolute value is
                // stored. A sum of -300 is formatted and flagged by its sign but stored as 300.
                item.TasBedBes = objUTRooz.strTashDou(MblgBed);
                item.TasBedBesModate = objUTRooz.strTashDou(MblgBedModat);
                item.EBedBes = clsMath.val_byteEnum(objUTRooz.GetEBedBesDou(MblgBed));
                item.EBedBesModat = clsMath.val_byteEnum(objUTRooz.GetEBedBesDou(MblgBedModat));
                if (!item.IsLockHesab)
                {
                    item.MablagBedBes = Math.Abs(MblgBed);
                    item.MablagBedBesModate = Math.Abs(MblgBedModat);
                }
                else
                {
                    // Locked accounts keep their sign flags but get NaN amounts. In the descending
                    // sorts below, NaN compares lower than any number, so these rows come last.
                    item.MablagBedBesModate = item.MablagBedBes = double.NaN;
                }

                // Grouping on a constant folds all matching factors into one group for Max; with
                // no match FirstOrDefault yields null and the date becomes empty. Max compares the
                // dates as strings.
                item.LastDateSaleBuy = listViewFactorCodeKfDate.Where(p =>
                    p.code == item.code &&
                    !conditionEndDoc.Contains(p.EStatus)).GroupBy(p => 1).Select(grp => grp.Max(z => z.Date)).FirstOrDefault() ?? "";
                #endregion Update ListViewListBedBes
            }
            #region Test Time - 8
            ts1 = createTimeList("Update ListViewListBedBes", ts1);
            #endregion Test Time - 8

            List<byte> ListEBedBes = new List<byte>();
            List<byte> ListEBedBesModat = new List<byte>();

            // JeriyanNaghdi keeps the same balance sign as ListBedehkaran. The Mandeh kinds fill
            // both lists with one sign, so the overall and period balances must agree.
            if (ESetrr == EnSetrr.ListBedehkaran || ESetrr == EnSetrr.JeriyanNaghdi)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
            }
            else if (ESetrr == EnSetrr.ListBestankaran)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
            }
            else if (ESetrr == EnSetrr.ListMandehBedehkaran)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
                ListEBedBesModat.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
            }
            else if (ESetrr == EnSetrr.ListMandehBestankaran)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
                ListEBedBesModat.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
            }
            else { throw new Exception(clsFenvoTia.GetNameESetrr(ESetrr)); }

            // Every kind filters by balance sign, the Mandeh kinds by the sign of the period
            // amount as well; only JeriyanNaghdi keeps locked accounts. The Mandeh kinds sort by
            // the period amount instead of the overall one.
            if (ESetrr == EnSetrr.JeriyanNaghdi)
                ListView = ListView.Where(p => ListEBedBes.Contains(p.EBedBes)).OrderByDescending(p => p.MablagBedBes).ToList();
            else if (ESetrr == EnSetrr.ListBedehkaran || ESetrr == EnSetrr.ListBestankaran)
                ListView = ListView.Where(p => ListEBedBes.Contains(p.EBedBes) && clsMath.val_intEnum(p.IsLockHesab) == clsMath.val_intEnum(EnBool.False)).OrderByDescending(p => p.MablagBedBes).ToList();
            else if (ESetrr == EnSetrr.ListMandehBedehkaran || ESetrr == EnSetrr.ListMandehBestankaran)
                ListView = ListView.Where(p => ListEBedBes.Contains(p.EBedBes) && ListEBedBesModat.Contains(p.EBedBesModat) && clsMath.val_intEnum(p.IsLockHesab) == clsMath.val_intEnum(EnBool.False)).OrderByDescending(p => p.MablagBedBesModate).ToList();


            #region Test Time - 9
            ts1 = createTimeList("orderby Filter ListViewListBedBes", ts1);
            #endregion Test Time - 9

            #region Test Time - End
            // Records the total elapsed time since tsStart under an empty label.
            createTimeList("", tsStart);
            #endregion Test Time - End

            return ListView;
        }
		#endregion	BedBes
		#endregion GetReport
    }
}
