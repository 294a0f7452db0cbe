/*
 * Works with the rooz ledger rows of clsDBRooz in two places: in the typed DstFactor DataSet that
 * callers pass in, and in the database through clsDAL helpers that run SQL text. Some methods
 * renumber rows, total bedeh minus bestan per code, set flags, or build SQL fragments.
 * canDelEditSabt decides whether a document (san_no) may be changed by checking a lock setting,
 * header types and active levels. AddInViewOrderPaySave turns a payment into a clsViewPay, filling
 * its three floating levels through surveyOrderLevelAfloatCode. The DataSet methods depend on the
 * class's SelectInDT and Update.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Utilities;

    public partial class clsDBRooz
    {
        /// <summary>
        /// Gives the non-deleted rows radif values 1, 2, 3 and so on in order of code, then bestan,
        /// then bedeh, starting again at 1 for each new san_no. Only rows whose radif differs from
        /// the new value go through Update, which gets the new radif, the current radif and
        /// DstBodySanad.rooz.
        /// </summary>
        public void sortBedBesCodeInDT(DstFactor DstBodySanad)
        {
            // The list is built once, so the loop walks a fixed order even if Update changes rows
            // in the table.
            List<DstFactor.roozRow> roozLit = DstBodySanad.rooz
                .Where(p => p.RowState != DataRowState.Deleted)
                .OrderBy(p => p.code)
                    .ThenBy(p => p.bestan)
                        .ThenBy(p => p.bedeh).ToList();

            int radif = 1;
            // Zero means no row has been seen yet; the first row always resets the counter.
            decimal sanNoOld = 0;
            foreach (DstFactor.roozRow row in roozLit)
            {
                // The counter restarts whenever san_no differs from the previous row's. For
                // example, san_no values 5, 5, 7 in sorted order give radif 1, 2, 1. A row with
                // san_no 0 leaves sanNoOld at 0, so each such row restarts at 1.
                if (sanNoOld == 0 || row.san_no != sanNoOld)
                {
                    sanNoOld = row.san_no;
                    radif = 1;
                }
                // Only the san_no, the new radif and the current row.radif carry data from this
                // row; every other argument is null, an empty string, zero or non.
                if (row.radif != radif)
                    Update((int)row.san_no, (int)row.san_no, radif, null, null, null, null, -1, 0, (int)row.radif, null, null, EnChecked.non, null, null,
                        EnTypeCodeHesab.non, EnTypeCodeHesab.non,
                        null, "", "", "", 0, 0, 0, "", "", "",
                        null, "", "", "", 0, 0, 0, "", "", "",
                        null, "", "", "", 0, 0, 0, "", "", "", "", "", "", 0, DstBodySanad.rooz);

                // Increments after every row, updated or not, so a row with a correct radif still
                // moves the count on.
                radif++;
            }
        }

        /// <summary>
        /// Returns the total of bedeh minus bestan over the rooz rows whose Code is in ListCode.
        /// For codes 10 and 20 the filter becomes "Code in (10,20)". clsMath.val_long converts the
        /// scalar result to long.
        /// </summary>
        public long SumBedBes(List<long> ListCode)
        {
            object _sanad = null;
            // _DoScalar fills _sanad through its ref argument with the single value of the query.
            clsDAL._DoScalar(ref _sanad, @"SELECT sum(bedeh-bestan) as mojode FROM rooz WHERE Code in (" + string.Join(",", ListCode) + ")");
            return clsMath.val_long(_sanad);
        }

        /// <summary>
        /// Returns one row per code in ListCode: the code cast to text, its onvan taken from hesab,
        /// and mandeh as the sum of bedeh minus bestan, ordered by Code.
        /// </summary>
        public DataTable GardeshBank(List<long> ListCode)
        {
            string SQL = @"select  cast( Code as nvarchar(10)) as Code , (select onvan from hesab where hesab.Code = rooz.Code)as onvan, sum(bedeh-bestan) as mandeh  from rooz where Code in (" + string.Join(",", ListCode) + ")  group by Code order by Code";
            DataTable dtRooz = new DataTable();
            clsDAL._Select(ref dtRooz, SQL);
            return dtRooz;
        }

        /// <summary>
        /// Sets the checked column to the integer value of enChecked. It changes only rows that
        /// match both recIndex and Code.
        /// </summary>
        public void updateChecked(long item, decimal code, EnChecked enChecked)
        {
            string SQL = @"UPDATE rooz SET checked = " + clsMath.val_intEnum(enChecked) + " where recIndex=" + item + " And Code=" + code;
            clsDAL._DoCommand(SQL);
        }


        /// <summary>
        /// Returns rows from SelectInDT (all filters zero, null or non) that match the account code
        /// and all three level IDs. When EBedBes converts to 0 it keeps rows with bedeh 0; for any
        /// other value it keeps rows with bestan 0.
        /// </summary>
        internal List<DstFactor.roozRow> ExistRadifSanEf(DstFactor.roozDataTable roozDataTable, long codehesab, long IDLevelAfloat_L1, long IDLevelAfloat_L2, long IDLevelAfloat_L3, EnBedBes EBedBes)
        {
            List<DstFactor.roozRow> SelectInDT1 = SelectInDT(roozDataTable, 0, 0, null, 0, 0, null, EnTypeCodeHesab.non, 0);
            List<DstFactor.roozRow> ListExsistRows = SelectInDT1.Where(p => p.code == codehesab && p.ID_Level1 == IDLevelAfloat_L1 && p.ID_Level2 == IDLevelAfloat_L2 && p.ID_Level3 == IDLevelAfloat_L3 && ((int)EBedBes == 0 ? p.bedeh == 0 : p.bestan == 0)).ToList();
            return ListExsistRows;
        }

        /// <summary>
        /// Reads only the first row of DstBodySanad.rooz that has code CodeHesab. With no such row
        /// the outputs stay non and 0.
        /// </summary>
        public void GetMablagRoundVam(out EnDarParVamRound EDarParVamRound, out long MablagRound, DstFactor DstBodySanad, EnDarParVam EDarParVam, long CodeHesab)
        {
            MablagRound = 0;
            EDarParVamRound = EnDarParVamRound.non;
            // The Where is deferred, so Any and each First call run the filter again over the
            // result of SelectInDT.
            IEnumerable<DstFactor.roozRow> RangSelectInDT = SelectInDT(DstBodySanad.rooz, 0, 0, null, 0, 0, null, EnTypeCodeHesab.non, 0).Where(p => p.code == CodeHesab);
            if (RangSelectInDT.Any())
            {
                // For پرداخت_وام or Par_All a positive bedeh means Nagudi; in the other branch a
                // positive bestan does. Otherwise the result is Makos.
                if (EDarParVam == EnDarParVam.پرداخت_وام || EDarParVam == EnDarParVam.Par_All)
                {
                    if (RangSelectInDT.First().bedeh > 0)
                        EDarParVamRound = EnDarParVamRound.Nagudi;
                    else
                        EDarParVamRound = EnDarParVamRound.Makos;
                    // The amount is bedeh plus bestan cut to a long. For example, bedeh 1500.75
                    // and bestan 0 give 1500.
                    MablagRound = (long)(RangSelectInDT.First().bedeh + RangSelectInDT.First().bestan);
                }
                else
                {
                    if (RangSelectInDT.First().bestan > 0)
                        EDarParVamRound = EnDarParVamRound.Nagudi;
                    else
                        EDarParVamRound = EnDarParVamRound.Makos;
                    MablagRound = (long)(RangSelectInDT.First().bedeh + RangSelectInDT.First().bestan);
                }
            }
        }

        /// <summary>
        /// Returns, for each san_no in ListSan that has rooz rows, the highest Event_ID among those
        /// rows. An empty ListSan makes the where clause false, so the list comes back empty.
        /// </summary>
        public List<viewLock> SelectViewLockRooz(List<decimal> ListSan)
        {
            // The LINQ to SQL context comes from clsDAL.SetLinqTransaction, and the query runs
            // against its roozs table.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<viewLock> _List = new List<viewLock>();
            var v = from c in db.roozs
                    where ListSan.Count == 0 ? false : ListSan.Contains(c.San_no)
                    group c by c.San_no into grp
                    select new viewLock()
                    {
                        san_no = grp.Key,
                        maxEventID = grp.Max(z => z.Event_ID)
                    };

            // ToList runs the grouped query at this point; before it the query is only built.
            _List = v.ToList();
            return _List;
        }

        /// <summary>
        /// Decides whether document san_no may have the EnAmaliat action done to it, and collects
        /// the reasons in ListMessage. A positive ISRemoveItem result for SanadEdite grants
        /// permission at once. Otherwise a سند_تسویه_ویزیتور header blocks the action, or active
        /// levels do. After either branch, an ImportKala or MasrafArzesheAfzodeh header sets the
        /// result back to false. withOutSan_no is passed to every header and level check.
        /// </summary>
        public bool canDelEditSabt(out List<string> ListMessage, EnAmaliatCan EnAmaliat, DstFactor DstBodySanad, int san_no, int withOutSan_no = 0)
        {
            bool DeleteEdit = false;
            ListMessage = new List<string>();
            // This display name of the action is put into the messages below.
            string HesabCanName = clsFenvoTia.GetNameESetrr(EnAmaliat);

            if (new clsFennotroLock().ISRemoveItem(EnSetrr.SanadEdite))
            {
                DeleteEdit = true;
            }
            else
            {
                var ListInDTsanadPorsant = new clsDBRoozHeader().SelectInDT(DstBodySanad.roozheader, san_no, new List<int>() { clsMath.val_intEnum(EnSanadType.سند_تسویه_ویزیتور) }, withOutSan_no);
                // The san_no > 0 test means a new, unsaved document (san_no 0) is never blocked by
                // its header type.
                if (san_no > 0 && ListInDTsanadPorsant.Any())
                {
                    ListMessage.Add(clsFenvoTia.GetNameESetrr((EnSanadType)ListInDTsanadPorsant.First().TypeSanad));
                    ListMessage.Add("برای " + HesabCanName + " سند " + san_no + " از طریق عملیات '" + clsFenvoTia.GetNameESetrr(EnSetrr.PorsantMadjon) + "' اقدام کنید");
                }
                else
                {
                    clsDBRooz dbrooz = new clsDBRooz();
                    // Joins the ID_Level1, ID_Level2 and ID_Level3 values of the document's rows
                    // without duplicates. For example, rows (5,0,0) and (5,7,0) give [5,0,7].
                    // SelectInDT runs three times here.
                    List<long> ListIDLevelAfloat = dbrooz.SelectInDT(DstBodySanad.rooz, san_no, 0, null, 0, 0, null, EnTypeCodeHesab.non, 0).Select(z => z.ID_Level1).ToList()
                        .Union(dbrooz.SelectInDT(DstBodySanad.rooz, san_no, 0, null, 0, 0, null, EnTypeCodeHesab.non, 0).Select(z => z.ID_Level2).ToList())
                        .Union(dbrooz.SelectInDT(DstBodySanad.rooz, san_no, 0, null, 0, 0, null, EnTypeCodeHesab.non, 0).Select(z => z.ID_Level3).ToList()).ToList();

                    // The out argument replaces ListMessage, which is still empty in this branch,
                    // so the messages come from IsActiveLevel plus the line added here.
                    if (new clsDBRoozHeaderGroupLevel().IsActiveLevel(out ListMessage, ListIDLevelAfloat, san_no, withOutSan_no))
                        ListMessage.Add("ابتدا صافی را حذف نموده و سپس اقدام نمایید");
                    else
                        DeleteEdit = true;
                }
            }

            // Runs after the lock check as well, so an ImportKala header blocks the action even
            // when the lock setting allowed it.
            var ListInDTsanadImportKala = new clsDBRoozHeader().SelectInDT(DstBodySanad.roozheader, san_no, new List<int>() { clsMath.val_intEnum(EnSanadType.ImportKala) }, withOutSan_no);
            if (san_no > 0 && ListInDTsanadImportKala.Any())
            {
                ListMessage.Add(clsFenvoTia.GetNameESetrr((EnSanadType)ListInDTsanadImportKala.First().TypeSanad));
                ListMessage.Add("برای " + HesabCanName + " سند " + san_no + " از طریق عملیات '" + clsFenvoTia.GetNameESetrr(EnSetrr.ImportKalaMadjon) + "' اقدام کنید");
                DeleteEdit = false;
            }

            // MasrafArzesheAfzodeh headers are blocked the same way, with their own message.
            var ListInDTsanadArzeshAfzodeh = new clsDBRoozHeader().SelectInDT(DstBodySanad.roozheader, san_no, new List<int>() { clsMath.val_intEnum(EnSanadType.MasrafArzesheAfzodeh) }, withOutSan_no);
            if (san_no > 0 && ListInDTsanadArzeshAfzodeh.Any())
            {
                ListMessage.Add(clsFenvoTia.GetNameESetrr((EnSanadType)ListInDTsanadArzeshAfzodeh.First().TypeSanad));
                ListMessage.Add("امکان " + HesabCanName + " سند ذخائر تولید وجود ندارد");
                DeleteEdit = false;
            }

            return DeleteEdit;
        }

        /// <summary>
        /// Copies the payment into a new clsViewPay with the given Radif. The date goes through
        /// clsUtDateTime.GetCorrectedDate and Point comes from clsPublicUtilityVariable.point. The
        /// three floating levels are then resolved from the customer's level titles, and a level's
        /// fields are set only when its lookup reports IsAny.
        /// </summary>
        public clsViewPay AddInViewOrderPaySave(decimal Radif, clsViewSabtBazaryabDaryaftNaghdi CurrencyPays)
        {
            clsViewPay Pay = new clsViewPay();
            ClsDBSelectsLevel objDBSelectsLevel = new ClsDBSelectsLevel();
            Pay.OrderID = CurrencyPays.OrderID;
            Pay.PayID = CurrencyPays.PayID;
            Pay.DateReg = clsUtDateTime.GetCorrectedDate(CurrencyPays.DateReg);
            Pay.Mablag = CurrencyPays.Price;
            Pay.Point = clsMath.val_int(clsPublicUtilityVariable.point);
            Pay.Radif = Radif;
            Pay.Sharh = CurrencyPays.Description;
            Pay.Star_Sharh = "";
            Pay.CodeNaghd = CurrencyPays.CodeNaghd;
            Pay.NameNaghd = CurrencyPays.NameNaghd;
            Pay.PayType = CurrencyPays.PayType;
            Pay.CustomerCode = CurrencyPays.CustomerCode;
            Pay.OnvanCustomer = CurrencyPays.OnvanCustomer;

            // The level titles are fetched once for the customer and reused for all three level
            // lookups.
            List<ViewLevelAfloatHesabTitle> LstViewLevelAfloatHesabTitle = objDBSelectsLevel.slectViewLevelAfloatHesabTitle(CurrencyPays.CustomerCode);

            {
                ViewLevelAfloatHesabTitle Afloat;
                Afloat = surveyOrderLevelAfloatCode(LstViewLevelAfloatHesabTitle, CurrencyPays, objDBSelectsLevel, CurrencyPays.CustomerCode, EnLevel.l1);
                if (Afloat.IsAny)
                {
                    Pay.ID_Level1 = Afloat.IDLevelAfloat;
                    Pay.CConcatLevel1 = Afloat.CodeConCat;
                    Pay.NameLevel1 = Afloat.NameLevel;
                    Pay.OnvanTypeAfloat1 = Afloat.NameTAfloat;
                    Pay.TALevel1 = Afloat.TAfloat;
                    Pay.CodeAfloatl1 = Afloat.CodeAfloat;
                    Pay.Level1L1 = Afloat.Level1;
                    Pay.Level2L1 = Afloat.Level2;
                    Pay.Level3L1 = Afloat.Level3;
                }

                Afloat = surveyOrderLevelAfloatCode(LstViewLevelAfloatHesabTitle, CurrencyPays, objDBSelectsLevel, CurrencyPays.CustomerCode, EnLevel.l2);
                if (Afloat.IsAny)
                {
                    Pay.ID_Level2 = Afloat.IDLevelAfloat;
                    Pay.CConcatLevel2 = Afloat.CodeConCat;
                    Pay.NameLevel2 = Afloat.NameLevel;
                    Pay.OnvanTypeAfloat2 = Afloat.NameTAfloat;
                    Pay.TALevel2 = Afloat.TAfloat;
                    Pay.CodeAfloatl2 = Afloat.CodeAfloat;
                    Pay.Level1L2 = Afloat.Level1;
                    Pay.Level2L2 = Afloat.Level2;
                    Pay.Level3L2 = Afloat.Level3;
                }

                Afloat = surveyOrderLevelAfloatCode(LstViewLevelAfloatHesabTitle, CurrencyPays, objDBSelectsLevel, CurrencyPays.CustomerCode, EnLevel.l3);
                if (Afloat.IsAny)
                {
                    Pay.ID_Level3 = Afloat.IDLevelAfloat;
                    Pay.CConcatLevel3 = Afloat.CodeConCat;
                    Pay.NameLevel3 = Afloat.NameLevel;
                    Pay.OnvanTypeAfloat3 = Afloat.NameTAfloat;
                    Pay.TALevel3 = Afloat.TAfloat;
                    Pay.CodeAfloatl3 = Afloat.CodeAfloat;
                    Pay.Level1L3 = Afloat.Level1;
                    Pay.Level2L3 = Afloat.Level2;
                    Pay.Level3L3 = Afloat.Level3;
                }
            }
            return Pay;
        }

        /// <summary>
        /// Picks the fixed level record for CodeHesab at ELevel. If that level's mode is
        /// سطح_شناور_خاص, or no record is found, the record is returned unchanged. For any other
        /// active mode, the record takes its values from the payment only when the TAfloat values
        /// match. An inactive mode or a TAfloat mismatch returns a new ViewLevelAfloatHesabTitle
        /// instead.
        /// </summary>
        private ViewLevelAfloatHesabTitle surveyOrderLevelAfloatCode(List<ViewLevelAfloatHesabTitle> LstViewLevelAfloatHesabTitle, clsViewSabtBazaryabDaryaftNaghdi CurrencyPays, ClsDBSelectsLevel objDBSelectsLevel, decimal CodeHesab, EnLevel ELevel)
        {
            ViewLevelAfloatHesabTitle ViewLevelAfloatHesabTitle;
            objDBSelectsLevel.SelectFixLevelAfloat(out ViewLevelAfloatHesabTitle, LstViewLevelAfloatHesabTitle, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, CodeHesab, null, ELevel);
            if (ViewLevelAfloatHesabTitle.IsAny)
            {
                // Each part checks the mode field of ELevel only, so for l2 only SelModeLevel2
                // counts.
                if (!(ELevel == EnLevel.l1 && ViewLevelAfloatHesabTitle.SelModeLevel1 == clsMath.val_intEnum(EnSelModeLevel.سطح_شناور_خاص) ||
                    ELevel == EnLevel.l2 && ViewLevelAfloatHesabTitle.SelModeLevel2 == clsMath.val_intEnum(EnSelModeLevel.سطح_شناور_خاص) ||
                    ELevel == EnLevel.l3 && ViewLevelAfloatHesabTitle.SelModeLevel3 == clsMath.val_intEnum(EnSelModeLevel.سطح_شناور_خاص)))
                {
                    if (ELevel == EnLevel.l1 && ViewLevelAfloatHesabTitle.SelModeLevel1 != clsMath.val_intEnum(EnSelModeLevel.غیر_فعال) ||
                        ELevel == EnLevel.l2 && ViewLevelAfloatHesabTitle.SelModeLevel2 != clsMath.val_intEnum(EnSelModeLevel.غیر_فعال) ||
                        ELevel == EnLevel.l3 && ViewLevelAfloatHesabTitle.SelModeLevel3 != clsMath.val_intEnum(EnSelModeLevel.غیر_فعال))
                    {
                        if (ViewLevelAfloatHesabTitle.TAfloat == CurrencyPays.TAfloat)
                        {
                            // IDLevelAfloat takes the payment's MarketerCode. CodeConCat is not
                            // overwritten, so CConcatLevel in the caller keeps the value from
                            // SelectFixLevelAfloat.
                            ViewLevelAfloatHesabTitle.IDLevelAfloat = CurrencyPays.MarketerCode;
                            ViewLevelAfloatHesabTitle.NameLevel = CurrencyPays.NameLevelafloat;
                            ViewLevelAfloatHesabTitle.TAfloat = CurrencyPays.TAfloat;
                            ViewLevelAfloatHesabTitle.CodeAfloat = CurrencyPays.CodeAfloat;
                            ViewLevelAfloatHesabTitle.Level1 = CurrencyPays.Level1;
                            ViewLevelAfloatHesabTitle.Level2 = CurrencyPays.Level2;
                            ViewLevelAfloatHesabTitle.Level3 = CurrencyPays.Level3;
                            ViewLevelAfloatHesabTitle.NameTAfloat = CurrencyPays.NameTAfloat;
                        }
                        else
                        {
                            //  Error
                            return new ViewLevelAfloatHesabTitle();
                        }
                    }
                    else
                    {
                        //  Error
                        return new ViewLevelAfloatHesabTitle();
                    }
                }

            }
            return ViewLevelAfloatHesabTitle;
        }

        /// <summary>
        /// Finds entries that match the payment on OrderID, PayID, DateReg and CodeNaghd. Entries
        /// with San_no &gt; 0 are kept and produce a message; the others are removed from the
        /// binding list.
        /// </summary>
        public void DeleteInViewOrderPaySave(out List<string> ListMessage, Fennotro8BindingList<clsViewPay> lstbndOrderPaySave, clsViewSabtBazaryabDaryaftNaghdi CurrencyPay)
        {
            ListMessage = new List<string>();
            // ToList copies the matches first, so removing items from lstbndOrderPaySave does not
            // disturb the loop.
            List<clsViewPay> list = lstbndOrderPaySave.Where(p =>
                (p.OrderID == CurrencyPay.OrderID) && (p.PayID == CurrencyPay.PayID) && (p.DateReg == CurrencyPay.DateReg) && (p.CodeNaghd == CurrencyPay.CodeNaghd)).ToList();

            foreach (var item in list)
            {
                if (item.San_no > 0)
                    ListMessage.Add("از طریق اصلاح و حذف سند " + item.San_no + " اقدام نمایید");
                else
                    lstbndOrderPaySave.Remove(item);
            }
        }

        /// <summary>
        /// Sets typeCodeHesab to 81 on every rooz row where it is 16.
        /// </summary>
        public void UpdateTypeCodeHesab()
        {
            clsDAL._DoCommand(@"UPDATE rooz SET typeCodeHesab = 81 WHERE typeCodeHesab = 16 ");
        }

        /// <summary>
        /// Returns each uussrr value in rooz that has no matching username in Users. GROUP BY gives
        /// each value once.
        /// </summary>
        public List<string> GetListuussrr(string NotExist)
        {
            DataTable dtData = new DataTable();
            clsDAL._Select(ref dtData, "select  uussrr from rooz Where uussrr not in (select username from Users) group by uussrr ");
            List<string> ListRooz = dtData.AsEnumerable().Select(row => row.Field<string>("uussrr")).ToList();
            return ListRooz;
        }

        /// <summary>
        /// Marks every non-deleted row as Added. DataRow.SetAdded throws unless the row is
        /// Unchanged, so the rows must be in that state first.
        /// </summary>
        public void SetRowStateAdd(DstFactor.roozDataTable roozDataTable)
        {
            foreach (DstFactor.roozRow row in roozDataTable)
                if (row.RowState != DataRowState.Deleted) row.SetAdded();
        }

        /// <summary>
        /// With a null list it returns " 1=1 ". Otherwise it returns subquery text: san_no 3 and 9
        /// give "Select Code from rooz where san_no in(3,9)".
        /// </summary>
        public string GetConditionCode(List<viewSanNumber> ListViewSanNumber)
        {
            string Condition = " 1=1 ";
            if (ListViewSanNumber != null)
                Condition = "Select Code from rooz where san_no in(" + string.Join(",", ListViewSanNumber.Select(z => z.san_no)) + ")";

            return Condition;
        }


    }
}
