/*
 * Maintains porsantpatterndetailanbar rows, each pairing a PorsantPatternDetail_ID with a
 * Code_Cala, against a LINQ to SQL table or an entity set passed in by the caller. Changes are
 * only queued or made in memory, and the caller submits them. Count opens its own clsDAL context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public class clsDBPorsantPatternDetailAnbar
    {
        public porsantpatterndetailanbar Insert(int PorsantPatternDetail_ID, decimal Code_Cala, System.Data.Linq.Table<porsantpatterndetailanbar> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailanbar> es = null)
        {
            var _porsantpatterndetailanbar = new porsantpatterndetailanbar();
            _porsantpatterndetailanbar.PorsantPatternDetail_ID = PorsantPatternDetail_ID;
            _porsantpatterndetailanbar.Code_Cala = Code_Cala;

            if (tb != null)
            {
                tb.InsertOnSubmit(_porsantpatterndetailanbar);
            }
            else if (es != null)
            {
                es.Add(_porsantpatterndetailanbar);
            }
            return _porsantpatterndetailanbar;
        }
        public void Update(int ID, int PorsantPatternDetail_ID, decimal Code_Cala, System.Data.Linq.Table<porsantpatterndetailanbar> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailanbar> es = null)
        {
            // Because wh is a Func and not an Expression, Where binds to the in-memory LINQ
            // operator. Rows are therefore read and filtered on the client, and AsQueryable only
            // wraps that result.
            Func<porsantpatterndetailanbar, bool> wh = p =>
                 p.ID == ID;
            System.Linq.IQueryable<porsantpatterndetailanbar> _porsantpatterndetailanbar = null;
            if (tb != null)
            {
                _porsantpatterndetailanbar = tb.Where(wh).Select(p => p).AsQueryable();
            }
            else if (es != null)
            {
                _porsantpatterndetailanbar = es.Where(wh).Select(p => p).AsQueryable();
            }

            // Both fields are overwritten with no null checks on each row whose ID matches.
            foreach (var o in _porsantpatterndetailanbar)
            {

                o.PorsantPatternDetail_ID = PorsantPatternDetail_ID;
                o.Code_Cala = Code_Cala;
            }
        }
        public void Delete(int? ID = null, System.Data.Linq.Table<porsantpatterndetailanbar> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailanbar> es = null)
        {
            if (tb != null)
            {
                // A null ID queues every row in tb for deletion.
                var result = from p in tb
                             where p.ID == ID || ID == null
                             select p;
                foreach (var c in result)
                {
                    tb.DeleteOnSubmit(c);
                }
            }
            else if (es != null)
            {
                // The filter is re-run after each Remove instead of enumerating es while changing
                // it. The loop ends when no row matches, so a null ID empties es.
                while (es.Where(p => p.ID == ID || ID == null).Count() > 0)
                {
                    es.Remove(es.Where(p => p.ID == ID || ID == null).First());
                }
            }
        }
        public List<porsantpatterndetailanbar> Select(LinqDataBaseDataContext db, int? ID = null, int? Code = null)
        {
            // Only ID filters the rows, and a null ID returns the whole table.
            var result = from p in db.porsantpatterndetailanbars
                         where p.ID == ID || ID == null
                         select p;
            return result.ToList();
        }
        public int Count()
        {
            var db = clsDAL.SetLinqTransaction();
            // Counts all rows in the table on a fresh context from clsDAL.
            return db.porsantpatterndetailanbars.Count();
        }
    }
}
