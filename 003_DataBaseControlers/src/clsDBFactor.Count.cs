using System.Linq;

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
    }
}
