/*
 * Creates, edits, deletes, lists and counts porsantpatterndetailtype rows. Each change method
 * works either on a LINQ to SQL table, where changes wait for the caller to submit the context, or
 * on an EntitySet that belongs to a parent entity, with the table taking priority when both are
 * given.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Utilities;
using System;
using System.Collections.Generic;
using System.Data.Linq;
/// <summary>
///Summary description for clsDBporsantpatterndetailtype
/// </summary>
/// 

namespace DataBaseControlers
{
    public class clsDBporsantpatterndetailtype
    {
        public porsantpatterndetailtype Insert(int PorsantPatternDetail_ID, decimal type_code, System.Data.Linq.Table<porsantpatterndetailtype> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailtype> es = null)
        {

            porsantpatterndetailtype _porsantpatterndetailtype = new porsantpatterndetailtype();
            _porsantpatterndetailtype.PorsantPatternDetail_ID = PorsantPatternDetail_ID;
            _porsantpatterndetailtype.type_code = (decimal?)type_code;
            // When neither a table nor a set is given, the entity is only built and returned, not
            // attached anywhere.
            if (tb != null)
            {
                tb.InsertOnSubmit(_porsantpatterndetailtype);
            }
            else if (es != null)
            {
                es.Add(_porsantpatterndetailtype);
            }
            return _porsantpatterndetailtype;
        }

        public void Update(int ID, int PorsantPatternDetail_ID, decimal type_code, System.Data.Linq.Table<porsantpatterndetailtype> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailtype> es = null)
        {
            var p = ID;
            // Because this is a Func and not an Expression, Where runs through LINQ to Objects, so
            // the table branch loads every row and filters them in memory.
            Func<porsantpatterndetailtype, bool> qw = a => a.ID == p;

            IQueryable<porsantpatterndetailtype> qe = null;
            if (tb != null)
            {
                qe = tb.Where(qw).Select(q => q).AsQueryable();
            }
            else if (es != null)
            {
                qe = es.Where(qw).Select(q => q).AsQueryable();
            }
            foreach (porsantpatterndetailtype goods in qe)
            {
                goods.PorsantPatternDetail_ID = PorsantPatternDetail_ID;
                goods.type_code = (decimal?)type_code;
            }
        }

        public void Delete(int? ID = null, System.Data.Linq.Table<porsantpatterndetailtype> tb = null, System.Data.Linq.EntitySet<porsantpatterndetailtype> es = null)
        {

            if (tb != null)
            {
                var q = tb.Where(p => (ID == null ? true : p.ID == ID));
                foreach (porsantpatterndetailtype xy in q)
                {
                    tb.DeleteOnSubmit(xy);
                }
            }
            else if (es != null)
            {
                var data1 = es.Where(p => (ID == null ? true : p.ID == ID));
                // Queries the set again on each pass and removes the first match, so the set is
                // never changed while it is being enumerated; a null ID empties the set.
                while (data1.Count() > 0)
                {
                    es.Remove(data1.First());
                }
            }
        }

        public List<porsantpatterndetailtype> Select(LinqDataBaseDataContext db, int? ID = null, int? Code = null)
        {

            var q = db.porsantpatterndetailtypes.Where(p => (ID == null ? true : p.ID == ID));

            return q.ToList();
        }

        public int Count() {
            // Obtains its own data context from clsDAL and does not take one from the caller.
            var db = clsDAL.SetLinqTransaction();
            return db.porsantpatterndetailtypes.Count();
        }

    }
}
