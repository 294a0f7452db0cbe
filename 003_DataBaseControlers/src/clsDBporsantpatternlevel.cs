/*
 * Creates, changes, removes and reads porsantpatternlevel rows through LINQ to SQL. The write
 * methods use whichever of Table or EntitySet is passed, preferring the Table, and only stage
 * changes until the caller submits the owning context. Select opens a context through
 * clsDAL.SetLinqTransaction when none is passed, and Count always does.
 */
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBporsantpatternlevel
    {
        public porsantpatternlevel Insert
        (
              int PorsantPattern_ID
            , int IDVisitor
            , System.Data.Linq.Table<porsantpatternlevel> tb = null
            , System.Data.Linq.EntitySet<porsantpatternlevel> es = null
        )
        {
            // If both tb and es are null, the new row is returned without being attached to
            // anything.
            var nl = new porsantpatternlevel();
            nl.PorsantPattern_ID = PorsantPattern_ID;
            nl.IDVisitor = IDVisitor;

            if (tb != null) { tb.InsertOnSubmit(nl); }
            else if (es != null) { es.Add(nl); }

            return nl;
        }

        public void Update
        (
              int ID
            , int? PorsantPattern_ID = null
            , int? IDVisitor = null
            , System.Data.Linq.Table<porsantpatternlevel> tb = null
            , System.Data.Linq.EntitySet<porsantpatternlevel> es = null
        )
        {
            System.Func<porsantpatternlevel, bool> p_Where = p => p.ID == ID;
            System.Linq.IQueryable<porsantpatternlevel> tmp = null;

            if (tb != null) { tmp = tb.Where(p_Where).Select(p => p).AsQueryable(); }
            else if (es != null) { tmp = es.Where(p_Where).Select(p => p).AsQueryable(); }

            // tmp stays null unless tb or es is given, so one of them is required. Only non-null
            // arguments overwrite a column: for example, Update(5, IDVisitor: 7, tb: t) changes
            // only IDVisitor of row 5.
            foreach (var l in tmp)
            {
                if (PorsantPattern_ID != null) l.PorsantPattern_ID = (int)PorsantPattern_ID;
                if (IDVisitor != null) l.IDVisitor = (int)IDVisitor;
            }
        }

        public void Delete
        (
              int? ID = null
            , System.Data.Linq.Table<porsantpatternlevel> tb = null
            , System.Data.Linq.EntitySet<porsantpatternlevel> es = null
        )
        {
            // A null ID matches every row, so Delete(tb: t) stages deletion of the whole table.
            if (tb != null)
            {
                var tmp = from p in tb
                          where ID == null || p.ID == ID
                          select p;
                foreach (var l in tmp) { tb.DeleteOnSubmit(l); }
            }
            else if (es != null)
            {
                var tmp = from p in es
                          where ID == null || p.ID == ID
                          select p;
                // The query is re-run after each Remove, because removing from the EntitySet while
                // a foreach enumerates it would change the collection under the enumerator.
                while (tmp.Count() > 0) { es.Remove(tmp.First()); }
            }
        }

        public System.Collections.Generic.List<porsantpatternlevel> Select
        (
              LinqDataBaseDataContext db = null
            , int? ID = null
            , int? Code = null
            , System.Collections.Generic.List<int> WithoutID = null
        )
        {
            if (WithoutID == null) WithoutID = new System.Collections.Generic.List<int>();
            if (db == null) db = clsDAL.SetLinqTransaction();

            // An empty WithoutID list excludes nothing; otherwise every ID in it is left out.
            var tmp = from p in db.porsantpatternlevels
                      where (ID == null ? true : p.ID == ID)
                      && (WithoutID.Count == 0 ? true : !WithoutID.Contains(p.ID))
                      select p;

            // ToList runs the query now and returns a fixed list rather than a deferred query.
            return tmp.ToList();
        }

        public int Count()
        {
            var db = clsDAL.SetLinqTransaction();
            return db.porsantpatternlevels.Count();
        }
    }
}
