/*
 * Builds, edits, queues for deletion and reads barcodepatternitem rows through LINQ to SQL.
 * Insert, Update and Delete only stage changes on the Table or EntitySet passed in, so they reach
 * the database only when the caller submits changes on the owning data context. Update, Delete and
 * Select share one filter: a null ItemType or BarcodePattern_ID places no condition on that
 * column.
 */
namespace DataBaseControlers
{
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;

    public class clsDBBarcodePatternItem
    {
        /// <summary>
        /// Fills a new entity from the arguments and queues it on tb if given, otherwise adds it to
        /// es; with neither, the entity is returned untracked.
        /// </summary>
        public barcodepatternitem Insert(long Event_ID, int ItemType, int BarcodePattern_ID, byte Location, byte LenBeforeDot, byte LenAfterDot, Table<barcodepatternitem> tb = null, EntitySet<barcodepatternitem> es = null)
        {
            barcodepatternitem _barcodepatternitem = new barcodepatternitem();
            _barcodepatternitem.ItemType = ItemType;
            _barcodepatternitem.BarcodePattern_ID = BarcodePattern_ID;
            _barcodepatternitem.Location = Location;
            _barcodepatternitem.LenBeforeDot = LenBeforeDot;
            _barcodepatternitem.LenAfterDot = LenAfterDot;
            _barcodepatternitem.Event_ID = Event_ID;
            // New rows get Event_Row -1, while rows touched by Update get 0.
            _barcodepatternitem.Event_Row = -1;
            if (tb != null)
            {
                tb.InsertOnSubmit(_barcodepatternitem);
            }
            else if (es != null)
            {
                es.Add(_barcodepatternitem);
            }
            return _barcodepatternitem;
        }
        public void Update(long Event_ID, int? ItemType = null, int? BarcodePattern_ID = null, byte? Location = null, byte? LenBeforeDot = null, byte? LenAfterDot = null, Table<barcodepatternitem> tb = null)
        {
            IQueryable<barcodepatternitem> Result;
            if (tb != null)
            {
                // With both filters null, every row in the table matches and is updated.
                Result = from p in tb
                         where (ItemType == null ? true : p.ItemType == ItemType) &&
                           (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
                         select p;

                // Enumerating runs the query; the edits are only tracked by the context until it
                // submits.
                foreach (barcodepatternitem t in Result)
                {
                    t.Event_ID = Event_ID;
                    t.Event_Row = 0;
                    if (ItemType != null)
                        t.ItemType = (int)ItemType;
                    if (BarcodePattern_ID != null)
                        t.BarcodePattern_ID = (int)BarcodePattern_ID;
                    if (Location != null)
                        t.Location = (byte)Location;
                    if (LenBeforeDot != null)
                        t.LenBeforeDot = (byte)LenBeforeDot;
                    if (LenAfterDot != null)
                        t.LenAfterDot = (byte)LenAfterDot;
                }
            }
        }
        public void Delete(
            int? ItemType = null,
            int? BarcodePattern_ID = null,
            Table<barcodepatternitem> tb = null)
        {

            IQueryable<barcodepatternitem> Result;
            // With both filters null, every row is marked for deletion; with tb null nothing
            // happens.
            if (tb != null)
            {
                Result = from p in tb
                         where (ItemType == null ? true : p.ItemType == ItemType) &&
                               (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
                         select p;

                foreach (barcodepatternitem BarcodePattern in Result)
                {
                    tb.DeleteOnSubmit(BarcodePattern);
                }
            }
        }
        public List<barcodepatternitem> Select(LinqDataBaseDataContext db = null, int? ItemType = null, int? BarcodePattern_ID = null)
        {
            IQueryable<barcodepatternitem> Result;

            // Without a context from the caller, one is obtained from clsDAL.SetLinqTransaction().
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            Result = from p in db.barcodepatternitems
                     where (ItemType == null ? true : p.ItemType == ItemType) &&
                           (BarcodePattern_ID == null ? true : p.BarcodePattern_ID == BarcodePattern_ID)
                     select p;

            // ToList runs the query at once, so the list reflects the data at this moment.
            return Result.ToList();


        }
    }
}
