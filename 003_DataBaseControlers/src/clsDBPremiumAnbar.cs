/*
 * Reads and writes premiumanbar rows through LINQ to SQL, working against either a context table
 * or an entity set that the caller supplies. Inserts and deletes only queue changes, so the
 * caller's context must submit them. Select and Count open their own context through
 * clsDAL.SetLinqTransaction when none is given. selectViewPremiumKalaBI joins each row with its
 * tracking record, then filters, sorts, totals and pages the result for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPremiumAnbar
    {
        public premiumanbar Insert(decimal CodeCala, int Premium_ID, Utilities.ENTypeRelPremium TypeRel, double Value, Table<premiumanbar> tb = null, EntitySet<premiumanbar> es = null)
        {
            premiumanbar _premiumanbar = new premiumanbar();
            _premiumanbar.CodeCala = CodeCala;
            _premiumanbar.Premium_ID = Premium_ID;
            _premiumanbar.TypeRel = Utilities.clsMath.val_byteEnum(TypeRel);
            _premiumanbar.Value = Value;
            // Each row gets a fresh Guid RecordID, which selectViewPremiumKalaBI later uses to
            // join the tracking table.
            _premiumanbar.RecordID = Guid.NewGuid();

            // A table takes precedence over an entity set; with neither, the row is returned
            // unattached.
            if (tb != null)
                tb.InsertOnSubmit(_premiumanbar);
            else if (es != null)
                es.Add(_premiumanbar);

            return _premiumanbar;
        }

        public void Delete(int? ID = null, Table<premiumanbar> tb = null, EntitySet<premiumanbar> es = null)
        {
            if (tb != null)
            {
                // A null ID matches every row, so Delete() with no ID queues removal of the whole
                // table. DeleteOnSubmit only marks rows, so the enumeration stays valid.
                var qry = from p in tb where (ID == null ? true : p.ID == ID) select p;
                foreach (var p in qry)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (es != null)
            {
                var qry = es.Where(p => (ID == null ? true : p.ID == ID));
                // The filter is re-evaluated on each pass, and the first match is removed until
                // none remain.
                while (qry.Count() > 0)
                {
                    es.Remove(qry.First());
                }
            }

        }

        public List<premiumanbar> Select(LinqDataBaseDataContext db = null
                                    , List<int> lstIDs = null
                                    , int? Code = null
                                    , List<int> WithoutID = null
            )
        {
            if (lstIDs == null) lstIDs = new List<int>();
            if (WithoutID == null) WithoutID = new List<int>();

            if (db == null) db = clsDAL.SetLinqTransaction();

            // An empty list disables its clause. For example, lstIDs {1, 2} with WithoutID {2}
            // returns only ID 1. Code, when given, is compared with CodeCala.
            var qry = db.premiumanbars.Where(
                p => (lstIDs.Count == 0 ? true : lstIDs.Contains(p.ID))
                    &&
                    (WithoutID.Count == 0 ? true : !WithoutID.Contains(p.ID))
                    &&
                    (Code == null ? true : p.CodeCala == Code)
                );

            return qry.ToList();
        }

        public Int32 Count()
        {
            // A new context is opened on every call.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            return db.premiumanbars.Count();
        }
        public List<ViewPremiumKalaBI> selectViewPremiumKalaBI(int? PageIndex = null
                                    , int? PageSize = null
                                    , List<Utilities.clsSearchField> ListSearchField = null
                                    , List<Utilities.clsOrderby> ArrclsOrderby = null
                                    , string DBName = ""
                                    , List<Utilities.clsColumnTotalOperation> lstColumnTotalOperation = null
                                    , bool WithTraking = false
                                )
        {
            if (ArrclsOrderby == null) ArrclsOrderby = new List<Utilities.clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<Utilities.clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<Utilities.clsColumnTotalOperation>();

            string DBNameCorrect = "";
            if (DBName != "")
            {
                // The given name is normalized by correctDBName before it is passed to
                // SetLinqTransaction to choose the database.
                DBName = new Utilities.clsUTDataBase().correctDBName(DBName);
                DBNameCorrect = (DBName == string.Empty ? "" : DBName + ".dbo.");
            }

            //اصلاح نام جداول در فیلد مرتب سازی
            Utilities.clsUTCommon objcls = new Utilities.clsUTCommon(); objcls.SetOrderTableName<ViewPremiumKalaBI>(ArrclsOrderby);
            //اصلاح نام جداول در فیلد جستحو
            objcls.SetSearchTableName<ViewPremiumKalaBI>(ListSearchField);
            //مشخص کردن عملیات روی سطرهای جدولی
            string TotalOperation = objcls.SetTotalOperation<ViewPremiumKalaBI>(lstColumnTotalOperation, false);

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(DBName: DBName);
            // This is an inner join, so premiumanbar rows with no tracking record matching their
            // RecordID are left out of the view.
            var qry = from p in db.premiumanbars
                      join tp in db.traking_premiumanbars on p.RecordID equals tp.RecordID
                      select new ViewPremiumKalaBI
                      {
                          ID = p.ID,
                          Code_Cala = p.CodeCala,
                          Premium_ID = p.Premium_ID,
                          TypeRel = (int)p.TypeRel,
                          Value = p.Value,
                          RecordID = p.RecordID,

                          DateTraking = tp.DateTraking,
                          TrakingNumber = tp.TrakingNumber
                      };


            // The search fields become one predicate, and the sort list is applied dynamically;
            // both had their table names adjusted above.
            var query = (from item in qry.Where(new Utilities.FilterSearch<ViewPremiumKalaBI>().GetWherePredicate(ListSearchField))
                         select item).OrderByDynamic(ArrclsOrderby).AsQueryable();

            //محاسبه کل سطرها
            if (PageIndex == 1)
                objcls.SetTotalOperationValue(query, TotalOperation, PageIndex, lstColumnTotalOperation);

            //اگر خواستیم فقط یک قسمت از رکوردها را انتخاب کنیم
            if (PageSize > 0 && PageIndex > 0)
            {
                // Pages are one-based: PageIndex 3 with PageSize 20 skips 40 rows and takes 20. A
                // null or non-positive PageIndex or PageSize returns the whole filtered result.
                // Column totals are computed only when PageIndex is 1, before paging.
                query = (from p in query
                         select p).Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }

            //تبدیل جدول به لیست
            List<ViewPremiumKalaBI> List = query.ToList();

            return List;
        }
    }
}
