/*
 * Builds per-unit cost estimate rows for a chart: for every cost product returned by the product
 * query, it totals the daily prices of wage, overhead and consumable estimates separately, then
 * divides each total by the product's daily capacity. The three grouped queries share one data
 * context and the same product-ID filter, are combined with Union and materialized, and only then
 * sorted and projected in memory.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Utilities;
using Utilities.FUT_Cost;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        public List<clsViewChartCost> SelectChartCostEstimate(
            string DBName,
            decimal Code_cala,
            bool IsCostStonVersion
            )
        {
            // The caption picks the measurement word inserted into every row label: the meter word
            // when IsCostStonVersion is true, otherwise the unit word.
            string Caption = "";

            if (IsCostStonVersion == true)
                Caption = "متر";
            else
                Caption = "واحد";

            string strDBName = DBName;

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, strDBName);

            var ClsUTCostDomain_Obj =
                        new clsUTCostDomain();

            // CostProductID_qu stays a query, so each Contains filter below becomes part of the
            // same database query rather than a check against a loaded list.
            var CostProductID_qu = new clsDBCostProduct().GetQueryable(Code_cala, db);

            // Grouping by product ID together with its name and DailyCapacity gives one row per
            // product, carrying the capacity needed later for the per-unit division; a product
            // with no wage estimates gets no wage row.
            var CostEstimatesMozd =
                    from cm in db.costestimatemozds
                    where CostProductID_qu.Contains(cm.CostProduct_ID)

                    group cm by new
                    {
                        productName = cm.costproduct.anbar.name,
                        cm.CostProduct_ID,
                        cm.costproduct.DailyCapacity
                    }
                         into grp

                         select new
                         {
                             CostProduct_ID = grp.Key.CostProduct_ID,
                             TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.دستمزد),
                             NameTypeHazineh = "دستمز هر " + Caption + " " + grp.Key.productName,
                             Mablag = (double)grp.Sum(z => z.DailyPrice),
                             DailyCapacity = grp.Key.DailyCapacity
                         };

            var CostEstimatesSarbar =
                from cs in db.costestimatesarbars
                where CostProductID_qu.Contains(cs.CostProduct_ID)

                group cs by new
                {
                    productName = cs.costproduct.anbar.name,
                    cs.CostProduct_ID,
                    cs.costproduct.DailyCapacity
                }
                     into grp

                     select new
                     {
                         CostProduct_ID = grp.Key.CostProduct_ID,
                         TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.سربار),
                         NameTypeHazineh = "سربار هر " + Caption + " " + grp.Key.productName,
                         Mablag = (double)grp.Sum(z => z.DailyPrice),
                         DailyCapacity = grp.Key.DailyCapacity
                     };

            var CostEstimatesKalaMasrafi =
            from ck in db.costestimatekalamasrafis
            where CostProductID_qu.Contains(ck.CostProduct_ID)

            group ck by new
            {
                productName = ck.costproduct.anbar.name,
                ck.CostProduct_ID,
                ck.costproduct.DailyCapacity
            }
                 into grp

                 select new
                 {
                     CostProduct_ID = grp.Key.CostProduct_ID,
                     TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.مواد_مصرفی),
                     NameTypeHazineh = "مواد مصرفی هر " + Caption + " " + grp.Key.productName,
                     Mablag = (double)grp.Sum(z => z.DailyPrice),
                     DailyCapacity = grp.Key.DailyCapacity
                 };

            // The three sets can never share a row because each has its own TypeHazineh, so
            // Union's duplicate removal drops nothing between them; ToList runs the query before
            // the in-memory sort.
            var ListSelectChartCostEstimate =
                CostEstimatesMozd.Union(CostEstimatesSarbar).Union(CostEstimatesKalaMasrafi).ToList();

            // The output omits CostProduct_ID, so ordering by it and then by cost type keeps each
            // product's rows adjacent. Mablag becomes the daily total per unit of capacity, e.g.
            // 1200 over a capacity of 400 gives 3 before val_double3; a capacity of zero or less
            // yields 0 instead of dividing.
            return
                ListSelectChartCostEstimate.OrderBy(p => p.CostProduct_ID).ThenBy(p => p.TypeHazineh)
                .Select(p => new clsViewChartCost
                {
                    TypeHazineh = p.TypeHazineh,
                    NameTypeHazineh = p.NameTypeHazineh,
                    Mablag = p.DailyCapacity > 0 ? clsMath.val_double3(p.Mablag / (double)p.DailyCapacity) : 0
                }).ToList();
        }
    }
}
