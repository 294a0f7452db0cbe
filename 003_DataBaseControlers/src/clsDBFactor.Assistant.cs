using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// The invoice items of one account with a tracking number strictly greater than the given
        /// one, in ascending tracking order: passing the last number already read returns only
        /// newer items.
        /// </summary>
        public List<clsViewFactorItemsForWebAssistant> selectViewFactorItemsForWebAssistant(decimal CodeHesab, Int64 TrakingNumber, string DBName)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
            return ViewFactorItemsForAssistant(db, f => f.code_kf == CodeHesab)
                .Where(p => p.TrakingNumber > TrakingNumber)
                .OrderBy(p => p.TrakingNumber).ToList();
        }

        /// <summary>
        /// The invoice items a visitor (IDVisitor, the marketer's level on the item) sold to the
        /// accounts of ListCodeTraking, each account after its own last tracking number, in
        /// ascending tracking order. Column totals are worked out over every row on the first
        /// page; a page is taken only when PageIndex and PageSize are both positive.
        /// </summary>
        public List<clsViewFactorItemsForWebAssistant> selectViewFactorItemsForVisitorAssistant(long IDVisitor, List<Tuple<decimal, long>> ListCodeTraking, string DBName, ref List<clsColumnTotalOperation> lstColumnTotalOperation, int? PageIndex, int? PageSize)
        {
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            List<decimal> ListCode = ListCodeTraking.Select(p => p.Item1).Distinct().ToList();
            long MinTraking = ListCodeTraking.Any() ? ListCodeTraking.Min(p => p.Item2) : 0;

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
            // The server narrows by the visitor, the accounts and the smallest number; each
            // account's own number is applied here.
            var ListRow = ViewFactorItemsForAssistant(db, f => ListCode.Contains(f.code_kf)
                              && (f.ID_Level1 == IDVisitor || f.ID_Level2 == IDVisitor || f.ID_Level3 == IDVisitor))
                .Where(p => p.TrakingNumber > MinTraking).ToList()
                .Where(p => ListCodeTraking.Any(c => c.Item1 == p.CodeHesab && p.TrakingNumber > c.Item2))
                .OrderBy(p => p.TrakingNumber).AsQueryable();

            clsUTCommon uTCommon = new clsUTCommon();
            string totalOperation = uTCommon.SetTotalOperation<clsViewFactorItemsForWebAssistant>(lstColumnTotalOperation, false);
            uTCommon.SetTotalOperationValue(ListRow, totalOperation, PageIndex, lstColumnTotalOperation);
            if (PageSize > 0 && PageIndex > 0)
                ListRow = ListRow.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value);
            return ListRow.ToList();
        }

        private IQueryable<clsViewFactorItemsForWebAssistant> ViewFactorItemsForAssistant(LinqDataBaseDataContext db, Expression<Func<factor, bool>> Where)
        {
            return from f in db.factors.Where(Where)
                   join t in db.GetTable<traking_factor>() on f.RecordID equals t.RecordID
                   select new clsViewFactorItemsForWebAssistant
                   {
                       RecordID = f.RecordID,
                       TrakingNumber = t.TrakingNumber,
                       Kh_for = f.kh_for,
                       Factor = f.factor1,
                       Radif = f.radif,
                       CodeHesab = f.code_kf,
                       Date = f.factorheader.date,
                       CodeCala = f.code_cala,
                       Tedad = f.tedad,
                       Price = f.price,
                       Takhfif = f.takkh,
                       Maliat = f.maliat,
                       Avarez = f.avarez,
                       Sharh = f.sharhh
                   };
        }
    }
}
