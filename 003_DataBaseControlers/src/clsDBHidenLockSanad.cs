/*
 * Manages hidenlocksanad rows, each identified by a user, a SetrrCode and a type taken from
 * EnHidenLock. insert either runs a SQL insert or, when given a list, appends an entity to it
 * without touching the database. Delete and UpDate match rows on all three old key values. The
 * select methods read through the LINQ context, and in their filters a zero ID, an empty code list
 * or EnHidenLock.non means that filter is not applied. selectViewHidenLockSanadBI joins tracking
 * rows, filters, sorts, totals and pages the result, while selectViewReportHidenLock filters by
 * user, type and code title, then numbers the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBHidenLockSanad
    {
        public void insert(long User_ID, long SetrrCode, EnHidenLock EHidenLock, List<hidenlocksanad> ListHidenLockSanad = null)
        {
            // With no list, the row is written immediately; with a list, no SQL runs and only the
            // in-memory list grows.
            if(ListHidenLockSanad == null)
            {
                string strCmd;
                strCmd = "INSERT INTO [hidenlocksanad] " +
                    "([User_ID] " +
                    ",[SetrrCode] " +
                    ",[type]) " +
                    "VALUES (" +
                    User_ID + "," +
                    SetrrCode + "," +
                    clsMath.val_byteEnum(EHidenLock) + ")";
                clsDAL._DoCommand(strCmd);
            }
            else
            {
                ListHidenLockSanad.Add(new hidenlocksanad { User_ID = User_ID, SetrrCode = SetrrCode, type = clsMath.val_byteEnum(EHidenLock) });
            }
        }

        public void Delete(long User_ID, long SetrrCode, EnHidenLock EHidenLock)
        {
            string strCmd;

            strCmd = "DELETE FROM [hidenlocksanad] WHERE " +
                " User_ID = " + User_ID +
                " And SetrrCode=" + SetrrCode +
                " And type =" + clsMath.val_byteEnum(EHidenLock);
            clsDAL._DoCommand(strCmd);
        }

        public void UpDate(
            long OldUser_ID, long OldSetrrCode, EnHidenLock OldEHidenLock,
            long User_ID = 0, long SetrrCode = 0, EnHidenLock EHidenLock = EnHidenLock.non)
        {
            string strCmd;
            // Despite its name, where holds the SET list, built only from new values that were
            // given. For example, User_ID=5 with the other new values left at their defaults gives
            // SET [User_ID] = 5, and the SetrrCode and type columns keep their old values.
            string where;
            where = "";
            where += User_ID > 0 ? ((where != string.Empty ? "," : "") + "[User_ID] = " + User_ID) : "";
            where += SetrrCode > 0 ? ((where != string.Empty ? "," : "") + "[SetrrCode] = " + SetrrCode) : "";
            where += EHidenLock != EnHidenLock.non ? ((where != string.Empty ? "," : "") + "[type] = " + clsMath.val_byteEnum(EHidenLock)) : "";

            strCmd = "UPDATE [hidenlocksanad] SET  " + where +
                " WHERE " +
                " User_ID = " + OldUser_ID +
                " And SetrrCode=" + OldSetrrCode +
                " And type =" + clsMath.val_byteEnum(OldEHidenLock);

            clsDAL._DoCommand(strCmd);
        }


        public List<hidenlocksanad> select(long User_ID, List<long> ListSetrrCode, EnHidenLock EHidenLock)
        {
            LinqDataBaseDataContext dc;
            List<hidenlocksanad> result;

            dc = clsDAL.SetLinqTransaction();
            // ListSetrrCode is read through Count, so callers pass an empty list rather than null
            // to skip the code filter.
            result = (from p in dc.hidenlocksanads
                      where
                (User_ID > 0 ? p.User_ID == User_ID : true)
                          && (ListSetrrCode.Count > 0 ? ListSetrrCode.Contains(p.SetrrCode) : true)
                          && (EHidenLock != EnHidenLock.non ? p.type == clsMath.val_intEnum(EHidenLock) : true)
                      select p).ToList();

            return result;
        }

        /// <param name="lstColumnTotalOperation">ستون هایی که جمع یا ... میگیرد
        /// جون یکجا باید گرفته بشه</param>
        public List<clsViewHidenLockSanadBI> selectViewHidenLockSanadBI(
            string DBName,
            ref List<clsColumnTotalOperation> lstColumnTotalOperation,
            int PageIndex,
            int PageSize,
            List<clsSearchField> ListSearchField,
            List<clsOrderby> ListOrderby
            )
        {
            LinqDataBaseDataContext dc;
            string QueryTotalOperation;
            clsUTCommon UTCommon;
            IQueryable<clsViewHidenLockSanadBI> query;
            List<clsViewHidenLockSanadBI> result;

            dc = clsDAL.SetLinqTransaction(DBName: DBName);
            if (ListOrderby == null)
                ListOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            UTCommon = new clsUTCommon();
            // lstColumnTotalOperation is passed by ref, so a null list is replaced by a new one
            // that the caller also sees. The totals query text is prepared from that list before
            // the row query exists.
            QueryTotalOperation = UTCommon.SetTotalOperation<clsViewHidenLockSanadBI>(lstColumnTotalOperation, false);

            // The inner join keeps only hidenlocksanad rows that have a tracking row with the same
            // RecordID. The order is TrakingNumber first, then the ListSearchField predicate, then
            // the dynamic ListOrderby sort.
            query =
                 (from h in dc.hidenlocksanads
                  join t in dc.traking_hidenlocksanads on h.RecordID equals t.RecordID
                  orderby t.TrakingNumber
                  select new clsViewHidenLockSanadBI
                  {
                      Code = h.SetrrCode,
                      TypeHidenLock = h.type,
                      User_ID = h.User_ID,
                      RecordID = t.RecordID,
                      TrakingNumber = t.TrakingNumber,
                  }).Where(new FilterSearch<clsViewHidenLockSanadBI>()
                  .GetWherePredicate(ListSearchField)).OrderByDynamic(ListOrderby)
                  .AsQueryable();


            // Totals are computed only on page 1, over the whole filtered query rather than just
            // one page.
            if (PageIndex == 1)
                UTCommon.SetTotalOperationValue(query.AsQueryable(), QueryTotalOperation, PageIndex, lstColumnTotalOperation);

            // For example, PageIndex 3 with PageSize 20 skips 40 rows and takes 20. A PageSize or
            // PageIndex of zero returns every matching row.
            if (PageSize > 0 && PageIndex > 0)
            {
                result = query.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
            }
            else
                result = query.ToList();

            return result;
        }


        public List<clsViewReportHidenLock> selectViewReportHidenLock(
            long UserID, EnHidenLock EHidenLock, bool? withTitle)
        {
            LinqDataBaseDataContext dc;
            List<clsViewReportHidenLock> result;

            dc = clsDAL.SetLinqTransaction();

            // These four operation codes, as strings, are the prefixes that the withTitle filters
            // look for at the start of each SetrrCode.
            List<string> ListSetrrCode = new List<string>() {
                        ( (int)KH_For_Operaion_Code.ایجاد).ToString(),
                        ( (int)KH_For_Operaion_Code.حذف).ToString(),
                        ( (int)KH_For_Operaion_Code.اصلاح ).ToString() ,
                        ( (int)KH_For_Operaion_Code.مشاهده ).ToString()
                    };
            var query =
                 dc.hidenlocksanads.Where(h =>
                (UserID == 0 ? true : h.User_ID == UserID)
            && (EHidenLock == EnHidenLock.non ? true : h.type == clsMath.val_intEnum(EHidenLock))
                 );

            // The item and user names come through the sanad and user associations. ToList
            // materialises the rows, so the string-based code filters below run in memory.
            result = query.Select(h =>
                   new clsViewReportHidenLock()
                   {
                       ItemName = h.sanad.nameee,
                       UserName = h.user.UserName,
                       Code = h.SetrrCode,
                       User_ID = h.User_ID
                   }).ToList();

            if (withTitle != null)
            {
                // A null withTitle skips both filters. In the true branch, a code must be longer
                // than five digits, its first three characters must equal one of the prefixes, and
                // the rest, read as a decimal, must appear in ListTitle. For example, if 123 were
                // a prefix, code 1234567 would need 4567 in ListTitle.
                var ListTitle = new clsDBTitle().selectListCodeTitle(0, EnLevel.non);
                //کد هایی که فقط با عنوان تایید شده نمایش داده میشن
                if (withTitle.Value)
                    result = result.Where(h => h.Code.ToString().Length > 5
                                && ListSetrrCode.Any(z => h.Code.ToString().Substring(0, 3) == z)
                                //بررسی میشه که جزء عنوان ها باشه
                                && ListTitle.Any(z => clsMath.val_Decimal(h.Code.ToString().Substring(3, h.Code.ToString().Length - 3)) == z)).ToList();
                //عنومان هایی که عنومان تایید شده ندارند
                else if (!withTitle.Value)
                {
                    // Keeps codes of five digits or fewer or negative, plus long codes lacking a
                    // known prefix or a known title.
                    result = result.Where(h =>
                       !(h.Code.ToString().Length > 5 && h.Code >= 0)
                        ||
                       (h.Code.ToString().Length > 5
                         && (!ListSetrrCode.Any(z => h.Code.ToString().Substring(0, z.Length) == z)
                       || !ListTitle.Any(z => clsMath.val_Decimal(h.Code.ToString().Substring(3, h.Code.ToString().Length - 3)) == z)))
                        ).ToList();
                }
            }

            //شماره ردیف
            int Radif = 1;
            // Row numbers start at 1 and are assigned after filtering, so they follow the final
            // list order with no gaps.
            foreach (var item in result)
            {
                item.Radif = Radif++;
            }
            return result;
        }
    }
}
