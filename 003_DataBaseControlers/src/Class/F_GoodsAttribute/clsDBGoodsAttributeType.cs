/*
 * Reads and writes goodsattributetype rows, each pairing an AttribID with a codeType, through LINQ
 * to SQL. GetExpression builds the shared filter, in which a zero argument matches anything.
 * Update, Delete and both selects run that filter in memory over a Table, an EntitySet or the
 * context's goodsattributetypes. insert, Update and Delete only stage changes on the passed Table
 * or EntitySet, so the caller must submit the owning DataContext. When Update is given neither
 * collection, it instead sends an UPDATE statement at once through clsDAL._DoCommand.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using Utilities;


namespace DataBaseControlers.Class.F_GoodsAttribute
{

    public class clsDBGoodsAttributeType
    {

        //*************** METHODS

        #region PrivateMethods
        public Func<goodsattributetype, bool> GetExpression(int AttribID = 0, decimal codeType = 0, decimal ID = 0)
        {

            return delegate(goodsattributetype p)
            {

                if (AttribID == 0 || p.AttribID == AttribID)
                    if (ID == 0 || p.ID == ID)
                        if (codeType == 0 || p.codeType == codeType)

                            return true;
                return false;
            };
        }


        /// <summary>
        /// Stages a new row with only AttribID and codeType set. The Table wins when both are
        /// given, and entitySet must be non-null when tb is null. Nothing is written until the
        /// owning context submits.
        /// </summary>
        public void insert(int AttribID
            , decimal codeType
            , EntitySet<goodsattributetype> entitySet
            , Table<goodsattributetype> tb)
        {
            goodsattributetype Newitem = new goodsattributetype();

            Newitem.AttribID = AttribID;
            Newitem.codeType = codeType;

            if (tb != null)
                tb.InsertOnSubmit(Newitem);
            else
                entitySet.Add(Newitem);
        }


        public void Update(
          int OldAttribID
            , decimal OldCodeType
            , int AttribID
            , decimal codeType
            , EntitySet<goodsattributetype> entitySet = null
            , Table<goodsattributetype> tb = null)
        {
            Func<goodsattributetype, bool> expression;

            IEnumerable<goodsattributetype> items = null;

            // With either collection, the matching rows are edited in place and tracked for the
            // next submit; otherwise the change goes straight to the database as SQL.
            if (tb != null || entitySet != null)
            {

                // Rows are found by their old pair only; ID is left at zero so it does not narrow
                // the match.
                expression = GetExpression(OldAttribID, OldCodeType);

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
                foreach (goodsattributetype item in items)
                {

                    // A zero new value leaves that column as it was, so Update(3, 7, 0, 9, set)
                    // changes codeType from 7 to 9 and keeps AttribID 3.
                    if (AttribID != 0 && item.AttribID != AttribID)
                        item.AttribID = AttribID;
                    if (codeType != 0 && item.codeType != codeType)
                        item.codeType = codeType;



                }
            }
            else
            {


                // This path matches both old values exactly, with no zero wildcard, and writes
                // both new values even when they are zero.
                string cmd = @"UPDATE [dbo].[goodsattributetype]
   SET [AttribID] = " + AttribID + @"
      ,[codeType] = " + codeType + @"
 WHERE [AttribID] = " + OldAttribID + @"
      And[codeType] = " + OldCodeType + @"
";


                clsDAL._DoCommand(cmd);


            }



        }





        public void Delete(
              int AttribID
            , decimal codeType
            , EntitySet<goodsattributetype> entitySet = null
            , Table<goodsattributetype> tb = null)
        {
            Func<goodsattributetype, bool> expression = GetExpression(AttribID, codeType);

            IEnumerable<goodsattributetype> items;

            if (tb != null)
            {
                items = from p in tb.Where(expression)
                        select p;

                // DeleteOnSubmit only marks each row, so calling it inside the loop does not
                // change the sequence being enumerated.
                foreach (goodsattributetype item in items)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                items = from p in entitySet.Where(expression)
                        select p;

                // The query is deferred, so each Count and First re-filters the current set. Rows
                // are removed one at a time until no match remains, which avoids changing a
                // collection while it is being enumerated.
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
        /// Filters by ID alone, and ID 0 returns every row. With no entitySet it reads the
        /// context's goodsattributetypes, using the passed db or one from
        /// clsDAL.SetLinqTransaction. ToList runs the filter once, here, instead of on each later
        /// enumeration.
        /// </summary>
        internal List<goodsattributetype> Select(int ID, EntitySet<goodsattributetype> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<goodsattributetype, bool> expression = GetExpression(ID: ID);
            IEnumerable<goodsattributetype> items = null;
            if (entitySet == null)
            {
                if (db == null)
                    db = clsDAL.SetLinqTransaction();

                items = from p in db.goodsattributetypes.Where(expression)
                        select p;
            }
            else
            {
                items = from p in entitySet.Where(expression)
                        select p;
            }
            return items.ToList();
        }

        public List<clsViewGoodsAttributeType> SelectViewGoodsAttributeType(int ID = 0, int AttribID = 0, decimal codeType = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            Func<goodsattributetype, bool> expression = GetExpression(AttribID, codeType, ID);
            // Projects each matching row into a view, copying codeType into GroupKala and reading
            // AttribName and GroupName through the row's goodsattribute and type associations.
            // With all arguments zero, every row is returned.
            IEnumerable<clsViewGoodsAttributeType> items = from p in db.goodsattributetypes.Where(expression)
                                                        select new clsViewGoodsAttributeType
                                                        {
                                                            ID = p.ID,
                                                            AttribID = p.AttribID,
                                                            GroupKala = p.codeType,
                                                            AttribName = p.goodsattribute.AttribName,
                                                            GroupName = p.type.name,
                                                        };

            return items.ToList();
        }
        #endregion
    }


}
