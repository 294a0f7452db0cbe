/*
 * Defines the data-access helper for the goodsunit table: building filters, inserting, updating,
 * deleting, reading, counting and seeding unit rows. Most methods share the predicate from
 * GetExpression, where an ID of 0 matches every row. Writes go to whichever target the caller
 * passes, a LINQ to SQL Table or an EntitySet, and are only queued or applied to tracked objects,
 * so the caller must submit the changes. Update falls back to a raw SQL command when neither
 * target is given. Methods that need a context and receive none get one from
 * clsDAL.SetLinqTransaction.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_GoodsUnit
{
    public class clsDBGoodsUnit
    {
        #region GetExpression
        /// <summary>
        /// Returns a compiled delegate rather than an expression tree, so Where on a Table binds to
        /// LINQ to Objects: rows are read and then filtered in memory. For example,
        /// GetExpression(0) is true for every row, while GetExpression(5) is true only for the row
        /// whose ID is 5.
        /// </summary>
        public System.Func<goodsunit, bool> GetExpression(int ID = 0)
        {
            return p => ((ID == 0) || (p.ID == ID));
        }
        #endregion

        #region Insert
        public void insert(int ID, string UnitName, EntitySet<goodsunit> entitySet, Table<goodsunit> tb)
        {
            goodsunit obj = GetNewItem(ID, UnitName);

            // The Table takes priority; entitySet is used only when tb is null, so callers pass
            // one target and leave the other null.
            if (tb != null) tb.InsertOnSubmit(obj);
            else entitySet.Add(obj);
        }

        /// <summary>
        /// Static so the seed list in GetDTGoodsUnit can build rows the same way insert does.
        /// </summary>
        static goodsunit GetNewItem(int ID, string UnitName)
        {
            return new goodsunit
            {
                ID = ID,
                UnitName = UnitName,
            };
        }
        #endregion

        #region Update
        public void Update(int OldID, int ID, string UnitName, EntitySet<goodsunit> entitySet = null, Table<goodsunit> tb = null)
        {
            // The in-memory path changes the properties of tracked objects only; nothing here
            // submits them, so the caller's context must save the change.
            if (tb != null || entitySet != null)
            {
                // An OldID of 0 selects every row, so Update(0, 7, "x", null, tb) sets every row's
                // ID to 7 and its name to "x".
                System.Func<goodsunit, bool> FilterFunc = GetExpression(OldID);

                IEnumerable<goodsunit> result = null;

                if (tb != null)
                {
                    result = tb.Where(FilterFunc).Select(p => p);
                }
                else if (entitySet != null)
                {
                    result = entitySet.Where(FilterFunc).Select(p => p);
                }
                foreach (goodsunit item in result)
                {
                    if (item.ID != ID) item.ID = ID;
                    // A null UnitName leaves the existing name unchanged on this path, whereas the
                    // SQL path below writes an empty string instead.
                    if (UnitName != null && item.UnitName != UnitName) item.UnitName = UnitName;
                }
            }
            else
            {
                // Single quotes in the name are doubled so the value stays inside the N'' literal;
                // the new ID and the OldID are written as numbers.
                string SQLstr = "UPDATE [dbo].[goodsunit]   SET [ID] =  " + ID + ",[UnitName] = N'" + (UnitName ?? "").Replace("'", "''") + "' WHERE [ID] =  " + OldID;
                bool updateCount = clsDAL._DoCommand(SQLstr, false, true);
            }
        }
        #endregion

        #region Delete
        public void Delete(int ID, EntitySet<goodsunit> entitySet = null, Table<goodsunit> tb = null)
        {
            System.Func<goodsunit, bool> FilterFunc = GetExpression(ID);

            if (tb != null)
            {
                // Each match is only queued with DeleteOnSubmit, and an ID of 0 queues every row
                // in the table.
                IEnumerable<goodsunit> result = tb.Where(FilterFunc).Select(p => p);
                foreach (goodsunit item in result)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                IEnumerable<goodsunit> result = entitySet.Where(FilterFunc).Select(p => p);
                // The query is lazy and is run again on every pass, so each pass removes the
                // current first match until none remain, and the collection is never changed while
                // being enumerated.
                while (result.Count() > 0)
                {
                    entitySet.Remove(result.First());
                }
            }
        }
        #endregion

        #region  GetMaxID
        /// <summary>
        /// Returns the largest existing ID, or that value plus one when Add is true; for example, a
        /// maximum of 7 with Add true gives 8.
        /// </summary>
        public int GetMaxID(bool Add)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            int result = 0;
            List<int> ListMaxID =
                DB.goodsunits.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID)).ToList();
            if (ListMaxID.Any())
                result = ListMaxID.First();
            // With an empty table result stays 0, so Add true returns 1.
            if (Add) result++;
            return result;
        }
        #endregion

        #region  Get List or Item

        internal List<goodsunit> Select(int ID, EntitySet<goodsunit> entitySet = null, LinqDataBaseDataContext db = null)
        {
            System.Func<goodsunit, bool> FilterFunc = GetExpression(ID);

            IEnumerable<goodsunit> result = null;

            // When entitySet is null the db argument is used and must be non-null.
            if (entitySet == null)
            {
                result = db.goodsunits.Where(FilterFunc).Select(p => p);
            }
            else
            {
                result = entitySet.Where(FilterFunc).Select(p => p);
            }

            // Materialising here runs the filter once and hands the caller a fixed list.
            List<goodsunit> lresult = result.ToList();
            return lresult;
        }

        public List<clsViewGoodsUnit> SelectViewGoodsUnit(int ID)
        {
            System.Func<goodsunit, bool> FilterFunc = GetExpression(ID);

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // Projects each matching row into a clsViewGoodsUnit holding only ID and UnitName; an
            // ID of 0 returns all units.
            IEnumerable<clsViewGoodsUnit> result = DB.goodsunits.Where(FilterFunc).Select(p => new clsViewGoodsUnit
            {
                ID = p.ID,
                UnitName = p.UnitName
            });
            List<clsViewGoodsUnit> lresult = result.ToList();
            return lresult;
        }

        #endregion

        #region GetCount
        public long GetCount(LinqDataBaseDataContext DB)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // The int count is widened to long on return.
            int result = DB.goodsunits.Count();
            return result;
        }
        #endregion

        #region Exist
        public bool Exist(int ID, LinqDataBaseDataContext DB)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            bool result = DB.goodsunits.Any(z => z.ID.Equals(ID));
            return result;
        }
        #endregion

        #region full
        /// <summary>
        /// Seeds the fixed unit list, inserting only entries whose ID is not already in
        /// DB.goodsunits; the inserts are queued, so the caller must submit DB.
        /// </summary>
        public void FullGoodsUnit(LinqDataBaseDataContext DB)
        {
            List<goodsunit> DT = GetDTGoodsUnit();

            var ListID = DB.goodsunits.Select(z => z.ID).AsEnumerable();

            // Result is lazy and is only evaluated when InsertAllOnSubmit enumerates it.
            IEnumerable<goodsunit> Result = DT.Where(p => !ListID.Contains(p.ID));
            DB.goodsunits.InsertAllOnSubmit(Result);
        }
        /// <summary>
        /// Builds a new in-memory list of fixed ID and name pairs on every call, with ID 0 given a
        /// single-space name.
        /// </summary>
        List<goodsunit> GetDTGoodsUnit()
        {
            return new List<goodsunit>{
 GetNewItem(0,                   " "),
 GetNewItem(1611,                "لنگه"),
 GetNewItem(1612,                "عدل"),
 GetNewItem(1613,                "جعبه"),
 GetNewItem(1618,                "توپ"),
 GetNewItem(1619,                "ست"),
 GetNewItem(1620,                "دست"),
 GetNewItem(1624,                "کارتن"),
 GetNewItem(1627,                "عدد"),
 GetNewItem(1628,                "بسته"),
 GetNewItem(1629,                "پاکت"),
 GetNewItem(1631,                "دستگاه"),
 GetNewItem(1640,                "تخته"),
 GetNewItem(1641,                "رول"),
 GetNewItem(1642,                "طاقه"),
 GetNewItem(1643,                "جفت"),
 GetNewItem(1645,                "مترمربع"),
 GetNewItem(1649,                "پالت"),
 GetNewItem(1661,                "دوجین"),
 GetNewItem(1668,                "(رینگ)حلقه"),
 GetNewItem(1673,                "قراص"),
 GetNewItem(1694,                "قراصه(bundle)"),
 GetNewItem(1637,                "لیتر"),
 GetNewItem(1650,                "ساشه"),
 GetNewItem(1683,                "کپسول"),
 GetNewItem(1656,                "بندیل"),
 GetNewItem(1630,                "(رول)حلقه"),
 GetNewItem(163,                    "قالب"),
 GetNewItem(1660,                "شانه"),
 GetNewItem(1647,                "مترمكعب"),
 GetNewItem(1689,                "ثوب"),
 GetNewItem(1690,                "نیمدوجین"),
 GetNewItem(1635,                "قرقره"),
 GetNewItem(164,                    "کیلوگرم"),
 GetNewItem(1638,                "بطری"),
 GetNewItem(161,                    "برگ"),
 GetNewItem(1625,                "سطل"),
 GetNewItem(1654,                "ورق"),
 GetNewItem(1646,                "شاخه"),
 GetNewItem(1644,                "قوطي"),
 GetNewItem(1617,                "جلد"),
 GetNewItem(162,                    "تیوب"),
 GetNewItem(165,                    "متر\t"),
 GetNewItem(1610,                "کلاف"),
 GetNewItem(1615,                "کیسه"),
 GetNewItem(1680,                "طغرا"),
 GetNewItem(1639,                "بشكه"),
 GetNewItem(1614,                "گالن"),
 GetNewItem(1687,                "فاقد بسته بندی"),
 GetNewItem(1693,                "کارتن(master case)"),
 GetNewItem(166,                    "صفحه"),
 GetNewItem(1666,                "مخزن"),
 GetNewItem(1626,                "تانكر"),
 GetNewItem(1648,                "دبه"),
 GetNewItem(1684,                "سبد"),
 GetNewItem(169,                    "تن"),
 GetNewItem(1651,                "بانكه"),
 GetNewItem(1633,                "سیلندر"),
 GetNewItem(1679,                "فوت مربع"),
 GetNewItem(168,                    "حلب"),
 GetNewItem(1665,                "شیت"),
 GetNewItem(1659,                "چلیك"),
 GetNewItem(1636,                "جام"),
 GetNewItem(1622,                "گرم"),
 GetNewItem(1616,                "نخ"),
 GetNewItem(1652,                "شعله"),
 GetNewItem(1678,                "قیراط"),
 GetNewItem(16100,                "میلي لیتر"),
 GetNewItem(16101,                "میلي متر"),
 GetNewItem(16102,                "میلي گرم"),
 GetNewItem(16103,                "ساعت"),
 GetNewItem(16104,                "روز"),
 GetNewItem(16105,                "تن کیلومتر"),
 GetNewItem(1669,                "کیلووات ساعت"),
 GetNewItem(1676,                "نفر\t"),
 GetNewItem(16110,                "ثانیه"),
 GetNewItem(16111,                "دقیقه"),
 GetNewItem(16112,                "ماه\t"),
 GetNewItem(16113,                "سال"),
 GetNewItem(16114,                "قطعه"),
 GetNewItem(16115,                "سانتي متر"),
 GetNewItem(16116,                "سانتي متر مربع"),
 GetNewItem(1632,                "فروند"),
 GetNewItem(1653,                "واحد"),
 GetNewItem(16108,                "لیوان"),
 GetNewItem(16117,                "نوبت"),
 GetNewItem(16118,                "مگاوات ساعت"),
 GetNewItem(16119,                "گیگا بایت بر ثانیه"),
 GetNewItem(1681,                "ویال"),
 GetNewItem(1667,                "حلقه(دیسك)\t"),
 GetNewItem(16120,                "نسخه(جلد)\t"),
 GetNewItem(16121,                "نفر-ساعت\t"),
 GetNewItem(16122,                "کیلو متر\t"),
 GetNewItem(16125,                "آمپر"),
 GetNewItem(16126,                "میلي آمپر"),
 GetNewItem(16127,                "مثقال"),
 GetNewItem(16128,                "سیر\t"),
 GetNewItem(16129,                "دفعه(time)"),
 GetNewItem(16130,                " مگا یونیت"),
       };
        }
        #endregion
    }
}
