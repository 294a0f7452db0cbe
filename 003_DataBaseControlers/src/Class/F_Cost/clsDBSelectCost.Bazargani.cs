/*
 * Builds a clsViewCost summary for one workstation, over either a list of cost domains or an
 * explicit date range. It resolves the date range first, and every later query reuses that range
 * together with the workstation ID and domain list. Material amounts from factors and
 * account-based amounts for several cost categories are summed into TotalCost. That total is
 * divided by the produced quantity to get a unit cost, and the unit cost is compared with Price to
 * get a per-unit margin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// Returns a fresh clsViewCost on every call. ViewCostWorkStation may be null, and DB is
        /// opened through clsDAL when it is not supplied.
        /// </summary>
        private clsViewCost selectViewCostBazargani(List<long?> ListCostDomainID, string azTarikh, string taTarikh,
                                                    decimal Price, clsViewCostWorkStation ViewCostWorkStation,
                                                    bool withHazinehGayreAmaliat, Boolean WithMoadelTonGateKup = true,
                                                    Boolean WithMeterTolidiRizbarSang = true,
                                                    Boolean WithMablagVahedSangTolidi234 = true,
                                                    LinqDataBaseDataContext DB = null)
        {
            clsViewCost ViewCost = new clsViewCost();
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // An empty workstation object stands in for null, so the ViewCostWorkStation.ID reads
            // below do not throw.
            if (ViewCostWorkStation == null) ViewCostWorkStation = new clsViewCostWorkStation();

            ViewCost.CostDomainID = ListCostDomainID;

            // A non-empty domain list takes priority: azTarikh and taTarikh are then ignored, and
            // the range comes from the domains instead.
            if (ListCostDomainID.Any())
            {
                clsDBCostDomain DBCostDomain = new clsDBCostDomain();
                List<clsViewCostDomain> listCostDomain;
                List<long> costdomainIDs = ListCostDomainID.Any() ? ListCostDomainID.Select(z => z.Value).ToList() : new List<long>();
                listCostDomain = DBCostDomain.SelectCostDomain(-1, true, costdomainIDs);
                if (listCostDomain.Any())
                {
                    // Only the first domain returned by SelectCostDomain supplies the range, even
                    // when several IDs were passed.
                    ViewCost.AzTarikh = listCostDomain.First().AzTarikh;
                    ViewCost.TaTarikh = listCostDomain.First().TaTarikh;
                    // A domain without an end date is closed at the latest factor date that
                    // clsDBFactorHeader.GetMaxDate finds for these domains.
                    if (string.IsNullOrEmpty(ViewCost.TaTarikh))
                        ViewCost.TaTarikh = (new clsDBFactorHeader()).GetMaxDate(ViewCost.CostDomainID);
                }
            }
            else
            {
                ViewCost.AzTarikh = azTarikh;
                ViewCost.TaTarikh = taTarikh;
            }

            // Day and time counts feed the averages below: material averages use TimeCount, while
            // wage and overhead averages use DayCount.
            ViewCost.DayCount = selectSumFactorDayCount(ViewCost.AzTarikh, ViewCost.TaTarikh,
                                                        ViewCostWorkStation.ID, ViewCost.CostDomainID);
            ViewCost.TimeCount = selectSumFactorTimeCount(ViewCost.AzTarikh, ViewCost.TaTarikh,
                                                          ViewCostWorkStation.ID, ViewCost.CostDomainID);

            ViewCost.TedadTolid = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh,
                                                       ViewCostWorkStation.ID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, ViewCost.CostDomainID,
                                                       0);
            ViewCost.MablagKalaMasrafi = selectSumPriceFactor(ViewCost.CostDomainID, ViewCost.AzTarikh, ViewCost.TaTarikh,
                                                              EnTitleType.تنظیمات_مصرف_مستقیم_مواد_در_بهای_تمام_شده, ViewCostWorkStation.ID);

            ViewCost.AvgKalaMasrafi = AvgCostDay(ViewCost.MablagKalaMasrafi, ViewCost.TimeCount);

            // This sums control accounts of the مواد_مصرفی category marked مستقیم. It is a
            // separate amount from MablagKalaMasrafi and is added to it in TotalCost.
            ViewCost.MablagKalaMasrafi2 = (double)selectSumBedBesCostHesab(ViewCost.AzTarikh,
                                                                   ViewCost.TaTarikh,
                                                                   EnCostRelationHesabTypeHesab.کنترل,
                                                                   EnCostRelationHesabTypeHazineh.مواد_مصرفی,
                                                                   ViewCost.CostDomainID, ViewCostWorkStation.ID,
                                                                   EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.مستقیم);

            ViewCost.AvgKalaMasrafi2 = AvgCostDay(ViewCost.MablagKalaMasrafi2, ViewCost.TimeCount);

            // The wage (دستمزد) and overhead (سربار) sums use the same query as the line above,
            // but with EnDirectType.غیر_مستقیم.
            ViewCost.MablagMozd = selectSumBedBesCostHesab(ViewCost.AzTarikh,
                                                           ViewCost.TaTarikh,
                                                           EnCostRelationHesabTypeHesab.کنترل,
                                                           EnCostRelationHesabTypeHazineh.دستمزد,
                                                           ViewCost.CostDomainID, ViewCostWorkStation.ID,
                                                           EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.غیر_مستقیم);

            ViewCost.AvgMozd = AvgCostDay((double)ViewCost.MablagMozd, ViewCost.DayCount);

            ViewCost.MablagSarbar = selectSumBedBesCostHesab(ViewCost.AzTarikh,
                                                             ViewCost.TaTarikh,
                                                             EnCostRelationHesabTypeHesab.کنترل,
                                                             EnCostRelationHesabTypeHazineh.سربار,
                                                             ViewCost.CostDomainID, ViewCostWorkStation.ID,
                                                             EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.غیر_مستقیم);

            ViewCost.AvgSarbar = AvgCostDay((double)ViewCost.MablagSarbar, ViewCost.DayCount);

            // When the flag is off, the اداری_و_فروش amount is set to zero rather than left unset,
            // so the TotalCost sum stays well defined.
            if (withHazinehGayreAmaliat == true)
            {
                ViewCost.HazinehGayreAmaliat=selectSumBedBesCostHesab(ViewCost.AzTarikh,
                                                             ViewCost.TaTarikh,
                                                             EnCostRelationHesabTypeHesab.کنترل,
                                                             EnCostRelationHesabTypeHazineh.اداری_و_فروش,
                                                             ViewCost.CostDomainID, ViewCostWorkStation.ID,
                                                             EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.غیر_مستقیم);
         
            }else
                ViewCost.HazinehGayreAmaliat=new decimal(0);
            
            // This line must run after all five components are filled. The double amounts are cast
            // to decimal before they are added.
            ViewCost.TotalCost = (decimal)ViewCost.MablagKalaMasrafi +
                                 (decimal)ViewCost.MablagKalaMasrafi2 +
                                 ViewCost.MablagMozd + ViewCost.MablagSarbar + ViewCost.HazinehGayreAmaliat ;
            // Worked example: a TotalCost of 1,000,000 with a TedadTolid of 250 gives 4,000 per
            // unit. A zero produced quantity gives 0 rather than a division by zero.
            ViewCost.MablagVahedTolidi = ViewCost.TedadTolid>0? (double)ViewCost.TotalCost / ViewCost.TedadTolid:0;
            // With a Price of 5,000 and the 4,000 unit cost above, SoodYeekVahed is 1,000. When
            // Price is zero or negative, SoodYeekVahed is not assigned here.
            if (Price > 0)
                ViewCost.SoodYeekVahed = clsMath.val_double(Price) - (double)ViewCost.MablagVahedTolidi;

            return ViewCost;
        }



    }
}
