/*
 * Builds filters for factorprint rows and uses them to insert, delete and list those rows through
 * LINQ to SQL. GetExpression turns optional criteria into one predicate, and Delete and Select
 * both reuse it. Insert and Delete only queue changes; nothing reaches the database until the
 * caller submits the context.
 */
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;
namespace DataBaseControlers
{
    public class clsDBFactorPrint
    {
        public System.Func<factorprint, bool> GetExpression(
            long? Event_ID = null
            ,int? kh_for = null
            ,int? factor = null
            ,int? FromPage = null
            ,int? ToPage = null
            ,int? Copies = null
            ,string PrinterName = null)
        {
            // A null argument skips its check, so GetExpression(Event_ID: 5) matches every row
            // whose Event_ID is 5, and a call with no arguments matches every row.
            return p => 
                (!Event_ID.HasValue || p.Event_ID == Event_ID)
                && (!kh_for.HasValue || p.kh_for == kh_for)
                && (!factor.HasValue || p.factor == factor)
                && (!FromPage.HasValue || p.FromPage == FromPage)
                && (!ToPage.HasValue || p.ToPage == ToPage)
                && (!Copies.HasValue || p.Copies == Copies)
                && (PrinterName == null || p.PrinterName == PrinterName)
            ;
        }

        public factorprint Insert(
            long Event_ID
            ,int kh_for
            ,int factor
            ,int FromPage
            ,int ToPage
            ,int Copies
            ,string PrinterName
            ,Table<factorprint> tb = null
            ,System.Data.Linq.EntitySet<factorprint> es = null
            ,LinqDataBaseDataContext db = null
            ,factorprint entity = null)
        {
            // Passing an existing entity overwrites its fields in place instead of creating a new
            // one.
            if (entity == null)
                entity = new factorprint();
            entity.kh_for = kh_for;
            entity.factor = factor;
            entity.FromPage = FromPage;
            entity.ToPage = ToPage;
            entity.Copies = Copies;
            entity.PrinterName = PrinterName;
            entity.Event_ID = Event_ID;
            // The target is chosen in order: table, then entity set, then context. With all three
            // null, the entity is returned unattached.
            if (tb != null)
            {
                tb.InsertOnSubmit(entity);               
            }
            else
                if (es != null)
            {
                es.Add(entity);               
            }
            else
                    if (db != null)
                {
                    db.factorprints.InsertOnSubmit(entity);
                }
            return entity;
        }

        public void Delete(
            long? Event_ID = null
            ,int? kh_for = null
            ,byte? factor = null
            ,int? FromPage = null
            ,int? ToPage = null
            ,int? Copies = null
            ,string PrinterName = null
            , Table<factorprint> tb = null
            , System.Data.Linq.EntitySet<factorprint> es = null
            )
        {
            // The byte factor is widened to int? so the shared predicate can compare it.
            var expr = GetExpression(
                Event_ID
                ,kh_for
                ,factor != null ? (int?)factor : null
                ,FromPage
                ,ToPage
                ,Copies
                ,PrinterName
            );
            if (tb != null)
            {
                var q = from p in tb.Where(expr) select p;
                // DeleteOnSubmit only marks each row; the delete runs when the context submits.
                foreach (var item in q)
                    tb.DeleteOnSubmit(item);
            }
            else
                if (es != null)
            {
                var q = from p in es.Where(expr) select p;
                // The query is re-run after each removal instead of enumerating the set while
                // removing from it. The loop ends once no match remains.
                while (q.Count() > 0)
                    es.Remove(q.First());
            }
        }

        public List<factorprint> Select(
            LinqDataBaseDataContext db
            , long? Event_ID = null
            ,int? kh_for = null
            ,byte? factor = null
            ,int? FromPage = null
            ,int? ToPage = null
            ,int? Copies = null
            ,string PrinterName = null
            )
        {
            var expr = GetExpression(
                Event_ID
                ,kh_for
                ,factor != null ? (int?)factor : null 
                ,FromPage
                ,ToPage
                ,Copies
                ,PrinterName
            );
            // The predicate is a Func rather than an expression tree, so Where runs in memory over
            // the rows loaded from the table.
            var 
            values = from p in db.factorprints.Where(expr) select p
            ;
            // ToList runs the query once and returns a detached list.
            return values.ToList();
        }
    }
}
