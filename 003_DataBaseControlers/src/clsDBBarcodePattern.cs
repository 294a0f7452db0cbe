/*
 * Manages barcode pattern rows through LINQ to SQL. Insert, Update and Delete queue changes on a
 * caller-supplied table, so nothing reaches the database until the caller submits its context.
 * Delete without a table runs direct SQL instead. Select reads patterns sorted by Ordering, and
 * GetMathPattern walks that sorted list to find the first pattern whose Recognition prefix matches
 * a scanned barcode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBBarcodePattern
    {
        /// <summary>
        /// With no table the method returns an empty, unqueued entity; only when a table is given
        /// are the fields set and the insert queued. Event_Row is -1 for inserted rows and 0 for
        /// updated ones.
        /// </summary>
        public barcodepattern Insert(Int64 Event_ID, String Name, String Recognition, Byte Ordering, Byte DeleteFirstTwoDigitsKala, Byte ReplaceKalaWithBarcode, System.Data.Linq.Table<barcodepattern> tb = null)
        {
            barcodepattern bp = new barcodepattern();
            if (tb != null)
            {
                bp.Name = Name;
                bp.Recognition = Recognition;
                bp.Ordering = Ordering;
                bp.DeleteFirstTwoDigitsKala = DeleteFirstTwoDigitsKala;
                bp.ReplaceKalaWithBarcode = ReplaceKalaWithBarcode;

                bp.Event_ID = Event_ID;
                bp.Event_Row = -1;
                tb.InsertOnSubmit(bp);
            }
            return bp;
        }
        public void Update(Int64 Event_ID, int? ID = null, String Name = null, String Recognition = null, Byte? Ordering = null, Byte? DeleteFirstTwoDigitsKala = null, Byte? ReplaceKalaWithBarcode = null, System.Data.Linq.Table<barcodepattern> tb = null)
        {
            if (tb != null)
            {
                // A null ID matches every row, so an update without an ID rewrites all patterns.
                var q = from p in tb
                        where
                        (ID == null ? true : p.ID == ID)
                        select p;
                foreach (var item in q)
                {
                    // Event fields are stamped on every matched row; each other field changes only
                    // when its argument is non-null.
                    item.Event_ID = Event_ID;
                    item.Event_Row = 0;
                    if (Name != null)
                        item.Name = Name;
                    if (Recognition != null)
                        item.Recognition = Recognition;
                    if (Ordering != null)
                        item.Ordering = Ordering.Value;
                    if (DeleteFirstTwoDigitsKala != null)
                        item.DeleteFirstTwoDigitsKala = DeleteFirstTwoDigitsKala.Value;
                    if (ReplaceKalaWithBarcode != null)
                        item.ReplaceKalaWithBarcode = ReplaceKalaWithBarcode.Value;
                }
            }
        }
        public void Delete(int? ID = null, System.Data.Linq.Table<barcodepattern> tb = null)
        {
            if (tb != null)
            {
                // As in Update, a null ID selects every row for deletion.
                var q = from p in tb
                        where
                        (ID == null ? true : p.ID == ID)
                        select p;
                foreach (var item in q)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else
            {
                // Without a table the delete runs immediately through clsDAL rather than waiting
                // for a submit; a null ID becomes "1=1" and clears the whole table.
                String st = @"delete from BarcodePattern  Where " + (ID == null ? " 1=1 " : " ID = " + ID);
                clsDAL._DoCommand(st, false, true);
            }
        }
        public List<barcodepattern> Select(LinqDataBaseDataContext db = null, int? ID = null, String Recognition = null, int? Ordering = null, List<int> lstWithoutID = null)
        {
            // When no context is passed, one is obtained from clsDAL.
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null, "");

            if (lstWithoutID == null)
                lstWithoutID = new List<int>();

            var q = from p in db.barcodepatterns
                    where
                    (ID == null ? true : p.ID == ID)
                    && (Recognition == null ? true : p.Recognition == Recognition)
                    && (Ordering == null ? true : p.Ordering == Ordering)
                    && (lstWithoutID.Count == 0 ? true : !lstWithoutID.Contains(p.ID))
                    orderby p.Ordering
                    select p;
            return q.ToList();
        }
        public barcodepattern GetMathPattern(String barcc)
        {
            barcodepattern bpex = null;
            List<barcodepattern> bp = Select();
            foreach (var item in bp)
            {
                // Recognition must be strictly shorter than the barcode, so a pattern equal to the
                // whole barcode never matches. For example, "20" matches "20123", but "20123" does
                // not.
                if (item.Recognition.Length < barcc.Length)
                {
                    if (item.Recognition == barcc.Substring(0, item.Recognition.Length))
                    {
                        // The first prefix match in Ordering order wins; null is returned when
                        // none matches.
                        bpex = item;
                        break;
                    }
                }
            }
            return bpex;
        }
    }
}
