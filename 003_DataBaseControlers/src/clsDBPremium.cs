/*
 * Creates, deletes, counts and queries premium rows, using either LINQ to SQL or raw SQL commands
 * sent through clsDAL. Insert and Delete queue their changes on a Table or EntitySet that the
 * caller passes in, so nothing is written until the caller submits. When neither is given, Delete
 * instead runs SQL at once. The query methods take a data context from clsDAL.SetLinqTransaction
 * when none is supplied. selectViewPremiumBI joins premiums to their tracking rows by RecordID,
 * then filters, orders, totals and pages the result.
 */
using Utilities;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;

namespace DataBaseControlers
{
    public partial class clsDBPremium
    {
        /// <summary>
        /// If tb is given, the new premium is queued with InsertOnSubmit; otherwise, if es is
        /// given, it is added to the set. If neither is given, the object is returned without being
        /// attached anywhere. The enum arguments are stored as bytes through clsMath.val_byteEnum.
        /// </summary>
        public premium Insert(decimal? CodeHesab, long? IDLevelPath, string FromDate, string ToDate, double FromValue, double ToValue, EnPeriodType PremiumPeriodType, EnTypeKala PremiumTypeKala, Table<premium> tb = null, EntitySet<premium> es = null)
        {
            premium p = new premium();
            p.CodeHesab = CodeHesab;
            p.FromDate = FromDate;
            p.FromValue = FromValue;
            p.IDLevelPath = IDLevelPath;
            p.PremiumPeriodType = clsMath.val_byteEnum(PremiumPeriodType);
            p.PremiumTypeKala = clsMath.val_byteEnum(PremiumTypeKala);
            p.ToDate = ToDate;
            p.ToValue = ToValue;
            // A fresh RecordID is needed because selectViewPremiumBI matches tracking rows to
            // premiums on this value.
            p.RecordID = Guid.NewGuid();
            if (tb != null)
                tb.InsertOnSubmit(p);
            else if (es != null)
                es.Add(p);
            return p;
        }
        /// <summary>
        /// A null ID matches every row. With tb, the matching rows are only marked for deletion
        /// until the caller submits. With es, they are removed from the set.
        /// </summary>
        public void Delete(int? ID = null, Table<premium> tb = null, EntitySet<premium> es = null)
        {
            if (tb != null)
            {
                IQueryable<premium> q = from p in tb where ID==null?true:p.ID == ID select p;
                foreach (var i in q)
                    tb.DeleteOnSubmit(i);
            }
            else if (es != null)
            {
                var q = from p in es where ID == null ? true : p.ID == ID select p;
                // The query over es is lazy, so each Count and First re-runs it against the set's
                // current contents. The loop stops once no matching row is left.
                while (q.Count() > 0)
                    es.Remove(q.First());
            }
            else
                clsDAL._DoCommand("delete premium where 1=1 " + (ID == null ? "" : " AND ID=" + ID), false);
        }
        /// <summary>
        /// A null or empty list applies no filter for that criterion. For example, lstIDs {1,2}
        /// with WithoutID {2} returns only ID 1.
        /// </summary>
        public List<premium> Select(LinqDataBaseDataContext db = null, List<int> lstIDs = null, List<long> lstIDLevelAfloat = null, List<int> WithoutID = null)
        {
            IQueryable<premium> q;
            if (lstIDs == null) lstIDs = new List<int>();
            if (WithoutID == null) WithoutID = new List<int>();
            if (lstIDLevelAfloat == null) lstIDLevelAfloat = new List<long>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            q = from p in db.premiums where(lstIDs.Count == 0 ? true : lstIDs.Contains(p.ID)) && (WithoutID.Count == 0 ? true : !WithoutID.Contains(p.ID)) && (lstIDLevelAfloat.Count == 0 ? true : lstIDLevelAfloat.Contains((long)p.IDLevelPath)) select p;
            return q.ToList();
        }
        public int Count()
        {
            var db = clsDAL.SetLinqTransaction();
            return db.premiums.Count();
        }
        /// <summary>
        /// Returns the premiums for item code_cala that fit the given account, level path, date and
        /// quantity, ordered from most to least specific.
        /// </summary>
        public List<ViewPremium> SelectPremiumKala(decimal code_cala, decimal code_kf, long IDLevelPath, string Date, double Tedad, double PriceVahed)
        {
            var db = clsDAL.SetLinqTransaction();
            // A premium's account matches when it has no account, equals code_kf, or CodeIsMoin
            // accepts it and it is a string prefix of code_kf. For example, account 101 matches
            // code_kf 10105. Dates are compared as strings. For تعدادی, Tedad must lie in
            // [FromValue,ToValue]. For ریالی, floor(Tedad*PriceVahed) must lie in that range, so
            // Tedad 3 at price 2.5 gives 7. Other types only need Tedad >= FromValue. The sort
            // ranks rows 1 to 6 by which of account and path are set and by period type; any other
            // combination is ranked 7.
            var q = from p in SelectView()
                    where (p.MainCode_Cala == code_cala) && (!p.CodeHesab.HasValue || p.CodeHesab.Value == code_kf || (code_kf > 0 && p.CodeHesab.HasValue && new clsUtHesab().CodeIsMoin(p.CodeHesab.Value) && code_kf.ToString().Substring(0, p.CodeHesab.ToString().Length) == p.CodeHesab.ToString())) && (!p.IDLevelPath.HasValue || p.IDLevelPath.Value == IDLevelPath) && ((p.PeriodType == EnPeriodType.با_بازه_زمانی) ? p.FromDate.CompareTo(Date) <= 0 && p.ToDate.CompareTo(Date) >= 0 : true) && ((p.PremiumTypeKala == EnTypeKala.تعدادی) ? ((Tedad >= p.FromValue) && (Tedad <= p.ToValue)) : ((p.PremiumTypeKala == EnTypeKala.ریالی) ? ((Math.Floor((Tedad * PriceVahed)) >= p.FromValue) && (Math.Floor((Tedad * PriceVahed)) <= p.ToValue)) : Tedad >= p.FromValue))
                    orderby (p.CodeHesab != null && p.IDLevelPath != null && p.PeriodType == EnPeriodType.با_بازه_زمانی) ? 1 : (p.CodeHesab != null && p.IDLevelPath != null && p.PeriodType == EnPeriodType.بدون_بازه_زمانی) ? 2 : (p.CodeHesab == null && p.IDLevelPath != null && p.PeriodType == EnPeriodType.با_بازه_زمانی) ? 3 : (p.CodeHesab == null && p.IDLevelPath != null && p.PeriodType == EnPeriodType.بدون_بازه_زمانی) ? 4 : (p.CodeHesab == null && p.IDLevelPath == null && p.PeriodType == EnPeriodType.با_بازه_زمانی) ? 5 : (p.CodeHesab == null && p.IDLevelPath == null && p.PeriodType == EnPeriodType.بدون_بازه_زمانی) ? 6 : 7
                    select p;
            return q.ToList();
        }

