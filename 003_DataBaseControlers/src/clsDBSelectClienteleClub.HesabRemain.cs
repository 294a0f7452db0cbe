/*
 * Two report queries over the clientele club data. The first rebuilds the
 * tempclienteleclubhesabremains table from the list returned by clsDBRooz inside a read-committed
 * transaction, but only when page 1 is requested. It then joins that table with its tracking rows,
 * applies the caller's filters and ordering, and returns one page. The second builds a predicate
 * from optional From/To bounds on several date fields and runs it against the
 * TFClienteleClubCustomer table function. It then numbers the returned rows from 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Linq.Expressions;
using System.Transactions;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
namespace DataBaseControlers
{
    public partial class clsDBSelectClienteleClub
    {

        /// <summary>
        /// Returns one page of temp balance rows, each joined with its tracking number. A call with
        /// PageIndex 1 first brings the temp table in line with the current source list, so later
        /// pages see the rows stored by that call. A null or empty list argument is treated as "no
        /// filter", "no ordering" or "no totals". lstColumnTotalOperation is defaulted but not read
        /// afterwards in this method.
        /// </summary>
        public List<ClsViewTempClienteleClubHesabRemainBI> selectViewTempClienteleClubHesabRemainBI(Int32? PageIndex = null, Int32? PageSize = null
                                                    , List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null,
                                                    List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            List<ClsViewTempClienteleClubHesabRemainBI> ListvSelectHesab;

            // A null PageIndex compares unequal to 1, so the refresh is skipped and the existing
            // temp rows are read as they stand.
            if (PageIndex == 1)
                try
                {
                    clsDAL._BeginTransaction(true, true, System.Data.IsolationLevel.ReadCommitted);
                    DB = clsDAL.SetLinqTransaction();
                    ListvSelectHesab = new clsDBRooz().SelectViewTempClienteleClubHesabRemainBI();
                    ClsDBTempClienteleClubHesabRemain objHesab = new ClsDBTempClienteleClubHesabRemain();
                    // Snapshot of the codes already stored in the temp table, taken before any
                    // change. It decides update versus insert and drives the delete step below.
                    List<decimal> listCodeHesab = objHesab.GetListCodeHesab(DB);
                    foreach (ClsViewTempClienteleClubHesabRemainBI item in ListvSelectHesab)
                    {
                        // Linear search for each source item, so the cost grows with source size
                        // times stored size.
                        if (listCodeHesab.Any(p => p == item.CodeHesab))
                        {
                            // Existing row is refreshed in place. Unlike Insert, RecordID is not
                            // passed, so the stored RecordID used by the tracking join is left as
                            // it is.
                            objHesab.upDate(item.CodeHesab, item.OnvanHesab, item.WebPayType, item.WebReportStatus, item.CustomerID, item.HesabRemain.val_Decimal(), DB.tempclienteleclubhesabremains);
                        }
                        else
                        {
                            objHesab.Insert(item.CodeHesab, item.OnvanHesab, item.WebPayType, item.WebReportStatus, item.CustomerID,
                                item.HesabRemain.val_Decimal(), item.RecordID, DB.tempclienteleclubhesabremains);

                        }
                    }
                    // Stored codes that no longer appear in the source. Example: stored {1,2,3}
                    // and source {2,3,4} give updates for 2 and 3, an insert for 4 and a delete
                    // for 1. The sequence is lazy and is evaluated by the foreach that follows.
                    IEnumerable<decimal> listCoceDelete = listCodeHesab.Where(p => !ListvSelectHesab.Any(v => v.CodeHesab == p));
                    foreach (decimal CodeForDelete in listCoceDelete)
                    {
                        objHesab.Delete(CodeForDelete, DB.tempclienteleclubhesabremains);
                    }
                    // All pending inserts, updates and deletes go to the database in one
                    // SubmitChanges, before the commit. A failure here reaches the rollback below.
                    DB.SubmitChanges();
                    clsDAL._CommitTransaction(true, true);
                }
                catch
                {
                    // Any failure in the refresh undoes the whole transaction, and the bare throw
                    // rethrows the original exception with its stack trace, so no page is
                    // returned.
                    clsDAL._RollBackTransaction(true, true);
                    throw;
                }


            // Inner join: a temp row without a matching tracking RecordID is left out of the
            // result, even though the refresh kept it.
            var q = (from p in DB.tempclienteleclubhesabremains
                     join t in DB.traking_tempclienteleclubhesabremains on p.RecordID equals t.RecordID
                     select new ClsViewTempClienteleClubHesabRemainBI
                     {
                         // Column names differ in case (p.onvanHesab maps to OnvanHesab), so the
                         // filter and ordering field names must match the view class, not the
                         // table.
                         CodeHesab = p.CodeHesab,
                         OnvanHesab = p.onvanHesab,
                         CustomerID = p.CustomerID,
                         HesabRemain = p.HesabRemain,
                         WebPayType = p.WebPayType,
                         WebReportStatus = p.WebReportStatus,
                         RecordID = p.RecordID,
                         TrakingNumber = t.TrakingNumber
                     }).Where(new FilterSearch<ClsViewTempClienteleClubHesabRemainBI>().GetWherePredicate(ListSearchField));

            // Ordering is applied before paging, so Skip/Take pick a stable slice only when
            // ArrclsOrderby is not empty.
            var queryResults = q.OrderByDynamic(ArrclsOrderby).AsQueryable();
            // Paging needs both values positive. A null compares false, so the whole filtered set
            // is returned. Example: PageIndex 3 and PageSize 20 skip 40 rows and take 20.
            if (PageSize > 0 && PageIndex > 0)
                queryResults = queryResults.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            // The query runs here, not when it is built above.
            List<ClsViewTempClienteleClubHesabRemainBI> ListHesabResult = queryResults.ToList();
            return ListHesabResult;
        }

        /// <summary>
        /// Returns customers whose date fields fall in any of the given ranges. Each From/To pair
        /// forms one group: its bounds are ANDed and the groups are ORed. WithYear and WithMonth
        /// choose which part of each date string is compared, so the bounds must be given in that
        /// same shortened form. Row numbers are set on the returned objects.
        /// </summary>
        public List<TFClienteleClubCustomerResult> ClienteleClubBirthDateReport(bool WithYear, bool WithMonth,
                                                                            LinqDataBaseDataContext db = null,
                                                                            string FromBirthDate = null, string ToBirthDate = null,
                                                                            string FromSpouseBirthDate = null, string ToSpouseBirthDate = null,
                                                                            string FromMarriageDate = null, string ToMarriageDate = null,
                                                                            string FromBairn1BirthDate = null, string ToBairn1BirthDate = null,
                                                                            string FromBairn2BirthDate = null, string ToBairn2BirthDate = null,
                                                                            string FromBairn3BirthDate = null, string ToBairn3BirthDate = null,
                                                                            string FromBairn4BirthDate = null, string ToBairn4BirthDate = null,
                                                                            string FromBairn5BirthDate = null, string ToBairn5BirthDate = null,
                                                                            string FromBairn6BirthDate = null, string ToBairn6BirthDate = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            clsLinq objLinq = new clsLinq();
            // Starts as false so each group can be ORed onto it. If no bound is given at all it
            // stays false, and the result is an empty list.
            Expression<Func<TFClienteleClubCustomerResult, bool>> whereExpression = f => false;
            // Starts as true so the bounds of one group can be ANDed onto it. It is reset to true
            // after each group is ORed into whereExpression.
            Expression<Func<TFClienteleClubCustomerResult, bool>> visibaleExpression = f => true;
            int startIndex = 0, length = 0;
            // Chooses the slice of each date string to compare. For a ten-character value such as
            // 1370/05/12: both flags give the whole string, year only gives "1370" (0,4), month
            // only gives "/05/12" (4,6), and neither gives "/12" (7,3).
            if (WithMonth && WithYear) { startIndex = 0; length = 10; }
            else if (!WithMonth && !WithYear) { startIndex = 7; length = 3; }
            else if (WithMonth && !WithYear) { startIndex = 4; length = 6; }
            else { startIndex = 0; length = 4; }
            // With only a From bound the group is a lower limit, and with only a To bound an upper
            // limit. With both, the limits are ANDed into one range.
            if (!string.IsNullOrEmpty(FromBirthDate) || !string.IsNullOrEmpty(ToBirthDate))
            {
                // The text comparison works as a range test because both sides are strings of the
                // same width and layout, such as "/05/01" against "/05/31" in month mode.
                if (!string.IsNullOrEmpty(FromBirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                           clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                          p => String.Compare(p.BirthDate.Substring(startIndex, length), FromBirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                           clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                         p => String.Compare(p.BirthDate.Substring(startIndex, length), ToBirthDate) <= 0);
                // The finished group is ORed in, so a customer matches if this date or any other
                // given date range fits.
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                // Without this reset, the bounds of this group would also be ANDed into every
                // later group.
                visibaleExpression = f => true;
            }
            // Same group pattern for the spouse birth date, ORed with the groups before it.
            if (!string.IsNullOrEmpty(FromSpouseBirthDate) || !string.IsNullOrEmpty(ToSpouseBirthDate))
            {
                if (!string.IsNullOrEmpty(FromSpouseBirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.SpouseBirthDate.Substring(startIndex, length), FromSpouseBirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToSpouseBirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.SpouseBirthDate.Substring(startIndex, length), ToSpouseBirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            // Same group pattern for the marriage date.
            if (!string.IsNullOrEmpty(FromMarriageDate) || !string.IsNullOrEmpty(ToMarriageDate))
            {
                if (!string.IsNullOrEmpty(FromMarriageDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.MarriageDate.Substring(startIndex, length), FromMarriageDate) >= 0);
                if (!string.IsNullOrEmpty(ToMarriageDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.MarriageDate.Substring(startIndex, length), ToMarriageDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            // Same group pattern for Bairn1BirthDate. The five groups that follow repeat it for
            // Bairn2 to Bairn6.
            if (!string.IsNullOrEmpty(FromBairn1BirthDate) || !string.IsNullOrEmpty(ToBairn1BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn1BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn1BirthDate.Substring(startIndex, length), FromBairn1BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn1BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn1BirthDate.Substring(startIndex, length), ToBairn1BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            if (!string.IsNullOrEmpty(FromBairn2BirthDate) || !string.IsNullOrEmpty(ToBairn2BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn2BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn2BirthDate.Substring(startIndex, length), FromBairn2BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn2BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn2BirthDate.Substring(startIndex, length), ToBairn2BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            if (!string.IsNullOrEmpty(FromBairn3BirthDate) || !string.IsNullOrEmpty(ToBairn3BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn3BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn3BirthDate.Substring(startIndex, length), FromBairn3BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn3BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn3BirthDate.Substring(startIndex, length), ToBairn3BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            if (!string.IsNullOrEmpty(FromBairn4BirthDate) || !string.IsNullOrEmpty(ToBairn4BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn4BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn4BirthDate.Substring(startIndex, length), FromBairn4BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn4BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn4BirthDate.Substring(startIndex, length), ToBairn4BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            if (!string.IsNullOrEmpty(FromBairn5BirthDate) || !string.IsNullOrEmpty(ToBairn5BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn5BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn5BirthDate.Substring(startIndex, length), FromBairn5BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn5BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn5BirthDate.Substring(startIndex, length), ToBairn5BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }
            // Last group. Its reset has no later reader, but it keeps the block the same as the
            // others.
            if (!string.IsNullOrEmpty(FromBairn6BirthDate) || !string.IsNullOrEmpty(ToBairn6BirthDate))
            {
                if (!string.IsNullOrEmpty(FromBairn6BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                              p => String.Compare(p.Bairn6BirthDate.Substring(startIndex, length), FromBairn6BirthDate) >= 0);
                if (!string.IsNullOrEmpty(ToBairn6BirthDate)) visibaleExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(
                                                                                               clsLinq.CombineOperand.AndAlso, visibaleExpression,
                                                                                             p => String.Compare(p.Bairn6BirthDate.Substring(startIndex, length), ToBairn6BirthDate) <= 0);
                whereExpression = objLinq.CombainExpressions<TFClienteleClubCustomerResult, bool>(clsLinq.CombineOperand.OrElse, whereExpression, visibaleExpression);
                visibaleExpression = f => true;
            }



            List<TFClienteleClubCustomerResult> lstResult = new List<TFClienteleClubCustomerResult>();
            // The table function is called with fixed arguments. The built predicate is applied on
            // its result as a query, and Select(p => p) leaves rows unchanged.
            IQueryable<TFClienteleClubCustomerResult> lstReportData = db.TFClienteleClubCustomer(0, (byte)EnTFTelDetails.HaveVat, (byte)EnTypeTel.phoneBook)
                                                                            .Where(whereExpression).Select(p => p);
            // The query runs here. The list it returns replaces the empty list created above.
            lstResult = lstReportData.ToList();
            // Numbers start at 1 and follow the order the rows come back in. No OrderBy is
            // applied, so that order is whatever the function returns.
            int RowNumber = 1;
            foreach (TFClienteleClubCustomerResult item in lstResult)
                item.RowNumber = RowNumber++;
            return lstResult;

        }
    }
}
