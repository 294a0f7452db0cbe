/*
 * Adds and edits levelafloatschedulingdetail entities, each tied to a scheduling ID and a day of
 * week and holding start and end time strings. Insert only appends to a given EntitySet. The
 * update method changes matching entities in place, in a LINQ to SQL Table or, when no table is
 * given, in an EntitySet. Nothing is submitted here, so changes persist only when the caller's
 * context submits them.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Linq;

    public class clsDBLevelAfloatSchedulingDetail
    {
        /// <summary>
        /// entitySet must not be null, because the new entity is only added to it.
        /// </summary>
        public void Insert(long ID_Level, byte DayOfWeek, string StartTime, string EndTime, EntitySet<levelafloatschedulingdetail> entitySet)
        {
            levelafloatschedulingdetail entity = new levelafloatschedulingdetail();
            entity.IDScheduling = ID_Level;
            entity.DayOfWeek = DayOfWeek;
            entity.StartTime = StartTime;
            entity.EndTime = EndTime;
            entitySet.Add(entity);
        }

        /// <summary>
        /// Entities are found by the old scheduling ID and day. A zero ID or day, or an empty time
        /// string, keeps the current value, so day 0 can never be written, while a null time string
        /// passes the check and is written. Every matching entity gets the same changes, and
        /// nothing happens when both tb and es are null.
        /// </summary>
        public void update(long oldID_Level, byte oldDayOfWeek, long ID_Level, byte DayOfWeek, string StartTime, string EndTime, Table<levelafloatschedulingdetail> tb = null, EntitySet<levelafloatschedulingdetail> es = null)
        {
            if (tb != null)
            {
                // Example: old ID 5 and day 2, with new ID 0, day 3, StartTime "" and EndTime
                // "17:00", changes only DayOfWeek and EndTime. tb wins when both sources are
                // given.
                foreach (levelafloatschedulingdetail detail in from p in tb
                    where p.IDScheduling == oldID_Level && p.DayOfWeek == oldDayOfWeek
                    select p)
                {
                    if ((ID_Level != 0L) && (detail.IDScheduling != ID_Level))
                    {
                        detail.IDScheduling = ID_Level;
                    }
                    if ((DayOfWeek != 0) && (detail.DayOfWeek != DayOfWeek))
                    {
                        detail.DayOfWeek = DayOfWeek;
                    }
                    if ((StartTime != string.Empty) && (detail.StartTime != StartTime))
                    {
                        detail.StartTime = StartTime;
                    }
                    if ((EndTime != string.Empty) && (detail.EndTime != EndTime))
                    {
                        detail.EndTime = EndTime;
                    }
                }
            }
            else if (es != null)
            {
                foreach (levelafloatschedulingdetail detail2 in from p in es
                    where p.IDScheduling == oldID_Level && p.DayOfWeek == oldDayOfWeek
                    select p)
                {
                    if ((ID_Level != 0L) && (detail2.IDScheduling != ID_Level))
                    {
                        detail2.IDScheduling = ID_Level;
                    }
                    if ((DayOfWeek != 0) && (detail2.DayOfWeek != DayOfWeek))
                    {
                        detail2.DayOfWeek = DayOfWeek;
                    }
                    if ((StartTime != string.Empty) && (detail2.StartTime != StartTime))
                    {
                        detail2.StartTime = StartTime;
                    }
                    if ((EndTime != string.Empty) && (detail2.EndTime != EndTime))
                    {
                        detail2.EndTime = EndTime;
                    }
                }
            }
        }
    }
}
