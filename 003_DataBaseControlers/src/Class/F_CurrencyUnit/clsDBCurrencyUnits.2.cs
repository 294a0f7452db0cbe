/*
 * Manages currency unit rows through LINQ to SQL. GetExpression builds a shared filter that
 * Delete, Select and SelectViewcurrencyunit apply to a table or an entity set. insert, Delete and
 * FullCurrencyUnit only queue changes, which reach the database when the caller's context submits
 * them. Methods that get no context fetch one from clsDAL.SetLinqTransaction.
 */
using System.Collections.Generic;
using System.Linq;
using DataBaseControlers;

namespace DataBaseControlers.Class.F_CurrencyUnit
{
    using DataBaseControlers;

    public class clsDBCurrencyUnits
    {
        /// <summary>
        /// An ID of 0 and a null or empty code each match anything, so GetExpression(3) keeps ID 3
        /// with any code. Because this is a compiled Func rather than an expression tree, Where on
        /// a Table is evaluated in memory after the rows are read, not translated to SQL.
        /// </summary>
        public System.Func<currencyunit, bool> GetExpression(int ID = 0, string AlphabeticCode = "")
        {
            return (p => (ID == 0 || p.ID == ID) && (string.IsNullOrEmpty(AlphabeticCode) || string.Compare(p.AlphabeticCode, AlphabeticCode) == 0));
        }

        public void insert(int ID, string AlphabeticCode, string Currency, string ENTITY, string NumericCode, byte MinorUnit, System.Data.Linq.EntitySet<currencyunit> entitySet,
            System.Data.Linq.Table<currencyunit> tb)
        {
            currencyunit NewItem = GetNewItem(ID, AlphabeticCode, Currency, ENTITY, NumericCode, MinorUnit);
            // When both targets are given, the table wins; with tb null, entitySet must not be
            // null.
            if (tb != null)
                tb.InsertOnSubmit(NewItem);
            else
                entitySet.Add(NewItem);
        }
        private currencyunit GetNewItem(int ID, string AlphabeticCode, string Currency, string ENTITY, string NumericCode, byte MinorUnit)
        {
            return new currencyunit
            {
              ID=ID,AlphabeticCode=AlphabeticCode,Currency=Currency,ENTITY=ENTITY,NumericCode=NumericCode,MinorUnit=MinorUnit
            };
        }

        /// <summary>
        /// ID 0 matches every row, so Delete(0, ...) removes all rows from whichever target is
        /// used.
        /// </summary>
        public void Delete(int ID, System.Data.Linq.EntitySet<currencyunit> entitySet = null, System.Data.Linq.Table<currencyunit> tb = null)
        {
            var Predicate = GetExpression(ID);
            System.Collections.Generic.IEnumerable<currencyunit> Query;
          


            if (tb != null)
            {
                Query =
    from p in tb
    .Where(Predicate)
    select p;

                // Each match is only marked for deletion, and the rows go when the context
                // submits.
                foreach (var item1 in Query) tb.DeleteOnSubmit(item1);

            }
            else if (entitySet != null)
            {
                Query =
   from p in entitySet
   .Where(Predicate)
   select p;

                // Query is re-run after each removal, so the set is never enumerated while it
                // changes; the loop ends once no row matches.
                while (Query.Count() > 0)
                {
                    entitySet.Remove(Query.First());
                }
            }

            

        }

        public int GetMaxID(bool Add)
        {
          
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            int RetInt = 0;
            // Grouping by a constant puts all rows in one group, so its Max is the largest ID; an
            // empty table yields no group.
            var s = from item in DB.currencyunits
                    group item by 1 into grp
                    select grp.Max(z => z.ID);
            List<int> ret = s.ToList();
            // With no rows RetInt stays 0, so GetMaxID(true) returns 1; with IDs 1 to 19 it
            // returns 20.
            if (ret.Any()) RetInt = ret.First();
            if (Add) RetInt++;

            return RetInt;
        }

