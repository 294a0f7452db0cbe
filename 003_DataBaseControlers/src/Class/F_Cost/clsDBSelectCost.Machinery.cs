/*
 * Reads cost data through LINQ to SQL data contexts obtained from clsDAL.SetLinqTransaction and
 * shapes it into lists of view or entity objects for callers. The first method sums daily prices
 * from two estimate tables per account and capacity, then turns each sum into an amount per unit
 * of daily capacity. Two other methods list machinery rows and interruption reasons, and they
 * reuse a caller's context when one is given. The last method gathers cost domains and copies the
 * per-domain figures computed by selectViewCost. The methods share no state, and each query runs
 * only when its ToList is called.
 */
using System;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq;
using Utilities;
using Utilities.FUT_Cost;
using System.Collections.Generic;
using System.Transactions;
using System.Linq.Expressions;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {



        /// <summary>
        /// Builds the per-account chart rows for the products matched by Code_cala, reading from
        /// the database named by DBName.
        /// </summary>
        public List<clsViewChartCostBriz> SelectChartCostEstimateBRiz(decimal Code_cala, long CostDomainID, string DBName)
        {
            List<clsViewChartCostBriz> listViewChartCost = new List<clsViewChartCostBriz>();
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, DBName);
            // Used inside both queries below to keep only estimate rows whose CostProduct_ID it
            // contains.
            var qCostProduct = new clsDBCostProduct().GetQueryable(Code_cala, DB);


            // Groups rows by account title, control code and the product's DailyCapacity, so an
            // account spread over products with different capacities yields one row per capacity.
            // Each row carries the summed DailyPrice and the integer value of the enum member that
            // tags its kind.
            var qCostEstimateBRizMozd = from cm in DB.costestimatemozds
                                        where qCostProduct.Contains(cm.CostProduct_ID)
                                        group cm by new
                                        {
                                            onvan = cm.hesab.onvan,
                                            CodeHesabControl = cm.CodeHesabControl,
                                            DailyCapacity = cm.costproduct.DailyCapacity
                                        } into grp
                                        select new
                                        {
                                            DailyCapacity = grp.Key.DailyCapacity,
                                            CodeHesab = grp.Key.CodeHesabControl,
                                            onvanHesab = grp.Key.onvan,
                                            Mablag = grp.Sum(z => z.DailyPrice),
                                            typeHesab = clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.دستمزد)
                                        };



            // Same grouping over the second estimate table, tagged with the other enum member so
            // its rows stay distinguishable from the first set after the union.
            var qCostEstimateBRizSarbar = from cs in DB.costestimatesarbars
                                          where qCostProduct.Contains(cs.CostProduct_ID)
                                          group cs by new
                                          {
                                              onvan = cs.hesab.onvan,
                                              CodeHesabControl = cs.CodeHesabControl,
                                              DailyCapacity = cs.costproduct.DailyCapacity
                                          } into grp
                                          select new
                                          {
                                              DailyCapacity = grp.Key.DailyCapacity,
                                              CodeHesab = grp.Key.CodeHesabControl,
                                              onvanHesab = grp.Key.onvan,
                                              Mablag = grp.Sum(z => z.DailyPrice),
                                              typeHesab = clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.سربار)
                                          };




            // Merges both grouped queries into one; nothing is read from the database until ToList
            // below.
            var qCostEstimateBRiz = qCostEstimateBRizMozd.Union(qCostEstimateBRizSarbar);


            var list = qCostEstimateBRiz.ToList();

            clsUTCostDomain ctClass = new clsUTCostDomain();
            foreach (var item in list)
            {
                double mablag = 0;

                if (item.typeHesab == clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.سربار))
                {
                    mablag = clsMath.val_double(item.Mablag);
                }
                else
                    mablag = clsMath.val_double(item.Mablag);

                // Turns the summed daily price into an amount per unit of daily capacity, e.g. a
                // sum of 1,200,000 over capacity 400 gives 3,000. Zero or negative capacity yields
                // 0 instead of dividing.
                if (item.DailyCapacity > 0)
                    mablag = (double)clsMath.val_Decimal(mablag / clsMath.val_double(item.DailyCapacity));
                else
                    mablag = 0;
                // Rows are not tied to a domain, so CostDomain_ID is 0 and DomainName is empty.
                // NameTypeHazineh holds the name clsFenvoTia.GetNameESetrr returns for the row's
                // tag.
                listViewChartCost.Add(new clsViewChartCostBriz
                {
                    codeHesab = item.CodeHesab,
                    onvanHesab = item.onvanHesab,
                    CostDomain_ID = 0,
                    DomainName = string.Empty,
                    Mablag = mablag,
                    TypeHazineh = item.typeHesab,
                    NameTypeHazineh = clsFenvoTia.GetNameESetrr(((EnCostRelationHesabTypeHazineh)item.typeHesab))
                });
            }
            return listViewChartCost;
        }

        /// <summary>
        /// Returns every costmachinery row when costMachineryID is 0, otherwise only rows with that
        /// ID. Without a caller context it opens one with an empty database name.
        /// </summary>
        public List<costmachinery> SelectCostMachinery(int costMachineryID = 0, LinqDataBaseDataContext DB = null)
        {
            if (DB == null)
            {
                DB = clsDAL.SetLinqTransaction(null, null, "");
            }
            return (
                from i in DB.costmachineries
                where (costMachineryID == 0 ? true : i.ID == costMachineryID)
                select i
                ).ToList();
        }
        /// <summary>
        /// Lists all interruption reasons as view objects, using the given context or a new one
        /// opened with an empty database name.
        /// </summary>
        public List<clsViewCostMachineryInteruptionReason> SelectCostMachineryInteruptionReason(LinqDataBaseDataContext DB = null)
        {
            if (DB == null)
            {
                DB = clsDAL.SetLinqTransaction(null, null, "");
            }
            Table<costmachineryinteruptionreason> table = DB.costmachineryinteruptionreasons;
            var q = from cmir
                    in table
                    select new clsViewCostMachineryInteruptionReason()
                    {
                        Description = cmir.Description,
                        ID = cmir.ID,
                        BlameMachinery = cmir.BlameMachinery,
                        IsNormal = cmir.IsNormal
                    };
            var List = q.ToList();
            // IsNormalName is filled in memory after the rows are read, by casting each stored
            // IsNormal value to the enum and looking up its name.
            List.ForEach(i => i.IsNormalName = clsFenvoTia.GetNameESetrr((EnNormalMachineryInteruptionReason)i.IsNormal));
            return List;
        }


        /// <summary>
        /// Returns one entry per cost domain, or all domains when CostDomain_ID is 0 or negative.
        /// Each entry is filled with figures from selectViewCost for that single domain.
        /// </summary>
        public List<clsViewCostStoneArea234> SelectViewCostStoneArea234(long CostDomain_ID, clsViewCostWorkStation ViewCostWorkStation)
        {
            List<clsViewCostStoneArea234> list = new List<clsViewCostStoneArea234>();
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            var q = from cd in DB.costdomains
                    where (CostDomain_ID > 0 ? cd.ID.Equals(CostDomain_ID) : true)
                    select new clsViewCostStoneArea234()
                    {
                        ID = cd.ID,
                        DomainName = cd.DomainName
                    };
            list = q.ToList();

            foreach (clsViewCostStoneArea234 item in list)
            {
                bool justTashilat = true;
                // Every call reuses the same context DB, and the boolean arguments are fixed
                // values for each domain.
                var viewCost = selectViewCost(new List<long?> { item.ID }, string.Empty, string.Empty, 0, ViewCostWorkStation,
                    false, false, false, true, DB, justTashilat);
                item.MeterSangTolidi2 = viewCost.MeterSangTolidi2;
                item.MeterSangTolidi3 = viewCost.MeterSangTolidi3;
                item.MeterSangTolidi4 = viewCost.MeterSangTolidi4;
                item.DayCount = viewCost.DayCount;
                item.TonKupMasrafi = viewCost.TonKupMasrafi;
                item.TotalCost = viewCost.TotalCost;

                // A unit cost is copied only when that output meter is positive and the cost is a
                // number. Unlike ==, double.Equals reports NaN as equal to NaN, so a NaN result is
                // skipped and the CostStoneArea property keeps its initial value.
                if (item.MeterSangTolidi2 > 0 && !viewCost.MablagVahedSangTolidi2.Equals(double.NaN))
                    item.CostStoneArea2 = viewCost.MablagVahedSangTolidi2;
                if (item.MeterSangTolidi3 > 0 && !viewCost.MablagVahedSangTolidi3.Equals(double.NaN))
                    item.CostStoneArea3 = viewCost.MablagVahedSangTolidi3;
                if (item.MeterSangTolidi4 > 0 && !viewCost.MablagVahedSangTolidi4.Equals(double.NaN))
                    item.CostStoneArea4 = viewCost.MablagVahedSangTolidi4;

                item.AvgKalaMasrafi = viewCost.AvgKalaMasrafi;
                item.AvgMozd = viewCost.AvgMozd;
                item.AvgSarbar = viewCost.AvgSarbar;
                item.AvgTotalDay = viewCost.AvgTotalDay;
            }

            return list;
        }

    }
}
