/*
 * Creates, filters, deletes, counts and seeds currencyunit rows through LINQ to SQL. GetExpression
 * builds one filter delegate that Delete, Select and SelectViewcurrencyunit apply. Inserts and
 * deletes work on either a Table, where changes stay queued until the caller submits the context,
 * or an EntitySet, which changes at once. GetMaxID, SelectViewcurrencyunit and, when given no
 * context, GetCount get their context from clsDAL.SetLinqTransaction. FullCurrencyUnit only queues
 * seed rows, so the caller must submit them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_CurrencyUnit
{

    public class clsDBCurrencyUnits
    {
        /// <summary>
        /// A zero ID or an empty code leaves that test open, so GetExpression() matches every row
        /// and GetExpression(0, "EUR") matches rows coded "EUR". Because this is a Func and not an
        /// Expression, Where on a Table uses Enumerable.Where, so rows are loaded and then filtered
        /// in memory.
        /// </summary>
        public System.Func<currencyunit, bool> GetExpression(int ID = 0, string AlphabeticCode = "")
        {
            System.Func<currencyunit, bool> exp;
            exp = p => (ID == 0 || p.ID == ID) && (String.IsNullOrEmpty(AlphabeticCode) || String.Compare(p.AlphabeticCode, AlphabeticCode) == 0);
            return exp;
        }

        /// <summary>
        /// When tb is given, the item is queued on the table and entitySet is ignored. Otherwise
        /// entitySet must not be null.
        /// </summary>
        public void insert(int ID, string AlphabeticCode, string Currency, string ENTITY, string NumericCode, byte MinorUnit, System.Data.Linq.EntitySet<currencyunit> entitySet, System.Data.Linq.Table<currencyunit> tb)
        {
            currencyunit item = GetNewItem(ID, AlphabeticCode, Currency, ENTITY, NumericCode, MinorUnit);
            if (tb != null)
                tb.InsertOnSubmit(item);
            else
                entitySet.Add(item);
        }

        private currencyunit GetNewItem(int ID, string AlphabeticCode, string Currency, string ENTITY, string NumericCode, byte MinorUnit)
        {
            return new currencyunit
            {
                ID = ID,
                AlphabeticCode = AlphabeticCode,
                Currency = Currency,
                ENTITY = ENTITY,
                NumericCode = NumericCode,
                MinorUnit = MinorUnit,
            };
        }

        public void Delete(int ID, System.Data.Linq.EntitySet<currencyunit> entitySet = null, System.Data.Linq.Table<currencyunit> tb = null)
        {
            var predicate = GetExpression(ID);
            System.Collections.Generic.IEnumerable<currencyunit> result;
            if (tb != null)
            {
                // DeleteOnSubmit only queues a removal, so the table does not change while this
                // loop enumerates it.
                result = tb.Where(predicate).Select(p => p);
                foreach (currencyunit item in result)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                result = entitySet.Where(predicate).Select(p => p);
                // The filtered query is run again on each pass, so each Remove shrinks the result
                // until no match is left. With ID 0, every item in the set is removed.
                while (result.Count() > 0)
                {
                    entitySet.Remove(result.First());
                }
            }
        }

        public int GetMaxID(bool Add)
        {
            LinqDataBaseDataContext _DB = clsDAL.SetLinqTransaction();
            int _ID = 0;
            // The constant key puts all rows in one group, so the list holds one value, the
            // largest ID. An empty table gives no group and leaves _ID at 0.
            var List = _DB.currencyunits.GroupBy(p => 1, (k, p) => p.Max(z => z.ID)).ToList();
            if (List.Any())
                _ID = List.First();
            // For example, a largest ID of 19 returns 20 when Add is true.
            if (Add)
                _ID += 1;
            return _ID;
        }

        /// <summary>
        /// When entitySet is null, db must be given because it is read without a check.
        /// </summary>
        internal List<currencyunit> Select(int ID, EntitySet<currencyunit> entitySet = null, LinqDataBaseDataContext db = null)
        {

            var predicate = GetExpression(ID);
            IEnumerable<currencyunit> List = null;
            if (entitySet == null)
            {
                List = db.currencyunits.Where(predicate).Select(p => p);
            }
            else
            {
                List = entitySet.Where(predicate).Select(p => p);
            }

            return List.ToList();

        }

        public List<clsViewCurrencyUnits> SelectViewcurrencyunit(int ID)
        {
            var predicate = GetExpression(ID);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The filter runs in memory first, and each match is then copied into a view object.
            IEnumerable<clsViewCurrencyUnits> List = db.currencyunits
                .Where(predicate)
                .Select(p => new clsViewCurrencyUnits
                {
                    ID = p.ID,
                    ENTITY = p.ENTITY,
                    NumericCode = p.NumericCode,
                    AlphabeticCode = p.AlphabeticCode,
                    Currency = p.Currency,
                    MinorUnit = p.MinorUnit,
                });

            return List.ToList();

        }
        public long GetCount(LinqDataBaseDataContext DB)
        {
            // With no context given, a new one comes from clsDAL.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();
            int _count = DB.currencyunits.Count();
            return _count;
        }

        /// <summary>
        /// These rows are not saved until the caller submits DB. Their IDs are fixed at 1 to 19, so
        /// they can clash with rows already in the table.
        /// </summary>
        public void FullCurrencyUnit(LinqDataBaseDataContext DB)
        {
            var List = GetDTCurrencyUnit();
            DB.currencyunits.InsertAllOnSubmit(List);
        }

        private List<currencyunit> GetDTCurrencyUnit()
        {
            List<currencyunit> Morder = new List<currencyunit>();

            // The post-increment gives the first row ID 1 and the last row ID 19.
            int ID = 1;
            Morder.Add(GetNewItem(ID++, "USD", "US Dollar", "دلار امریکا", "840", 2));
            Morder.Add(GetNewItem(ID++, "EUR", "Euro", "یورو", "978", 2));
            Morder.Add(GetNewItem(ID++, "CNY", "Yuan Renminbi", "یوان چین", "156", 2));
            Morder.Add(GetNewItem(ID++, "RUB", "Russian Ruble", "روبل روسیه", "643", 2));
            Morder.Add(GetNewItem(ID++, "BHD", "Bahraini Dinar", "دینار بحرین", "048", 2));
            Morder.Add(GetNewItem(ID++, "AED", "UAE Dirham", "درهم امارات", "784", 2));
            Morder.Add(GetNewItem(ID++, "PKR", "Pakistan Rupee", "روپیه پاکستان", "586", 2));
            Morder.Add(GetNewItem(ID++, "AFN", "Afghani", "افغانی افغانستان", "971", 2));
            Morder.Add(GetNewItem(ID++, "TRY", "Turkish Lira", "لیر ترکیه ", "949", 2));
            Morder.Add(GetNewItem(ID++, "IQD", "Iraqi Dinar", "دینار عراق", "368", 2));
            Morder.Add(GetNewItem(ID++, "QAR", "Qatari Rial", "ریال قطر", "634", 2));
            Morder.Add(GetNewItem(ID++, "KWD", "Kuwaiti Dinar", "دینار کویت", "414", 2));
            Morder.Add(GetNewItem(ID++, "OMR", "Rial Omani", "ریال عمان", "512", 2));
            Morder.Add(GetNewItem(ID++, "SAR", "Saudi Riyal", "ریال عربستان", "682", 2));
            Morder.Add(GetNewItem(ID++, "AZN", "Azerbaijan Manat", "منات آذربایجان", "944", 2));
            Morder.Add(GetNewItem(ID++, "AMD", "Armenian Dram", "درام ارمنستان", "051", 2));
            Morder.Add(GetNewItem(ID++, "TMT", "Turkmenistan New Manat", "منات ترکمنستان", "934", 2));
            Morder.Add(GetNewItem(ID++, "GEL", "Lari", "لاری گرجستان", "981", 2));
            Morder.Add(GetNewItem(ID++, "TJS", "Somoni", "سامانی تاجیکستان", "972", 2));

            return Morder;
        }
    }
}
