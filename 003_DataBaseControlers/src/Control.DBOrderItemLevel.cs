/*
 * Filters, inserts, updates and deletes order item level rows, working either against the data
 * context's table or against an already loaded entity set. GetExpression builds one predicate that
 * Select, Update and Delete share, so each of them filters by the same rules. Each filter argument
 * is skipped when it holds its empty value (null, EnLevel.non or 0). No method here submits
 * changes: inserts, edits and queued deletes take effect only when the caller submits the data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Use For OrdersItemLevel
    /// </summary>
    internal class clsDBOrdersItemLevel
    {
        #region Function
        
        /// <summary>
        /// Expression For OrdersItemLevel
        /// </summary>
        public Func<ordersitemlevel, bool> GetExpression(Guid? RecordID = null, Guid? OrderItemID = null,
                                                                   EnLevel ELevel = EnLevel.non, long ID_Level = 0)
        {
            // Each clause turns true when its argument is unset, so only the given arguments
            // filter. For example, ELevel = non and ID_Level = 5 keeps only the rows whose
            // ID_Level is 5. Because this is a Func rather than an expression tree, Where runs it
            // in memory over the enumerated rows.
            Func<ordersitemlevel, bool> expression;
            expression = p => (RecordID != null ? p.RecordID == RecordID : true) &&
                               (OrderItemID != null ? p.OrderItemID == OrderItemID : true) &&
                               (ELevel != EnLevel.non ? p.Level == clsMath.val_intEnum(ELevel)  : true) &&
                              (ID_Level == 0 ? true : p.ID_Level == ID_Level);

            return expression;
        }

        
        /// <summary>
        /// insert For OrdersItemLevel
        /// </summary>
        internal void insert(Guid RecordID, Guid? OrderItemID, long ID_Level, EnLevel ELevel, EntitySet<ordersitemlevel> entitySet)
        {
            // The new row is added to the caller's entity set rather than to a table, so it is
            // saved along with that set's parent when the context submits.
            ordersitemlevel insertqu = new ordersitemlevel();

            insertqu.RecordID = RecordID;
            // When no order item is given, OrderItemID keeps its default Guid value.
            if (OrderItemID!=null) insertqu.OrderItemID =(Guid) OrderItemID;
            insertqu.ID_Level = ID_Level;
            insertqu.Level = clsMath.val_byteEnum(ELevel);

            entitySet.Add(insertqu);
        }

        /// <summary>
        /// Select For OrdersItemLevel
        /// </summary>
        internal List<ordersitemlevel> Select( 
                                                            Guid? OrderItemID = null,
                                                            EnLevel ELevel = EnLevel.non, long ID_Level = 0,
                                                            EntitySet<ordersitemlevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            // RecordID is not part of Select's filter, so rows can only be narrowed by order item,
            // level and level ID.
            Func<ordersitemlevel, bool> expression = GetExpression(OrderItemID: OrderItemID,
                                                             ELevel: ELevel, ID_Level: ID_Level);
            IEnumerable<ordersitemlevel> queryOrdersItemLevel = null;
            // With no entity set, the table on db is read, so db must be given in that case.
            if (entitySet == null)
            {
                queryOrdersItemLevel = from p in db.ordersitemlevels.Where(expression)
                                       select p;


            }
            else
            {
                queryOrdersItemLevel = from p in entitySet.Where(expression)
                                       select p;

            }

            return queryOrdersItemLevel.ToList();

        }

        /// <summary>
        /// Update For OrdersItemLevel
        /// </summary>
        internal void Update(Guid OldRecordID,   Guid? RecordID = null,
                                                             Guid? OrderItemID = null, long ID_Level = 0, EnLevel ELevel = EnLevel.non, EntitySet<ordersitemlevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            // Rows are matched only by their current record ID, and the optional arguments give
            // the new values.
            Func<ordersitemlevel, bool> expression = GetExpression(RecordID: OldRecordID);
            IEnumerable<ordersitemlevel> queryOrdersItemLevel = null;
            if (entitySet == null)
            {
                queryOrdersItemLevel = from p in db.ordersitemlevels.Where(expression)
                                       select p;

            }
            else
            {
                queryOrdersItemLevel = from p in entitySet.Where(expression)
                                       select p;
            }

            // The edits change tracked objects in place, and they reach the database only when the
            // owning context submits.
            foreach (ordersitemlevel Item in queryOrdersItemLevel)
            {
                // Each field changes only when a value is given and differs, so 0 and EnLevel.non
                // can never be written through this method.
                if (RecordID != null && RecordID != Item.RecordID) Item.RecordID = (Guid)RecordID;
                if (OrderItemID != null && OrderItemID != Item.OrderItemID) Item.OrderItemID = (Guid)OrderItemID;
                if (ID_Level != 0 && Item.ID_Level != ID_Level) Item.ID_Level = ID_Level;
                if (ELevel != EnLevel.non && Item.Level != clsMath.val_byteEnum(ELevel)) Item.Level = clsMath.val_byteEnum(ELevel);
            }

        }

        /// <summary>
        /// Delete For OrdersItemLevel
        /// </summary>
        internal void Delete(Guid? RecordID = null, Guid? OrdersItemRecordID=null, long ID_Level = 0, EnLevel ELevel = EnLevel.non, EntitySet<ordersitemlevel> entitySet = null, LinqDataBaseDataContext db = null)
        {
            // If every argument is left at its default, the predicate matches every row, and the
            // whole chosen source is removed.
            Func<ordersitemlevel, bool> expression = GetExpression(RecordID, OrdersItemRecordID, ELevel, ID_Level);
            // db is checked first, so when both db and entitySet are given, the entity set is
            // ignored. When neither is given, nothing happens.
            if (db != null)
            {
                IEnumerable<ordersitemlevel> queryOrdersItemLevel = from p in db.ordersitemlevels.Where(expression)
                                                       select p;
                // The deletes are only queued here and run when the context submits.
                db.ordersitemlevels.DeleteAllOnSubmit(queryOrdersItemLevel.ToList());

            }
            else if (entitySet != null)
            {

                IEnumerable<ordersitemlevel> queryOrdersItemLevel = from p in entitySet.Where(expression)
                                                       select p;
                // The query is lazy, so each Count() call filters the set again. The loop removes
                // the first match until none are left, which avoids changing the set while a
                // single enumeration of it is running.
                while (queryOrdersItemLevel.Count() > 0)
                {
                    entitySet.Remove(queryOrdersItemLevel.First());
                }
            }
        }
        #endregion
    }


}
