/*
 * Reads and writes goodsattributevalue rows, each tying an AttribID, an optional AttribDetailsID
 * and a code_cala to an AttribValue and a RecordID. GetExpression supplies the filter for Update,
 * Delete, Select and SelectInList, with zero as a match-anything value. newItem builds unattached
 * rows, which insert then stages. The write methods only change the passed Table or EntitySet, so
 * the owning DataContext still has to be submitted. Select may open its own context through
 * clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_GoodsAttribute
{

    public class clsDBGoodsAttributeValue
    {

        //*************** METHODS

        #region Methods
        public Func<goodsattributevalue, bool> GetExpression(
             int AttribID
            , int? AttribDetailsID
            , decimal code_cala)
        {

            return delegate(goodsattributevalue p)
            {

                if (AttribID == 0 || p.AttribID == AttribID)
                    if (AttribDetailsID == 0 || p.AttribDetailsID == AttribDetailsID)
                        if (code_cala == 0 || p.code_cala == code_cala)

                            return true;
                return false;
            };
        }


        /// <summary>
        /// The Table is used when both are given; entitySet must be non-null when tb is null.
        /// </summary>
        public void insert(
            int AttribID
            , int? AttribDetailsID
            , decimal code_cala
            , string AttribValue
            , Guid RecordID
            , EntitySet<goodsattributevalue> entitySet
            , Table<goodsattributevalue> tb)
        {
            goodsattributevalue Newitem = newItem(AttribID, AttribDetailsID, code_cala, AttribValue, RecordID);


            if (tb != null)
                tb.InsertOnSubmit(Newitem);
            else
                entitySet.Add(Newitem);
        }

        /// <summary>
        /// Returns a new object that no context or set tracks yet.
        /// </summary>
        public goodsattributevalue newItem(
                          int AttribID
                        , int? AttribDetailsID
                        , decimal code_cala
                        , string AttribValue
                        , Guid RecordID)
        {
            goodsattributevalue ob = new goodsattributevalue();

            ob.AttribDetailsID = AttribDetailsID;
            ob.AttribID = AttribID;
            ob.code_cala = code_cala;
            ob.RecordID = RecordID;
            ob.AttribValue = AttribValue;

            return ob;
        }

        public void Update(
           int AttribID
          , int? AttribDetailsID
          , decimal code_cala
          , string AttribValue
          , Guid RecordID
          , EntitySet<goodsattributevalue> entitySet = null
          , Table<goodsattributevalue> tb = null)
        {
            // Rows are matched by AttribID and code_cala only. AttribDetailsID is passed as 0, so
            // every detail under that pair is updated.
            Func<goodsattributevalue, bool> expression = GetExpression(AttribID, 0, code_cala);
            // Starting empty means that when neither collection is given, the loop does nothing
            // and no database call is made.
            IEnumerable<goodsattributevalue> items = Enumerable.Empty<goodsattributevalue>();


            if (tb != null)
            {
                items = from p in tb.Where(expression)
                        select p;
            }
            else if (entitySet != null)
            {
                items = from p in entitySet.Where(expression)
                        select p;
            }


            foreach (goodsattributevalue item in items)
            {

                // Zero, or Guid.Empty for RecordID, means keep the current value.
                if (AttribID != 0 && item.AttribID != AttribID)
                    item.AttribID = AttribID;
                // A null AttribDetailsID is not equal to 0, so null is written onto every matched
                // row that has a detail.
                if (AttribDetailsID != 0 && item.AttribDetailsID != AttribDetailsID)
                    item.AttribDetailsID = AttribDetailsID;
                if (code_cala != 0 && item.code_cala != code_cala)
                    item.code_cala = code_cala;
                if (RecordID != Guid.Empty && item.RecordID != RecordID)
                    item.RecordID = RecordID;
                // AttribValue has no skip value, so every matched row takes the passed text, null
                // included.
                if (item.AttribValue != AttribValue)
                    item.AttribValue = AttribValue;



            }

        }

        public void Delete(
              int AttribID
            , decimal code_cala
            , EntitySet<goodsattributevalue> entitySet = null
            , Table<goodsattributevalue> tb = null)
        {
            // As in Update, the detail is passed as 0, so all values for the AttribID and
            // code_cala pair are removed; passing zero for both removes every row in the
            // collection.
            Func<goodsattributevalue, bool> expression = GetExpression(AttribID, 0, code_cala);

            IEnumerable<goodsattributevalue> items;

            if (tb != null)
            {
                items = from p in tb.Where(expression)
                        select p;

                foreach (goodsattributevalue item in items)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                items = from p in entitySet.Where(expression)
                        select p;

                // The query is deferred: each Count and First re-filters the current set, so rows
                // are removed one at a time until none match.
                while (items.Count() > 0)
                {
                    entitySet.Remove(items.First());
                }
            }


        }

        public int GetMaxID(bool Add)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            int maxID = 0;

            return maxID;
        }

        /// <summary>
        /// AttribDetailsID is a non-nullable int here, so this method cannot ask for only the rows
        /// with a null detail; 0 means any detail.
        /// </summary>
        public List<goodsattributevalue> Select(int AttribID
            , int AttribDetailsID
            , decimal code_cala
            , EntitySet<goodsattributevalue> entitySet = null
            , LinqDataBaseDataContext db = null)
        {
            Func<goodsattributevalue, bool> expression = GetExpression(AttribID, AttribDetailsID, code_cala);
            IEnumerable<goodsattributevalue> items = null;
            if (entitySet != null)
            {
                items = from p in entitySet.Where(expression)
                        select p;
            }
            else
            {
                if (db == null)
                    db = clsDAL.SetLinqTransaction();

                items = from p in db.goodsattributevalues.Where(expression)
                        select p;
            }

            return items.ToList();
        }


        /// <summary>
        /// Searches an already loaded list instead of a table or set. When nothing matches, it
        /// returns a fresh blank goodsattributevalue rather than null. Callers need not null-check,
        /// but must tell the blank item from a real one by its fields, for example AttribID 0.
        /// </summary>
        public goodsattributevalue SelectInList(List<goodsattributevalue> ListGoodsattributevalue, int AttribID
            , int? AttribDetailsID
            , decimal code_cala
           )
        {
            Func<goodsattributevalue, bool> expression = GetExpression(AttribID, AttribDetailsID, code_cala);
            IEnumerable<goodsattributevalue> items = null;

            items = from p in ListGoodsattributevalue.Where(expression)
                    select p;

            if (items.Any())
                return items.First();
            else
                return new goodsattributevalue();
        }
        #endregion
    }
}
