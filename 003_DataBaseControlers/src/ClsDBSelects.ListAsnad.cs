/*
 * Returns the rows of a ledger listing for one user, filtered, sorted, totalled and optionally
 * paged, all in one call. SelectListAsnad reads a table function through a LINQ to SQL data
 * context, narrows the rows by voucher number, date, account, level, voucher type and annex,
 * applies the caller's search fields and substation, and loads them into memory. It then filters
 * the list again, hides amounts of locked accounts, applies the caller's ordering, fills the
 * column totals and finally cuts out the requested page. Timing marks are recorded along the way
 * by passing each mark from createTimeList back into the next call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;

using Utilities;
using System.Data.Linq;
using lq = DataBaseControlers.LinqDataBaseDataContext;


namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
       
        #region ListAsnad
       
        public List<ViewListAsnad> SelectListAsnad(decimal AzSanad, decimal TaSanad, string AzTarikh, string TaTarikh,
          List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3,
          long CurrentUsersID, byte? IDSubstation, List<decimal> ListCodeHesab, List<rooz> ListAsnas, List<int> WithoutESanadType,
            int PageIndex = 0, int PageSize = 0,
            List<clsSearchField> ListSearchField = null, List<clsOrderby> ListOrderby = null, string DBName = "",
          List<clsColumnTotalOperation> lstColumnTotalOperation = null, List<decimal?> ListTitleCode = null
            , EnSanadType? ESanadType = null, bool? OnlyAnnex = null)
        {
            // StartAll stays fixed as the start of the whole call, while StartTime is replaced by
            // each createTimeList result so every step is timed from the previous mark.
            TimeSpan StartAll = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan StartTime = new TimeSpan(DateTime.Now.Ticks);
            StartTime = createTimeList("Start SelectListAsnad : ", StartAll);

            // Optional lists are replaced with empty ones so Count and Contains inside the queries
            // never meet null. ListIDLevel1 to 3, ListCodeHesab and WithoutESanadType have no such
            // guard and must not be null.
            if (ListOrderby == null) ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            if (ListTitleCode == null) ListTitleCode = new List<decimal?>();

            // The هیچکدام value is what both filter passes treat as "any voucher type", so leaving
            // ESanadType null means no type filter.
            if (ESanadType == null) ESanadType = EnSanadType.هیچکدام;
            clsUTCommon _clsUTCommon = new clsUTCommon();
            // The totals expression is built from the requested column operations here and is only
            // used once the final list exists.
            string TotalOperationStr = _clsUTCommon.SetTotalOperation<viewListBedBes>(lstColumnTotalOperation);
            StartTime = createTimeList("default Condition : ", StartTime);
            
            
            // A CommandTimeout of 0 lets the command run with no time limit, since the listing can
            // span a large ledger.
            LinqDataBaseDataContext _dataContext = clsDAL.SetLinqTransaction(DBName: DBName);
            _dataContext.CommandTimeout = 0;
            // Each filter falls back to true when its bound is unset: 0 for voucher numbers, an
            // empty string for dates, an empty list for codes and levels. For example, AzSanad 100
            // and TaSanad 0 keeps every voucher numbered 100 or more. Dates are compared as text,
            // so AzTarikh and TaTarikh must not be null. A row passes a level list when any of its
            // three level IDs is in it, and every non-empty list must be matched. OnlyAnnex true
            // keeps rows with an ID, false keeps rows without one.
            IQueryable<TFListAsnadResult> query = _dataContext.TFListAsnad(CurrentUsersID.ToString())
                .Where(p =>
           (
            AzSanad == 0 ? true : p.san_no >= AzSanad)         // از سند
            && (TaSanad == 0 ? true : p.san_no <= TaSanad)    // تا سند
            && (AzTarikh.Length == 0 ? true : p.date.CompareTo(AzTarikh) >= 0)    // از تاریخ
            && (TaTarikh.Length == 0 ? true : p.date.CompareTo(TaTarikh) <= 0) // تا تاریخ

            && (ListTitleCode.Count > 0 ? ListTitleCode.Contains(p.kh_for) : true)
            && (ListCodeHesab.Count > 0 ? ListCodeHesab.Contains(p.code) : true)
            && (ESanadType == EnSanadType.هیچکدام ? true : ((int)p.TypeSanad == clsMath.val_intEnum(ESanadType)))

            && (ListIDLevel1.Count > 0 ? (ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3)) : true)
            && (ListIDLevel2.Count > 0 ? (ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3)) : true)
            && (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3)) : true)
            && (WithoutESanadType.Count > 0 ? !WithoutESanadType.Contains((int)p.TypeSanad) : true)

            && (OnlyAnnex == null ? true : (p.ID.HasValue == OnlyAnnex))

             ).OrderBy(p => p.date).ThenBy(p => p.san_no).ThenBy(p => p.recindex);

            // The projection renames columns: sharh2 takes the row's sharh, sharh takes onvan, and
            // NameConcat takes nameLevelAfloat for each level.
            var SelectQuery = query.Select(p => new ViewListAsnad()
            {
                recIndex = p.recindex,
                ID = p.ID,
                Code_hesab = p.code,
                Bedeh = (double)p.bedeh,
                Bestan = (double)p.bestan,
                San_no = p.san_no,
                radif = p.Radif,
                date = p.date,

                sharh2 = p.sharh,
                sharh = p.onvan,
                Factor = p.factor,
                kh_for = p.kh_for,

                ID_Level1 = p.ID_Level1,
                codeConcat_l1 = p.codeConcat_l1,
                NameConcat_l1 = p.nameLevelAfloat_l1,
                onvanTypeAfloat_l1 = p.onvanTypeAfloat_l1,

                ID_Level2 = p.ID_Level2,
                codeConcat_l2 = p.codeConcat_l2,
                NameConcat_l2 = p.nameLevelAfloat_l2,
                onvanTypeAfloat_l2 = p.onvanTypeAfloat_l2,

                ID_Level3 = p.ID_Level3,
                codeConcat_l3 = p.codeConcat_l3,
                NameConcat_l3 = p.nameLevelAfloat_l3,
                onvanTypeAfloat_l3 = p.onvanTypeAfloat_l3,

                TypeSanad = (int)p.TypeSanad,
                onvanTypeSanad = p.onvanTypeSanad,

                HesabIsLoch = p.hesabIsLoch,
                HesabIsHide = p.hesabIsHide,
                IDSubstation = p.IDSubstation,
                Checked = p.@checked,

            });
            // The search-field and substation predicates are appended to the same query, so they
            // take effect before the rows are read.
            IQueryable<ViewListAsnad> resault =
            SelectQuery.Where(new FilterSearch<ViewListAsnad>().GetWherePredicate(ListSearchField))
                .Where(new FilterSearch<ViewListAsnad>().GetExpSubStation(IDSubstation));

            string Command = _dataContext.GetCommand(resault).CommandText;
            // Reading the query here loads every matching row, because paging is done later on the
            // in-memory list.
            List<ViewListAsnad> ListViewListAsnad = resault.ToList();

            
            StartTime = this.createTimeList("ToList : ", StartTime);
            // The second pass runs on the loaded list with the same conditions as the database
            // query. Its projection turns Bedeh and Bestan into NaN for rows whose account is
            // locked, and passes Factor and kh_for through clsMath.val_Decimal. The caller's
            // ListOrderby is applied last, after the date, number and record order.
            IQueryable<ViewListAsnad> resultList =
                ListViewListAsnad.Where(p =>
           (
            AzSanad == 0 ? true : p.San_no >= AzSanad)         // از سند
            && (TaSanad == 0 ? true : p.San_no <= TaSanad)    // تا سند
            && (AzTarikh.Length == 0 ? true : p.date.CompareTo(AzTarikh) >= 0)    // از تاریخ
            && (TaTarikh.Length == 0 ? true : p.date.CompareTo(TaTarikh) <= 0) // تا تاریخ

            && (ListTitleCode.Count() > 0 ? ListTitleCode.Contains(p.kh_for) : true)
            && (ListCodeHesab.Count > 0 ? ListCodeHesab.Contains(p.Code_hesab) : true)
            && (ESanadType == EnSanadType.هیچکدام ? true : (p.TypeSanad == clsMath.val_intEnum(ESanadType)))

            && (ListIDLevel1.Count > 0 ? (ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3)) : true)
            && (ListIDLevel2.Count > 0 ? (ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3)) : true)
            && (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3)) : true)
            && (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3)) : true)
            && (WithoutESanadType.Count > 0 ? !WithoutESanadType.Contains((int)p.TypeSanad) : true)

            && (OnlyAnnex == null ? true : (p.ID.HasValue == OnlyAnnex))

            ).OrderBy(p => p.date).ThenBy(p => p.San_no).ThenBy(p => p.recIndex)
            .Select(p => new ViewListAsnad()
                {
                    recIndex = p.recIndex,
                    ID = p.ID,
                    Code_hesab = p.Code_hesab,
                    Bedeh = p.HesabIsLoch == true ? Double.NaN : (double)p.Bedeh,
                    Bestan = p.HesabIsLoch == true ? Double.NaN : (double)p.Bestan,
                    San_no = p.San_no,
                    radif = p.radif,
                    date = p.date,

                    sharh2 = p.sharh2,
                    sharh = p.sharh,
                    Factor = clsMath.val_Decimal(p.Factor),
                    kh_for = clsMath.val_Decimal(p.kh_for),

                    ID_Level1 = p.ID_Level1,
                    codeConcat_l1 = p.codeConcat_l1,
                    NameConcat_l1 = p.NameConcat_l1,
                    onvanTypeAfloat_l1 = p.onvanTypeAfloat_l1,

                    ID_Level2 = p.ID_Level2,
                    codeConcat_l2 = p.codeConcat_l2,
                    NameConcat_l2 = p.NameConcat_l2,
                    onvanTypeAfloat_l2 = p.onvanTypeAfloat_l2,

                    ID_Level3 = p.ID_Level3,
                    codeConcat_l3 = p.codeConcat_l3,
                    NameConcat_l3 = p.NameConcat_l3,
                    onvanTypeAfloat_l3 = p.onvanTypeAfloat_l3,

                    TypeSanad = p.TypeSanad,
                    onvanTypeSanad = p.onvanTypeSanad,

                    HesabIsLoch = p.HesabIsLoch,
                    HesabIsHide = p.HesabIsHide,
                    IDSubstation = p.IDSubstation,
                    Checked = p.Checked,
               }).OrderByDynamic(ListOrderby).AsQueryable();
            // Totals are set from the whole filtered list before paging, so they cover all
            // matching rows rather than only the returned page.
            _clsUTCommon.SetTotalOperationValue(resultList, TotalOperationStr, PageIndex, lstColumnTotalOperation);
            // PageIndex counts from 1: PageIndex 3 with PageSize 20 skips 40 rows and takes 20. If
            // either value is 0, every row is returned.
            if (PageIndex > 0 && PageSize > 0)
                resultList = resultList.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();



            // The list is built before the context is disposed, and nothing read after that point
            // depends on the context.
            List<ViewListAsnad> ListResult = resultList.ToList();
            StartTime = createTimeList("Codition,Lock ,Page : ", StartTime);
            _dataContext.Dispose();

            StartTime = createTimeList(" End  : ", StartTime);

            // This last mark is measured from StartAll, so it records the time of the whole call.
            StartTime = createTimeList("Time : ", StartAll);

            return ListResult;

        }
        #endregion
        
    }
}
