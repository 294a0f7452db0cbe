using System;
using System.Collections.Generic;
using System.Linq;
using DataBaseDataContext;
using System.Data.Linq;


namespace DataBaseControlers
{
public class clsDBFactorPrint
{
        public Func<factorprint, bool> GetExpression(long? Event_ID = null, int? kh_for = null, int? factor = null, int? FromPage = null, int? ToPage = null, int? Copies = null, string PrinterName = null)
        {
			// A null argument matches any value, so a call with no arguments matches every row.
			// This is a delegate, not an expression tree, so Where runs it in memory over every
			// loaded row.
			var expr = new Func<factorprint, bool>(
				p => (Event_ID == null || p.Event_ID == Event_ID) &&
				(kh_for == null || p.kh_for == kh_for) &&
				(factor == null || p.factor == factor) &&
				(FromPage == null || p.FromPage == FromPage) &&
				(ToPage == null || p.ToPage == ToPage) &&
				(Copies == null || p.Copies == Copies) &&
				(PrinterName == null || p.PrinterName == PrinterName) 
			);
			return expr;
        }
        ///<summary>
        /// data insert in factorprint 
        /// <para>don't define '<paramref name="tb"/>' or '<paramref name="es"/>' or '<paramref name="db"/>' parameter.</para>
        /// <para>if you want instance, return, don't enter value for 'db' and 'es', 'tb'. </para>
        /// <para>if you want submit now, define 'db' argument</para>
        /// <para>if you want insert to entityset, define 'es' argument</para>
        /// <para>if you want insert to table, define 'tb' argument (default is null)</para>
        /// </summary>
		public factorprint Insert(long Event_ID, int kh_for, int factor, int FromPage, int ToPage, int Copies, string PrinterName, Table<factorprint> tb = null, EntitySet<factorprint> es = null, LinqDataBaseDataContext db = null, factorprint entity = null)
		{              
			// A passed entity has all seven fields overwritten.
			if (entity == null)
				entity = new factorprint();
			entity.kh_for = kh_for;
			entity.factor = factor;
			entity.FromPage = FromPage;
			entity.ToPage = ToPage;
			entity.Copies = Copies;
			entity.PrinterName = PrinterName;
			entity.Event_ID = Event_ID;
			// Only the first non-null of tb, es and db receives the entity. With none of them, it
			// is returned unattached.
			if (tb != null)
			{
				tb.InsertOnSubmit(entity);
			}
			else if (es != null)
			{
				es.Add(entity);
			}
			else if (db != null)
			{
				db.factorprints.InsertOnSubmit(entity);
			}
			return entity;
		}
        ///<summary>
        /// delete all matching entitys from 'factorprints', null arguments match any value
        /// <para>define '<paramref name="tb"/>' or '<paramref name="es"/>' parameter.</para>
        /// <para>'if you want to submit now, if table use .Submit() function, if EntityRef use .SubmitChang()'</para>
        ///</summary>
		public void Delete(long? Event_ID = null, int? kh_for = null, byte? factor = null, int? FromPage = null, int? ToPage = null, int? Copies = null, string PrinterName = null, Table<factorprint> tb = null, EntitySet<factorprint> es = null)
		{          
			Func<factorprint, bool> expr = GetExpression(Event_ID: Event_ID, kh_for: kh_for, factor: factor, FromPage: FromPage, ToPage: ToPage, Copies: Copies, PrinterName: PrinterName);
			// With neither tb nor es given, nothing is deleted.
			if (tb != null)
			{
				// DeleteOnSubmit only queues the row; it stays in the database until SubmitChanges
				// runs.
				IEnumerable<factorprint> ps = tb.Where(expr).Select(p=>p);
				foreach (factorprint p in ps)
				{
					tb.DeleteOnSubmit(p);
				}
			}
			else if (es != null)
			{
				IEnumerable<factorprint> ps = es.Where(expr).Select(p=>p);
				// Each Count() and First() reruns the filter over es, so a removed entity drops
				// out of ps. The loop ends once nothing matches, and es is never changed while it
				// is being enumerated.
				while (ps.Count() > 0)
				{
					es.Remove(ps.First());
				}
			}
		}
        ///<summary>
        /// select entity or entitys from 'factorprints'
        ///</summary>
        public List<factorprint> Select(LinqDataBaseDataContext db, long? Event_ID = null, int? kh_for = null, byte? factor = null, int? FromPage = null, int? ToPage = null, int? Copies = null, string PrinterName = null) 
        {
            var Expr = GetExpression(Event_ID: Event_ID, kh_for: kh_for, factor: factor, FromPage: FromPage, ToPage: ToPage, Copies: Copies, PrinterName: PrinterName);
		    // ToList runs the query once, here.
		    var res = from p in db.factorprints.Where(Expr)select p;
		    return res.ToList();
        }

}

}
