/*
 * Reads, queues and writes rows of the taxstuff table through three routes, chosen by which
 * arguments are null: a LINQ to SQL Table, an in-memory EntitySet, or a raw SQL string sent
 * through clsDAL. GetExpression supplies the shared row filter for every select and delete, and an
 * ID of 0 means all rows. The two list-returning selects open their own context through
 * clsDAL.SetLinqTransaction and copy rows into list classes. GetConditionCopy runs nothing and
 * only returns a SQL condition text for the caller to use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Utilities;
namespace DataBaseControlers.Class.F_TaxStuff
{
    public class clsDBTaxStuff
    {
        /// <summary>
        /// Returns a Func rather than an expression tree, so applying it to a Table uses LINQ to
        /// Objects: the rows are loaded and then filtered in memory instead of in SQL.
        /// </summary>
        public Func<taxstuff, bool> GetExpression(decimal  ID=0)
        {
            return p => (ID == 0 || p.ID == ID);
        }
        /// <summary>
        /// Doubles single quotes so the text stays inside an N'...' literal; for example O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
        public void insert(decimal  ID, string DescriptionOfID, string Type, string date, byte Vat, EntitySet<taxstuff> entitySet, Table<taxstuff> tb)
        {
            // With neither collection given, the row is written at once as a SQL statement.
            // Otherwise it is only queued, with tb taking precedence over entitySet, and nothing
            // reaches the database until the owner of that collection submits.
            if (tb == null && entitySet == null)
            {
                  string Qry = @" INSERT INTO [dbo].[taxstuff]
                                       ([ID]
                                       ,[DescriptionOfID]
                                       ,[Date]
                                       ,[Type]
                                       ,[Vat])
                                 VALUES
                                       (" + ID +
                                                ",N'" + EscapeSql(DescriptionOfID) +
                                                "',N'" + EscapeSql(date) +
                                                "',N'" + EscapeSql(Type) +
                                                "'," + Vat +
                                                ")";
                                                clsDAL._DoCommand(Qry, false);
                return;

            }
            taxstuff l_entity = new taxstuff();
            l_entity.ID = ID; l_entity.DescriptionOfID = DescriptionOfID;
            l_entity.Vat = Vat; l_entity.Date = date; l_entity.Type = Type;
            if (tb != null)
                tb.InsertOnSubmit(l_entity);
            else
                entitySet.Add(l_entity);
        }
        public void Delete(decimal  ID, EntitySet<taxstuff> entitySet = null, Table<taxstuff> tb = null)
        {
            Func<taxstuff, bool> expression = GetExpression(ID); IEnumerable<taxstuff> L_Entity;
            if (tb != null)
            {
                L_Entity = tb.Where(expression).Select(p => p);
                foreach (var v in L_Entity)
                    tb.DeleteOnSubmit(v);
            }
            else
                if (entitySet != null)
                {
                    L_Entity = entitySet.Where(expression).Select(p => p);
                    // Count and First run the filter again after each removal, so the set is never
                    // changed while it is being enumerated; the loop ends once no matching row is
                    // left.
                    while (L_Entity.Count() > 0)
                        entitySet.Remove(L_Entity.First());
                }
                else
                {
                    string Qry = " DELETE FROM [dbo].[taxstuff] WHERE ID=N'" + ID + "'";
                    clsDAL._DoCommand(Qry);
                }
        }
        internal List<DataBaseControlers.taxstuff> Select(decimal  ID, EntitySet<taxstuff> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<taxstuff, bool> expression = GetExpression(ID); IEnumerable<taxstuff> L_Entity = null;
            // The in-memory set is used when one is given; otherwise db.taxstuffs is read through
            // the same filter.
            if (entitySet == null)
                L_Entity = db.taxstuffs.Where(expression).Select(p => p);
            else
                L_Entity
                    = entitySet.Where(expression).Select(p => p);
            return L_Entity.ToList();
        }
        public List<clsListTaxStuff> SelectListTaxStuff(decimal  ID)
        {
            Func<taxstuff, bool> expression = GetExpression(ID);
            var db = clsDAL.SetLinqTransaction();
            var list = db.taxstuffs.Where(expression).Select(p => new clsListTaxStuff()
            {
                ID = p.ID,
                Type = p.Type,
                DescriptionOfID = p.DescriptionOfID,
                Date = p.Date,
                Vat = p.Vat
            }).ToList();
            // Numbers the rows in list order starting at 1, so three rows get 1, 2 and 3.
            long l_RowNumber = 1;
            foreach (var item in list)
                item.RowNumber = l_RowNumber++;
            return list;
        }
        public List<clsViewSetCodeCalaForTaxStuffID> SelectViewSetCodeCalaForTaxStuffID(decimal  ID)
        {
            Func<taxstuff, bool> expression = GetExpression(ID);
            var db = clsDAL.SetLinqTransaction();
            // The left join keeps every anbar row. An item whose TaxStuffID has no taxstuff match
            // still appears, with ID 0, empty strings and Vat 0 from the null branches below.
            var l_QRY = from p in db.anbars
                        join L_TaxstuffsAnbar in db.taxstuffs on p.TaxStuffID equals L_TaxstuffsAnbar.ID into LL_TaxstuffsAnbar
                        from t in LL_TaxstuffsAnbar.DefaultIfEmpty()
                        select new clsViewSetCodeCalaForTaxStuffID()
                        {
                            ID = t != null ? t.ID : 0,
                            Type = t != null ? t.Type : String.Empty,
                            DescriptionOfID = t != null ? t.DescriptionOfID : String.Empty,
                            Date = t != null ? t.Date : String.Empty,
                            Vat = t != null ? t.Vat : (byte)0,
                            CodeCala = p.code_cala,
                            Name_cala = p.name
                        };
            return l_QRY.ToList();
        }
        public string GetConditionCopy(string DBName,List<decimal>ListCodeKala)
        {
            // Builds text such as ID in ( SELECT TaxStuffID FROM [Db].dbo.anbar where 1=1 ... ),
            // using the names GetPropertName returns. A ] in DBName is doubled, so A]B becomes
            // [A]]B]. A list holding 5 and 7 adds And ... in(5,7); an empty list adds nothing, so
            // every anbar row is matched.
            string strSQL = clsStaticFunction.GetPropertName(() => new taxstuff().ID) + @" in ( SELECT " +
            clsStaticFunction.GetPropertName(() => new anbar().TaxStuffID) + @" FROM [" + (DBName ?? string.Empty).Replace("]", "]]") + "].dbo." + typeof(anbar).Name + @" where 1=1 " +
            (ListCodeKala.Any() ? " And " + clsStaticFunction.GetPropertName(() => new anbar().code_cala)+" in("+string.Join(",",ListCodeKala)+") " : "") +
            " )";
            return strSQL;
        }
    }
}
