/*
 * Reads item pricing data for a currency-based price setting view. One method projects rows of the
 * anbars table, optionally narrowed to one type code, into flat view objects with seven prices,
 * currency fields and seven profit percentages. The other runs raw SQL over anbarlog joined to
 * tblevents to list the past price states of one item for one event type, newest first. Each
 * method opens its own data context through clsDAL.SetLinqTransaction and turns its results into a
 * list before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

using Utilities;
namespace DataBaseControlers.Class.F_Anbar
{
   public class ClsDBSetPriceforWithCurrencyPrice
    {
        /// <summary>
        /// A type_code of zero or below turns the filter off. For example, 0 returns every row
        /// ordered by code_cala, while 5 returns only rows whose type_code equals 5. The condition
        /// sits inside the query expression, so LINQ to SQL puts it into the generated SQL instead
        /// of filtering in memory.
        /// </summary>
        public List<ClsViewSetPriceforWithCurrencyPrice> SelectViewSetPriceforWithCurrencyPrice(decimal type_code)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            var qu = from p in DB.anbars
                     where (type_code > 0 ? p.type_code.Equals(type_code) : true)
                     orderby p.code_cala
                     select new ClsViewSetPriceforWithCurrencyPrice
                     {
                         code_cala = p.code_cala,
                         NameCala = p.name,
                         price_for = p.price_for,
                         price_for2 = p.price_for2,
                         price_for3 = p.price_for3,
                         price_for4 = p.price_for4,
                         price_for5 = p.ConsumerPrice,
                         price_for6 = p.ConsumerPrice2,
                         price_for7 = p.ConsumerPrice3,
                         CurrencyUnitsID = p.CurrencyUnitsID,
                         CurrencyUnitEntity = p.currencyunit.ENTITY,
                         CurrencyPrice = p.CurrencyPrice,
                         Currency = p.Currency,
                         ProfitPercentage = p.ProfitPercentage,
                         ProfitPercentagePr2 = p.ProfitPercentagePr2,
                         ProfitPercentagePr3 = p.ProfitPercentagePr3,
                         ProfitPercentagePr4 = p.ProfitPercentagePr4,
                         ProfitPercentagePr5 = p.ProfitPercentagePr5,
                         ProfitPercentagePr6 = p.ProfitPercentagePr6,
                         ProfitPercentagePr7 = p.ProfitPercentagePr7,
                         Expense=p.expense,
                         NumberOfRandPrice=p.NumberOfRandPrice
                     };
            // The query runs against the database only here, when ToList enumerates it.
            return qu.ToList<ClsViewSetPriceforWithCurrencyPrice>();
        }

        public List<ClsViewShowHistoryCurrencyPrice> SelectViewShowHistoryCurrencyPrice(decimal Code_cala, Utilities.EventTypes EEventTypes)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            List<ClsViewShowHistoryCurrencyPrice> ListClsViewHistoryChangPrice = new List<ClsViewShowHistoryCurrencyPrice>();
            // The {0} and {1} placeholders are turned into SQL parameters by ExecuteQuery rather
            // than by string formatting. ExecuteQuery maps result columns to properties by name,
            // so aliases such as NameCala and CurrencyUnitEntity must match
            // ClsViewShowHistoryCurrencyPrice. Ordering by Event_After descending puts the latest
            // change first.
            string Sql =
                "SELECT " + Environment.NewLine +
                "t.EventDate" + Environment.NewLine +
                ",t.EventTime" + Environment.NewLine +
                ",code_cala" + Environment.NewLine +
                ",name as NameCala " + Environment.NewLine +
                ",price_for" + Environment.NewLine +
                ",vahed" + Environment.NewLine +
                ",CurrencyPrice," + Environment.NewLine +
                "CurrencyUnitsID" + Environment.NewLine +
                ",cu.ENTITY CurrencyUnitEntity " + Environment.NewLine +
                ",ProfitPercentage" + Environment.NewLine +
                ",expense" + Environment.NewLine +
                ",u.UserName" + Environment.NewLine +
                ",t.Host_Name FROM dbo.anbarlog a JOIN dbo.tblevents t ON t.Event_ID = a.Event_After " + Environment.NewLine +
                "LEFT OUTER JOIN dbo.users u ON u.ID = t.User_ID" + Environment.NewLine +
                " LEFT OUTER JOIN dbo.currencyunits cu ON cu.ID  = a.CurrencyUnitsID" + Environment.NewLine +
                " WHERE code_cala={0} AND Event_Type ={1}" +
                " ORDER BY a.Event_After DESC ";
            // The event type enum goes through clsMath.val_intEnum before it is passed as the
            // second parameter.
            ListClsViewHistoryChangPrice = DB.ExecuteQuery<ClsViewShowHistoryCurrencyPrice>(Sql, new object[] { Code_cala, clsMath.val_intEnum(EEventTypes) }).ToList();
            return ListClsViewHistoryChangPrice;
        }
    }

    /// <summary>
    /// Flat row returned by SelectViewSetPriceforWithCurrencyPrice. The three currency properties
    /// below have internal setters, so only code in this assembly can assign them.
    /// </summary>
    public class ClsViewSetPriceforWithCurrencyPrice
    {
        public decimal code_cala { get; set; }
        public string NameCala { get; set; }
        public decimal price_for { get; set; }
        public decimal price_for2 { get; set; }
        public decimal price_for3 { get; set; }
        public decimal price_for4 { get; set; }
        public decimal price_for5 { get; set; }
        public decimal price_for6 { get; set; }
        public decimal price_for7 { get; set; }
        /// <summary>
        /// Nullable, so a row with no currency unit id keeps null here instead of zero.
        /// </summary>
        public int? CurrencyUnitsID { get; internal set; }
        public string CurrencyUnitEntity { get; internal set; }
        public decimal CurrencyPrice { get; internal set; }
        public decimal Currency { get; set; }
        public decimal ProfitPercentage { get; set; }
        public decimal ProfitPercentagePr2 { get; set; }
        public decimal ProfitPercentagePr3 { get; set; }
        public decimal ProfitPercentagePr4 { get; set; }
        public decimal ProfitPercentagePr5 { get; set; }
        public decimal ProfitPercentagePr6 { get; set; }
        public decimal ProfitPercentagePr7 { get; set; }
        public decimal Expense { get; set; }
        public int NumberOfRandPrice { get; set; }
    }
}
