/*
 * Builds the rows for setting item prices, and reads the logged history of price changes for one
 * item. The first method loads the stored price, currency and profit fields of items through LINQ
 * to SQL. It then fills several DataTables through ClsDBSelects: three stock snapshots, plus the
 * last purchase price and an average value when the caller may see purchase prices. It left-joins
 * these tables to the items in memory on code_cala. The second method runs a raw SQL query over
 * the item log, joined to events, users and currency units. Both methods take their data context
 * from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Linq.SqlClient;

namespace DataBaseControlers.Class.F_Anbar
{
    public class ClsDBSetPriceforWithCurrencyPrice
    {
        /// <summary>
        /// Returns one row per item, or more when a joined table holds several rows for the same
        /// code_cala. A type_code of zero or less disables the type filter, so every item is
        /// returned. When CanSeePriceKharid is false, dtLastPrice and dt stay empty tables, so
        /// every row gets date "" and priceNakhales, priceKhalesAkharinKharid and MPrice of 0.
        /// </summary>
        public List<ClsViewSetPriceforWithCurrencyPrice> SelectViewSetPriceforWithCurrencyPrice(decimal type_code, long CurrentUsersID, byte? CurrentIDSubstation, bool CanSeePriceKharid)
        {

            LinqDataBaseDataContext DB;
            // This context is used only for the anbars query further down; the DataTables come
            // from ClsDBSelects.
            DB = clsDAL.SetLinqTransaction();

            ClsDBSelects DBSelect = new ClsDBSelects();
            clsDBTitle clsDBTitle = new clsDBTitle();


            DataTable dt = new DataTable();
            double priceSadeKharid = 0;
            double Modirat_profit = 0;

            DataTable dtLastPrice = new DataTable();
            // The same three level objects are passed unchanged to every ClsDBSelects call below.
            ViewLevelAfloat Level = new ViewLevelAfloat();
            ViewLevelAfloat Level2 = new ViewLevelAfloat();
            ViewLevelAfloat Level3 = new ViewLevelAfloat();


            DataTable dtIncrease = new DataTable();
            // The three stock queries differ only in the flag after ___EMADNM, which is also
            // passed to GetDefaultMojudiTitle. This first call uses the configured ___EPKH value,
            // the second passes true and the third passes false. Their results fill mojode,
            // mojodePKH and mojodeOutPKH.
            DBSelect.SelectMojodi(Utilities.MojodiMode.Pisheforush, ref dtIncrease, false, false, false, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH
                    , Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, 0, 0, 0, "", Level, Level2, Level3
                    , clsDBTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                    , CurrentUsersID: CurrentUsersID, CurrentIDSubstation: CurrentIDSubstation);

            DataTable dtIncreasePKH = new DataTable();
            DBSelect.SelectMojodi(Utilities.MojodiMode.Pisheforush, ref dtIncreasePKH, false, false, false, Utilities.clsCnf.___EMADNM, true
                    , Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, 0, 0, 0, "", Level, Level2, Level3
                    , clsDBTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, true, null)
                    , CurrentUsersID: CurrentUsersID, CurrentIDSubstation: CurrentIDSubstation);

            DataTable dtIncreaseOutPKH = new DataTable();
            DBSelect.SelectMojodi(Utilities.MojodiMode.Pisheforush, ref dtIncreaseOutPKH, false, false, false, Utilities.clsCnf.___EMADNM, false
                    , Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, 0, 0, 0, "", Level, Level2, Level3
                    , clsDBTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, false, null)
                    , CurrentUsersID: CurrentUsersID, CurrentIDSubstation: CurrentIDSubstation);

            // The purchase-price data is fetched only for callers allowed to see it. Otherwise the
            // later joins find no rows and fall back to defaults.
            if (CanSeePriceKharid)
            {
                // dtLastPrice must carry the code_cala, date, priceNakhales and price columns read
                // in the final projection.
                DBSelect.GetDtLastPrice(ref dtLastPrice, 0, 0,
                   0, "", true, clsDBTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                      , Level, Level2, Level3, false, true, "", CurrentUsersID: CurrentUsersID, CurrentIDSubstation: CurrentIDSubstation);

                List<string> CalaInfoColumn = new List<string>();
                // dt must carry code_cala and MPrice. priceSadeKharid and Modirat_profit are
                // filled by reference here, but only dt is read afterwards.
                DBSelect.SelectMoadel(Utilities.clsCnf.___isDaemi, false, ref priceSadeKharid, ref Modirat_profit, ref dt,
                    0, 0, 0, String.Empty,
                   String.Empty, Utilities.ApplyAvamelType.None, Utilities.ApplyAvamelType.None, Utilities.ApplyAvamelType.None,
                   clsDBTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null),
                   null, Level, Level2, Level3, CalaInfoColumn, null,
                   "Select", estelamDate: null, CurrentUsersID: CurrentUsersID, CurrentIDSubstation: CurrentIDSubstation);
            }

            // The type condition is evaluated inside the query, so one query covers both the
            // filtered and the unfiltered case. ToList runs the query, so all the joins below work
            // on objects in memory, ordered by code_cala.
            var list = DB.anbars.Where(p => (type_code > 0) ? p.type_code.Equals(type_code) : true).Select(p => new ClsViewSetPriceforWithCurrencyPrice
            {
                code_cala = p.code_cala,
                NameCala = p.name,
                fanni = p.fanni,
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
                Expense = p.expense,
                NumberOfRandPrice = p.NumberOfRandPrice,

            }).OrderBy(z => z.code_cala).ToList();



            // v exists only so that GetPropertName can take the name of its code_cala property,
            // which is used as the key column in every DataTable.
            ClsViewSetPriceforWithCurrencyPrice v = new ClsViewSetPriceforWithCurrencyPrice();

            // Each GroupJoin followed by SelectMany over DefaultIfEmpty is a left outer join: an
            // item with no matching row gets a null row and falls back to 0 or "". Each join wraps
            // the previous anonymous object two levels deeper, which gives the a.a.a chains; the
            // number of a's says which join a value came from. Duplicate keys multiply rows: 2
            // stock rows and 2 last-price rows for one item yield 4 rows. Field<decimal> throws if
            // a table's code_cala value is DBNull.
            var list2 = list
           .GroupJoin(dtIncrease.AsEnumerable(), p => p.code_cala, row => row.Field<decimal>(Utilities.clsStaticFunction.GetPropertName(() => v.code_cala)), (p, lmoodi) => new { p, lmoodi })
           .SelectMany(a => a.lmoodi.DefaultIfEmpty(), (a, mojoid) => new { a, mojoid })
           .GroupJoin(dtIncreasePKH.AsEnumerable(), x => x.a.p.code_cala, row => row.Field<decimal>(Utilities.clsStaticFunction.GetPropertName(() => v.code_cala)), (a, lmojoidPKH) => new { a, lmojoidPKH })
           .SelectMany(a => a.lmojoidPKH.DefaultIfEmpty(), (a, mojoidPKH) => new { a, mojoidPKH })
           .GroupJoin(dtIncreaseOutPKH.AsEnumerable(), x => x.a.a.a.p.code_cala, row => row.Field<decimal>(Utilities.clsStaticFunction.GetPropertName(() => v.code_cala)), (a, lmojoidOutPKH) => new { a, lmojoidOutPKH })
           .SelectMany(a => a.lmojoidOutPKH.DefaultIfEmpty(), (a, mojoidOutPKH) => new { a, mojoidOutPKH })
           .GroupJoin(dtLastPrice.AsEnumerable(), x => x.a.a.a.a.a.p.code_cala, row => row.Field<decimal>(Utilities.clsStaticFunction.GetPropertName(() => v.code_cala)), (a, kPrice) => new { a, kPrice })
           .SelectMany(a => a.kPrice.DefaultIfEmpty(), (a, LPrice) => new { a, LPrice })
           .GroupJoin(dt.AsEnumerable(), x => x.a.a.a.a.a.a.a.p.code_cala, row => row.Field<decimal>(Utilities.clsStaticFunction.GetPropertName(() => v.code_cala)), (a, Moadel) => new { a, Moadel })
           .SelectMany(a => a.Moadel.DefaultIfEmpty(), (a, mPrice) => new ClsViewSetPriceforWithCurrencyPrice
           {
               code_cala = a.a.a.a.a.a.a.a.a.p.code_cala,
               NameCala = a.a.a.a.a.a.a.a.a.p.NameCala,
               fanni = a.a.a.a.a.a.a.a.a.p.fanni,
               price_for = a.a.a.a.a.a.a.a.a.p.price_for,
               price_for2 = a.a.a.a.a.a.a.a.a.p.price_for2,
               price_for3 = a.a.a.a.a.a.a.a.a.p.price_for3,
               price_for4 = a.a.a.a.a.a.a.a.a.p.price_for4,
               price_for5 = a.a.a.a.a.a.a.a.a.p.price_for5,
               price_for6 = a.a.a.a.a.a.a.a.a.p.price_for6,
               price_for7 = a.a.a.a.a.a.a.a.a.p.price_for7,
               CurrencyUnitsID = a.a.a.a.a.a.a.a.a.p.CurrencyUnitsID,
               CurrencyUnitEntity = a.a.a.a.a.a.a.a.a.p.CurrencyUnitEntity,
               CurrencyPrice = a.a.a.a.a.a.a.a.a.p.CurrencyPrice,
               Currency = a.a.a.a.a.a.a.a.a.p.Currency,
               ProfitPercentage = a.a.a.a.a.a.a.a.a.p.ProfitPercentage,
               ProfitPercentagePr2 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr2,
               ProfitPercentagePr3 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr3,
               ProfitPercentagePr4 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr4,
               ProfitPercentagePr5 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr5,
               ProfitPercentagePr6 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr6,
               ProfitPercentagePr7 = a.a.a.a.a.a.a.a.a.p.ProfitPercentagePr7,
               Expense = a.a.a.a.a.a.a.a.a.p.Expense,
               NumberOfRandPrice = a.a.a.a.a.a.a.a.a.p.NumberOfRandPrice,

               mojode = a.a.a.a.a.a.a.a.mojoid == null ? 0 : Utilities.clsMath.val_double(a.a.a.a.a.a.a.a.mojoid["tedad"]),
               mojodePKH = a.a.a.a.a.a.mojoidPKH == null ? 0 : Utilities.clsMath.val_double(a.a.a.a.a.a.mojoidPKH["tedad"]),
               mojodeOutPKH = a.a.a.a.mojoidOutPKH == null ? 0 : Utilities.clsMath.val_double(a.a.a.a.mojoidOutPKH["tedad"]),
               date = (a.a.LPrice == null) ? "" : Utilities.clsStaticFunction.ToStringNull(a.a.LPrice["date"], true),
               priceNakhales = (a.a.LPrice == null) ? 0 : Utilities.clsMath.val_long(a.a.LPrice["priceNakhales"]),
               priceKhalesAkharinKharid = (a.a.LPrice == null) ? 0 : Utilities.clsMath.val_long(a.a.LPrice["price"]),
               MPrice = Utilities.clsMath.val_double(mPrice == null ? 0 : mPrice["MPrice"]),

           }).ToList();


            // The list keeps the code_cala order of the item query, with duplicates from the joins
            // next to each other.
            return list2;
        }


        /// <summary>
        /// Returns the log entries for one item and one event type, newest event first, as ordered
        /// by Event_After descending.
        /// </summary>
        public List<ClsViewShowHistoryCurrencyPrice> SelectViewShowHistoryCurrencyPrice(decimal Code_cala, Utilities.EventTypes EEventTypes)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            List<ClsViewShowHistoryCurrencyPrice> list = new List<ClsViewShowHistoryCurrencyPrice>();



            // anbarlog is joined to tblevents on Event_After, so each row shows the item's values
            // after the event. Users and currency units are left-joined, so a missing user or unit
            // leaves UserName or CurrencyUnitEntity null instead of dropping the row. Column names
            // and aliases such as NameCala must match the property names of
            // ClsViewShowHistoryCurrencyPrice for the values to be mapped.
            string Query = @"SELECT " + Environment.NewLine +
                   "t.EventDate" + Environment.NewLine +
                   ",t.EventTime" + Environment.NewLine +
                   ",code_cala" + Environment.NewLine +
                   ",name as NameCala " + Environment.NewLine +
                   ",price_for" + Environment.NewLine +
                   ",vahed" + Environment.NewLine +
                   ",CurrencyPrice," + Environment.NewLine +
                   "CurrencyUnitsID"+ Environment.NewLine +
                   ",cu.ENTITY CurrencyUnitEntity "+ Environment.NewLine +
                   ",ProfitPercentage" + Environment.NewLine +
                   ",expense" + Environment.NewLine +
                   ",u.UserName" + Environment.NewLine +
                   ",t.Host_Name FROM dbo.anbarlog a JOIN dbo.tblevents t ON t.Event_ID = a.Event_After " + Environment.NewLine +
                   "LEFT OUTER JOIN dbo.users u ON u.ID = t.User_ID"+ Environment.NewLine +
                   " LEFT OUTER JOIN dbo.currencyunits cu ON cu.ID  = a.CurrencyUnitsID" + Environment.NewLine +
                   " WHERE code_cala={0} AND Event_Type ={1} ORDER BY a.Event_After DESC ";

            // ExecuteQuery turns {0} and {1} into command parameters rather than formatting text
            // into the SQL. The enum is converted to an integer first so that it compares with
            // Event_Type.
            list = DB.ExecuteQuery<ClsViewShowHistoryCurrencyPrice>(Query, new object[] { Code_cala, Utilities.clsMath.val_intEnum(EEventTypes) }).ToList();

            return list;
        }
    }
}
