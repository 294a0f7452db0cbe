/*
 * Reads and changes costmachinery rows through LINQ to SQL, either through a data context table or
 * through an EntitySet held in memory. Filters come from GetFunc, a delegate run in memory, or
 * GetExpression, an expression tree that a Table can translate to SQL; in both, a zero ID or code
 * leaves that field unfiltered. Insert checks for an existing code before adding, and Insert and
 * Delete only stage changes, so the caller must submit them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;


namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostMachinery
    {
        public Int64 GetMax()
        {
            Int64 id = 0;
            var db = clsDAL.SetLinqTransaction();
            // Grouping every row under one constant key lets Max run as one query; an empty table
            // yields no group, so id stays 0 and the result is 1. If the largest ID is 7, the
            // result is 8.
            var tb = db.costmachineries.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID));
            if (tb.Any())
                id = tb.First();

            id = id + 1;
            return id;
        }
        public static Boolean Insert(int code, string name, string exp, EntitySet<costmachinery> entitySet, System.Data.Linq.Table<costmachinery> tb)
        {
            // A code already present makes Insert return false and add nothing.
            if (SelectCostMachinery(code:code).Count > 0)
                return false;
            costmachinery p = new costmachinery
            {
                Code = code,
                Name = name,
                Explanation = exp
            };
            if (tb == null)
                entitySet.Add(p);
            else
                tb.InsertOnSubmit(p);
            return true;
        }
        public static void Delete(int id, EntitySet<costmachinery> entitySet = null, System.Data.Linq.Table<costmachinery> tb = null)
        {
            if (tb != null)
            {
                var w = GetExpression(ID:id);
                // The expression form lets the Table filter on the server.
                var tbl = tb.Where(w).Select(p => p);
                foreach (costmachinery p in tbl)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (entitySet != null)
            {
                Func<costmachinery, bool> w = GetFunc(ID: id);
                var tbl = entitySet.Where(w).Select(p => p);
                // Removing while enumerating would break the enumerator, so the query is re-run
                // and one match is removed per pass until none remain.
                while (tbl.Count() > 0)
                {
                    entitySet.Remove(tbl.First());
                }
            }
        }
        internal List<costmachinery> Select(int ID, EntitySet<costmachinery> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<costmachinery, bool> w = GetFunc(ID: ID); 

            IEnumerable<costmachinery> tbl = null;
            // When entitySet is null, db must be given. The delegate filter makes the rows be
            // filtered in memory.
            if (entitySet == null)
            {
                tbl = db.costmachineries.Where(w)
                    .Select(p => p);
            }
            else
            {
                tbl = entitySet.Where(w)
                    .Select(p => p);
            }
            return tbl.ToList();
        }
        public static List<costmachinery> SelectCostMachinery(int ID = 0, int code = 0)
        {
            Func<costmachinery, bool> w = GetFunc(ID: ID, code:code);

            var db = clsDAL.SetLinqTransaction();
            var tbl = db.costmachineries.Where(w)
                .Select(p => new costmachinery
                {
                    ID = p.ID,
                    Name = p.Name,
                    Code = p.Code,
                    Explanation = p.Explanation
                });

            return tbl.ToList();
        }
        public static Func<costmachinery, bool> GetFunc(int ID = 0, int code = 0)
        {
            // With ID 0 and code 5, every row whose Code is 5 matches.
            Func<costmachinery, bool> w = p => (ID == 0 || p.ID == ID) && (code == 0 || p.Code == code);

            return w;
        }
        public static System.Linq.Expressions.Expression<Func<costmachinery, bool>> GetExpression( int ID = 0, Int64 code = 0)
        {
            System.Linq.Expressions.Expression<Func<costmachinery, bool>> w = null;
            
            w = e =>
                   (ID == 0 || e.ID == ID) &&
                   (code == 0 || e.Code == code) 
                ;

            return w;
        }

    }
}
