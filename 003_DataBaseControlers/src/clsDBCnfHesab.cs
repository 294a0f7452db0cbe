using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// حسابهای پیش فرض (جدول cnfhesab): برای هر نقش حساب (EnTypeCnfHesab) کد حسابی که به آن نقش داده شده
    /// </summary>
    public class clsDBCnfHesab
    {
        /// <summary>
        /// همه حسابهای پیش فرض را با عنوانشان در clsPublicDBVariable.ListViewCnfHesab می ریزد
        /// </summary>
        public void LoadeCnfHesab(LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            var ql = from c in DB.cnfhesabs
                     join h in DB.hesabs on c.Hesab_Code equals h.code
                     select new ViewCnfHesab
                     {
                         Hesab_Code = c.Hesab_Code,
                         Type = c.Type,
                         onvan = h.onvan
                     };
            clsPublicDBVariable.ListViewCnfHesab = ql.ToList();
        }

        /// <summary>
        /// کد حساب پیش فرض نقش داده شده را از فهرست بارشده (ListViewCnfHesab یا فهرست داده شده) می دهد؛
        /// اگر فهرست مشترک خالی باشد یکبار از پایگاه داده بار می شود. اگر نقش حسابی نداشته باشد false
        /// </summary>
        public bool GetCodeCnfHesab(EnTypeCnfHesab ETypeCnfHesab, out ViewCnfHesab ViewCnfHesab, LinqDataBaseDataContext DB = null, List<ViewCnfHesab> ListViewCnfHesab = null)
        {
            if (ListViewCnfHesab == null)
            {
                if (clsPublicDBVariable.ListViewCnfHesab.Count == 0) LoadeCnfHesab(DB);
                ListViewCnfHesab = clsPublicDBVariable.ListViewCnfHesab;
            }
            byte type = clsMath.val_byteEnum(ETypeCnfHesab);
            ViewCnfHesab = ListViewCnfHesab.FirstOrDefault(p => p.Type == type);
            if (ViewCnfHesab == null)
            {
                ViewCnfHesab = new ViewCnfHesab();
                return false;
            }
            return true;
        }

        /// <summary>
        /// کد حساب پیش فرض نقش داده شده؛ صفر اگر حسابی برای آن تعریف نشده باشد
        /// </summary>
        public long GetCodeCnfHesab(EnTypeCnfHesab ETypeCnfHesab, LinqDataBaseDataContext DB = null)
        {
            return GetListDCodeCnfHesab(ETypeCnfHesab, DB).Select(p => (long)p).FirstOrDefault();
        }

        /// <summary>
        /// همه کدهای حساب داده شده به نقش
        /// </summary>
        public List<long> GetListCodeCnfHesab(EnTypeCnfHesab ETypeCnfHesab)
        {
            return GetListDCodeCnfHesab(ETypeCnfHesab).Select(p => (long)p).ToList();
        }

        /// <summary>
        /// همه کدهای حساب داده شده به نقش (decimal)
        /// </summary>
        public List<decimal> GetListDCodeCnfHesab(EnTypeCnfHesab ETypeCnfHesab, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            byte type = clsMath.val_byteEnum(ETypeCnfHesab);
            return (from c in DB.cnfhesabs
                    where c.Type == type
                    orderby c.Hesab_Code
                    select c.Hesab_Code).ToList();
        }

        /// <summary>
        /// کدهای حسابهای بدهکاران و بستانکاران برای گزارش بدهکاران و بستانکاران
        /// </summary>
        public List<decimal> GetListCodeBedBesForReportBedBes(LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            byte bed = clsMath.val_byteEnum(EnTypeCnfHesab.بدهکاران);
            byte bes = clsMath.val_byteEnum(EnTypeCnfHesab.بستانکاران);
            return (from c in DB.cnfhesabs
                    where c.Type == bed || c.Type == bes
                    orderby c.Hesab_Code
                    select c.Hesab_Code).Distinct().ToList();
        }

        /// <summary>
        /// زیرپرسش کدهای حساب داده شده به نقش، برای شرط "in" / "not in" در متن SQL
        /// </summary>
        public string GetCondition(EnTypeCnfHesab ETypeCnfHesab)
        {
            return "(select Hesab_Code from cnfhesab where Type = " + clsMath.val_byteEnum(ETypeCnfHesab) + ")";
        }
    }
}
