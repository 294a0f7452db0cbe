/*
 * Handles goodsattributevalue rows keyed by AttribID, AttribDetailsID and code_cala, and builds
 * filter predicates in which 0 means "any". Insert, Update and Delete stage their changes on a
 * LINQ to SQL Table when one is given, and otherwise on an EntitySet. Select reads from an
 * EntitySet or from the database, and SelectInList searches a list the caller has already loaded.
 * The predicates are delegates, so filtering runs in memory over the enumerated rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_GoodsAttribute
{
    public class clsDBGoodsAttributeValue
    {

        /// <summary>
        /// AttribDetailsID is nullable, and null is not 0, so a null filter is not skipped. Lifted
        /// equality then matches only rows whose AttribDetailsID is also null. For example, (1,
        /// null, 0) returns the AttribID 1 rows that have no detail.
        /// </summary>
        public Func<goodsattributevalue, bool> GetExpression(int AttribID, int? AttribDetailsID, decimal code_cala)
        {
            return p =>
                (AttribID == 0 || p.AttribID == AttribID)
                &&
                (AttribDetailsID == 0 || p.AttribDetailsID == AttribDetailsID)
                &&
                (code_cala == 0 || p.code_cala == code_cala)
                ;
        }

        public void insert(int AttribID, int? AttribDetailsID, decimal code_cala, string AttribValue, Guid RecordID, EntitySet<goodsattributevalue> entitySet, Table<goodsattributevalue> tb)
        {
            // The row is built by newItem. tb takes priority; without it, entitySet must be
            // non-null.
            goodsattributevalue newValue = newItem(AttribID, AttribDetailsID, code_cala, AttribValue, RecordID);

            if (tb != null)
            {
                tb.InsertOnSubmit(newValue);
            }
            else
            {
                entitySet.Add(newValue);
            }
        }
        public goodsattributevalue newItem(int AttribID, int? AttribDetailsID, decimal code_cala, string AttribValue, Guid RecordID)
        {
            return new goodsattributevalue()
            {
                AttribDetailsID = AttribDetailsID,
                AttribID = AttribID,
                code_cala = code_cala,
                RecordID = RecordID,
                AttribValue = AttribValue,
                
            };
        }

        /// <summary>
        /// Matching uses only AttribID and code_cala, with the details filter passed as 0. So every
        /// detail row of that attribute and item receives the same values. One of tb or entitySet
        /// must be given, because tempout is enumerated without a null check.
        /// </summary>
        public void Update(int AttribID, int? AttribDetailsID, decimal code_cala, string AttribValue, Guid RecordID, EntitySet<goodsattributevalue> entitySet = null, Table<goodsattributevalue> tb = null)
        {
            Func<goodsattributevalue, bool> wherExpCondition = GetExpression(AttribID, 0, code_cala);
            IEnumerable<goodsattributevalue> tempout = null;
            if (tb != null)
            {
                tempout = from p in tb.Where(wherExpCondition) select p;
            }
            else if (entitySet != null)
            {
                tempout = from p in entitySet.Where(wherExpCondition) select p;
            }

            //Update item
            foreach (goodsattributevalue itemUpdate in tempout)
            {
                if (AttribID != 0 && itemUpdate.AttribID != AttribID)
                {
                    itemUpdate.AttribID = AttribID;
                }

                // 0 means "keep the current value", but null is written. So null clears the
                // detail, 7 sets it to 7, and 0 leaves it as it is.
                if ((AttribDetailsID != 0 || !AttribDetailsID.HasValue) && itemUpdate.AttribDetailsID != AttribDetailsID)
                {
                    itemUpdate.AttribDetailsID = AttribDetailsID;
                }

                if (code_cala != 0 && itemUpdate.code_cala != code_cala)
                {
                    itemUpdate.code_cala = code_cala;
                }

                // Guid.Empty means "keep the current RecordID".
                if (RecordID != Guid.Empty && itemUpdate.RecordID != RecordID)
                {
                    itemUpdate.RecordID = RecordID;
                }

                // AttribValue has no keep value, so it is always overwritten, including with null.
                if (itemUpdate.AttribValue != AttribValue)
                {
                    itemUpdate.AttribValue = AttribValue;
                }
            }


        }


        public void Delete(int AttribID, decimal code_cala, EntitySet<goodsattributevalue> entitySet = null, Table<goodsattributevalue> tb = null)
        {
            // Deletion matches on AttribID and code_cala only, so all detail rows for the pair are
            // removed. Passing 0 for both matches every row.
            Func<goodsattributevalue, bool> wherExpCondition = GetExpression(AttribID, 0, code_cala);
            if (tb != null)
            {
                var Tempout = from p in tb.Where(wherExpCondition) select p;

                //Delete item
                foreach (goodsattributevalue item in Tempout)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                var Tempout = (from p in entitySet.Where(wherExpCondition) select p);

                //Delete item
                while (Tempout.Count() > 0)
                {
                    // The loop runs the query again on each pass, because removing items changes
                    // the EntitySet that the query enumerates.
                    entitySet.Remove(Tempout.First());
                }
            }
        }

        public int GetMaxID(bool Add)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            int code_sh = 0;

            return code_sh;
        }

        /// <summary>
        /// Here AttribDetailsID is a plain int, so 0 always means "any detail" and the
        /// null-matching case cannot occur. entitySet is preferred over the database.
        /// </summary>
        public List<goodsattributevalue> Select(int AttribID, int AttribDetailsID, decimal code_cala, EntitySet<goodsattributevalue> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<goodsattributevalue, bool> wherExpCondition = GetExpression(AttribID, AttribDetailsID, code_cala);
            IEnumerable<goodsattributevalue> tempout = null;

            if (entitySet != null)
            {
                tempout = from p in entitySet.Where(wherExpCondition) select p;
            }
            else
            {
                // When no context is supplied, one is obtained from clsDAL.SetLinqTransaction.
                db = db == null ? clsDAL.SetLinqTransaction() : db;
                tempout = from p in db.goodsattributevalues.Where(wherExpCondition) select p;
            }

            return tempout.ToList();

        }


        /// <summary>
        /// Returns the first match in the list. With no match, it returns a new goodsattributevalue
        /// with default fields instead of null, so callers can read it without a null check.
        /// </summary>
        public goodsattributevalue SelectInList(List<goodsattributevalue> ListGoodsattributevalue, int AttribID, int? AttribDetailsID, decimal code_cala)
        {
            Func<goodsattributevalue, bool> wherExpCondition = GetExpression(AttribID, AttribDetailsID, code_cala);
            IEnumerable<goodsattributevalue> tempout = null;
            tempout = from p in ListGoodsattributevalue.Where(wherExpCondition) select p;
                
            if (tempout.Any())
                return tempout.First();
            else
                return new goodsattributevalue();
            
        }

    }
}
