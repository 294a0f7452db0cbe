using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;


/// <summary>
/// عنوان حسابداری
/// </summary>
namespace DataBaseControlers
{
    /// <summary>
    /// کلاس مربوط به جدول عنوان حسابداری و توابع و روند هایی که بر روی آن اجرا می شوند
    /// </summary>
    public class clsDBCnfTitle
    {
        /// <summary>
        /// اضافه کردن یک رکورد به جدول cnftitle بخش تجهیزات
        /// </summary>
        /// <param name="ID">ردیف</param>
        /// <param name="OperationType">عملیات</param>
        /// <param name="TitleCode">کد عنوان</param>
        /// <param name="Type">تیپ</param>
        /// <param name="tb">جدول</param>
        public void Insert(int ID, Byte OperationType, decimal TitleCode, Byte Type, Table<cnftitle> tb = null, List<cnftitle> lstCnftitle = null, long costWorkStation_ID = 0)
        {
            cnftitle cn = new cnftitle();
            cn.ID = ID;
            cn.OperationType = OperationType;
            cn.TitleCode = TitleCode;
            cn.Type = Type;
            // An id of 0 or less leaves CostWorkStation_ID unset, so the link applies without a
            // workstation.
            if (costWorkStation_ID > 0) cn.CostWorkStation_ID = costWorkStation_ID;

            // Neither a table nor a list means the built record is dropped silently. A table only
            // queues the insert, and nothing reaches the database until the caller submits its
            // context.
            if (tb != null) tb.InsertOnSubmit(cn);
            else if (lstCnftitle != null) lstCnftitle.Add(cn);
        }

        /// <summary>
        /// بروزرسانی یک رکورد از جدول cnftitle بخش تجهیزات
        /// </summary>
        /// <param name="ID">ردیف</param>
        /// <param name="OperationType">عملیات</param>
        /// <param name="TitleCode">کد عنوان</param>
        /// <param name="Type">تیپ</param>
        /// <param name="tb">جدول</param>
        public void UpDate(int ID, Byte OperationType, decimal TitleCode, Byte Type, Table<cnftitle> tb)
        {
            // The edits stay in the context until the caller submits. An ID with no row changes
            // nothing and gives no error. CostWorkStation_ID is left as it was.
            var query = from p in tb where p.ID == ID select p;

            foreach (var p in query)
            {
                p.TitleCode = TitleCode;
                p.OperationType = OperationType;
                p.Type = Type;
            }
        }

        /// <summary>
        /// حذف یک رکورد از جدول cnftitle بخش تجهیزات
        /// </summary>
        /// <param name="ID">ردیف</param>
        /// <param name="db">ورودی از نوع اطلاعات نرم افزار</param>
        public void Delete(int ID, LinqDataBaseDataContext db = null)
        {
            // Without a context passed in, a new one is made here. Nothing else in this method
            // submits it, so the delete queued on it is not saved by this call.
            if (db == null) db = clsDAL.SetLinqTransaction();
            var query = from p in db.cnftitles where p.ID == ID select p;
            if (query.Any())
                db.cnftitles.DeleteOnSubmit(query.First());
        }

        public void DeleteOperationType(byte OperationType, LinqDataBaseDataContext db = null, long costWorkStation_ID = 0)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // A workstation id of 0 or less removes rows of this operation type for every
            // workstation. A positive id removes only that workstation's rows.
            var query = from p in db.cnftitles where p.OperationType == OperationType && (costWorkStation_ID > 0 ? p.CostWorkStation_ID == costWorkStation_ID : true) select p;
            if (query.Any())
                db.cnftitles.DeleteAllOnSubmit(query);
        }

        /// <summary>
        /// بدست آوردن بیشینه مقدار ردیف ثبت شده در دیتابیس
        /// </summary>
        /// <param name="db">ورودی از نوع اطلاعات نرم افزار</param>
        /// <returns>مقدار بدست آمده از جدول</returns>
        public int GetMax(LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // On an empty table this gives 0, so a caller adding 1 starts numbering at 1.
            var query = from p in db.cnftitles select p;
            int max = 0;
            if (query.Any())
                max = query.Max(p => p.ID);

            return max;
        }

