/*
 * Builds a list of account balance rows for one account code, or for the codes taken from
 * configuration. It loads matching rows from viewhesabs and filters them by level IDs and by
 * whether moin or tafsili is set. It then totals amounts per code from the TFRoozWithDetail
 * function and, when asked, looks up a last sale or buy date. Finally it keeps only rows on the
 * side chosen by ESetrr, drops locked accounts and sorts by amount. After each stage,
 * createTimeList records a timing checkpoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public List<viewListBedBes> selectViewListBedBesModat(EnSetrr ESetrr, EnCalendarType CalendarType, long code_hesab,
            List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, string ExpLevelAfloat, string date1, string date2, string DateModat, long IDCurrentUsers, bool OnlyMoinin, bool OnlyTafzel, bool ShowLastDateSaleBuy, bool ShowWithoutEndDoc, byte? IDSubStaion)
        {

            // Each createTimeList call below takes the previous checkpoint and returns the next
            // one, while StartTime is kept for the total at the end.
            ClearTimeMessage();
            TimeSpan StartTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan start = new TimeSpan(DateTime.Now.Ticks);
            LinqDataBaseDataContext conn = clsDAL.SetLinqTransaction(null, null, "");
            List<viewListBedBes> listX = new List<viewListBedBes>();
            clsUtHesab objUtHesab = new clsUtHesab();
            clsUTRooz objUtRooz = new clsUTRooz();
            List<decimal> ListCodeBedBes = new List<decimal>();
            // A positive code_hesab is used alone; zero or a negative value falls back to the
            // configured codes, each passed through AddSubCode.
            if (code_hesab > 0)
                ListCodeBedBes.Add((decimal)code_hesab);
            else
                foreach (decimal itm in new clsDBCnfHesab().GetListCodeBedBesForReportBedBes(null))
                    objUtHesab.AddSubCode(ListCodeBedBes, itm, true);

            // Nullable copy so Contains can be compared with the nullable kol columns in the
            // queries below.
            List<decimal?> listCodeKol = ListCodeBedBes.Select(p => (decimal?)p).ToList();//این  مجدد برا فهرست کردنه
            start = createTimeList("Get Cnf Code", start);
            // For Tafzeli_HesabVije, only rows with a non-empty DatePlight are read; every other
            // ESetrr reads all rows for the codes.
            List<viewhesab> ListViewhesab = (from p in conn.viewhesabs where listCodeKol.Contains(p.kol) && (clsMath.val_intEnum(ESetrr) == clsMath.val_intEnum(EnSetrr.Tafzeli_HesabVije) ? p.DatePlight.Length > 0 : true) select p).ToList();
            // Both flags apply together, so setting both keeps only rows with both moin and
            // tafsili present.
            List<viewhesab> ListViewhesabO = ListViewhesab.Where(p => (OnlyMoinin ? p.moin != null : true) && (OnlyTafzel ? p.tafsili != null : true)).ToList();
            start = createTimeList("ListViewhesab", start);

            // An empty level list places no restriction; a non-empty one matches if any of the
            // row's three level IDs is in it. For example, ListIDLevel1 = {5} keeps a row whose
            // ID_Level2 is 5. The three lists are combined with AND.
            listX = ListViewhesabO.Where(p => listCodeKol.Contains(p.kol) && (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3) : true) && (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3) : true) && (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3) : true)).Select(p => new clsDataTF<viewhesab>(p).GetViewListBedBes()).ToList();
            start = createTimeList("View List BedBes", start);

            // The same code and level filters are applied to the transaction rows, followed by the
            // substation filter built from IDSubStaion.
            var listTFRoozWithDetail = conn.TFRoozWithDetail(IDCurrentUsers.ToString(), clsCnf.___dateModatWithChek, clsMath.val_bool(clsMath.val_intEnum(EnDateModat.Shamsi))).Where(p => listCodeKol.Contains(p.kol) && (ListIDLevel1.Count > 0 ? ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3) : true) && (ListIDLevel2.Count > 0 ? ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3) : true) && (ListIDLevel3.Count > 0 ? ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3) : true)).Where(new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)).ToList();

            start = createTimeList("TFRoozWithDetail", start);

            List<viewFactorCodeKfDate> listFactorCode = new List<viewFactorCodeKfDate>();
            if (ShowLastDateSaleBuy)
            {
                List<decimal> listEBargg = new List<decimal>();
                // Only the sale and buy modes add a bargg value; in any other mode the list passed
                // on is empty.
                if (ESetrr == EnSetrr.sanad_factor_sale)
                    listEBargg.Add(clsMath.val_intEnum(bargg.Forosh));
                else if (ESetrr == EnSetrr.sanad_factor_buy)
                    listEBargg.Add(clsMath.val_intEnum(bargg.kharid));
                listFactorCode = new clsDBFactor().selectViewFactorCodeKfDate(listEBargg, date2, ListIDLevel1, ListIDLevel2, ListIDLevel3, conn);
            }
            List<int> ConditionEndDoc = new List<int>();
            if (ShowWithoutEndDoc)
                ConditionEndDoc.AddRange(objUtRooz.GetListTypeSanadEkh(true));
            start = createTimeList("FactorCodeKfDate", start);

            // Partial totals are built per kol, moin and code, so one code can still produce
            // several rows here.
            var listSUMCodRooz = listTFRoozWithDetail.Where(p => listCodeKol.Contains(p.kol) && (OnlyMoinin ? p.moin != null : true) && (OnlyTafzel ? p.tafsili != null : true)).GroupBy(p => new { p.kol, p.moin, p.code }).Select(p => new clsDataTF<TFRoozWithDetailResult>(p).GetTFRoozWithDetailmods()).ToList();
            start = createTimeList("TFRoozWithDetail", start);
            int RNumber = 1;
            foreach (var item in listX)
            {
                // Numbers are given before the side and lock filters at the end, so the returned
                // list can have gaps in RNumber.
                item.RNumber = RNumber++;
                EnTypeHesab ETypeHesab = objUtHesab.GetTypeHesab(item.code, false);

                // Merges the partial rows of this code into one total. For example, parts of 100
                // and -30 give MablagBedBes 70. EnDateDarPar takes the largest value.
                var listX2 = listSUMCodRooz.Where(p => p.code == item.code).GroupBy(p => new { p.code }).Select(grp => new { code = grp.Key.code, MablagBedBes = grp.Sum(z => z.MablagBedBes), MablagBedBesModate = grp.Sum(z => z.MablagBedBesModate), EnDateDarPar = grp.Max(z => z.EnDateDarPar) }).ToList();
                double MablagBedBes = 0;
                double MablagBedBesModate = 0;
                // With no transactions, both amounts stay 0 and EnDateDarPar keeps whatever
                // GetViewListBedBes set.
                if (listX2.Any())
                {
                    MablagBedBes = (double)listX2.First().MablagBedBes;
                    MablagBedBesModate = (double)listX2.First().MablagBedBesModate;
                    item.EnDateDarPar = listX2.First().EnDateDarPar;
                }

                item.TasBedBes = objUtRooz.strTashDou(MablagBedBes, false);
                item.TasBedBesModate = objUtRooz.strTashDou(MablagBedBesModate, false);
                // The side is taken from the signed sums, before the amounts are made absolute
                // below.
                item.EBedBes = clsMath.val_byteEnum(objUtRooz.GetEBedBesDou(MablagBedBes));
                item.EBedBesModat = clsMath.val_byteEnum(objUtRooz.GetEBedBesDou(MablagBedBesModate));

                // Locked accounts get NaN amounts, but every mode that reaches the final sort
                // removes them.
                if (!item.IsLockHesab)
                {
                    item.MablagBedBes = Math.Abs(MablagBedBes);
                    item.MablagBedBesModate = Math.Abs(MablagBedBesModate);
                }
                else
                    item.MablagBedBesModate = item.MablagBedBes = double.NaN;

                // Takes the greatest Date among factor rows with the same kol, moin and tafsili;
                // if there is none, or ShowLastDateSaleBuy is false, the result is an empty
                // string.
                item.LastDateSaleBuy = listFactorCode.Where(p => p.kol == item.kol && p.moin == item.moin && p.tafsili == item.tafsili).GroupBy(p => 1).Select(grp => new { Date = grp.Max(z => z.Date) }).FirstOrDefault()?.Date ?? "";
            }//end
            start = createTimeList("Update ListViewListBedBes", start);

            List<byte> ListEBedBes = new List<byte>();
            List<byte> ListEBedBesModat = new List<byte>();
            // The sale mode and Tafzeli_HesabVije keep Bedeh rows and buy keeps Bestan, both by
            // EBedBes only. tarazeKol and tarazeMoin also require the same side on EBedBesModat.
            // Any other mode throws with the mode's name.
            if (ESetrr == EnSetrr.sanad_factor_sale || ESetrr == EnSetrr.Tafzeli_HesabVije)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
            }
            else if (ESetrr == EnSetrr.sanad_factor_buy)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
            }
            else if (ESetrr == EnSetrr.tarazeKol)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
                ListEBedBesModat.Add(clsMath.val_byteEnum(EnBedBes.Bedeh));
            }
            else if (ESetrr == EnSetrr.tarazeMoin)
            {
                ListEBedBes.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
                ListEBedBesModat.Add(clsMath.val_byteEnum(EnBedBes.Bestan));
            }
            else throw new Exception(clsFenvoTia.GetNameESetrr(ESetrr));
            // An empty side list leaves that field unfiltered.
            listX = listX.Where(p => (ListEBedBes.Count > 0 ? ListEBedBes.Contains((byte)p.EBedBes) : true) && (ListEBedBesModat.Count > 0 ? ListEBedBesModat.Contains((byte)p.EBedBesModat) : true)).ToList();

            // Each mode drops locked rows. The factor and Tafzeli_HesabVije modes sort by
            // MablagBedBes descending, and the two taraze modes sort by MablagBedBesModate
            // descending.
            if (ESetrr == EnSetrr.Tafzeli_HesabVije)
                listX = listX.Where(p => p.IsLockHesab == false).OrderByDescending(p => p.MablagBedBes).ToList();
            else if (ESetrr == EnSetrr.sanad_factor_sale || ESetrr == EnSetrr.sanad_factor_buy)
                listX = listX.Where(p => p.IsLockHesab == false).OrderByDescending(p => p.MablagBedBes).ToList();
            else if (ESetrr == EnSetrr.tarazeKol || ESetrr == EnSetrr.tarazeMoin)
                listX = listX.Where(p => p.IsLockHesab == false).OrderByDescending(p => p.MablagBedBesModate).ToList();

            start = createTimeList("orderby Filter ListViewListBedBes", start);

            // Records the total time since StartTime instead of the last checkpoint.
            start = createTimeList("", StartTime);
            return listX;
        }//function

    }//class
}//namespace
