/*
 * Builds per-unit cost chart rows for the products selected by Code_cala. Three grouped queries
 * sum the daily prices of their estimate tables per product, tag each group with a cost-type enum
 * value and a label, and are merged with Union and materialized in a single ToList call. Sorting
 * and the division of each sum by the product's daily capacity then run in memory on that list.
 */
namespace DataBaseControlers.Class.F_Cost
{
    using Utilities;
    using System.Collections.Generic;
    using System.Linq;
    using Utilities.FUT_Cost;

    /// <summary>
    /// کلاس کوئری مدل هزینه
    /// </summary>
    public partial class clsDBSelectCost
    {
        #region SelectChartCostEstimate
        /// <summary>
        /// کوئری ها و گزارش چارت رایبون هزینه
        /// </summary>
        public List<clsViewChartCost> SelectChartCostEstimate(string DBName, decimal Code_cala , bool IsCostStonVersion)
        {
            // This word is inserted into every row label, so the flag only changes the wording,
            // not the amounts.
            var Caption = IsCostStonVersion ? "متر" : "واحد";


            // All three queries and the product filter share this context, so the filter composes
            // into the same database query.
            var db = clsDAL.SetLinqTransaction(null, null, DBName);

            clsUTCostDomain clsUTCost = new clsUTCostDomain();

            // Gives the CostProduct IDs for Code_cala; each branch below keeps only estimate rows
            // whose CostProduct_ID is among them.
            var qCostProduct = new clsDBCostProduct().GetQueryable(Code_cala, db);

            // Grouping by product name, ID and daily capacity yields one row per product for each
            // cost type; Union also drops any rows that are exactly identical.
            var qEst = (from cm in db.costestimatemozds
                        where qCostProduct.Contains(cm.CostProduct_ID)
                        group cm by new { productName = cm.costproduct.anbar.name, cm.CostProduct_ID, cm.costproduct.DailyCapacity } into grp
                        select new
                        {
                            CostProduct_ID = grp.Key.CostProduct_ID,
                            TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.دستمزد),
                            NameTypeHazineh = "دستمز هر " + Caption + " " + grp.Key.productName,
                            Mablag = (double)grp.Sum(z => z.DailyPrice),
                            DailyCapacity = grp.Key.DailyCapacity
                        }).Union(from cs in db.costestimatesarbars
                                 where qCostProduct.Contains(cs.CostProduct_ID)
                                 group cs by new { productName = cs.costproduct.anbar.name, cs.CostProduct_ID, cs.costproduct.DailyCapacity } into grp
                                 select new
                                 {
                                     CostProduct_ID = grp.Key.CostProduct_ID,
                                     TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.سربار),
                                     NameTypeHazineh = "سربار هر " + Caption + " " + grp.Key.productName,
                                     Mablag = (double)grp.Sum(z => z.DailyPrice),
                                     DailyCapacity = grp.Key.DailyCapacity
                                 }).Union(from ck in db.costestimatekalamasrafis
                                          where qCostProduct.Contains(ck.CostProduct_ID)
                                          group ck by new { productName = ck.costproduct.anbar.name, ck.CostProduct_ID, ck.costproduct.DailyCapacity } into grp
                                          select new
                                          {
                                              CostProduct_ID = grp.Key.CostProduct_ID,
                                              TypeHazineh = (int)clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.مواد_مصرفی),
                                              NameTypeHazineh = "مواد مصرفی هر " + Caption + " " + grp.Key.productName,
                                              Mablag = (double)grp.Sum(z => z.DailyPrice),
                                              DailyCapacity = grp.Key.DailyCapacity
                                          }).ToList();

            // Capacity of zero or less gives 0 instead of dividing; e.g. a sum of 1500 with
            // capacity 300 gives 5 before val_double3. Output drops the product ID, so products
            // differ only by the name inside NameTypeHazineh.
            var utilityQuery = qEst.OrderBy(p => p.CostProduct_ID).ThenBy(p => p.TypeHazineh).Select(p => new clsViewChartCost
            {
                TypeHazineh = p.TypeHazineh,
                NameTypeHazineh = p.NameTypeHazineh,
                Mablag = p.DailyCapacity > 0 ? clsMath.val_double3(p.Mablag / (double)p.DailyCapacity) : 0,
            }).ToList();

            // An empty list comes back when no estimate rows match the selected products.
            return utilityQuery;
        }
        #endregion
    }
}
