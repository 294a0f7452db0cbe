/*
 * Stages inserts, deletions and edits of levelafloatscheduling rows, keyed by ID_Level, on a LINQ
 * to SQL Table or EntitySet that the caller supplies, and reads rows through a context obtained
 * from clsDAL. Insert, Delete and upDate only queue changes, which reach the database when the
 * caller submits changes on the owning context. When both tb and es are passed, only tb is used,
 * and when neither is passed nothing happens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using DataBaseControlers;


namespace DataBaseControlers
{
    // Insert|Delete|upDate|Select
    public class clsDBLevelAfloatScheduling
    {
        public levelafloatscheduling Insert(Int64 ID_Level, int MinDistance, Byte TimeInterval, System.Data.Linq.Table<levelafloatscheduling> table)
        {
            levelafloatscheduling item = new levelafloatscheduling();

            item.ID_Level = ID_Level;
            item.Mindistance = MinDistance;
            item.TimeInterval = TimeInterval;


            // The row is only queued here and is written on the next SubmitChanges; the returned
            // item lets the caller keep working with it.
            table.InsertOnSubmit(item);

            return item;

        }

        public void Delete(Int64 ID_Level, System.Data.Linq.Table<levelafloatscheduling> tb = null, System.Data.Linq.EntitySet<levelafloatscheduling> es = null)
        {
            if (tb != null)
            {
                IQueryable<levelafloatscheduling> List = from p in tb
                                                         where (p.ID_Level == ID_Level)
                                                         select p;
                foreach (var items in List)
                {
                    // Each matching row is marked for deletion and is removed from the database
                    // only at submit.
                    tb.DeleteOnSubmit(items);

                }
            }
            else if (es != null)
            {
                IEnumerable<levelafloatscheduling> List = from p in es
                                                          where (p.ID_Level == ID_Level)
                                                          select p;

                // The query is lazy, so removing items while looping over it would change its
                // source; instead it is re-run on each pass and the first match is removed until
                // none remain.
                while (List.Count() > 0)
                {
                    es.Remove(List.First());
                }
            }
        }

        public void upDate(Int64 ID_Level, int MinDistance, Byte TimeInterval, System.Data.Linq.Table<levelafloatscheduling> tb = null, System.Data.Linq.EntitySet<levelafloatscheduling> es = null)
        {
            if (tb != null)
            {
                IQueryable<levelafloatscheduling> List = from p in tb
                                                         where (p.ID_Level == ID_Level)
                                                         select p;
                foreach (levelafloatscheduling items in List)
                {
                    levelafloatscheduling item = items;

                    // Zero means leave unchanged, so this method cannot set a field to 0. For
                    // example, MinDistance 0 with TimeInterval 5 changes only TimeInterval.
                    if (MinDistance != 0 && item.Mindistance != MinDistance) item.Mindistance = MinDistance;
                    if (TimeInterval != 0 && item.TimeInterval != TimeInterval) item.TimeInterval = TimeInterval;

                }
            }
            else if (es != null)
            {
                IEnumerable<levelafloatscheduling> List = from p in es
                                                          where (p.ID_Level == ID_Level)
                                                          select p;

                foreach (var items in List)
                {
                    levelafloatscheduling item = items;

                    if (MinDistance != 0 && item.Mindistance != MinDistance) item.Mindistance = MinDistance;
                    if (TimeInterval != 0 && item.TimeInterval != TimeInterval) item.TimeInterval = TimeInterval;
                }
            }
        }


        public List<levelafloatscheduling> Select(List<Int64> ListID_Level)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // An empty ListID_Level returns every row; otherwise only the listed IDs match. ToList
            // runs the query at once.
            List<levelafloatscheduling> List = (from p in db.levelafloatschedulings
                                                where (ListID_Level.Any() ? ListID_Level.Contains(p.ID_Level) : true)
                                                select p
                                            ).ToList();
            return List;

        }
    }
}
