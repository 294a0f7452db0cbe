/*
 * Builds a paged list of accounting entry rows for one user. Filtering happens in two stages: a
 * LINQ to SQL query over the TFListAsnad table function does most of it and runs once on ToList,
 * and a LINQ to Objects pass over the fetched list handles masking, caller ordering, totals and
 * paging. A single data context is opened per call and disposed at the end, and createTimeList
 * checkpoints mark each stage.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using Utilities;
    using System.Data.SqlClient;
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Returns the requested page of rows, or every matching row when paging is off. A zero
        /// number, an empty date string or an empty list disables its filter, and all active
        /// filters must hold together. ListIDLevel1, ListIDLevel2 and ListIDLevel3 each match a row
        /// if any of its three level IDs is in the list.
        /// </summary>
        public List<ViewListAsnad> SelectListAsnad(decimal AzSanad, decimal TaSanad, string AzTarikh, string TaTarikh,
                List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, long CurrentUsersID
                 , byte? IDSubstation
                , List<decimal> ListCodeHesab
                , List<rooz> ListAsnas
                , List<int> WithoutESanadType
                , int PageIndex = 0
                , int PageSize = 0
                , List<clsSearchField> ListSearchField = null
                , List<clsOrderby> ListOrderby = null
                , string DBName = ""
                , List<clsColumnTotalOperation> lstColumnTotalOperation = null
                , List<decimal?> ListTitleCode = null
                , EnSanadType? ESanadType = null
                , bool? OnlyAnnex = null)
        {
            // t2 keeps the start time so the final checkpoint measures the whole call, while t is
            // moved forward to the value each createTimeList call returns, so each step is timed
            // from the one before.
            TimeSpan t2 = new TimeSpan(System.DateTime.Now.Ticks);
            TimeSpan t = new TimeSpan(System.DateTime.Now.Ticks);
            t = createTimeList("Start SelectListAsnad : ", t2);
            clsUTCommon objCommon;
            LinqDataBaseDataContext dcTransaction;
            IQueryable<ViewListAsnad> qListAsnad = null;
            string stCommandText = "";
            List<ViewListAsnad> lstAsnad = null;
            IQueryable<ViewListAsnad> qListAsnadPages = null;
            List<ViewListAsnad> lstAsnadPages = null;

            // The optional lists are replaced with empty ones because the query below reads their
            // Count and calls Contains on them, which would throw on null.
            if (ListOrderby == null) ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            if (ListTitleCode == null) ListTitleCode = new List<decimal?>();
            // 255 is used as the value for no type filter, and the query below skips the TypeSanad
            // check when it sees it.
            if (ESanadType == null) ESanadType = (EnSanadType)(255);

            objCommon = new clsUTCommon();
            // The total expressions are worked out before any query runs, and the result is passed
            // to SetTotalOperationValue once the rows are loaded.
            string stTotalOperation = objCommon.SetTotalOperation<viewListBedBes>(lstColumnTotalOperation);
            t = createTimeList("default Condition : ", t);

            string xDBName = DBName;
            dcTransaction = clsDAL.SetLinqTransaction(null, null, xDBName);
            dcTransaction.CommandTimeout = 0;//can wait Indefinitly for query to complete

            // Each condition has the form "no filter ? true : test". For example, AzSanad 0 and
            // TaSanad 50 keep only rows with san_no up to 50. Dates are compared as strings.
            // OnlyAnnex true keeps rows whose ID is set, false keeps rows whose ID is null, and
            // null keeps both.
            var qwhere = dcTransaction.TFListAsnad(CurrentUsersID.ToString())
                .Where(p =>
                        (AzSanad == 0 ? true : p.san_no >= AzSanad) &&
                        (TaSanad == 0 ? true : p.san_no <= TaSanad) &&
                        (AzTarikh.Length == 0 ? true : p.date.CompareTo(AzTarikh) >= 0) &&
                        (TaTarikh.Length == 0 ? true : p.date.CompareTo(TaTarikh) <= 0) &&
                        (ListTitleCode.Count > 0 ? ListTitleCode.Contains(p.kh_for) : true) &&
                        (ESanadType == (EnSanadType)(255) ? true : (int)p.TypeSanad == clsMath.val_intEnum((EnSanadType)ESanadType)) &&

                        (ListIDLevel1.Count > 0 ? (ListIDLevel1.Contains(p.ID_Level1) || ListIDLevel1.Contains(p.ID_Level2) || ListIDLevel1.Contains(p.ID_Level3)) : true) &&
                        (ListIDLevel2.Count > 0 ? (ListIDLevel2.Contains(p.ID_Level1) || ListIDLevel2.Contains(p.ID_Level2) || ListIDLevel2.Contains(p.ID_Level3)) : true) &&
                        (ListIDLevel3.Count > 0 ? (ListIDLevel3.Contains(p.ID_Level1) || ListIDLevel3.Contains(p.ID_Level2) || ListIDLevel3.Contains(p.ID_Level3)) : true) &&
                        (WithoutESanadType.Count > 0 ? !(WithoutESanadType.Contains((int)p.TypeSanad)) : true) &&
                        (OnlyAnnex == null ? true : (p.ID != null) == OnlyAnnex)
                );
            // The server sorts by date, then san_no, then recindex, copies the columns into
            // ViewListAsnad, and then applies the caller's search fields and the substation filter
            // to that shape.
            qListAsnad = qwhere.OrderBy(p => p.date).ThenBy(p => p.san_no).ThenBy(p => p.recindex)
                    .Select(p => new ViewListAsnad
                    {
                        recIndex = p.recindex,
                        Code_hesab = p.code,
                        Bedeh = (double)p.bedeh,
                        Bestan = (double)p.bestan,
                        San_no = p.san_no,
                        radif = p.Radif,
                        date = p.date,
                        sharh2 = p.sharh,
                        sharh = p.onvan,
                        Factor =  p.factor,
                        kh_for =  p.kh_for,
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
                        Checked=p.@checked
                    })
                    .Where(new FilterSearch<ViewListAsnad>().GetWherePredicate(ListSearchField))
                    .Where(new FilterSearch<ViewListAsnad>().GetExpSubStation(IDSubstation));

            // GetCommand only builds the SQL text and does not run it; ToList on the next line
            // runs the one database round trip.
            stCommandText = dcTransaction.GetCommand(qListAsnad).CommandText;
            lstAsnad = qListAsnad.ToList();
            t = createTimeList("ToList : ", t);

            // From here on the work runs in memory on the fetched list. Rows with a null Checked
            // are dropped. Rows with HesabIsLoch true get NaN for Bedeh and Bestan. Checked,
            // HesabIsLoch, HesabIsHide and IDSubstation are not copied, so they keep their default
            // values in the returned rows.
            qListAsnadPages = lstAsnad
                .Where(p => p.Checked != null)
                .OrderBy(p => p.date).ThenBy(p => p.San_no).ThenBy(p => p.recIndex)
                .Select(p => new ViewListAsnad { recIndex = p.recIndex
                                       , Code_hesab = p.Code_hesab
                                       , Bedeh =  p.HesabIsLoch ==true ? Double.NaN :(double) p.Bedeh
                                       , Bestan =  p.HesabIsLoch ==true ? Double.NaN :(double) p.Bestan
                                       , San_no = p.San_no
                                       , radif = p.radif
                                       , date = p.date
                                       , sharh2 = p.sharh2
                                       , sharh = p.sharh
                                       , Factor = clsMath.val_Decimal(p.Factor)
                                       , kh_for = clsMath.val_Decimal(p.kh_for)
                                       , ID_Level1 = p.ID_Level1
                                       , codeConcat_l1 = p.codeConcat_l1
                                       , NameConcat_l1 = p.NameConcat_l1
                                       , onvanTypeAfloat_l1 = p.onvanTypeAfloat_l1
                                       , ID_Level2 = p.ID_Level2
                                       , codeConcat_l2 = p.codeConcat_l2
                                       , NameConcat_l2 = p.NameConcat_l2
                                       , onvanTypeAfloat_l2 = p.onvanTypeAfloat_l2
                                       , ID_Level3 = p.ID_Level3
                                       , codeConcat_l3 = p.codeConcat_l3
                                       , NameConcat_l3 = p.NameConcat_l3
                                       , onvanTypeAfloat_l3 = p.onvanTypeAfloat_l3
                                       , TypeSanad = p.TypeSanad
                                       , onvanTypeSanad = p.onvanTypeSanad}).AsQueryable();

            // The caller's ordering is applied on top of the default date, number and index order.
            qListAsnadPages = Order_Direction.OrderByDynamic(qListAsnadPages, ListOrderby).AsQueryable();
            // Totals are set before Skip and Take, so they are computed over every filtered row,
            // not only the returned page.
            objCommon.SetTotalOperationValue(qListAsnadPages, stTotalOperation, PageIndex, lstColumnTotalOperation);

            // PageIndex counts from 1. For example, PageIndex 3 with PageSize 20 skips 40 rows and
            // takes rows 41 to 60. If either value is 0 or less, the full list is returned.
            if (PageIndex > 0 && PageSize > 0)
                qListAsnadPages = qListAsnadPages.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable() ;

            lstAsnadPages = qListAsnadPages.ToList();
            t = createTimeList("Codition,Lock ,Page : ", t);

            // Both lists are already loaded by this point, so the context can be disposed without
            // affecting the returned rows.
            dcTransaction.Dispose();
            t = createTimeList(" End  : ", t);
            // This measures from t2, so it logs the total time of the call.
            t = createTimeList("Time : ", t2);
            return lstAsnadPages;
        }
    }
}
