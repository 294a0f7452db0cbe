/*
 * Creates, edits, removes and reads barcodepatternitem rows through LINQ to SQL. Insert builds a
 * row and queues it on a table or entity set. Update and Delete filter a table by item type and
 * pattern id, then change each match or mark it for deletion, so nothing is written until the
 * caller submits the owning context. Select runs the same filter and returns a list, getting a
 * context from clsDAL when none is passed.
 */
using System.Linq;
using System.Collections.Generic;

namespace DataBaseControlers
{
    public class clsDBBarcodePatternItem
    {
        public barcodepatternitem Insert(long Event_ID, int ItemType, int BarcodePattern_ID, byte Location, byte LenBeforeDot, byte LenAfterDot, System.Data.Linq.Table<barcodepatternitem> tb = null, System.Data.Linq.EntitySet<barcodepatternitem> es = null)
        {
            barcodepatternitem item = new barcodepatternitem();
            item.ItemType = ItemType;
            item.BarcodePattern_ID = BarcodePattern_ID;
            item.Location = Location;
            item.LenBeforeDot = LenBeforeDot;
            item.LenAfterDot = LenAfterDot;
            item.Event_ID = Event_ID;
            // New rows get Event_Row -1, while Update writes 0, so the two paths leave different
            // markers.
            item.Event_Row = -1;
            // The table takes priority when both targets are given; with neither, the item is
            // returned without being attached anywhere.
            if (tb != null)
            {
                tb.InsertOnSubmit(item);
            }
            else if (es != null)
            {
                es.Add(item);
            }
            return item;
        }
        public void Update(long Event_ID, int? ItemType = null, int? BarcodePattern_ID = null, byte? Location = null, byte? LenBeforeDot = null, byte? LenAfterDot = null, System.Data.Linq.Table<barcodepatternitem> tb = null)
        {
            // A null table makes this a no-op.
            if (tb != null)
            {
                // A null filter matches everything, so Update(5) with no filters stamps Event_ID 5
                // on every row. Update(5, ItemType: 2) touches only rows whose ItemType is already
                // 2.
                var _Select = tb.Where
                (p =>
                    (ItemType == null ? true : p.ItemType == ItemType) &&
                    (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
                );
                foreach (var item in _Select)
                {
                    item.Event_ID = Event_ID;
                    item.Event_Row = 0;
                    if (ItemType != null) item.ItemType = ItemType.Value;
                    if (BarcodePattern_ID != null) item.BarcodePattern_ID = BarcodePattern_ID.Value;
                    if (Location != null) item.Location = Location.Value;
                    if (LenBeforeDot != null) item.LenBeforeDot = LenBeforeDot.Value;
                    if (LenAfterDot != null) item.LenAfterDot = LenAfterDot.Value;
                }
            }
        }
        public void Delete(int? ItemType = null, int? BarcodePattern_ID = null, System.Data.Linq.Table<barcodepatternitem> tb = null)
        {
            if (tb != null)
            {
                // With both filters null, every row is queued for deletion.
                var _Select = tb.Where
                (p =>
                    (ItemType == null ? true : p.ItemType == ItemType) &&
                    (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
                );
                foreach (var item in _Select)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
        }
        public List<barcodepatternitem> Select(LinqDataBaseDataContext db = null, int? ItemType = null, int? BarcodePattern_ID = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var _Select = db.barcodepatternitems.Where
            (p =>
                (ItemType == null ? true : p.ItemType == ItemType) &&
                (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
            );
            // ToList runs the query now, not when the caller later enumerates the result.
            return _Select.ToList();
        }
    }
}
