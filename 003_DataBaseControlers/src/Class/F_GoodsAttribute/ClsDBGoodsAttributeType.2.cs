/*
 * Builds filter predicates over goodsattributetype rows, where a 0 argument means "match
 * anything", and uses them to select, insert, update and delete those rows. Writes go either to a
 * LINQ to SQL Table, where they stay pending until the caller submits the data context, or to an
 * EntitySet association collection. When neither collection is passed, Update runs a SQL UPDATE
 * through clsDAL instead. Because the predicates are compiled delegates and not expression trees,
 * every Where here binds to LINQ to Objects, so rows are loaded and then filtered in memory.
 */
using DataBaseControlers;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_GoodsAttribute
{
    public class clsDBGoodsAttributeType
    {



        /// <summary>
        /// Each argument of 0 switches its test off. For example, GetExpression() matches every
        /// row, and GetExpression(5, 0) matches all rows with AttribID 5 whatever their codeType.
        /// The row ID is cast to decimal before it is compared with ID.
        /// </summary>
        public Func<goodsattributetype, bool> GetExpression(int AttribID = 0, decimal codeType = 0, decimal ID = 0)
        {
            return p =>
                (AttribID == 0 || p.AttribID == AttribID)
                &&
                (codeType == 0 || p.codeType == codeType)
                &&
                (ID == 0 || (decimal)p.ID == ID)
                
                ;
        }
        /// <summary>
        /// Only AttribID and codeType are set on the new row. tb is used when given; otherwise
        /// entitySet must be non-null, or the Add call throws NullReferenceException.
        /// </summary>
        public void insert(int AttribID, decimal codeType, EntitySet<goodsattributetype> entitySet, Table<goodsattributetype> tb)
        {
            goodsattributetype newValue = new goodsattributetype();
            newValue.AttribID = AttribID;
            newValue.codeType = codeType;

            if (tb != null)
            {
                // The row is only queued here and reaches the database when the owning context
                // submits changes.
                tb.InsertOnSubmit(newValue);
            }
            else
            {
                entitySet.Add(newValue);
            }
        }

        /// <summary>
        /// Rows are located by the old key pair, and each one is then given the new pair. If
        /// OldAttribID or OldCodeType is 0, that column is not tested, so more rows can match.
        /// </summary>
        public void Update(int OldAttribID, decimal OldCodeType,int AttribID, decimal codeType , EntitySet<goodsattributetype> entitySet = null, Table<goodsattributetype> tb = null)
        {
            if (tb != null || entitySet != null)
            {
                Func<goodsattributetype, bool> wherExpCondition = GetExpression(OldAttribID, OldCodeType);
                IEnumerable<goodsattributetype> tempout = null;
                if (tb != null)
                {
                    tempout = from p in tb.Where(wherExpCondition) select p;
                }
                else if (entitySet != null)
                {
                    tempout = from p in entitySet.Where(wherExpCondition) select p;
                }

                //update item
                foreach (goodsattributetype itemUpdate in tempout)
                {

                    // A new value of 0 means "keep the current value", so Update(1, 2, 0, 9)
                    // changes only codeType.
                    if (AttribID != 0 && itemUpdate.AttribID != AttribID)
                    {
                        itemUpdate.AttribID = AttribID;
                    }

                    if (codeType != 0 && itemUpdate.codeType != codeType)
                    {
                        itemUpdate.codeType = codeType;
                    }
                }
            }
            else
            {
                //Update For Execute
                string TempUpdateQry;
                // In this branch all four arguments are placed literally into the SQL text. A 0 is
                // therefore written as a real value in SET and matched as a real value in WHERE,
                // unlike the predicate branch above.
                TempUpdateQry = "UPDATE [dbo].[goodsattributetype]\n"; 
                TempUpdateQry += "   SET [AttribID] = " + AttribID + "\n"; 
                TempUpdateQry += "      ,[codeType] = " + codeType + "\n"; 

                TempUpdateQry += " WHERE [AttribID] = " + OldAttribID + "\n"; 
                TempUpdateQry += "      And[codeType] = " + OldCodeType + "\n"; 

                clsDAL._DoCommand(TempUpdateQry, false, true);
            }

            
        }


        /// <summary>
        /// Both AttribID and codeType go through GetExpression, so Delete(0, 0) matches every row.
        /// If neither tb nor entitySet is given, nothing is deleted.
        /// </summary>
        public void Delete(int AttribID, decimal codeType , EntitySet<goodsattributetype> entitySet = null, Table<goodsattributetype> tb = null)
        {
            Func<goodsattributetype, bool> wherExpCondition = GetExpression(AttribID, codeType);

            if (tb != null)
            {
                var Tempout = from p in tb.Where(wherExpCondition) select p;

                //Delete item
                foreach (goodsattributetype item in Tempout)
                {
                    // DeleteOnSubmit only marks the row, so the enumeration is not changed while
                    // it is being iterated.
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                var Tempout = (from p in entitySet.Where(wherExpCondition) select p);

                //Delete item
                while (Tempout.Count() > 0)
                {
                    // Remove changes the EntitySet that the deferred query reads. So the query is
                    // evaluated again on each pass, and its first match is removed until no
                    // matches remain.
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
        /// ID is passed in the AttribID slot, so the result holds rows whose AttribID equals ID, or
        /// all rows when ID is 0. When entitySet is null, db must be given, because it is used
        /// without a fallback.
        /// </summary>
        internal List<goodsattributetype> Select(int ID, EntitySet<goodsattributetype> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<goodsattributetype, bool> wherExpCondition = GetExpression(ID, 0);
            IEnumerable<goodsattributetype> tempout = null;

            if (entitySet == null)
            {
                tempout = from p in db.goodsattributetypes.Where(wherExpCondition) select p;
            }
            else
            {
                tempout = from p in entitySet.Where(wherExpCondition) select p;
            }
            
            return tempout.ToList();
        }


        /// <summary>
        /// Filters on any mix of ID, AttribID and codeType, with 0 meaning "any". Each row is
        /// projected into a view: codeType is exposed as GroupKala, and the names are read through
        /// the goodsattribute and type associations.
        /// </summary>
        public List<clsViewGoodsAttributeType> SelectViewGoodsAttributeType(int ID = 0, int AttribID = 0, decimal codeType = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            Func<goodsattributetype, bool> wherExpCondition = GetExpression(AttribID, codeType, ID);
            IEnumerable<clsViewGoodsAttributeType> tempout = from p in db.goodsattributetypes.Where(wherExpCondition)
                                                                         select new clsViewGoodsAttributeType()
                                                                         {
                                                                             ID = p.ID,
                                                                             AttribID = p.AttribID,
                                                                             GroupKala = p.codeType,
                                                                             AttribName =  p.goodsattribute.AttribName,
                                                                             GroupName = p.type.name
                                                                         };
            // ToList runs the whole query now, while the context obtained above is still
            // referenced.
            return tempout.ToList();
        }

    }



}
