/*
 * Maintains the cost settings rows keyed by IDSub through a LINQ to SQL Table and reads one value
 * back. Insert, Update and Delete only queue or change tracked objects on the caller's Table, so
 * nothing is saved until that context is submitted. Darsad opens its own context through clsDAL
 * and reads directly.
 */
namespace DataBaseControlers.Class.F_Cost
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utilities;
    using System.Data.Linq;
    public class clsDBCostSubworkstationSetting
    {
        public void Insert(Table<costsubworkstationsetting> tb, long IDSub, decimal mozd, decimal sarbar, decimal kalamasrafi)
        {
            costsubworkstationsetting costSubSetting = new costsubworkstationsetting();
            costSubSetting.IDSub = IDSub;
            costSubSetting.mozd = mozd;
            costSubSetting.sarbar = sarbar;
            costSubSetting.kalamasrafi = kalamasrafi;
            tb.InsertOnSubmit(costSubSetting);
        }

        public void Update(Table<costsubworkstationsetting> tb, long IDSub, decimal mozd, decimal sarbar, decimal kalamasrafi)
        {
            // Changes every row with this IDSub; with no match nothing happens and no row is
            // added.
            IQueryable<costsubworkstationsetting> list = from p in tb where p.IDSub == IDSub select p;
            foreach (var p in list)
            {
                p.mozd = mozd;
                p.sarbar = sarbar;
                p.kalamasrafi = kalamasrafi;

            }
        }
        public void Delete(long IDSub, Table<costsubworkstationsetting> tb)
        {
            // An IDSub of zero or below deletes nothing.
            if (IDSub > 0)
            {
                IQueryable<costsubworkstationsetting> list = from p in tb where p.IDSub == IDSub select p;
                foreach (var p in list)
                {
                    tb.DeleteOnSubmit(p);
                }
            }

        }
        public Decimal? Darsad(long ID, int type)
        {
            Decimal? ret = null;
            List<clsViewCostSubworkstationSetting> listView = new List<clsViewCostSubworkstationSetting>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var q = from p in db.costsubworkstationsettings where p.IDSub == ID select new clsViewCostSubworkstationSetting { Mozd = p.mozd, Sarbar = p.sarbar, Kalamasrafi = p.kalamasrafi };
            listView = q.ToList();
            // Only type 0 yields a value, the mozd of the first matching row; any other type, or
            // no matching row, returns null.
            if (listView.Any())
            {
                if (type == 0)  //محسابه مود در ازای هر ساعت
                    ret = listView.First().Mozd;
            }
            return ret;
        }
    }

}
