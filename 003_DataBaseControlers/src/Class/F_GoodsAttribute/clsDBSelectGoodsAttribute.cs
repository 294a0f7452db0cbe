/*
 * Returns the goods attributes that have tracking rows above a given tracking number, one entry
 * per attribute. Each entry carries the highest tracking number among those rows.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers.Class.F_GoodsAttribute
{
    public class clsDBSelectGoodsAttribute
    {
        public List<clsViewGoodsAttribute> SelectSyncingAttributes(long lastTackingNum, LinqDataBaseDataContext db)
        {
            // Grouping includes ID, so two attributes with equal name, type and RecordID stay
            // separate entries, although ID itself is not copied out.
            var qry = from at in db.goodsattributes
                      join tat in db.traking_goodsattributes on at.RecordID equals tat.RecordID
                      where tat.TrakingNumber > lastTackingNum
                      group new { at, tat } by new { at.ID, at.AttribName, at.AttribType, at.RecordID } into grp
                      select new clsViewGoodsAttribute
                      {
                          AttribName = grp.Key.AttribName,
                          AttribType = grp.Key.AttribType,
                          RecordID = grp.Key.RecordID,
                          TrakingNumber = grp.Max(i => i.tat.TrakingNumber)
                      };

            // ToList runs the query against db and returns an empty list when no tracking row is
            // newer.
            return qry.ToList();
        }
    }
}
