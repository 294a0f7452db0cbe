using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    /// <summary>
    /// سرفاکتور (جدول factorheader)
    /// </summary>
    public partial class clsDBFactorHeader
    {
        /// <summary>
        /// شرط سرفاکتور: recIndex مثبت، عنوان kh_for و شماره factor؛ صفر یا null یعنی بدون آن شرط
        /// </summary>
        public Expression<Func<factorheader, bool>> GetExpression(long recIndex = 0, decimal? kh_for = null, decimal? factor = null)
        {
            return p =>
                (recIndex > 0 ? p.recIndex == recIndex : true)
                && (kh_for == null || kh_for == 0 ? true : p.kh_for == kh_for)
                && (factor == null || factor == 0 ? true : p.factor == factor);
        }

        /// <summary>
        /// آخرین تاریخ فاکتورهای بازه های بهای تمام شده داده شده (فهرست خالی یعنی همه)؛ رشته خالی اگر فاکتوری نباشد
        /// </summary>
        public string GetMaxDate(List<long?> ListCostDomainID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            var q = db.factorheaders.Where(p => ListCostDomainID.Count == 0 || ListCostDomainID.Contains(p.CostDomain_ID));
            return q.Any() ? q.Max(p => p.date) : string.Empty;
        }
    }
}
