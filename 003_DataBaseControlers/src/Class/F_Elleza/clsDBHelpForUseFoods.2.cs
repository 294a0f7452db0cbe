/*
 * Helpers for helpforusefood rows that work either on a database Table or on an EntitySet child
 * collection. When both are given, the Table takes priority. Every lookup goes through the
 * GetExpression predicate, where ID 0 means all rows, so update and delete with ID 0 affect every
 * row they can reach. Table changes are only staged and take effect when the caller submits the
 * context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System;
using Utilities;

namespace DataBaseControlers.Class.F_Elleza
{
    public class clsDBHelpForUseFoods
    {
        #region GetExpression
        public Func<helpforusefood, bool> GetExpression(int ID = 0)
        {
            Func<helpforusefood, bool> ExpressionWhere = p =>
                ID == 0 || p.ID == ID;
            return ExpressionWhere;
        }
        #endregion
        /// <summary>
        /// code_rang is taken as an int but stored as its string form. The new entity is returned
        /// so the caller can use it before it is saved.
        /// </summary>
        public helpforusefood insert(double WaterHeat, double feedingSize, double FeedingCount, int code_rang, double FCR1, EntitySet<helpforusefood> entitySet, Table<helpforusefood> tb)
        {
            helpforusefood item = new helpforusefood();
            item.code_rang = code_rang.ToString();
            item.FCR1 = FCR1;
            item.FeedingCount = FeedingCount;
            item.feedingSize = feedingSize;
            item.WaterHeat = WaterHeat;

            if (tb != null)
                tb.InsertOnSubmit(item);
            else
                entitySet.Add(item);
            return item;
        }
        public void update(int ID, double WaterHeat, double feedingSize, double FeedingCount,
           int code_rang, double FCR1, EntitySet<helpforusefood> entitySet, Table<helpforusefood> tb)
        {
            // ID 0 matches every row, so update(0, ...) overwrites all rows in tb or entitySet
            // with the same values.
            Func<helpforusefood, bool> ExpressionWhere = GetExpression(ID);

            IEnumerable<helpforusefood> qry = null;
            if (tb != null)
            {
                qry = from p in tb.Where(ExpressionWhere)
                      select p;
            }
            else if (entitySet != null)
            {
                qry = from p in entitySet.Where(ExpressionWhere)
                      select p;
            }
            foreach (var item in qry)
            {
                item.code_rang = code_rang.ToString();
                item.FCR1 = FCR1;
                item.FeedingCount = FeedingCount;
                item.feedingSize = feedingSize;
                item.WaterHeat = WaterHeat;
            }
        }
        #region Delete
        /// <summary>
        /// With tb given, matching rows are queued for deletion. Otherwise they are removed
        /// directly from entitySet. ID 0 matches every row.
        /// </summary>
        public void Delete(int ID, EntitySet<helpforusefood> entitySet = null, Table<helpforusefood> tb = null)
        {
            #region PreDelete
            Func<helpforusefood, bool> ExpressionWhere = GetExpression(ID);

            IEnumerable<helpforusefood> qry;
            #endregion
            if (tb != null)
            {
                qry = from p in tb.Where(ExpressionWhere)
                      select p;
                foreach (var item in qry)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                qry = from p in entitySet.Where(ExpressionWhere)
                      select p;
                // The query is lazy, so Count and First re-read the collection after each Remove.
                // This avoids changing the set while it is being enumerated.
                while (qry.Count() > 0)
                {
                    entitySet.Remove(qry.First());
                }
            }
        }
        #endregion

        #region Select
        /// <summary>
        /// When entitySet is null the rows come from db, whose whole helpforusefoods table is
        /// loaded before the predicate filters it.
        /// </summary>
        internal List<helpforusefood> Select(int ID, EntitySet<helpforusefood> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<helpforusefood, bool> ExpressionWhere = GetExpression(ID);

            IEnumerable<helpforusefood> qry = null;

            if (entitySet == null)
            {
                qry = from p in db.helpforusefoods.Where(ExpressionWhere)
                      select p;
            }
            else
            {
                qry = from p in entitySet.Where(ExpressionWhere)
                      select p;
            }
            return qry.ToList();
        }
        #endregion
    }
}