        /// <summary>
        /// db is read only when entitySet is null, so one of the two must be supplied.
        /// </summary>
        internal List<currencyunit> Select(int ID, System.Data.Linq.EntitySet<currencyunit> entitySet = null, LinqDataBaseDataContext db=null)
        {

            var Predicate = GetExpression(ID);
            System.Collections.Generic.IEnumerable<currencyunit> Query = null;
          
            if (entitySet == null)
            {
                Query =
   from p in db.currencyunits
   .Where(Predicate)
   select p;
            }
            else
            {
                Query =
    from p in entitySet
    .Where(Predicate)
    select p;
            }

            return Query.ToList();
        }
        public List<clsViewCurrencyUnits> SelectViewcurrencyunit(int ID)
        {
            var Predicate = GetExpression(ID);
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            // Copies each matching row into a clsViewCurrencyUnits, using a context from clsDAL.
            var Query =
 from p in DB.currencyunits
 .Where(Predicate)
 
 select new clsViewCurrencyUnits
 {
    ID=p.ID,
    ENTITY=p.ENTITY,
    NumericCode=p.NumericCode, 
    AlphabeticCode=p.AlphabeticCode,
    Currency=p.Currency,
    
    MinorUnit=p.MinorUnit
 };

            return Query.ToList();
        }

        public long GetCount(LinqDataBaseDataContext DB)
        {
            // A null DB is replaced by a context from clsDAL, so callers may pass null.
            if (DB == null) DB = clsDAL.SetLinqTransaction(null, null, "");

            int RetInt = DB.currencyunits.Count();
            return RetInt;
        }

        /// <summary>
        /// Queues the seed rows for insert on DB; they are saved only when DB submits.
        /// </summary>
        public void FullCurrencyUnit(LinqDataBaseDataContext DB)
        {
            var dts_DBCurrencyUnits = GetDTCurrencyUnit();

            DB.currencyunits.InsertAllOnSubmit(dts_DBCurrencyUnits);
        }

        List<currencyunit> GetDTCurrencyUnit()
        {
            var RetList = new List<currencyunit>();

            // IDs run from 1 to 19 in list order, so seeding clashes with rows already holding
            // those IDs.
            var _id = 1;

            RetList.Add(GetNewItem(_id++, "USD", "US Dollar", "دلار امریکا", "840", 2));
            RetList.Add(GetNewItem(_id++, "EUR", "Euro", "یورو", "978", 2));
            RetList.Add(GetNewItem(_id++, "CNY", "Yuan Renminbi", "یوان چین", "156", 2));
            RetList.Add(GetNewItem(_id++, "RUB", "Russian Ruble", "روبل روسیه", "643", 2));
            RetList.Add(GetNewItem(_id++, "BHD", "Bahraini Dinar", "دینار بحرین", "048", 2));
            RetList.Add(GetNewItem(_id++, "AED", "UAE Dirham", "درهم امارات", "784", 2));
            RetList.Add(GetNewItem(_id++, "PKR", "Pakistan Rupee", "روپیه پاکستان", "586", 2));
            RetList.Add(GetNewItem(_id++, "AFN", "Afghani", "افغانی افغانستان", "971", 2));
            RetList.Add(GetNewItem(_id++, "TRY", "Turkish Lira", "لیر ترکیه ", "949", 2));
            RetList.Add(GetNewItem(_id++, "IQD", "Iraqi Dinar", "دینار عراق", "368", 2));
            RetList.Add(GetNewItem(_id++, "QAR", "Qatari Rial", "ریال قطر", "634", 2));
            RetList.Add(GetNewItem(_id++, "KWD", "Kuwaiti Dinar", "دینار کویت", "414", 2));
            RetList.Add(GetNewItem(_id++, "OMR", "Rial Omani", "ریال عمان", "512", 2));
            RetList.Add(GetNewItem(_id++, "SAR", "Saudi Riyal", "ریال عربستان", "682", 2));
            RetList.Add(GetNewItem(_id++, "AZN", "Azerbaijan Manat", "منات آذربایجان", "944", 2));
            RetList.Add(GetNewItem(_id++, "AMD", "Armenian Dram", "درام ارمنستان", "051", 2));
            RetList.Add(GetNewItem(_id++, "TMT", "Turkmenistan New Manat", "منات ترکمنستان", "934", 2));
            RetList.Add(GetNewItem(_id++, "GEL", "Lari", "لاری گرجستان", "981", 2));
            RetList.Add(GetNewItem(_id++, "TJS", "Somoni", "سامانی تاجیکستان", "972", 2));
            

            return RetList;
        }

       
    }
}
