/*
 * Creates, removes and reads the link rows that tie a machinery interruption to a cost product,
 * using LINQ to SQL. The write methods take both an EntitySet and a Table. When the Table is
 * given, changes are queued on its data context until SubmitChanges; otherwise the parent entity's
 * in-memory EntitySet is edited. GetFunc and GetExpression build the same filter, one as a
 * delegate for in-memory sets and one as an expression tree that LINQ to SQL can translate, and a
 * zero ID leaves that field unfiltered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Windows.Forms;
namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostMachineryInteruptionCostProduct
    {
        /// <summary>
        /// Sets only the cost product, leaving MachineryInteruptionID at its default value.
        /// </summary>
        public static costmachineryinteruptioncostproduct Insert(long costProductID
            , EntitySet<costmachineryinteruptioncostproduct> entitySet, Table<costmachineryinteruptioncostproduct> tb)
        {
            costmachineryinteruptioncostproduct rec = new costmachineryinteruptioncostproduct
            {
                CostProduct_ID = costProductID
            };


            // The Table takes precedence when both are given, and a record inserted through it is
            // saved only when its context submits changes.
            if (tb == null) entitySet.Add(rec);
            else tb.InsertOnSubmit(rec);

            return rec;
        }

        public static costmachineryinteruptioncostproduct Insert(long costProductID,Int32 costMachineryInteruptionID,
            EntitySet<costmachineryinteruptioncostproduct> entitySet, Table<costmachineryinteruptioncostproduct> tb)
        {
            costmachineryinteruptioncostproduct rec = new costmachineryinteruptioncostproduct
            {
                CostProduct_ID = costProductID
                ,
                MachineryInteruptionID = costMachineryInteruptionID
            };


            if (tb == null) entitySet.Add(rec);
            else tb.InsertOnSubmit(rec);

            return rec;
        }

        
        /// <summary>
        /// With the default costProductID of 0, every link of the interruption matches, and if both
        /// IDs are 0, every row matches.
        /// </summary>
        public static void Delete(Int32 machineryInteruptionID,
            EntitySet<costmachineryinteruptioncostproduct> entitySet, Table<costmachineryinteruptioncostproduct> tb, long costProductID = 0)
        {

            if (tb != null)
            {
                Expression<Func<costmachineryinteruptioncostproduct, bool>> ex = GetExpression(machineryInteruptionID, costProductID);

                var q = from p in tb.Where(ex) select p;
                // Each matching row is only marked for deletion here, and the database delete
                // happens at SubmitChanges.
                foreach (var item in q) tb.DeleteOnSubmit(item);
            }
            else if (entitySet != null)
            {
                Func<costmachineryinteruptioncostproduct, bool> func = GetFunc(machineryInteruptionID, costProductID);

                // The query is evaluated again on every loop pass, so each Remove acts on a fresh
                // result instead of on an enumerator over the set being changed.
                var q = from p in entitySet.Where(func) select p;
                while (q.Count() > 0) entitySet.Remove(q.First<costmachineryinteruptioncostproduct>());
            }
        }



        internal List<costmachineryinteruptioncostproduct> Select(Int32 machineryInteruptionID,
           EntitySet<costmachineryinteruptioncostproduct> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<costmachineryinteruptioncostproduct, bool> func = GetFunc(machineryInteruptionID);

            IEnumerable<costmachineryinteruptioncostproduct> lst = null;

            if (entitySet == null)
            {
                // Because func is a delegate rather than an expression, this Where runs as LINQ to
                // Objects over the rows read from the table.
                lst = from p in db.costmachineryinteruptioncostproducts.Where(func) select p;
            }
            else
            {
                lst = from p in entitySet.Where(func) select p;
            }

            return lst.ToList();

        }
        public static List<clsViewCostMachineryInteruption_CostProduct> SelectViewGoodsUnit (Int32 machineryInteruptionID
            )
        {
            // The expression form lets the filter be translated into the SQL query, and ToList
            // below runs it at once.
            Expression<Func<costmachineryinteruptioncostproduct, bool>> f = GetExpression(machineryInteruptionID);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

               var q = from p in db.costmachineryinteruptioncostproducts.Where(f)
                 

                 select new clsViewCostMachineryInteruption_CostProduct
                 {
                     MachineryInteruptionID= p.MachineryInteruptionID
                     ,CostProduct_ID= p.CostProduct_ID
                 };


            return q.ToList();
        }

        /// <summary>
        /// For example, GetFunc(5) matches interruption 5 with any cost product, while GetFunc(5,
        /// 12) requires both IDs to match.
        /// </summary>
        public static Func<costmachineryinteruptioncostproduct, bool> GetFunc(Int32 machineryInteruptionID = 0
            , long costProductID=0)
        {
            Func<costmachineryinteruptioncostproduct, bool> func =
                p => ((machineryInteruptionID == 0 || p.MachineryInteruptionID == machineryInteruptionID)
                    && (costProductID == 0 || p.CostProduct_ID == costProductID));

            return func;
        }

        /// <summary>
        /// Same rule as GetFunc, kept as an expression tree so that IQueryable sources can
        /// translate it.
        /// </summary>
        public static Expression<Func<costmachineryinteruptioncostproduct, bool>> GetExpression(Int32 machineryInteruptionID = 0
            , long costProductID = 0)
        {
            Expression<Func<costmachineryinteruptioncostproduct, bool>> exr = e =>
                   (machineryInteruptionID == 0 || e.MachineryInteruptionID == machineryInteruptionID)
            && (costProductID == 0 || e.CostProduct_ID == costProductID)
                   ;

            return exr;
        }
    }
}
