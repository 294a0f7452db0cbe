/*
 * Handles helpforusefood rows that live either in a context table or in a parent entity's
 * EntitySet. When both are supplied, the table is used, and the ID predicate from GetExpression
 * selects rows for update, delete and select. Table changes are only queued until the caller
 * submits, while EntitySet changes alter the parent's collection directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers.Class.F_Elleza
{
    public class clsDBHelpForUseFoods
    {
        public System.Func<helpforusefood, bool> GetExpression(int ID = 0)
        { return p => (ID == 0 || p.ID == ID); }
        /// <summary>
        /// Requires tb or entitySet. The int code_rang is stored as its string form, and the new
        /// object is returned so the caller can keep working with it.
        /// </summary>
        public helpforusefood insert(double WaterHeat, double feedingSize, double FeedingCount, int code_rang, double FCR1, System.Data.Linq.EntitySet<helpforusefood> entitySet, System.Data.Linq.Table<helpforusefood> tb)
        {
            helpforusefood obj = new helpforusefood();
            obj.code_rang = code_rang.ToString();
            obj.FCR1 = FCR1;
            obj.FeedingCount = FeedingCount;
            obj.feedingSize = feedingSize;
            obj.WaterHeat = WaterHeat;
            if (tb != null)
                tb.InsertOnSubmit(obj);
            else
                entitySet.Add(obj);
            return obj;
        }
        /// <summary>
        /// ID 0 matches every row in the source, so all of them get the same values. The method
        /// needs tb or entitySet; with neither, q stays null and the loop throws.
        /// </summary>
        public void update(int ID, double WaterHeat, double feedingSize, double FeedingCount, int code_rang, double FCR1, System.Data.Linq.EntitySet<helpforusefood> entitySet, System.Data.Linq.Table<helpforusefood> tb)
        {
            var fun = GetExpression(ID);
            IEnumerable<helpforusefood> q = null;
            if (tb != null)
            {
                q = tb.Where(fun).Select(p => p);
            }
            else if (entitySet != null)
            {
                q = entitySet.Where(fun).Select(p => p);
            }
            foreach (helpforusefood row in q)
            {
                row.code_rang = code_rang.ToString();
                row.FCR1 = FCR1;
                row.FeedingCount = FeedingCount;
                row.feedingSize = feedingSize;
                row.WaterHeat = WaterHeat;
            }
        }
        /// <summary>
        /// ID 0 removes every row in the source. With neither source given, nothing happens.
        /// </summary>
        public void Delete(int ID, System.Data.Linq.EntitySet<helpforusefood> entitySet = null, System.Data.Linq.Table<helpforusefood> tb = null)
        {
            var fun = GetExpression(ID);
            IEnumerable<helpforusefood> q;

            if (tb != null)
            {
                q = tb.Where(fun).Select(p => p);
                foreach (helpforusefood row in q)
                {
                    tb.DeleteOnSubmit(row);
                }
            }
            else if (entitySet != null)
            {
                q = entitySet.Where(fun).Select(p => p);
                // The query is re-run after each Remove, because the set cannot change while it is
                // being enumerated; the loop ends once no row matches.
                while (q.Count() > 0)
                {
                    entitySet.Remove(q.First());
                }
            }
        }
        /// <summary>
        /// When entitySet is null, db must be supplied. ToList runs the query once and returns a
        /// snapshot.
        /// </summary>
        internal List<helpforusefood> Select(int ID, System.Data.Linq.EntitySet<helpforusefood> entitySet = null, LinqDataBaseDataContext db = null)
        {
            var fun = GetExpression(ID);
            IEnumerable<helpforusefood> q = null;
            if (entitySet == null)
            {
                q = db.helpforusefoods.Where(fun).Select(p => p);
            }
            else
            {
                q = entitySet.Where(fun).Select(p => p);
            }
            return q.ToList();
        }
    }
}
