/*
 * Manages the detail items of a barcode print setting. Each item is a named element with its text,
 * type, font, position and size. New items are added to the parent's entity set, while updates and
 * deletes work on a table and are only queued until the caller submits.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBBarcodePrintSettingDetail
    {
        /// <summary>
        /// es is required despite its null default. IDParent is not set here, so it comes from the
        /// parent owning the entity set.
        /// </summary>
        public void Insert(string NameItem, string Text, string TypeItem, string Font, int X, int Y, int Width, int Height, System.Data.Linq.EntitySet<barcodeprintsettingdetail> es = null)
        {
            barcodeprintsettingdetail tmpObj = new barcodeprintsettingdetail();
            tmpObj.NameItem = NameItem;
            tmpObj.Text = Text;
            tmpObj.TypeItem = TypeItem;
            tmpObj.Font = Font;
            tmpObj.X = X;
            tmpObj.Y = Y;
            tmpObj.Width = Width;
            tmpObj.Height = Height;
            es.Add(tmpObj);
        }
        /// <summary>
        /// ID and IDParent are plain ints here, so their null tests never hold and only the row
        /// matching both is changed. Each optional value is applied only when it is non-null, and a
        /// null tb does nothing.
        /// </summary>
        public void Update(int IDParent, int ID, string NameItem = null, string Text = null, string TypeItem = null, string Font = null, int? X = null, int? Y = null, int? Width = null, int? Height = null, System.Data.Linq.Table<barcodeprintsettingdetail> tb = null)
        {
            IQueryable<barcodeprintsettingdetail> q;
            var qr = new { ID = ID, IDParent = IDParent };
            if (tb != null)
            {
                q = tb.Where(p => (qr.ID == null || p.ID == qr.ID) && (qr.IDParent == null || p.IDParent == qr.IDParent));
                foreach (barcodeprintsettingdetail row in q)
                {
                    if (NameItem != null) row.NameItem = NameItem;
                    if (Text != null) row.Text = Text;
                    if (TypeItem != null) row.TypeItem = TypeItem;
                    if (Font != null) row.Font = Font;
                    if (X != null) row.X = X.Value;
                    if (Y != null) row.Y = Y.Value;
                    if (Width != null) row.Width = Width.Value;
                    if (Height != null) row.Height = Height.Value;
                }
            }
        }
        /// <summary>
        /// As in Update, both IDs always filter, so at most the row matching both is queued for
        /// deletion. A null tb leaves everything unchanged.
        /// </summary>
        public void Delete(int ID, int IDParent, System.Data.Linq.Table<barcodeprintsettingdetail> tb = null)
        {
            IQueryable<barcodeprintsettingdetail> q;
            var qs = new { ID = ID, IDParent = IDParent };
            if (tb != null)
            {
                q = tb.Where(p => (qs.ID == null || p.ID == qs.ID) && (qs.IDParent == null || p.IDParent == qs.IDParent));
                foreach (barcodeprintsettingdetail row in q)
                {
                    tb.DeleteOnSubmit(row);
                }
            }
        }
        /// <summary>
        /// Here ID and IDParent are nullable, so leaving one null drops that filter, and leaving
        /// both null returns every detail row. A null db means a new context is opened for the
        /// read.
        /// </summary>
        public List<barcodeprintsettingdetail> Select(LinqDataBaseDataContext db = null, int? ID = null, int? IDParent = null)
        {
            IQueryable<barcodeprintsettingdetail> q;
            var qt = new { ID = ID, IDParent = IDParent };
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            q = db.barcodeprintsettingdetails.Where(p => (qt.ID == null || p.ID == qt.ID) && (qt.IDParent == null || p.IDParent == qt.IDParent));
            return q.ToList();
        }
    }
}
