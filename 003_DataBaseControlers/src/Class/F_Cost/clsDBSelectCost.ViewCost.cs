using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// The cost figures of the cost domains (or of the dates given when the list is empty) at
        /// one work station. IsQueue true gives the stone line (block to slab: tonnage, metreage per
        /// thickness and the cost of one square metre); false gives the figures of one produced
        /// unit (selectViewCostBazargani). The three With… flags switch off the parts a caller does
        /// not show: block pieces, fines (rizbar) and the unit cost per thickness.
        /// </summary>
        public clsViewCost selectViewCost(List<long?> ListCostDomainID, string azTarikh, string taTarikh,
                                          decimal Price, clsViewCostWorkStation ViewCostWorkStation,
                                          bool withHazinehGayreAmaliat, bool WithMoadelTonGateKup = true,
                                          bool WithMeterTolidiRizbarSang = true,
                                          bool WithMablagVahedSangTolidi234 = true,
                                          LinqDataBaseDataContext DB = null, bool IsQueue = true)
        {
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            if (!IsQueue)
                return selectViewCostBazargani(ListCostDomainID, azTarikh, taTarikh, Price, ViewCostWorkStation,
                    withHazinehGayreAmaliat, WithMoadelTonGateKup, WithMeterTolidiRizbarSang, WithMablagVahedSangTolidi234, DB);

            clsViewCost ViewCost = new clsViewCost();
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            if (ViewCostWorkStation == null) ViewCostWorkStation = new clsViewCostWorkStation();
            long WorkStationID = ViewCostWorkStation.ID;
            EnEnCostWorkStationType EWorkStationType = ViewCostWorkStation.EWorkStationType;

            // The period is that of the cost domains when they are given, as in selectViewCostBazargani.
            ViewCost.CostDomainID = ListCostDomainID;
            ViewCost.AzTarikh = azTarikh;
            ViewCost.TaTarikh = taTarikh;
            if (ListCostDomainID.Any())
            {
                var listCostDomain = new clsDBCostDomain().SelectCostDomain(-1, false, ListCostDomainID.Where(z => z.HasValue).Select(z => z.Value).ToList());
                if (listCostDomain.Any(z => !string.IsNullOrEmpty(z.AzTarikh)))
                {
                    ViewCost.AzTarikh = listCostDomain.Where(z => !string.IsNullOrEmpty(z.AzTarikh)).Min(z => z.AzTarikh);
                    ViewCost.TaTarikh = listCostDomain.Where(z => !string.IsNullOrEmpty(z.TaTarikh)).Max(z => z.TaTarikh);
                }
            }

            ViewCost.DayCount = selectSumFactorDayCount(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, ListCostDomainID);
            ViewCost.TimeCount = selectSumFactorTimeCount(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, ListCostDomainID);

            // The first station consumes blocks by the tonne; a later one consumes the stone the
            // station before it separated (metres).
            EnTitleType EMasrafType = ISFirstWorkStation(ViewCostWorkStation)
                ? EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده
                : EnTitleType.تنظیمات_تفکیک_در_بهای_تمام_شده;

            ViewCost.TonKupMasrafi = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, EMasrafType, ListCostDomainID);
            ViewCost.MablagKupMasrafi = selectSumPriceFactor(ListCostDomainID, ViewCost.AzTarikh, ViewCost.TaTarikh, EMasrafType, WorkStationID);

            if (WithMoadelTonGateKup)
            {
                ViewCost.CountSeriallKup = selectCountSeriallKup(ListCostDomainID, EMasrafType, WorkStationID, ViewCost.AzTarikh, ViewCost.TaTarikh);
                ViewCost.MoadelTonGateKup = CalculateMoadelTonGateKup((decimal)ViewCost.TonKupMasrafi, ViewCost.CountSeriallKup);
            }

            ViewCost.MeterSangTolidi2 = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, ListCostDomainID, 2);
            ViewCost.MeterSangTolidi3 = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, ListCostDomainID, 3);
            ViewCost.MeterSangTolidi4 = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, ListCostDomainID, 4);
            ViewCost.TotalMeterSangTolidi = ViewCost.MeterSangTolidi2 + ViewCost.MeterSangTolidi3 + ViewCost.MeterSangTolidi4;
            ViewCost.TedadTolid = ViewCost.TotalMeterSangTolidi;

            if (ViewCost.TonKupMasrafi > 0)
                ViewCost.MeterSangFromOneTonKup = CalculateSangFromKup(ViewCost.MeterSangTolidi2, ViewCost.MeterSangTolidi3,
                    ViewCost.MeterSangTolidi4, ViewCost.TonKupMasrafi, EWorkStationType);

            // Waste is what a later station consumed and did not produce, in metres and per metre
            // consumed; tonnes and metres do not subtract, so the first station has none.
            if (!ISFirstWorkStation(ViewCostWorkStation) && ViewCost.TonKupMasrafi > 0)
            {
                ViewCost.PertTonKupMasrafi = ViewCost.TonKupMasrafi - ViewCost.TotalMeterSangTolidi;
                ViewCost.PertFromOneTonKup = ViewCost.PertTonKupMasrafi / ViewCost.TonKupMasrafi;
            }

            if (WithMeterTolidiRizbarSang)
                ViewCost.MeterTolidiRizbarSang = selectSumTedadFactor(ViewCost.AzTarikh, ViewCost.TaTarikh, WorkStationID, EnTitleType.تنظیمات_تولید_ریزبار_در_بهای_تمام_شده, ListCostDomainID);

            ViewCost.MablagKalaMasrafi = selectSumPriceFactor(ListCostDomainID, ViewCost.AzTarikh, ViewCost.TaTarikh, EnTitleType.تنظیمات_مصرف_مستقیم_مواد_در_بهای_تمام_شده, WorkStationID);
            ViewCost.AvgKalaMasrafi = AvgCostDay(ViewCost.MablagKalaMasrafi, ViewCost.DayCount);
            ViewCost.MablagKalaMasrafi2 = selectSumPriceFactor(ListCostDomainID, ViewCost.AzTarikh, ViewCost.TaTarikh, EnTitleType.تنظیمات_مصرف_غیرمستقیم_مواد_در_بهای_تمام_شده, WorkStationID);
            ViewCost.AvgKalaMasrafi2 = AvgCostDay(ViewCost.MablagKalaMasrafi2, ViewCost.DayCount);

            ViewCost.MablagMozd = selectSumBedBesCostHesab(ViewCost.AzTarikh, ViewCost.TaTarikh, EnCostRelationHesabTypeHesab.کنترل,
                EnCostRelationHesabTypeHazineh.دستمزد, ListCostDomainID, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.هیچ_کدام);
            ViewCost.AvgMozd = AvgCostDay((double)ViewCost.MablagMozd, ViewCost.DayCount);
            ViewCost.MablagSarbar = selectSumBedBesCostHesab(ViewCost.AzTarikh, ViewCost.TaTarikh, EnCostRelationHesabTypeHesab.کنترل,
                EnCostRelationHesabTypeHazineh.سربار, ListCostDomainID, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.هیچ_کدام);
            ViewCost.AvgSarbar = AvgCostDay((double)ViewCost.MablagSarbar, ViewCost.DayCount);
            ViewCost.HazinehGayreAmaliat = withHazinehGayreAmaliat
                ? selectSumBedBesCostHesab(ViewCost.AzTarikh, ViewCost.TaTarikh, EnCostRelationHesabTypeHesab.کنترل,
                    EnCostRelationHesabTypeHazineh.اداری_و_فروش, ListCostDomainID, WorkStationID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, EnDirectType.هیچ_کدام)
                : 0;

            ViewCost.TotalCost = (decimal)ViewCost.MablagKupMasrafi + (decimal)ViewCost.MablagKalaMasrafi + (decimal)ViewCost.MablagKalaMasrafi2 +
                                 ViewCost.MablagMozd + ViewCost.MablagSarbar + ViewCost.HazinehGayreAmaliat;
            ViewCost.AvgTotalDay = AvgCostDay((double)ViewCost.TotalCost, ViewCost.DayCount);
            ViewCost.MablagVahedTolidi = ViewCost.TotalMeterSangTolidi > 0 ? (double)ViewCost.TotalCost / ViewCost.TotalMeterSangTolidi : 0;

            if (WithMablagVahedSangTolidi234)
            {
                // The price of the stone consumed, by the thickness it was consumed in (the first
                // station's blocks have none and are spread over every thickness).
                Dictionary<double, double> DicSumPriceFactorInGotr = new Dictionary<double, double>();
                if (ISFirstWorkStation(ViewCostWorkStation))
                    DicSumPriceFactorInGotr.Add(0, ViewCost.MablagKupMasrafi);
                else
                    foreach (int gotr in new List<int> { 2, 3, 4 })
                        DicSumPriceFactorInGotr.Add(gotr, selectSumPriceFactor(ListCostDomainID, ViewCost.AzTarikh, ViewCost.TaTarikh, EMasrafType, WorkStationID, gotr));

                double CostVahedSang = CalculateCostVahedSang(ViewCost.MeterSangTolidi2, ViewCost.MeterSangTolidi3, ViewCost.MeterSangTolidi4,
                    ViewCost.MablagKalaMasrafi, ViewCost.MablagKalaMasrafi2, (double)ViewCost.MablagMozd, (double)ViewCost.MablagSarbar, ViewCost.HazinehGayreAmaliat);
                ViewCost.MablagVahedSangTolidi2 = CalculatePriceVahedSang(2, CalculatePriceStonVahedSang(ViewCost.MeterSangTolidi2, ViewCost.MeterSangTolidi3, ViewCost.MeterSangTolidi4, DicSumPriceFactorInGotr, EWorkStationType, 2), CostVahedSang, EWorkStationType);
                ViewCost.MablagVahedSangTolidi3 = CalculatePriceVahedSang(3, CalculatePriceStonVahedSang(ViewCost.MeterSangTolidi2, ViewCost.MeterSangTolidi3, ViewCost.MeterSangTolidi4, DicSumPriceFactorInGotr, EWorkStationType, 3), CostVahedSang, EWorkStationType);
                ViewCost.MablagVahedSangTolidi4 = CalculatePriceVahedSang(4, CalculatePriceStonVahedSang(ViewCost.MeterSangTolidi2, ViewCost.MeterSangTolidi3, ViewCost.MeterSangTolidi4, DicSumPriceFactorInGotr, EWorkStationType, 4), CostVahedSang, EWorkStationType);
            }

            // Profit for a positive sale price: per square metre of thickness 2, and per tonne of
            // block (the metres one tonne gives, sold, less the cost of one tonne).
            if (Price > 0)
            {
                ViewCost.SoodYeekVahed = clsMath.val_double(Price) - ViewCost.MablagVahedSangTolidi2;
                if (ViewCost.TonKupMasrafi > 0)
                    ViewCost.SoodYeekTonKup = clsMath.val_double(Price) * ViewCost.MeterSangFromOneTonKup - (double)ViewCost.TotalCost / ViewCost.TonKupMasrafi;
            }
            return ViewCost;
        }
    }
}
