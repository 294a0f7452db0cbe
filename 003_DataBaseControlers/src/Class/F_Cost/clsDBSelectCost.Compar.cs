using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// The goods consumed under one title type, one row per good: their value on the invoices
        /// and that value per work day (0 when DayCount is 0 or below), largest first.
        /// </summary>
        public List<clsViewCostKalaMasrafi> SelectViewCostKalaMasrafi(string azTarikh, string taTarikh, decimal DayCount,
            List<long?> ListCostDomainID, long WorkStationID, EnTitleType ETitleType, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            var list = (from z in GetCostFactorLines(DB, azTarikh, taTarikh, WorkStationID, ETitleType, ListCostDomainID)
                        join a in DB.anbars on z.f.code_cala equals a.code_cala
                        group new { z, a } by new { z.f.code_cala, a.name } into grp
                        select new clsViewCostKalaMasrafi
                        {
                            CalaCode = grp.Key.code_cala,
                            CalaName = grp.Key.name,
                            SumPrice = grp.Sum(y => DB.GetTedad(y.z.f.tedad, y.z.f.tull, y.z.f.arzz, y.z.f.mass, (y.z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0),
                                y.z.t.N_factor, y.z.f.gotr, y.z.f.ZaribGotr, y.z.t.TypeGotr, (byte)0) * (double?)y.z.f.price) ?? 0
                        }).ToList();
            list.ForEach(p => p.PriceDay = DayCount > 0 ? p.SumPrice / (double)DayCount : 0);
            return list.OrderByDescending(p => p.SumPrice).ToList();
        }

        /// <summary>
        /// The real wage and overhead of the cost accounts, one row per account: the balance of the
        /// period (SumPrice, the work station's share) and that balance per work day. The accounts
        /// are those of the kind ETypeHesab whose cost type is in ListTypeHazineh (ETypeHazineh when
        /// the list is empty); a CodeHesab above 0 keeps that account only.
        /// </summary>
        public List<clsViewCostRealMozdSarbar> selectViewCostRealMozdSarbar(List<long?> ListCostDomainID, long WorkStationID, decimal DayCount,
            string azTarikh, string taTarikh, EnCostRelationHesabTypeHesab ETypeHesab, EnCostRelationHesabTypeHazineh ETypeHazineh,
            List<byte> ListTypeHazineh, EnDirectType EDirectType, decimal CodeHesab = 0)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            if (azTarikh == null) azTarikh = string.Empty;
            if (taTarikh == null) taTarikh = string.Empty;
            // Without dates the period is that of the production invoices of the domains.
            if (azTarikh.Length == 0 && taTarikh.Length == 0 && ListCostDomainID.Any())
            {
                var dates = GetTolidHeaders(DB, string.Empty, string.Empty, WorkStationID, ListCostDomainID).Select(fh => fh.date);
                azTarikh = dates.Min() ?? string.Empty;
                taTarikh = dates.Max() ?? string.Empty;
            }
            List<EnCostRelationHesabTypeHazineh> types = ListTypeHazineh != null && ListTypeHazineh.Any()
                ? ListTypeHazineh.Select(z => (EnCostRelationHesabTypeHazineh)z).ToList()
                : new List<EnCostRelationHesabTypeHazineh> { ETypeHazineh };

            var list = new List<clsViewCostRealMozdSarbar>();
            foreach (var type in types)
            {
                foreach (decimal code in GetCostHesabCodes(DB, ETypeHesab, type, EDirectType).Where(z => CodeHesab > 0 ? z == CodeHesab : true))
                {
                    var item = new clsViewCostRealMozdSarbar();
                    item.CodeHesab = code;
                    item.OnvanHesab = DB.hesabs.Where(h => h.code == code).Select(h => h.onvan).FirstOrDefault();
                    item.SumPrice = ShareOfWorkStation(DB, WorkStationID, type, SumBedBesHesab(DB, code, azTarikh, taTarikh));
                    item.CountWorkDay = DayCount;
                    item.PriceWorkDay = DayCount > 0 ? item.SumPrice / DayCount : 0;
                    list.Add(item);
                }
            }
            return list;
        }
    }
}
