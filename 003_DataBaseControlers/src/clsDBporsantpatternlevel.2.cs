/*
 * Adds, changes, removes and reads porsantpatternlevel rows through LINQ to SQL. Insert, Update
 * and Delete work on whichever of a Table or an EntitySet is passed, checking the Table first, and
 * only stage changes, so the caller's context must submit them to save anything. Select and Count
 * read through a context from clsDAL.SetLinqTransaction, with Select reusing one passed by the
 * caller.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBporsantpatternlevel
    {
        public porsantpatternlevel Insert(int PorsantPattern_ID, int IDVisitor, Table<porsantpatternlevel> tb = null, EntitySet<porsantpatternlevel> es = null)
        {
            porsantpatternlevel objInsert = new porsantpatternlevel();
            { objInsert.PorsantPattern_ID = PorsantPattern_ID; }
            { objInsert.IDVisitor = IDVisitor; }
            // If neither tb nor es is given, the new row is returned but attached to nothing and
            // will not be saved.
            if (tb != null)
            {
                tb.InsertOnSubmit(objInsert);
            }
            else if (es != null)
            {
                es.Add(objInsert);
            }
            return objInsert;
        }

        public void Update(int ID, int? PorsantPattern_ID = null, int? IDVisitor = null, Table<porsantpatternlevel> tb = null, EntitySet<porsantpatternlevel> es = null)
        {
            IQueryable<porsantpatternlevel> selectObj = null;
            if (tb != null)
            {
                selectObj = tb.Where(p=> p.ID == ID).Select(p => p).AsQueryable();
            }
            else if (es != null)
            {
                selectObj = es.Where(p=> p.ID == ID).Select(p => p).AsQueryable();
            }
            // Only arguments that are not null overwrite fields, so Update(5, IDVisitor: 9)
            // changes IDVisitor on row 5 and leaves PorsantPattern_ID unchanged.
            foreach (var updateObj in selectObj)
            {
                if (PorsantPattern_ID != null) { updateObj.PorsantPattern_ID = PorsantPattern_ID.Value; }
                if (IDVisitor != null) { updateObj.IDVisitor = IDVisitor.Value; }
            }
        }

        public void Delete(int? ID = null, Table<porsantpatternlevel> tb = null, EntitySet<porsantpatternlevel> es = null)
        {
            if (tb != null)
            {
                // A null ID makes the condition true for every row, so Delete(tb: table) stages
                // the whole table for deletion.
                IQueryable<porsantpatternlevel> deleteObj = (from p in tb where (ID == null ? true : p.ID == ID) select p);
                foreach (var obj in deleteObj)
                {
                    tb.DeleteOnSubmit(obj);
                }
            }
            else if (es != null)
            {
                int CountRow = es.Where(p => (ID == null ? true : p.ID == ID)).Count();
                // Re-queries after each Remove instead of looping over the set while changing it;
                // with three matching rows the loop runs three times.
                while (CountRow > 0)
                {
                    es.Remove(es.Where(p => (ID == null ? true : p.ID == ID)).First());
                    CountRow = es.Where(p => (ID == null ? true : p.ID == ID)).Count();
                }
            }
        }

        public List<porsantpatternlevel> Select(LinqDataBaseDataContext db = null, int? ID = null, int? Code = null, List<int> WithoutID = null)
        {
            // An empty exclusion list turns the WithoutID filter off.
            if (WithoutID == null) WithoutID = new List<int>();

            if (db == null) db = clsDAL.SetLinqTransaction();

            {
                IQueryable<porsantpatternlevel> search = db.porsantpatternlevels.Where(p => (ID == null ? true : p.ID == ID)
                && (WithoutID.Count == 0 ? true : !WithoutID.Contains(p.ID))
                    );
                return search.ToList();
            }
        }

        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            {
                int CountRow = db.porsantpatternlevels.Count();
                return CountRow;
            }
        }
    }
}
