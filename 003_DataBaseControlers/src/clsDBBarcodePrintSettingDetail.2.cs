/*
 * Staging and read helpers for barcode print layout items, each holding a name, text, type, font,
 * position and size. Insert attaches a new item to a parent's EntitySet. Update and Delete act on
 * a Table only when one is passed and only queue changes for the caller to submit. Select reads
 * from the given context or from a new one obtained from clsDAL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBBarcodePrintSettingDetail
    {
        #region Insert
        /// <summary>
        /// IDParent is not set here. The new item is added only to the es collection passed in.
        /// </summary>
        public void Insert(string NameItem, string Text, string TypeItem, string Font, int X, int Y, int Width, int Height, EntitySet<barcodeprintsettingdetail> es = null)
        {
            barcodeprintsettingdetail NewEntity = new barcodeprintsettingdetail();

            NewEntity.NameItem = NameItem;
            NewEntity.Text = Text;
            NewEntity.TypeItem = TypeItem;
            NewEntity.Font = Font;
            NewEntity.X = X;
            NewEntity.Y = Y;
            NewEntity.Width = Width;
            NewEntity.Height = Height;
            es.Add(NewEntity);
        }
        #endregion
        #region Update
        /// <summary>
        /// When tb is null nothing happens. Each null optional value leaves that field unchanged,
        /// so Update(1, 2, X: 10) moves only X.
        /// </summary>
        public void Update(int IDParent, int ID, string NameItem = null, string Text = null, string TypeItem = null, string Font = null, int? X = null, int? Y = null, int? Width = null, int? Height = null, Table<barcodeprintsettingdetail> tb = null)
        {
            IQueryable<barcodeprintsettingdetail> qry;
            if (tb != null)
            {
                // ID and IDParent are plain ints here, so a row is changed only when both its ID
                // and its IDParent equal the arguments.
                qry = from p in tb
                      where
                           (ID == null || p.ID == ID) &&
                           (IDParent == null || p.IDParent == IDParent)
                      select p;
                foreach (var item in qry)
                {
                    if (NameItem != null) item.NameItem = NameItem;
                    if (Text != null) item.Text = Text;
                    if (TypeItem != null) item.TypeItem = TypeItem;
                    if (Font != null) item.Font = Font;
                    if (X != null) item.X = X.Value;
                    if (Y != null) item.Y = Y.Value;
                    if (Width != null) item.Width = Width.Value;
                    if (Height != null) item.Height = Height.Value;
                }
            }
        }
        #endregion
        #region Delete
        /// <summary>
        /// As in Update, a row is queued for deletion only when both its ID and its IDParent match,
        /// and a null tb does nothing.
        /// </summary>
        public void Delete(int ID, int IDParent, Table<barcodeprintsettingdetail> tb = null)
        {
            IQueryable<barcodeprintsettingdetail> qry;
            if (tb != null)
            {
                qry = from p in tb
                      where
                           (ID == null || p.ID == ID) &&
                           (IDParent == null || p.IDParent == IDParent)
                      select p;
                foreach (var item in qry)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
        }
        #endregion
        #region Select
        public List<barcodeprintsettingdetail> Select(LinqDataBaseDataContext db = null, int? ID = null, int? IDParent = null)
        {
            IQueryable<barcodeprintsettingdetail> qry;

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // Here the IDs are nullable, so a null means no filter on that field. For example,
            // Select(IDParent: 4) returns every item of parent 4, and a call with no arguments
            // returns the whole table.
            qry = from p in db.barcodeprintsettingdetails
                  where
                       (ID == null || p.ID == ID) &&
                       (IDParent == null || p.IDParent == IDParent)
                  select p;

            return qry.ToList();
        }
        #endregion
    }
}
