using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// تعداد ردیفهای ثبت شده فاکتور (جدول factor)
        /// </summary>
        public long GetCountRecore()
        {
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            return _DB.factors.LongCount();
        }

        /// <summary>
        /// کمترین تاریخ سرفاکتورها؛ بدون فاکتور تاریخ جاری (مانند clsDBRoozHeader.GetMinDate)
        /// </summary>
        public string GetMinModat()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.factorheaders.Any() ? db.factorheaders.Min(p => p.date) : clsPublicUtilityVariable.cur_date;
        }

        /// <summary>
        /// بیشترین تاریخ سرفاکتورها؛ بدون فاکتور تاریخ جاری (مانند clsDBRoozHeader.GetMaxDate)
        /// </summary>
        public string GetMaxModat()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.factorheaders.Any() ? db.factorheaders.Max(p => p.date) : clsPublicUtilityVariable.cur_date;
        }

        /// <summary>
        /// ردیفهای فاکتوری که سرفاکتور آن شناسه recIndex دارد
        /// </summary>
        public List<factor> GetFactorByFactorHeaderRecIndex(long recIndex)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return (from f in db.factors
                    join h in db.factorheaders on new { f.kh_for, factor = f.factor1 } equals new { h.kh_for, h.factor }
                    where h.recIndex == recIndex
                    orderby f.radif
                    select f).ToList();
        }
    }
}