        public List<ViewPremiumBI> selectViewPremiumBI(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, string DBName = "", List<clsColumnTotalOperation> lstColumnTotalOperation = null, bool WithTraking = false)
        {
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            string ViewPrefix = "";
            if (DBName != "")
            {
                DBName = new clsUTDataBase().correctDBName(DBName);
                ViewPrefix = DBName == string.Empty ? "" : DBName + ".dbo.";
            }
            clsUTCommon uTCommon = new clsUTCommon();
            uTCommon.SetOrderTableName<ViewPremiumBI>(ArrclsOrderby);
            uTCommon.SetSearchTableName<ViewPremiumBI>(ListSearchField);
            string totalOperation = uTCommon.SetTotalOperation<ViewPremiumBI>(lstColumnTotalOperation, false);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(DBName: DBName);

            // This is an inner join, so premiums without a tracking row are left out.
            var p = from premiumTable in db.premiums
                    join trakingPremiumTable in db.traking_premiums
                    on premiumTable.RecordID equals trakingPremiumTable.RecordID
                    select new ViewPremiumBI
                    {
                        CodeHesab = premiumTable.CodeHesab,
                        FromDate = premiumTable.FromDate,
                        FromValue = premiumTable.FromValue,
                        ID = premiumTable.ID,
                        IDLevelPath = premiumTable.IDLevelPath,
                        PeriodType = premiumTable.PremiumPeriodType,
                        PremiumTypeKala = premiumTable.PremiumTypeKala,
                        ToDate = premiumTable.ToDate,
                        ToValue = premiumTable.ToValue,
                        DateTraking = trakingPremiumTable.DateTraking,
                        RecordID = premiumTable.RecordID,
                        TrakingNumber = trakingPremiumTable.TrakingNumber,
                    };
            p = p.Where(new FilterSearch<ViewPremiumBI>().GetWherePredicate(ListSearchField));

            p = Order_Direction.OrderByDynamic<ViewPremiumBI>(p, ArrclsOrderby).AsQueryable();

            // Totals are computed only for the first page, and before paging, so they cover the
            // whole filtered set.
            if (PageIndex == 1)
                uTCommon.SetTotalOperationValue(p, totalOperation, PageIndex, lstColumnTotalOperation);
            // If either value is null, the comparison is false and no paging is done. PageIndex 3
            // with PageSize 20 skips 40 rows and takes 20.
            if (PageSize > 0 && PageIndex > 0)
                p = p.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value);
            List<ViewPremiumBI> ret = p.ToList();
            return ret;
        }

        /// <summary>
        /// Only values exactly eight characters long are changed, and they become ten characters,
        /// so running this again changes nothing more.
        /// </summary>
        public void Correct1300FromDate()
        {
            clsDAL._DoCommand(@"update premium set FromDate='13'+FromDate where len(FromDate)=8 ", false);
        }
        public void Correct1300ToDate()
        {
            clsDAL._DoCommand(@"update premium set ToDate='13'+ToDate where len(ToDate)=8 ", false);
        }
    }
}
