using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// دفتر تلفن (جدول tel و تابع TFTel): اشخاص با حساب (code) و تلفنهای آنها
    /// </summary>
    public partial class clsDBTel
    {
        /// <summary>
        /// ردیفهای دفتر تلفن؛ telID صفر یا null یعنی همه
        /// </summary>
        public List<tel> selectTel(long? telID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            IQueryable<tel> q = db.tels;
            if (telID != null && telID > 0) q = q.Where(p => p.telId == telID);
            return q.ToList();
        }

        /// <summary>
        /// شناسه اولین شخص دفتر تلفن با حساب code؛ null اگر نباشد
        /// </summary>
        public long? selectTelIdHesab(decimal code)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.tels.Where(p => p.code == code).OrderBy(p => p.telId).Select(p => (long?)p.telId).FirstOrDefault();
        }

        /// <summary>
        /// زیرپرسش شناسه اشخاص دفتر تلفن که حسابشان در ListCodeHesab است (برای شرط "in (...)")
        /// </summary>
        public string GetStrConditionCode(List<decimal> ListCodeHesab)
        {
            return "select telId from tel where code in (" + string.Join(",", ListCodeHesab.Select(p => p.ToString(System.Globalization.CultureInfo.InvariantCulture))) + ")";
        }

        /// <summary>
        /// اشخاص دفتر تلفن از TFTel: telID صفر یعنی همه؛ person بخشی از نام؛ UserID بزرگتر از 1 حسابهای مخفی آن کاربر را کنار می گذارد؛
        /// ListCode و ListTelID فهرست حسابها و شناسه ها؛ mobile یکی از سه موبایل. شرط خالی اعمال نمی شود. true اگر کسی پیدا شود
        /// </summary>
        public bool SelectTFTel(out List<TFTelResult> ListTF, long telID, string person, long UserID, List<decimal?> ListCode, string mobile, List<long> ListTelID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var clsLinq = new clsLinq();
            Expression<Func<TFTelResult, bool>> whereexpr = p => true;
            if (!string.IsNullOrEmpty(person))
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr, p => p.person.Contains(person));
            if (UserID > 1)
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr,
                    p => db.hesabs.Where(h => h.opn.IndexOf("," + UserID + ",") >= 0).Select(h => (decimal?)h.code).Contains(p.code) == false);
            if (ListCode != null && ListCode.Count > 0)
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr, p => ListCode.Contains(p.code));
            if (!string.IsNullOrEmpty(mobile))
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr, p => p.Mobile1 == mobile || p.Mobile2 == mobile || p.Mobile3 == mobile);
            if (ListTelID != null && ListTelID.Count > 0)
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr, p => ListTelID.Contains(p.telID));
            ListTF = db.TFTel(telID).Where(whereexpr).ToList();
            return ListTF.Any();
        }
    }
}
