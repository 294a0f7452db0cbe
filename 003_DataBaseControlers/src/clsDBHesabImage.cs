/*
 * Stores and reads the picture kept for each CodeHesab in the HesabImage table. Every write can go
 * one of two ways. It can build SQL text and run it through clsDAL._DoCommand. Or it can work on a
 * LINQ to SQL table or entity set the caller supplies, and then the change waits for that
 * context's SubmitChanges. Insert calls delete for the same code before adding a row, so inserting
 * again replaces the earlier picture.
 */
using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Linq.Dynamic;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBHesabImage
    {
        #region Insert
        /// <summary>
        /// With a context, delete gets the context's table and only queues removals. Without one,
        /// delete gets null and runs its SQL right away, before the insert command.
        /// </summary>
        public void Insert(decimal CodeHesab , byte[] image,LinqDataBaseDataContext db=null)
        {
            delete(CodeHesab,db==null?null:db.hesabimages);

            if (db == null)
            {
                // The picture goes to clsDAL._DoCommand as a name/value pair in an ArrayList. A
                // null image writes the SQL literal NULL and sends no parameter list.
                ArrayList arrImage = null;
                if (image != null)
                {
                    arrImage = new ArrayList();
                    arrImage.Add("@img");
                    arrImage.Add(image);
                }

                // Example: CodeHesab 1205 with an image gives "insert into HesabImage
                // ([CodeHesab],[PicHesab]) values (1205,@img)".
                string query = "insert into HesabImage "
                + "([CodeHesab],[PicHesab]) values ("
                + string.Format("{0}"
                    + "," + ( image == null? "NULL" : "@img")
                    +")"
                    , CodeHesab);
        clsDAL._DoCommand(query, false, true,arrImage);
            }
            else
            {
                // This only queues the row. Nothing reaches the database until the caller submits
                // the context.
                hesabimage h = new hesabimage { CodeHesab = CodeHesab, PicHesab = image };
                db.hesabimages.InsertOnSubmit(h);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Can move a picture to a new code. Example: CodeHesab 20, oldCodeHesab 15 and a null
        /// image give "UPDATE HesabImage  set CodeHesab=20,PicHesab=NULL where  CodeHesab=15".
        /// </summary>
        public void UPDATE(decimal CodeHesab , byte[] image,decimal oldCodeHesab)
        {
            ArrayList arrImage = null;
            if (image != null)
            {
                arrImage = new ArrayList();
                arrImage.Add("@img");
                arrImage.Add(image);
            }

            string sql = "UPDATE HesabImage  set " +
            string.Format("CodeHesab={0}"
            + ",PicHesab=" + (image == null ? "NULL" : "@img") 
            + " where  CodeHesab=" + oldCodeHesab,
            CodeHesab);

            clsDAL._DoCommand(sql, false, true, arrImage);

        }
        #endregion

        #region Delete
        /// <summary>
        /// A table takes precedence over an entity set. Direct SQL runs only when neither is given.
        /// </summary>
        public void delete(decimal CodeHesab, Table<hesabimage> tb = null, EntitySet<hesabimage> es = null)
        {
            if (tb == null && es == null)
            {
                string sql = "delete from HesabImage where codehesab=" + CodeHesab;
                clsDAL._DoCommand(sql, false, true);
            }
            else 
            {
                if (tb != null)
                {
                    IQueryable<hesabimage> collection = tb.Where(p => p.CodeHesab == CodeHesab);
                    // DeleteOnSubmit only marks the rows; they are removed when the context
                    // submits.
                    foreach (var p in collection) tb.DeleteOnSubmit(p);
                }
                else if (es != null)
                {
                    var collection = es.Where(p => p.CodeHesab == CodeHesab);
                    // The Where is lazy, so each Count and First re-reads the current set.
                    // Removing the first match shrinks it until none remain, and the set is never
                    // changed mid-enumeration.
                    while (collection.Count() > 0)
                    {
                        es.Remove(collection.First());
                    }
                }
            }
        }

        #endregion

        #region Select
        public bool ExistsPic(decimal CodeHesab) 
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            IQueryable<hesabimage> collection = db.hesabimages.Where(p => p.CodeHesab == CodeHesab);
            return collection.Any();
        }
        /// <summary>
        /// When no row matches, returns a new hesabimage with CodeHesab -1 and no picture instead
        /// of null, so callers check for -1.
        /// </summary>
        public hesabimage select(decimal CodeHesab)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            var collection = db.hesabimages.Where(p => p.CodeHesab == CodeHesab).ToList();

            hesabimage image = collection.DefaultIfEmpty(new hesabimage { CodeHesab = -1}).First();
            
            return image;
        }


        #endregion
    }
}
