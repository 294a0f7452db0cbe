/*
 * Maintains rows that tie a stock holder buy record to an account code for each account type,
 * using LINQ to SQL tables and entity sets. insert queues new rows, and update and Delete find
 * existing ones through SelectInTB. That lookup searches the table first and falls back to rows
 * still pending insertion in the context's change set, so rows added but not yet submitted can
 * still be changed or removed. In the filters, a record index of zero or less and the type value
 * non each match everything.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBStockHolderBuyHesab
    {
        /// <summary>
        /// When tb is null the row goes into EnS instead, so at least one of them must be non-null.
        /// Nothing reaches the database until the caller submits the context.
        /// </summary>
        public void insert(int recIndex_StockHolderBuy, EnStockHolderBuyTypeHesab EStockHolderBuyTypeHesab, decimal codeHesa, Table<stockholder_buyhesab> tb, EntitySet<stockholder_buyhesab> EnS)
        {
            stockholder_buyhesab item = new stockholder_buyhesab();

            item.recIndex_StockHolder_Buy = recIndex_StockHolderBuy;
            item.TypeHesabBuy = clsMath.val_byteEnum(EStockHolderBuyTypeHesab);
            item.CodeHesab = codeHesa;

            if (tb != null)
                tb.InsertOnSubmit(item);
            else
                EnS.Add(item);
        }
        public void update(int oldID_StockHolderBuy, EnStockHolderBuyTypeHesab oldEStockHolderBuyTypeHesab, decimal CodeHesab, Table<stockholder_buyhesab> tb)
        {

            // A query on the table does not return rows queued by insert before submission, so
            // pending inserts are searched when the table finds no match.
            var tblfndAll = SelectInTB(oldID_StockHolderBuy, oldEStockHolderBuyTypeHesab, tb, null);

            if (tblfndAll.Any() == false)
                tblfndAll = SelectInTB(oldID_StockHolderBuy, oldEStockHolderBuyTypeHesab, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder_buyhesab>());

            // Every matching row gets the new code, so with an index of zero or less, all rows of
            // that type change.
            foreach (stockholder_buyhesab item in tblfndAll)
            {
                if (item.CodeHesab != CodeHesab)
                {
                    item.CodeHesab = CodeHesab;
                }
            }
        }
        /// <summary>
        /// Returns true only if at least one row was queued for deletion. With no table nothing
        /// happens and the result is false.
        /// </summary>
        public bool Delete(int ID_StockHolderBuy, EnStockHolderBuyTypeHesab oldEStockHolderBuyTypeHesab, Table<stockholder_buyhesab> tb = null)
        {
            bool flgFnd = false;
            if (tb != null)
            {
                var tblfndAll = SelectInTB(ID_StockHolderBuy, oldEStockHolderBuyTypeHesab, tb, null);

                if (tblfndAll.Any() == false)
                    tblfndAll = SelectInTB(ID_StockHolderBuy, oldEStockHolderBuyTypeHesab, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder_buyhesab>());

                foreach (var item in tblfndAll)
                {
                    tb.DeleteOnSubmit(item);
                    flgFnd = true;
                }
            }
            return flgFnd;
        }
        public List<stockholder_buyhesab> Select(EnStockHolderBuyTypeHesab EStockHolderBuyTypeHesab, LinqDataBaseDataContext DB = null)
        {
            List<stockholder_buyhesab> LstEn;

            // Without a passed context, the one from clsDAL.SetLinqTransaction is queried.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            LstEn = (from p in DB.stockholder_buyhesabs
                     where (EStockHolderBuyTypeHesab == EnStockHolderBuyTypeHesab.non ? true : p.TypeHesabBuy == clsMath.val_byteEnum(EStockHolderBuyTypeHesab))
                     select p).ToList();

            return LstEn;

        }
        public IEnumerable<stockholder_buyhesab> SelectInTB(int recIndex_StockHolderBuy, EnStockHolderBuyTypeHesab EStockHolderBuyTypeHesab, Table<stockholder_buyhesab> tb, IEnumerable<stockholder_buyhesab> itbl)
        {
            IEnumerable<stockholder_buyhesab> tblfndAll;

            tblfndAll = null;

            // The result is a deferred query, so it runs again each time it is enumerated.
            if (tb != null)
            {
                tblfndAll = from p in tb
                            where
                    (recIndex_StockHolderBuy > 0 ? p.recIndex_StockHolder_Buy == recIndex_StockHolderBuy : true)
                    && (EStockHolderBuyTypeHesab == EnStockHolderBuyTypeHesab.non ? true : p.TypeHesabBuy == clsMath.val_byteEnum(EStockHolderBuyTypeHesab))

                            select p;
            }
            // Returns null when tb and itbl are both null.
            if ((tblfndAll == null || tblfndAll.Any() == false) && itbl != null)
                tblfndAll = itbl.Where(p => (recIndex_StockHolderBuy > 0 ? p.recIndex_StockHolder_Buy == recIndex_StockHolderBuy : true)
                    && (EStockHolderBuyTypeHesab == EnStockHolderBuyTypeHesab.non || p.TypeHesabBuy == clsMath.val_byteEnum(EStockHolderBuyTypeHesab)));

            return tblfndAll;


        }
        /// <summary>
        /// Here non is compared literally, not used as a wildcard. When no row matches, a new
        /// unattached row is returned rather than null.
        /// </summary>
        public stockholder_buyhesab selectEn(EntitySet<stockholder_buyhesab> entityStockHolderBuyHesab, EnStockHolderBuyTypeHesab EStockHolderBuyTypeHesab)
        {
            IEnumerable<stockholder_buyhesab> tblfndAll;
            tblfndAll = entityStockHolderBuyHesab.Where(p => p.TypeHesabBuy == clsMath.val_byteEnum(EStockHolderBuyTypeHesab));
            if (tblfndAll.Any())
                return tblfndAll.First();
            else
                return new stockholder_buyhesab();
        }
    }
}
