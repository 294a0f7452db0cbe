/*
 * Maintains the factorchane table, a list of sh_ttl numbers. copyFactorToFactorChane seeds it
 * once, only while it is empty, with 0 followed by each distinct nonzero sh_ttl found in factor.
 * Insert and Delete pick a LINQ table, a context or raw SQL by which arguments are given, and the
 * LINQ paths only queue changes for the caller's context to submit.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBFactorChane
    {
        public int GetMaxShTTL(LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            int result = 0;
            var ie = db.factorchanes.Select(f => f);
            // An empty table returns 0 instead of running Max over no rows.
            if (ie.Any())
                result = (int)ie.Max(p => p.sh_ttl);
            return result;
        }
        public int GetCount()
        {
            var db = clsDAL.SetLinqTransaction();
            return db.factorchanes.Count();
        }
        public void Insert(int sh_ttl, LinqDataBaseDataContext db = null, Table<factorchane> tb = null)
        {
            // A table wins over a context, and raw SQL runs only when neither is given.
            if (tb != null)
            {
                var n = new factorchane() { sh_ttl = sh_ttl };
                tb.InsertOnSubmit(n);
            }
            else if (db != null)
            {
                var n = new factorchane();
                n.sh_ttl = sh_ttl;
                db.factorchanes.InsertOnSubmit(n);
            }
            else
            {
                clsDAL._DoCommand("INSERT INTO factorchane (sh_ttl) VALUES (" + sh_ttl + ")");
            }
        }
        public void Delete(int? sh_ttl = null, Table<factorchane> tb = null)
        {
            if (tb != null)
            {
                var l = SelectInTB(sh_ttl, tb);
                // When the stored table has no match, pending inserts from the change set are
                // searched, so a row queued but not yet submitted can still be dropped.
                if (!l.Any()) l = SelectInTB(sh_ttl, null, tb.Context.GetChangeSet().Inserts.OfType<factorchane>());
                foreach (var p in l) tb.DeleteOnSubmit(p);
            }
            else
            {
                // A null sh_ttl deletes every row; here 0 deletes only rows equal to 0, whereas
                // the table path treats 0 as matching all.
                clsDAL._DoCommand("DELETE factorchane WHERE " + (!sh_ttl.HasValue ? " 1=1 " : "sh_ttl=" + sh_ttl));
            }
        }
        static IEnumerable<factorchane> SelectInTB(int? sh_ttl, Table<factorchane> tb, IEnumerable<factorchane> itbl = null)
        {
            IEnumerable<factorchane> r = null;
            // The lifted comparison is false for null or any value of 0 or below, so those match
            // every row.
            if (tb != null) r = tb.Where(p => (sh_ttl > 0 ? (p.sh_ttl == sh_ttl) : true));
            // itbl is consulted only when tb is absent or found nothing; with neither given the
            // result is null.
            if ((r == null || !r.Any()) && itbl != null) r = itbl.Where(p => (sh_ttl > 0 ? (p.sh_ttl == sh_ttl) : true));
            return r;
        }
        internal List<factorchane> GetFactorChane(int? SH_TTL = null)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // A null SH_TTL returns all rows.
            var q = db.factorchanes.Where(p => (SH_TTL != null) ? p.sh_ttl == SH_TTL : true);
            return q.ToList();
        }
        public void copyFactorToFactorChane()
        {
            if (GetCount() == 0)
            {
                var g = new DataTable();
                clsDAL._Select(ref g, "SELECT distinct sh_ttl from factor Where  sh_ttl<>0  order by sh_ttl");
                // Zero is added by hand because the query excludes it; each Insert here runs its
                // SQL immediately.
                Insert(0);
                foreach (DataRow r in g.Rows)
                {
                    Insert(clsMath.val_int(r["sh_ttl"]));
                }
            }
        }
    }
}
