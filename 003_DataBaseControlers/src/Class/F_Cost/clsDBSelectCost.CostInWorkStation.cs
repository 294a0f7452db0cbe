/*
 * Both methods build cost report rows for cost domains. The first reads account relation rows into
 * a list. It puts a fixed row with Code 1 in front of them. Then, for each domain in order, it
 * fills that domain's price column by a 1-based index. It adds a row for any new material and
 * finally drops and renumbers rows. The second walks each domain's top-level work stations. For
 * each one it calls selectViewCost and splits the cumulative unit cost into per-station increments
 * and percentages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utilities;
using DataBaseControlers.Class.F_Cost.View;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        public List<clsViewComparCostBetweenDomain> selectViewComparCostBetweenDomain(List<clsViewCostDomain> ListViewCost, bool IsVerStone, long WorkStationID = 0, int typeHazineh = -1)
        {
            // This context is only handed to SelectViewCostKalaMasrafi; the other per-domain
            // selects are called without it.
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            var listView = (from ch in DB.costrelationhesabs
                            where ch.TypeHesab == clsMath.val_intEnum(EnCostRelationHesabTypeHesab.کنترل)
                            && ch.TypeHazineh != clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.مواد_مصرفی)
                            select new clsViewComparCostBetweenDomain
                            {
                                Code = ch.CodeHesab,
                                onvan = ch.hesab.onvan,
                                TypeHazineh = ch.TypeHazineh,

                            }).ToList();
            listView.Insert(0, new clsViewComparCostBetweenDomain() { Code = 1, onvan = IsVerStone ? "بهای کوپ مصرفی" : "بهای مواد مصرفی", TypeHazineh = (int)EnCostRelationHesabTypeHazineh.مواد_مصرفی });

            // The index runs from 1 so that i can be passed straight to the per-domain price
            // setters as the domain's column number.
            for (int i = 1; i <= ListViewCost.Count; i++)
            {
                clsViewCostDomain domain = ListViewCost[i - 1];
                var domainCost = selectSumPriceFactor(new List<long?>() { domain.ID }, "", "", EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده, WorkStationID);
                domain.DomainDayCount = selectSumFactorDayCount("", "", WorkStationID, domain.ID);
                var ListViewCostKalaMasrafi = SelectViewCostKalaMasrafi("", "", domain.DomainDayCount, new List<long?>() { domain.ID }, WorkStationID, EnTitleType.تنظیمات_مصرف_مستقیم_مواد_در_بهای_تمام_شده, DB);
                List<long?> ID_List = new List<long?>();
                ID_List.Add(domain.ID);
                var ListViewCostRealMozdSarbar = selectViewCostRealMozdSarbar(ID_List,
                WorkStationID, domain.DomainDayCount, "", "", EnCostRelationHesabTypeHesab.کنترل, EnCostRelationHesabTypeHazineh.دستمزد, new List<byte>() { clsMath.val_byteEnum(EnCostRelationHesabTypeHazineh.سربار), clsMath.val_byteEnum(EnCostRelationHesabTypeHazineh.دستمزد) }, EnDirectType.هیچ_کدام, 0);//16/06/95 ورود پارامتر جدید
                // The divisor is cast to double, so a DomainDayCount of zero gives infinity or NaN
                // here instead of an exception.
                listView.Find(z => z.Code == 1 && z.TypeHazineh == (int)EnCostRelationHesabTypeHazineh.مواد_مصرفی).SetCostDomainPrice(domainCost / (double)domain.DomainDayCount, i);

                // A material that an earlier domain already added keeps its one row.
                listView.AddRange(ListViewCostKalaMasrafi.Where(p => p.CalaCode != 0 && !listView.Exists(z => z.Code == p.CalaCode && z.TypeHazineh == (int)EnCostRelationHesabTypeHazineh._هزینه_های_استهلاک_ماشین_آلات_مجازی)).Select(p => new clsViewComparCostBetweenDomain
                {

                    Code = p.CalaCode,
                    onvan = p.CalaName,
                    TypeHazineh = (int)EnCostRelationHesabTypeHazineh._هزینه_های_استهلاک_ماشین_آلات_مجازی,

                }));

                // Every row gets column i filled from this domain's material list, including rows
                // added in earlier iterations and in this one.
                listView.ForEach(x => x.SetCostDomainPriceDay(ListViewCostKalaMasrafi, x, i));

            }

            // A row survives only if at least one domain column holds a positive price, so rows
            // that no domain uses are removed.
            listView = listView.Where(z => z.ListCostDomainPrice.Count(zc => zc > 0) > 0).ToList();

            int radif = 1;
            // radif is renumbered from 1 after filtering, so row numbers stay contiguous.
            listView.ForEach(p =>
            {
                p.radif = radif++;

            });
            return listView;
        }



        public List<clsViewCostInWorkStation> selectViewCostInWorkStation(long CostDomain_ID,
            EnEnCostWorkStationType EEnCostWorkStationType = 0, LinqDataBaseDataContext DB = null)
        {
            var list = new List<clsViewCostInWorkStation>();
            // A caller may pass its own context, and it is then shared with every selectViewCost
            // call below.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null, null, "");
            var clsDBCostWorkStation = new clsDBCostWorkStation();
            var listWorkStation = clsDBCostWorkStation
                .SelectCostWorkStation(-1, -1, EEnCostWorkStationType, EnCostWorkStationShowLevel.سطح_اول);
            var ListDomain = new clsDBCostDomain().SelectCostDomain(CostDomain_ID);
            foreach (var d in ListDomain)
            {
                var ListCostInWS = new List<clsViewCostInWorkStation>();
                // The running totals and rowID restart for each domain, so increments and
                // percentages are computed within one domain only.
                double totalDirect2 = 0;
                double totalDirect3 = 0;
                int rowID = 1;
                foreach (var WS in listWorkStation)
                {
                    // Only stations without a parent get a row; child stations in the list are
                    // skipped.
                    if (WS.ParentID == null)
                    {
                        clsViewCostInWorkStation item = new clsViewCostInWorkStation();
                        // The lock check runs again for every station and is passed to
                        // selectViewCost as IsQueue.
                        bool IsQueue = (new clsFennotroLock()).ISRemoveItem(EnSetrr._کد_نمایش_کاربری_نتایج__706_خط_تولید_14);
                        var clsViewCost = selectViewCost(new List<long?>() { d.ID }, "", "",
                             0, WS, false, false, false, true, DB,IsQueue: IsQueue);
                        item.RowID = rowID++;
                        item.ID = d.ID;
                        item.DomainName = d.DomainName;
                        item.WorkStationID = WS.ID;
                        item.WorkStationTypeName = WS.WorkStationTypeName;
                        item.WorkStationName = WS.WorkStationName;
                        item.DayCount = clsViewCost.DayCount;
                        item.TotalMeterSangTolidi = clsViewCost.TotalMeterSangTolidi;

                        item.CostStoneArea2 = clsViewCost.MablagVahedSangTolidi2;
                        item.MeterSangTolidi2 = clsViewCost.MeterSangTolidi2;

                        item.CostStoneArea3 = clsViewCost.MablagVahedSangTolidi3;
                        item.MeterSangTolidi3 = clsViewCost.MeterSangTolidi3;

                        item.PertTonKupMasrafi = clsViewCost.PertTonKupMasrafi;
                        item.PertFromOneTonKup = clsViewCost.PertFromOneTonKup;
                        item.MeterSangFromOneTonKup = clsViewCost.MeterSangFromOneTonKup;

                        item.MablagKupMasrafi = clsViewCost.MablagKupMasrafi;
                        item.MablagSarbar = clsViewCost.MablagSarbar;
                        item.MablagMozd = clsViewCost.MablagMozd;
                        item.MablagKalaMasrafi = clsViewCost.MablagKalaMasrafi;

                        item.TotalCost = clsViewCost.TotalCost;

                        // The station's share is its unit cost minus the running total of earlier
                        // shares. With unit costs 100 then 160, station A gets 100 and station B
                        // gets 60. When the unit cost is not positive, the share is not set and
                        // the total stays unchanged.
                        if (clsViewCost.MablagVahedSangTolidi2 > 0)
                            item.CostWorkStationArea2 = clsViewCost.MablagVahedSangTolidi2 - totalDirect2;

                        if (clsViewCost.MablagVahedSangTolidi3 > 0)
                            item.CostWorkStationArea3 = clsViewCost.MablagVahedSangTolidi3 - totalDirect3;
                        ListCostInWS.Add(item);
                        // After each positive station, the total equals that station's unit cost,
                        // so the next increment is measured from it.
                        totalDirect2 += item.CostWorkStationArea2;
                        totalDirect3 += item.CostWorkStationArea3;
                    }
                }

                foreach (var c in ListCostInWS)
                {
                    // Percentages are only computed when the total is positive. In the example,
                    // the total is 160, so A gets 62.5 and B gets 37.5.
                    if (totalDirect2 > 0) c.CostPercentArea2 = c.CostWorkStationArea2 * 100 / totalDirect2;
                    if (totalDirect3 > 0) c.CostPercentArea3 = c.CostWorkStationArea3 * 100 / totalDirect3;
                }
                // Each domain's rows are appended in turn, so the result is grouped by domain in
                // the order SelectCostDomain returned them.
                list.AddRange(ListCostInWS);
            }
            return list;
        }
    }
}
