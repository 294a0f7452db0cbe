/*
 * Maintains per-sub-workstation cost settings (mozd, sarbar, kalamasrafi) keyed by IDSub. Insert,
 * Update and Delete only queue changes on a caller-supplied LINQ to SQL table, so the caller must
 * submit them. Darsad instead opens its own context and reads back a single value.
 */
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostSubworkstationSetting
    {

        public void Insert(  System.Data.Linq.Table<costsubworkstationsetting> tb, long IDSub, decimal mozd, decimal sarbar, decimal kalamasrafi    )
        {
            costsubworkstationsetting tb2 = new costsubworkstationsetting();

            tb2.IDSub = IDSub;
            tb2.mozd = mozd;
            tb2.sarbar = sarbar;
            tb2.kalamasrafi = kalamasrafi;

            tb.InsertOnSubmit(tb2);
        }
        public void Update(System.Data.Linq.Table<costsubworkstationsetting> tb, long IDSub, decimal mozd, decimal sarbar, decimal kalamasrafi)
        {
            // Every row with this IDSub is updated, not just the first.
            var qury = from p in tb where p.IDSub == IDSub select p;
            foreach (var item in qury)
            {
                item.mozd = mozd;
                item.sarbar = sarbar;
                item.kalamasrafi = kalamasrafi;
            } 
        }
        public void Delete(long IDSub, System.Data.Linq.Table<costsubworkstationsetting> tb)
        { 
            // IDSub values of 0 or less are ignored, so nothing is deleted.
            if (IDSub > 0)
            {
                var qury = from p in tb where p.IDSub == IDSub select p;
                foreach (var item in qury)
                {
                    tb.DeleteOnSubmit(item);
                }
            }

        }

        public decimal? Darsad(long ID , int type)
        {
            decimal? num1 = null;
            System.Collections.Generic.List<clsViewCostSubworkstationSetting> list = new System.Collections.Generic.List<clsViewCostSubworkstationSetting>();
            // Uses a fresh context from clsDAL rather than any caller table, so unsubmitted
            // changes are not seen.
            LinqDataBaseDataContext dataBaseDataContext1 = clsDAL.SetLinqTransaction(null, null, "");
            list = (from p in dataBaseDataContext1.costsubworkstationsettings.Where(p => p.IDSub == ID)
                    select new clsViewCostSubworkstationSetting()
                    {
                        Mozd = p.mozd,
                        Sarbar = p.sarbar,
                        Kalamasrafi = p.kalamasrafi
                    }).ToList<clsViewCostSubworkstationSetting>();

            if (list.Any<clsViewCostSubworkstationSetting>())
            {

                // Only type 0 returns a value (the first row's Mozd); any other type, or no
                // matching row, returns null.
                if (type == 0)
                    num1 = new decimal?(list.First<clsViewCostSubworkstationSetting>().Mozd);

            }
            return num1;
        }
    }
}
