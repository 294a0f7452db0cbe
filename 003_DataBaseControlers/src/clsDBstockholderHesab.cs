/*
 * Reads and writes stockholder account-code rows through LINQ to SQL tables. Insert, update and
 * delete only queue changes on the passed table, so nothing reaches the database until the caller
 * submits the context. Update and Delete search the table first through SelectInTB and, finding
 * nothing, search the rows still pending insertion, so rows added earlier in the same unit of work
 * can be changed or removed before submit.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBstockholderHesab
    {
       public void insert(int ID_StockHolder, EnStockHolderTypeHesab EStockHolderTypeHesab,
    decimal codeHesa,Table<stockholderhesab> tb )
        {
            stockholderhesab stockholderHesab = new stockholderhesab();
            stockholderHesab.ID_StockHolder = ID_StockHolder;
            stockholderHesab.TypeHesab = clsMath.val_byteEnum(EStockHolderTypeHesab);
            stockholderHesab.CodeHesab = codeHesa;
            tb.InsertOnSubmit(stockholderHesab);
        }
       public  void update(int oldID_StockHolder,EnStockHolderTypeHesab oldEStockHolderTypeHesab,decimal CodeHesab, Table<stockholderhesab> tb)
       {
         // Only the code can change here; the stockholder and account type act purely as the
         // search key.
         IEnumerable<stockholderhesab> Entity_stockholderhesab =  SelectInTB(oldID_StockHolder, oldEStockHolderTypeHesab,tb:tb);
         // Rows inserted but not yet submitted are not returned by the table query, hence this
         // fallback to the change set.
         if (!Entity_stockholderhesab.Any()) Entity_stockholderhesab = SelectInTB(oldID_StockHolder, oldEStockHolderTypeHesab, itbl: tb.Context.GetChangeSet().Inserts.OfType<stockholderhesab>());
         foreach (var stockholderHesab in Entity_stockholderhesab)
         {
        // Assigning only when the value differs keeps unchanged entities from being marked
        // modified.
        if (stockholderHesab.CodeHesab != CodeHesab)
            {
                stockholderHesab.CodeHesab = CodeHesab;
            }
         }
       }

       public bool Delete(int ID_StockHolder, EnStockHolderTypeHesab EStockHolderTypeHesab,
           Table<stockholderhesab> tb = null)
       {
           // Stays false when tb is null or no row matches, so the result tells the caller whether
           // anything was queued for deletion.
           bool res = false;
           if (tb != null)
           {
               IEnumerable<stockholderhesab> StockholderHesab = SelectInTB(ID_StockHolder, EStockHolderTypeHesab, tb: tb);
               if (!StockholderHesab.Any()) StockholderHesab = SelectInTB(ID_StockHolder, EStockHolderTypeHesab, itbl: tb.Context.GetChangeSet().Inserts.OfType<stockholderhesab>());
               foreach (var stockholderHesab in StockholderHesab)
               {
                   tb.DeleteOnSubmit(stockholderHesab);
                   res = true;
               }
           }
           return res;
       }
        /// <summary>
        /// An id of zero or less matches every stockholder, and a type of 0 matches every type; for
        /// example id 0 with one type yields all rows of that type. Returns null when neither
        /// source is given.
        /// </summary>
        static IEnumerable<stockholderhesab> SelectInTB(int oldID_StockHolder, EnStockHolderTypeHesab oldEStockHolderTypeHesab,
         Table<stockholderhesab> tb = null,
         IEnumerable<stockholderhesab> itbl = null)
        {
            IEnumerable<stockholderhesab> Entity_stockholderhesab = null;
            if (tb != null)
            {
               Entity_stockholderhesab = tb.
                   Where(p => (oldID_StockHolder > 0 ? p.ID_StockHolder == oldID_StockHolder : true) &&
                       (oldEStockHolderTypeHesab == 0 ? true :
                       p.TypeHesab == clsMath.val_byteEnum(oldEStockHolderTypeHesab)));
            }
            // Any() runs the table query against the database; itbl is consulted only when that
            // returns no rows.
            if ((Entity_stockholderhesab == null || !Entity_stockholderhesab.Any()) && itbl != null)
            {
             Entity_stockholderhesab = itbl.Where(p => (oldID_StockHolder > 0 ? p.ID_StockHolder == oldID_StockHolder : true) &&
                    (oldEStockHolderTypeHesab == 0 ? true :
                    p.TypeHesab == clsMath.val_byteEnum(oldEStockHolderTypeHesab)));
            }
            return Entity_stockholderhesab;
        }

        /// <summary>
        /// Never returns null: with no match, or no source given, a new empty entity comes back.
        /// The entity set wins over the list when both are passed; the type is always filtered,
        /// while ID 0 matches any stockholder.
        /// </summary>
        public stockholderhesab selectEn(EntitySet<stockholderhesab>  entityStockHolderHesab,
            EnStockHolderTypeHesab enStockHolderTypeHesab,
            List<stockholderhesab> ListStockHolderHesab = null,
            int ID_StockHolder = 0)
        {
            stockholderhesab stockholderHesab = new stockholderhesab();
            IEnumerable<stockholderhesab> stockHolderHesab;
            if (entityStockHolderHesab != null)
            {
                stockHolderHesab = entityStockHolderHesab.Where(p => p.TypeHesab == clsMath.val_byteEnum(enStockHolderTypeHesab) &&
                    (ID_StockHolder == 0 || p.ID_StockHolder == ID_StockHolder));
                if (stockHolderHesab.Any()) stockholderHesab = stockHolderHesab.First();
            }
            else if (ListStockHolderHesab != null)
            {
                stockHolderHesab = ListStockHolderHesab.Where(p => p.TypeHesab == clsMath.val_byteEnum(enStockHolderTypeHesab) &&
                    (ID_StockHolder == 0 || p.ID_StockHolder == ID_StockHolder));
                if (stockHolderHesab.Any()) stockholderHesab = stockHolderHesab.First();
            }
            return stockholderHesab;
        }

        public List<stockholderhesab> select(int ID_StockHolder, EnStockHolderTypeHesab enStockHolderTypeHesab, LinqDataBaseDataContext db)
        {
            // A null context is replaced by one from clsDAL.SetLinqTransaction.
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, "");
            // Here only exactly zero is a wildcard for either filter; ToList runs the query at
            // once.
            List<stockholderhesab> stockHolderHesab = db.stockholderhesabs
                .Where(p => (enStockHolderTypeHesab != 0 ? p.TypeHesab == clsMath.val_byteEnum(enStockHolderTypeHesab) : true) &&
                    (ID_StockHolder != 0 ? ID_StockHolder == p.ID_StockHolder : true))
                .ToList();
            return stockHolderHesab;
        }
    }
}
