/*
 * Manages price list records by two routes: inserts, updates and deletes are built as SQL text and
 * run through clsDAL._DoCommand, while lookups go through a LINQ data context from
 * clsDAL.SetLinqTransaction. Text values pass through EscapeSql before they are placed into the
 * SQL, whereas numbers, enum values and the Guid are concatenated directly. The paged view joins
 * each price list to its tracking number and then applies dynamic filters, ordering and paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPriceList
    {
        /// <summary>
        /// ایجاد یک قیمت جدید 
        /// </summary>
        public void Insert(int ID, string ListName, EnPriceList_ListType EPriceType, string FromDate, string ToDate, Guid RecordID)
        {
            // The list type is stored as the enum's integer value, and the Guid is written as a
            // quoted string literal.
            string Exec = @"INSERT INTO [dbo].[pricelist]
                       ([ID]
                       ,[ListName]
                       ,[ListType]
                       ,[FromDate]
                       ,[ToDate]
                       ,[RecordID])
                 VALUES
                       (" + ID + 
                        @" ,N'" + EscapeSql(ListName) + 
                       @"' ,"+clsMath.val_intEnum(EPriceType)+
                       @" ,N'" + EscapeSql(FromDate) + 
                        @"' ,N'"+EscapeSql(ToDate)+
                        @"' ,'" + RecordID + "')";

            clsDAL._DoCommand(Exec);
        }

        /// <summary>
        /// بروز رسانی یک قیمت 
        /// </summary>
        public void Update(int OldListID,int ListID, string ListName, EnPriceList_ListType EListType, String FromDate, string ToDate)
        {
            // The row is located by its old ID, so this call can also change the ID itself.
            string Exec = @"UPDATE [dbo].[pricelist]
                              SET [ID] = " + ListID + @"
                                 ,[ListName] = N'" + EscapeSql(ListName) + @"'
                                 ,[ListType] = " + clsMath.val_intEnum(EListType) +
                                @" ,[FromDate] = N'" + EscapeSql(FromDate) +
                                 @"'  ,[ToDate] = N'" + EscapeSql(ToDate) +
                             @"' WHERE [ID] = " + OldListID;
            clsDAL._DoCommand(Exec);
        }

        /// <summary>
        /// حذف یک قیمت
        /// </summary>
        public bool Delete(long ID)
        {
            clsDAL._DoCommand("DELETE FROM pricelist WHERE ID= " + ID);
            // Success is read from clsDAL's shared err field after the command runs, so it
            // reflects only this command when err is reset for each call.
            if (clsDAL.err == string.Empty) return true;
            else return false;
        }

        /// <summary>
        /// بالاترین کد رکورد را به عنوان پیش فرض باز می گرداند
        /// </summary>
        public int GetMaxID(bool increase)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping by a constant puts every row in one group, so one maximum comes back. On an
            // empty table there is no group and FirstOrDefault gives 0, so increase then returns
            // 1. With a maximum of 7 and increase set, the method returns 8.
            int _ID = (from p in db.pricelists
                       group p by 1 into grp
                       select grp.Max(z => z.ID)).FirstOrDefault();

            if (increase) _ID++;

            return _ID;
        }

        /// <summary>
        /// برای جستجوی یک قیمت
        /// </summary>
        public List<pricelist> Select(int ID)
        {
            LinqDataBaseDataContext db;
            List<pricelist> Result;

            db = clsDAL.SetLinqTransaction();
            // When ID is 0 or negative, the condition becomes ID == ID, which is true for every
            // row, so all price lists are returned.
            Result = db.pricelists.Where(p => (ID > 0 ? p.ID : ID) == ID).ToList();
            return Result;
        }

        /// <summary>
        /// Select price lists joined with their tracking numbers
        /// </summary>
        public List<ClsViewPriceListBI> selectViewPriceListBI(int? PageIndex = null, int? PageSize = null,
            List<clsSearchField> ListSearchField = null,
            List<clsOrderby> ArrclsOrderby = null,
            List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();


            // This is an inner join, so price lists without a matching tracking row are left out
            // of the view.
            var query = (from p in db.pricelists
                         join t in db.traking_pricelists on p.RecordID equals t.RecordID
                         select new ClsViewPriceListBI
                         {
                             FromDate = p.FromDate,
                             ToDate = p.ToDate,
                             ListName = p.ListName,
                             ListType = p.ListType,
                             RecordID = p.RecordID,
                             TrakingNumber=t.TrakingNumber,
                             ID = p.ID,
                         }).Where(new FilterSearch<ClsViewPriceListBI>().GetWherePredicate(ListSearchField))
                         .OrderByDynamic(ArrclsOrderby).AsQueryable();
            // Paging is 1-based and applies only when both values are positive: PageIndex 3 with
            // PageSize 20 skips 40 rows and takes 20. When either value is null, the comparison is
            // false and every matching row is returned.
            if (PageSize > 0 && PageIndex > 0)
            {
                query = query.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }
            return query.ToList();
        }

        /// <summary>
        /// Exist PriceList
        /// </summary>
        public bool Exist(int? PriceList_ID)
        {
            LinqDataBaseDataContext db;
            bool Result;

            db = clsDAL.SetLinqTransaction();
            Result = db.pricelists.Where(p => p.ID == PriceList_ID).Any();
            return Result;
        }

        public List<int> SelectPriceListID()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<int> Result = db.pricelists.Select(p => p.ID).ToList();
            return Result;
        }

        private static string EscapeSql(string value)
        {
            // Single quotes are doubled so that the text stays inside its N'...' literal. A null
            // is passed through unchanged, and string concatenation then writes it as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
