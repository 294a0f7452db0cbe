using System.Linq;
using Utilities;
using System.Collections.Generic;
using System.Transactions;

namespace DataBaseControlers
{
    /// <summary>
    /// Read-only view of price patterns with their type names.
    /// </summary>
    public class clsDBViewPricePattern
    {
        /// <summary>
        /// با توجه به ورودی های داده شده و در صورت عدم مقدار ورودی همه 
        /// خط قیمت ها با اطلاعات حرفه ای
        /// </summary>
        /// <param name="PricePattern_ID"></param>
        /// <returns></returns>
        public List<ViewPricePattern> GetListViewPricePattern(int PricePattern_ID = 0)
        {
            //اتصال به دیتابیس
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            //ایجاد پرسمان کلی به منظور دریافت داده از دیتابیس
            IQueryable<ViewPricePattern> Query = db.pricepatterns
                .Where(p => PricePattern_ID == 0 ? true : p.ID == PricePattern_ID)
                    .Select(p => new ViewPricePattern()
                    {
                        ID = p.ID,
                        PricePatternTypeID = p.BahaType,
                        PricePatternTypeName = "",
                        Title = p.Title,
                    });

            // ToList runs the query once; an identifier of zero returns every pattern, an
            // unmatched identifier returns an empty list.
            List<ViewPricePattern> TmpList = Query.ToList();

            foreach (var record in TmpList)
            {
                // The type name can't be produced inside the LINQ to SQL query, so it is filled in
                // here after the rows are loaded into memory, one call per row.
                record.PricePatternTypeName = clsFenvoTia.GetNameESetrr((PricePatternType)record.PricePatternTypeID);
            }

            return TmpList;
        }

    }
}
