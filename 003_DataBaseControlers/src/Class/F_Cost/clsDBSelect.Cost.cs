/*
 * Reads product cost data through LINQ data contexts. The chart method sums daily prices per
 * account from costestimatemozds rows (tagged with the سربار type) and costestimatesarbars rows
 * (tagged with the Domain type), unions the two results, and turns each sum into an amount per
 * unit of daily capacity. The machinery and interruption-reason lookups open a default context
 * when none is passed. The stone-area method lists cost domains and fills each one from
 * selectViewCost, reusing one context for every call.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using System.Linq.Expressions;
using System.Data;
using Utilities.FUT_Cost;
 
namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// این کلاس متد های انتخاب و خواندن اطلاعات مربوط به بخش قیمت تمام شده محصولات را در بر می گیرد.
    /// </summary> 
    public partial class clsDBSelectCost
    {

        /// <summary>
        /// متد ترسیم نمودار توزیع هزینه های تولید
        /// </summary>
        /// <param name="Code_cala">کد کالای محصول</param>
        /// <param name="CostDomainID">کد دامنه</param>
        /// <param name="DBName">نام پایگاه داده در سیستم های چند پایگاهی</param>
        public List<Class.F_Cost.clsViewChartCostBriz> SelectChartCostEstimateBRiz(decimal Code_cala, Int64 CostDomainID, string DBName)
        {
            List<Class.F_Cost.clsViewChartCostBriz> BrizChart = new List<Class.F_Cost.clsViewChartCostBriz> { }; 
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, DBName);
            // qCostProduct is only used through Contains on CostProduct_ID, so both queries below
            // are limited to the cost products of Code_cala.
            var qCostProduct = new clsDBCostProduct().GetQueryable(Code_cala, DB); 

            // DailyCapacity is part of the group key, so one account used by cost products with
            // different capacities yields one row per capacity. The per-capacity division below
            // depends on this.
            var qResultSarbarDaily = (from cm in DB.costestimatemozds.Where(cm => qCostProduct.Contains(cm.CostProduct_ID))
                               group cm by new
                               {
                                   cm.hesab.onvan,
                                   cm.CodeHesabControl,
                                   DailyCapacity = cm.costproduct.DailyCapacity,
                               } into grp
                               select new
                               {
                                   // typeHesab carries the enum as an int so the two halves share
                                   // one anonymous row shape for the Union and can be told apart
                                   // later.
                                   DailyCapacity = grp.Key.DailyCapacity,
                                   CodeHesab = grp.Key.CodeHesabControl,
                                   onvanHesab = grp.Key.onvan,
                                   Mablag = grp.Sum(z=>z.DailyPrice),
                                   typeHesab = Utilities.clsMath.val_intEnum(Utilities.EnCostRelationHesabTypeHazineh.سربار)
                               }).Union((from cs in DB.costestimatesarbars.Where(cs => qCostProduct.Contains(cs.CostProduct_ID))
                                         group cs by new
                                {
                                    cs.hesab.onvan,
                                    cs.CodeHesabControl,
                                    DailyCapacity = cs.costproduct.DailyCapacity,
                                } into grp
                                select new
                                {
                                    DailyCapacity = grp.Key.DailyCapacity,
                                    CodeHesab = grp.Key.CodeHesabControl,
                                    onvanHesab = grp.Key.onvan,
                                    Mablag = grp.Sum(z=>z.DailyPrice),
                                    typeHesab = Utilities.clsMath.val_intEnum(Utilities.EnCostRelationHesabTypeHazineh.Domain)
                                })).ToList(); 


            clsUTCostDomain ClsUTCostDomain = new clsUTCostDomain();
            foreach (var item in qResultSarbarDaily)
            {
                // Mablag is the daily sum converted to double before it is divided by capacity.
                double Mablag = 0;
                if (item.typeHesab == Utilities.clsMath.val_intEnum(Utilities.EnCostRelationHesabTypeHazineh.Domain))
                    Mablag = Utilities.clsMath.val_double(item.Mablag);
                else 
                    Mablag = Utilities.clsMath.val_double(item.Mablag);

                // The division is guarded. For example, a daily sum of 500 with DailyCapacity 20
                // gives 25. Zero or negative capacity gives 0 rather than dividing by zero.
                if (item.DailyCapacity > 0)
                    Mablag = (double)Utilities.clsMath.val_Decimal(Mablag / Utilities.clsMath.val_double(item.DailyCapacity));
                else
                    Mablag = 0;

                // The rows are not split by domain, so CostDomain_ID is 0 and DomainName is empty.
                // NameTypeHazineh is the display name of the cost type, found by casting typeHesab
                // back to the enum.
                BrizChart.Add(new Class.F_Cost.clsViewChartCostBriz
                {
                    codeHesab = item.CodeHesab,
                    onvanHesab = item.onvanHesab,
                    CostDomain_ID = 0,
                    DomainName = string.Empty,
                    Mablag = Mablag,
                    TypeHazineh = item.typeHesab, 
                    NameTypeHazineh = Utilities.clsFenvoTia.GetNameESetrr((Utilities.EnCostRelationHesabTypeHazineh)item.typeHesab)
                });

            }


            return BrizChart;
        }

 
        /// <summary>
        /// A costMachineryID of 0 returns every machinery row. Any other value returns the row with
        /// that ID, or an empty list if there is none. Passing DB lets the caller keep the query
        /// inside its own context.
        /// </summary>
        public List<costmachinery> SelectCostMachinery(int costMachineryID = 0, LinqDataBaseDataContext DB = null)
        {
            if (DB == null)
            {
                // With no context given, a new one is opened with an empty database name.
                DB = clsDAL.SetLinqTransaction(null, null, "");
            }


            return (from i in DB.costmachineries.Where(i => costMachineryID == 0 ? true : i.ID == costMachineryID)
                    select i).ToList();
        }

        /// <summary>
        /// Returns every interruption reason as a view object. When DB is null, a default context
        /// is opened the same way as in SelectCostMachinery.
        /// </summary>
        public List<clsViewCostMachineryInteruptionReason> SelectCostMachineryInteruptionReason(LinqDataBaseDataContext DB = null)
        {
            if (DB == null)
            {
                DB = clsDAL.SetLinqTransaction(null, null, "");
            }

            var IQ = DB.costmachineryinteruptionreasons;
            List<clsViewCostMachineryInteruptionReason> CS = (from cmir in IQ
                                                              select new clsViewCostMachineryInteruptionReason
                                                              {
                                                                  Description = cmir.Description,
                                                                  ID = cmir.ID,
                                                                  BlameMachinery = cmir.BlameMachinery,
                                                                  IsNormal = cmir.IsNormal
                                                              }).ToList();

            // IsNormalName is filled after ToList, in memory, because GetNameESetrr runs on the
            // casted enum value and is not part of the SQL projection.
            CS.ForEach(i => i.IsNormalName = Utilities.clsFenvoTia.GetNameESetrr((Utilities.EnNormalMachineryInteruptionReason)i.IsNormal));
            return CS;
        }


        #region classviewcost

        /// <summary>
        /// متدی برای خواندن میزان هزینه های مربوط به هر یک از سنگشکن ها در قیمت تمام شده   
        /// </summary>
        /// <param name="CostDomain_ID">دامنه محصول</param>
        /// <param name="ViewCostWorkStation">ایستگاه های کاری موجود در قیمت تمام شده</param>
        public List<clsViewCostStoneArea234> SelectViewCostStoneArea234(Int64 CostDomain_ID, clsViewCostWorkStation ViewCostWorkStation)
        {
            List<Class.F_Cost.clsViewCostStoneArea234> LST = new List<Class.F_Cost.clsViewCostStoneArea234>();
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            // A CostDomain_ID of 0 or less selects every domain. A positive value selects only the
            // matching domain.
            var qCostDomain = DB.costdomains.Where(cd => CostDomain_ID > 0 ? cd.ID.Equals(CostDomain_ID) : true);
            LST = (from cd in qCostDomain
                   select new Class.F_Cost.clsViewCostStoneArea234
                    {
                        ID = cd.ID,
                        DomainName = cd.DomainName,
                    }).ToList();

            foreach (var item in LST)
            {
                bool prmRemoveTankCalculate = true;
                // Each domain is costed on its own by passing a one-element ID list. The same DB
                // is passed so every call shares the context opened above. prmRemoveTankCalculate
                // is always true here.
                var viewCost = selectViewCost(new List<long?> { item.ID }, string.Empty, string.Empty, 0, ViewCostWorkStation, false, false, false, true, DB, prmRemoveTankCalculate); 
                item.MeterSangTolidi2 = viewCost.MeterSangTolidi2;
                item.MeterSangTolidi3 = viewCost.MeterSangTolidi3;
                item.MeterSangTolidi4 = viewCost.MeterSangTolidi4;
                item.DayCount = viewCost.DayCount;
                item.TonKupMasrafi = viewCost.TonKupMasrafi;
                item.TotalCost = viewCost.TotalCost;

                // A unit cost is copied only when that area produced a positive amount and the
                // cost is not NaN (Double.Equals treats NaN as equal to NaN). Otherwise
                // CostStoneArea keeps its default. For example, 0 produced meters leaves
                // CostStoneArea2 unset.
                if (item.MeterSangTolidi2 > 0 && !viewCost.MablagVahedSangTolidi2.Equals(double.NaN)) item.CostStoneArea2 = viewCost.MablagVahedSangTolidi2;
                if (item.MeterSangTolidi3 > 0 && !viewCost.MablagVahedSangTolidi3.Equals(double.NaN)) item.CostStoneArea3 = viewCost.MablagVahedSangTolidi3;
                if (item.MeterSangTolidi4 > 0 && !viewCost.MablagVahedSangTolidi4.Equals(double.NaN)) item.CostStoneArea4 = viewCost.MablagVahedSangTolidi4;
                // The averages are copied whether or not any stone area produced output.
                item.AvgKalaMasrafi = viewCost.AvgKalaMasrafi;
                item.AvgMozd = viewCost.AvgMozd;
                item.AvgSarbar = viewCost.AvgSarbar;
                item.AvgTotalDay = viewCost.AvgTotalDay;
            }

            return LST;
        }

        #endregion
    }
}