        /// <summary>
        /// بدست آوردن نوع عملیات
        /// </summary>
        /// <param name="OT">نوع عملیات</param>
        /// <param name="db">ورودی از نوع اطلاعات نرم افزار</param>
        /// <returns>لیست تعاریف حسابداری</returns>
        public List<cnftitle> GetOperationTypeTitle(EnTitleOperationType OT, LinqDataBaseDataContext db = null, long costWorkStation_ID = -1)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // The default of -1, like any id of 0 or less, turns the workstation filter off, so
            // rows of every workstation come back.
            var query = from p in db.cnftitles where p.OperationType == OT.val_byteEnum() && (costWorkStation_ID > 0 ? p.CostWorkStation_ID == costWorkStation_ID : true) select p;
            return query.ToList();
        }

        /// <summary>
        /// بدست آوردن عنوان هایی که با عملیات و نوع خاصی که به تابع داده می شوند ، ثبت شده است
        /// </summary>
        /// <param name="OT">نوع عملیات</param>
        /// <param name="TT">نوع</param>
        /// <param name="db">ورودی از نوع اطلاعات نرم افزار</param>
        public List<title> GetTitles(EnTitleOperationType OT = default(EnTitleOperationType), EnTitleType TT = default(EnTitleType), LinqDataBaseDataContext db = null, long CostWorkStation_ID = 0)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // When OT or TT is left at its default of 0, that filter is skipped. A title joined to
            // several matching cnftitle rows appears once for each match.
            var query = from t in db.titles join ct in db.cnftitles on t.Code equals ct.TitleCode
                        where (OT == 0 ? true : ct.OperationType == OT.val_byteEnum()) && (TT == 0 ? true : ct.Type == TT.val_byteEnum())
                        && (CostWorkStation_ID > 0 ? ct.CostWorkStation_ID == CostWorkStation_ID : true) select t;

            return query.ToList();
        }

        /// <summary>
        /// بدست آوردن کد عنوان هایی که با عملیات و نوع خاصی که به تابع داده می شوند ، ثبت شده است
        /// </summary>
        /// <param name="OT">نوع عملیات</param>
        /// <param name="TT">نوع</param>
        /// <param name="db">ورودی از نوع اطلاعات نرم افزار</param>
        public List<long> GetTitlesCode(EnTitleOperationType OT = default(EnTitleOperationType), EnTitleType TT = default(EnTitleType), LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // Because of the join, a code can repeat in the result. The decimal Code is cast to
            // long, so any fractional part is cut off.
            var query = (from t in db.titles
                         join ct in db.cnftitles on t.Code equals ct.TitleCode
                         where (OT == 0 ? true : ct.OperationType == OT.val_byteEnum()) && (TT == 0 ? true : ct.Type == TT.val_byteEnum())
                         select t).Select(t => (long)t.Code);
            return query.ToList();
        }

        public long GetCostWorkStation_ID(int kh_for)
        {
            var db = clsDAL.SetLinqTransaction();
            long CostWorkStation_ID = 0;
            // A TitleCode of 0 or a title with no workstation both give 0. If several rows share
            // the code, only the first row the database returns is used, and the same lookup runs
            // up to three times.
            if (db.cnftitles.Any(p => p.TitleCode == kh_for) && db.cnftitles.First(p => p.TitleCode == kh_for).CostWorkStation_ID != null)
                CostWorkStation_ID = (long)db.cnftitles.First(p => p.TitleCode == kh_for).CostWorkStation_ID;
            return CostWorkStation_ID;
        }

        public IQueryable<decimal> GetQueryableCode(LinqDataBaseDataContext db, EnTitleOperationType OT, EnTitleType TT, long CostWorkStation_ID)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // The query is returned without running, so it stays bound to db and runs when the
            // caller enumerates it, possibly inside a larger query.
            var query = db.cnftitles.Where(ct => ct.OperationType == (byte)OT && ct.Type == (byte)TT && (CostWorkStation_ID > 0 ? ct.CostWorkStation_ID == CostWorkStation_ID : true)).Select(ct => ct.TitleCode);
            return query;
        }

        public List<decimal> GetListCode(LinqDataBaseDataContext db, EnTitleOperationType OT, List<int> ListEnType, long CostWorkStation_ID)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // An empty ListEnType matches every Type, not none.
            var query = (from ct in db.cnftitles.Where(ct => ct.OperationType == (byte)OT && (ListEnType.Any() ? ListEnType.Contains(ct.Type) : true) && (CostWorkStation_ID > 0 ? ct.CostWorkStation_ID == CostWorkStation_ID : true))
                         select ct.TitleCode).ToList();

            return query;
        }

        public List<decimal> GetListCode(LinqDataBaseDataContext db, EnTitleOperationType OT, EnTitleType TT, long CostWorkStation_ID)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var query = (from ct in db.cnftitles.Where(ct => ct.OperationType == (byte)OT && ct.Type == (byte)TT && (CostWorkStation_ID > 0 ? ct.CostWorkStation_ID == CostWorkStation_ID : true))
                         select ct.TitleCode).ToList();
            return query;
        }

        public List<ClsViewCnfTitles> GetListViewCnfTitles(EnTitleOperationType OT = default(EnTitleOperationType), EnTitleType TT = default(EnTitleType), LinqDataBaseDataContext db = null, long CostWorkStation_ID = 0)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var query = db.cnftitles.Where(ct => (OT == 0 ? true : ct.OperationType == OT.val_byteEnum()) && (TT == 0 ? true : ct.Type == TT.val_byteEnum()) && (CostWorkStation_ID > 0 ? ct.CostWorkStation_ID == CostWorkStation_ID : true))
            .Select(ct => new ClsViewCnfTitles()
                {
                    ID = ct.ID,
                    TitleCode = ct.TitleCode,
                    TitleName = ct.title.Name,
                    OperationType = ct.OperationType,
                    Type = ct.Type
                }).ToList();

            // The names are filled after ToList in memory, because the GetNameESetrr calls run on
            // the loaded items rather than inside the database query.
            foreach (var item in query)
            {
                item.OperationTypeName = ((EnTitleOperationType)(item.OperationType)).GetNameESetrr();
                item.TypeName = ((EnTitleType)(item.Type)).GetNameESetrr();
            }

            return query;
        }

        public List<ClsViewCnfTitlesTax> GetListViewCnfTitlesTax(decimal TitleCode = 0, EnTitleType TT = default(EnTitleType))
        {
            // OT is fixed to tax here, so its "OT == 0" test never skips the operation filter. A
            // TitleCode of 0 or a TT of 0 leaves that filter off.
            EnTitleOperationType OT = EnTitleOperationType.تنظیمات_صورتحساب_الکترونیک;
            var db = clsDAL.SetLinqTransaction();
            var query = db.cnftitles.Where(ct => (OT == 0 ? true : ct.OperationType == OT.val_byteEnum()) && (TitleCode == 0 ? true : ct.TitleCode == TitleCode) && (TT == 0 ? true : ct.Type == TT.val_byteEnum()))
                .Select(ct => new ClsViewCnfTitlesTax()
                {
                    ID = ct.ID,
                    TitleCode = ct.TitleCode,
                    TitleName = ct.title.Name,
                    OperationType = ct.OperationType,
                    TitleType = ct.Type,
                    DefaultTypeTasvieh = ct.title.DefaultTypeTasvieh
                }).ToList();

            foreach (var item in query)
            {
                item.OperationTypeName = ((EnTitleOperationType)(item.OperationType)).GetNameESetrr();
                item.ETitleType = (EnTitleType)(item.TitleType);
                // DefaultTypeTasvieh comes from the linked title record. It is cast straight to
                // the enum, so an unlisted number passes through without a check.
                item.EDefaultTypeTasvieh = (EnTypeTasvieh)(item.DefaultTypeTasvieh);
                item.TitleTypeName = item.ETitleType.GetNameESetrr();
                item.NameDefaultTypeTasvieh = item.EDefaultTypeTasvieh.GetNameESetrr();
            }

            return query;
        }
    }
}
