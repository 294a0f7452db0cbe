/*
 * Builds, edits, removes and queries basketfilter rows, each keyed by a basket ID and a
 * checkbox/textbox ID. Insert and Delete work either on a LINQ to SQL table, where changes wait
 * for the caller to submit, or on an entity set attached to a parent object. Update takes the old
 * key pair to find rows and optional new values to write. Select filters with the same
 * null-means-any rule on a context the caller must supply.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBBasketFilter
    {
        /// <summary>
        /// Fields are always set. The row goes to the table if given, otherwise to the entity set,
        /// and is returned detached when both are null.
        /// </summary>
        public basketfilter Insert(long Event_ID, bool BasketFilter_AutoType, int BasketFilter_BasketID, int BasketFilter_ChktxtBoxID, byte BasketFilter_Operation_ID, string FirstVal, string SecondVal, bool WithoutYear = false, System.Data.Linq.Table<basketfilter> tb = null, System.Data.Linq.EntitySet<basketfilter> es = null)
        {
            basketfilter bhs = new basketfilter();
            bhs.BasketFilter_AutoType = BasketFilter_AutoType;
            bhs.BasketFilter_BasketID = BasketFilter_BasketID;
            bhs.BasketFilter_ChktxtBoxID = BasketFilter_ChktxtBoxID;
            bhs.BasketFilter_Operation_ID = BasketFilter_Operation_ID;
            bhs.FirstVal = FirstVal;
            bhs.SecondVal = SecondVal;
            bhs.WithoutYear = WithoutYear;
            bhs.Event_ID = Event_ID;
            bhs.Event_Row = -1;
            if (tb != null)
            {
                tb.InsertOnSubmit(bhs);

            }
            else if (es != null)
            {
                es.Add(bhs);
            }
            return bhs;

        }
        public void Update(long Event_ID, int? OldBasketFilter_BasketID = null, int? OldBasketFilter_ChktxtBoxID = null, int? BasketFilter_BasketID = null, int? BasketFilter_ChktxtBoxID = null, bool? BasketFilter_AutoType = null, byte? BasketFilter_Operation_ID = null, String FirstVal = null, String SecondVal = null, bool WithoutYear = false, System.Data.Linq.Table<basketfilter> tb = null)
        {
            if (tb != null)
            {
                // The Old* IDs locate rows, while the unprefixed IDs are new values. When both
                // Old* IDs are null, every row is updated.
                var q = from p in tb
                        where
                        (OldBasketFilter_BasketID == null ? true : p.BasketFilter_BasketID == OldBasketFilter_BasketID)
                        && (OldBasketFilter_ChktxtBoxID == null ? true : p.BasketFilter_ChktxtBoxID == OldBasketFilter_ChktxtBoxID)
                        select p;
                foreach (var item in q)
                {
                    item.Event_ID = Event_ID;
                    item.Event_Row = 0;
                    if (BasketFilter_AutoType != null)
                        item.BasketFilter_AutoType = BasketFilter_AutoType.Value;
                    if (BasketFilter_Operation_ID != null)
                        item.BasketFilter_Operation_ID = BasketFilter_Operation_ID.Value;
                    if (FirstVal != null)
                        item.FirstVal = FirstVal;
                    if (SecondVal != null)
                        item.SecondVal = SecondVal;
                    // WithoutYear is not nullable, so it is always overwritten, and omitting it
                    // resets matched rows to false.
                    item.WithoutYear = WithoutYear;
                    if (BasketFilter_BasketID != null)
                        item.BasketFilter_BasketID = BasketFilter_BasketID.Value;
                    if (BasketFilter_ChktxtBoxID != null)
                        item.BasketFilter_ChktxtBoxID = BasketFilter_ChktxtBoxID.Value;
                }
            }
        }
        public void Delete(int? BasketFilter_BasketID = null, int? BasketFilter_ChktxtBoxID = null, System.Data.Linq.Table<basketfilter> tb = null, System.Data.Linq.EntitySet<basketfilter> es = null)
        {
            if (tb != null)
            {
                var q = from p in tb
                        where
                        (BasketFilter_BasketID == null ? true : p.BasketFilter_BasketID == BasketFilter_BasketID)
                        && (BasketFilter_ChktxtBoxID == null ? true : p.BasketFilter_ChktxtBoxID == BasketFilter_ChktxtBoxID)
                        select p;
                // ToList snapshots the matches before each one is queued for deletion.
                foreach (var item in q.ToList())
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                // The predicate is compiled as a delegate because the entity set is filtered in
                // memory, not translated to SQL.
                Func<basketfilter, bool> exp = p =>
                (BasketFilter_BasketID == null ? true : p.BasketFilter_BasketID == BasketFilter_BasketID)
                && (BasketFilter_ChktxtBoxID == null ? true : p.BasketFilter_ChktxtBoxID == BasketFilter_ChktxtBoxID);
                var q = from p in es where exp(p) select p;
                // The query is re-evaluated on every Count and First, so each pass sees the set
                // after the previous removal and the loop ends once no row matches. For example,
                // with three matches it removes one per pass and stops after three passes.
                while (q.Count() > 0)
                {
                    es.Remove(q.First());
                }
            }
        }
        /// <summary>
        /// Unlike the barcode pattern Select, the context here is required.
        /// </summary>
        public List<basketfilter> Select(LinqDataBaseDataContext db, int? BasketFilter_BasketID = null, int? BasketFilter_ChktxtBoxID = null, bool? BasketFilter_AutoType = null)
        {
            var q = from p in db.basketfilters
                    where
                    (BasketFilter_BasketID == null ? true : p.BasketFilter_BasketID == BasketFilter_BasketID)
                    && (BasketFilter_ChktxtBoxID == null ? true : p.BasketFilter_ChktxtBoxID == BasketFilter_ChktxtBoxID)
                    && (BasketFilter_AutoType == null ? true : p.BasketFilter_AutoType == BasketFilter_AutoType)
                    select p;
            return q.ToList();
        }
    }
}
