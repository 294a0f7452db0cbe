/*
 * Reads prestige-pattern detail rows, each paired with the tracking number of its record, for
 * display or reporting. Only details whose pattern type is in the set returned by
 * GetPrestigePatternOther(true, true) are kept. Caller search fields and sort orders are then
 * applied, with optional paging, before the query runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Dynamic;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBSelectClienteleClub
    {
        #region ClienteleClubPrestigePatternDetail
        public List<ClsViewClienteleClubPrestigePatternDetailBI> selectViewClienteleClubPrestigePatternDetailBI(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            // With no caller context, a fresh one comes from clsDAL.SetLinqTransaction, so the
            // caller can omit a shared context.
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);

            // Null lists become empty ones, so the filter and ordering helpers get lists rather
            // than null.
            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            // The inner join drops any detail whose RecordID has no tracking row.
            var ViewClienteleClubPrestigePatternDetailBI =
                        (from p in db.clienteleclubprestigepatterndetails
                         join t in db.traking_clienteleclubprestigepatterndetails on p.RecordID equals t.RecordID
                         where db.clienteleclubprestigepatterns.Where(c => new ClsUTClienteleClubPrestigePattern().GetPrestigePatternOther(true, true).Contains((int)c.PatternType)).Select(c => c.ID).Contains(p.PatternID)
                         select new ClsViewClienteleClubPrestigePatternDetailBI
                         {
                             ID = p.ID,
                             PatternID = p.PatternID,
                             FromValue = p.FromValue,
                             ToValue = p.ToValue,
                             percentPriceValue = p.percentPriceValue,
                             RecordID = p.RecordID,
                             TrakingNumber = t.TrakingNumber
                         })
                        .Where(new FilterSearch<ClsViewClienteleClubPrestigePatternDetailBI>().GetWherePredicate(ListSearchField))
                        .OrderByDynamic(ArrclsOrderby)
                        .AsQueryable();
            // Paging is 1-based and needs both values above zero: PageIndex 3, PageSize 20 skips
            // 40 rows and takes 20. A null value makes the comparison false, so every row is
            // returned.
            if (PageSize > 0 && PageIndex > 0)
                ViewClienteleClubPrestigePatternDetailBI = ViewClienteleClubPrestigePatternDetailBI.Skip((int)(PageIndex - 1) * (int)PageSize).Take((int)PageSize).AsQueryable();

            // ToList runs the query against the database.
            return ViewClienteleClubPrestigePatternDetailBI.ToList();
        }
        #endregion
    }
}
