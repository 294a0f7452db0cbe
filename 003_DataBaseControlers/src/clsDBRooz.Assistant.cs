using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The visitor's form of selectViewTempReportSanadBI: the journal lines of the accounts of
        /// ListCodeTraking, each after its own last tracking number, that carry the visitor
        /// (IDVisitor) in one of their levels, in ascending tracking order. The account and
        /// voucher rules are those of the single-account form. Column totals are worked out over
        /// every row on the first page; a page is taken only when PageIndex and PageSize are both
        /// positive.
        /// </summary>
        public List<ClsViewTempReportSanadBI> selectViewTempReportSanadBI(long IDVisitor, List<Tuple<decimal, long>> ListCodeTraking, string DBName, ref List<clsColumnTotalOperation> lstColumnTotalOperation, int? PageIndex, int? PageSize)
        {
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            List<decimal> ListCode = ListCodeTraking.Select(p => p.Item1).Distinct().ToList();
            long MinTraking = ListCodeTraking.Any() ? ListCodeTraking.Min(p => p.Item2) : 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);

            // The server narrows by the visitor, the accounts and the smallest number; each
            // account's own number is applied after reading.
            var rz = from p in db.roozs
                     join t in db.traking_roozs on p.RecordID equals t.RecordID
                     where ((int)p.hesab.WebReportStatus & clsMath.val_intEnum(EnWebReportStatus.گردش_حساب_قابل_مشاهده_باشد)) > 0 && db.roozusers.Where(ru => ru.TypeSabt == clsMath.val_intEnum(EnUserTypeSabt.systemi)).Select(ru => ru.San_no).Contains(p.San_no)
                           && ListCode.Contains(p.code) && t.TrakingNumber > MinTraking
                           && (p.ID_Level1 == IDVisitor || p.ID_Level2 == IDVisitor || p.ID_Level3 == IDVisitor)
                     select new ClsViewTempReportSanadBI()
                     {
                         RecordID = p.RecordID,
                         TrakingNumber = t.TrakingNumber,
                         San_no = p.San_no,
                         Radif = p.Radif,
                         Bedeh = p.bedeh,
                         Bestan = p.bestan,
                         CodeHesab = p.code,
                         Date = p.roozheader.date,
                         sharh = p.sharh
                     };
            var ListRow = rz.ToList()
                .Where(p => ListCodeTraking.Any(c => c.Item1 == p.CodeHesab && p.TrakingNumber > c.Item2))
                .OrderBy(p => p.TrakingNumber).AsQueryable();

            clsUTCommon uTCommon = new clsUTCommon();
            string totalOperation = uTCommon.SetTotalOperation<ClsViewTempReportSanadBI>(lstColumnTotalOperation, false);
            uTCommon.SetTotalOperationValue(ListRow, totalOperation, PageIndex, lstColumnTotalOperation);
            if (PageSize > 0 && PageIndex > 0)
                ListRow = ListRow.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value);
            return ListRow.ToList();
        }
    }
}
