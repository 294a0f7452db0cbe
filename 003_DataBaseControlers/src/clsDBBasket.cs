/*
 * Stages inserts, updates and deletes of basket rows on a Table the caller passes in, and runs an
 * immediate filtered read through Select. The write methods only mark changes on tb, so nothing
 * reaches the database until the caller submits the DataContext that owns that table. Each write
 * method does nothing to the table when tb is null. Insert sets Event_Row to -1 and Update sets it
 * to 0, and both stamp the row with the caller's Event_ID.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using Utilities;
namespace DataBaseControlers
{
    // this for all table type and count use in the project in definition Forme
    public class clsDBBasket
    {

        #region Select Insert Update Delete
        public basket Insert(long Event_ID, string Basket_Name, byte TypeUse, Table<basket> tb = null)
        {
            basket objInsert = new basket();
            // With a null tb the caller still gets a new basket back, but it has no fields set and
            // is not attached to any table.
            if (tb != null)
            {
                objInsert.Basket_Name = Basket_Name;
                objInsert.TypeUse = TypeUse;
                objInsert.Event_ID = Event_ID;
                objInsert.Event_Row = -1;


                tb.InsertOnSubmit(objInsert);

            }
            return objInsert;
        }

        public void Update(long Event_ID, int? Basket_ID = null,
                           string Basket_Name = null, byte? TypeUse = null, Table<basket> tb = null)
        {

            if (tb != null)
            {
                // A null Basket_ID makes the condition true, so the new Event_ID and any non-null
                // fields are written to every basket in the table.
                IQueryable<basket> querybasket = from p in tb
                                                 where (Basket_ID != null ? p.Basket_ID == Basket_ID : true)

                                                 select p;
                foreach (basket objupdate in querybasket)
                {
                    objupdate.Event_ID = Event_ID;
                    objupdate.Event_Row = 0;

                    if (Basket_Name != null) objupdate.Basket_Name = Basket_Name;
                    if (TypeUse != null) objupdate.TypeUse = TypeUse.Value;
                }
            }
        }

        public void Delete(int? Basket_ID = null, Table<basket> tb = null)
        {

            if (tb != null)
            {
                // A null Basket_ID stages every row in the table for deletion.
                IQueryable<basket> querybasket = from p in tb where (Basket_ID == null ? true : p.Basket_ID == Basket_ID) select p;

                foreach (basket objdelete in querybasket)
                {

                    tb.DeleteOnSubmit(objdelete);

                }

            }
        }

        public List<basket> Select(LinqDataBaseDataContext db = null,
                                   int? Basket_ID = null, byte? TypeUse = null,
                                    int? WithoutID = null)
        {

            // With no context passed in, Select opens its own, so the results are not tied to any
            // pending changes of another context.
            if (db == null)
                db = clsDAL.SetLinqTransaction();


            // Each null filter becomes true. For example, Basket_ID null, TypeUse 2 and WithoutID
            // 5 return every basket with TypeUse 2 except basket 5.
            IQueryable<basket> querybasket = from p in db.baskets
                                             where (Basket_ID == null ? true : p.Basket_ID == Basket_ID) &&
                                             (TypeUse == null ? true : p.TypeUse == TypeUse) &&
                                             (WithoutID == null ? true : p.Basket_ID != WithoutID)

                                             select p;

            return querybasket.ToList();

        }
        #endregion
    }
}
