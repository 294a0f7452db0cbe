using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// The sums the cost reports are built from: quantities, values, work days and hours of the
    /// cost invoices (factors) of a work station, and the balances of the cost accounts.
    /// </summary>
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// Invoice lines of the cost titles of one type at a work station (every station when
        /// WorkStationID is 0 or below), inside the dates and cost domains given. An empty date
        /// leaves that side open, an empty domain list takes every domain and a gotr of 0 every
        /// thickness. Dates compare as text, so they must share one fixed-width layout.
        /// </summary>
        private IQueryable<CostFactorLine> GetCostFactorLines(LinqDataBaseDataContext DB, string azTarikh, string taTarikh,
            long WorkStationID, EnTitleType ETitleType, List<long?> ListCostDomainID, int gotr = 0)
        {
            if (azTarikh == null) azTarikh = string.Empty;
            if (taTarikh == null) taTarikh = string.Empty;
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, ETitleType, WorkStationID);
            return from f in DB.factors
                   join t in DB.titles on f.kh_for equals t.Code
                   where lstCnfTitle.Contains(t.Code)
                         && (azTarikh.Length == 0 || f.factorheader.date.CompareTo(azTarikh) >= 0)
                         && (taTarikh.Length == 0 || f.factorheader.date.CompareTo(taTarikh) <= 0)
                         && (ListCostDomainID.Count == 0 || ListCostDomainID.Contains(f.factorheader.CostDomain_ID))
                         && (gotr == 0 || f.gotr == gotr)
                   select new CostFactorLine { f = f, t = t };
        }

        private class CostFactorLine
        {
            public factor f { get; set; }
            public title t { get; set; }
        }

        /// <summary>
        /// Quantity of the invoice lines (GetTedad of each line, as the monthly reports count it)
        /// of one title type; 0 when there are none. For example two slab lines of 12.5 m² and
        /// 7.5 m² give 20.
        /// </summary>
        public double selectSumTedadFactor(string azTarikh, string taTarikh, long WorkStationID, EnTitleType ETitleType,
            List<long?> ListCostDomainID, int gotr = 0)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var result = GetCostFactorLines(DB, azTarikh, taTarikh, WorkStationID, ETitleType, ListCostDomainID, gotr)
                .Sum(z => DB.GetTedad(z.f.tedad, z.f.tull, z.f.arzz, z.f.mass, (z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0),
                    z.t.N_factor, z.f.gotr, z.f.ZaribGotr, z.t.TypeGotr, (byte)0));
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// Value of the invoice lines (quantity times price) of one title type; 0 when there are
        /// none. A gotr other than 0 keeps only the lines of that thickness.
        /// </summary>
        public double selectSumPriceFactor(List<long?> ListCostDomainID, string azTarikh, string taTarikh, EnTitleType ETitleType,
            long WorkStationID, int gotr = 0)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var result = GetCostFactorLines(DB, azTarikh, taTarikh, WorkStationID, ETitleType, ListCostDomainID, gotr)
                .Sum(z => DB.GetTedad(z.f.tedad, z.f.tull, z.f.arzz, z.f.mass, (z.t.Ssett.IndexOf("mm") > -1 ? 1 : 0),
                    z.t.N_factor, z.f.gotr, z.f.ZaribGotr, z.t.TypeGotr, (byte)0) * (double?)z.f.price);
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// Production headers (production titles of the work station) inside the dates and
        /// domains, each header once.
        /// </summary>
        private IQueryable<factorheader> GetTolidHeaders(LinqDataBaseDataContext DB, string azTarikh, string taTarikh,
            long WorkStationID, List<long?> ListCostDomainID)
        {
            if (azTarikh == null) azTarikh = string.Empty;
            if (taTarikh == null) taTarikh = string.Empty;
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);
            return from fh in DB.factorheaders
                   where lstCnfTitle.Contains(fh.kh_for)
                         && (azTarikh.Length == 0 || fh.date.CompareTo(azTarikh) >= 0)
                         && (taTarikh.Length == 0 || fh.date.CompareTo(taTarikh) <= 0)
                         && (ListCostDomainID.Count == 0 || ListCostDomainID.Contains(fh.CostDomain_ID))
                   select fh;
        }

        /// <summary>
        /// Work days of the production invoices: the sum of their DayCount; 0 when there are none.
        /// </summary>
        public decimal selectSumFactorDayCount(string azTarikh, string taTarikh, long WorkStationID, List<long?> ListCostDomainID)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var result = GetTolidHeaders(DB, azTarikh, taTarikh, WorkStationID, ListCostDomainID).Sum(fh => (decimal?)fh.DayCount);
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// Work days of the production invoices of one cost domain.
        /// </summary>
        public decimal selectSumFactorDayCount(string azTarikh, string taTarikh, long WorkStationID, long CostDomainID)
        {
            return selectSumFactorDayCount(azTarikh, taTarikh, WorkStationID, new List<long?> { CostDomainID });
        }

        /// <summary>
        /// Work hours of the production invoices: the sum of their TimeCount; 0 when there are
        /// none.
        /// </summary>
        public decimal selectSumFactorTimeCount(string azTarikh, string taTarikh, long WorkStationID, List<long?> ListCostDomainID)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var result = GetTolidHeaders(DB, azTarikh, taTarikh, WorkStationID, ListCostDomainID).Sum(fh => (decimal?)fh.TimeCount);
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// First (max false) or last (max true) production date of a cost domain, over the
        /// production titles of every work station; empty when the domain has no production
        /// invoice.
        /// </summary>
        public string selectMinMaxDateTolid(long CostDomainID, bool max)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var dates = GetTolidHeaders(DB, string.Empty, string.Empty, 0, new List<long?> { CostDomainID }).Select(fh => fh.date);
            string result = max ? dates.Max() : dates.Min();
            return result ?? string.Empty;
        }

        /// <summary>
        /// Number of blocks (kup) consumed: the distinct serials (sh_ttl above 0) on the invoice
        /// lines of the title type.
        /// </summary>
        public int selectCountSeriallKup(List<long?> ListCostDomainID, EnTitleType ETitleType, long WorkStationID,
            string azTarikh, string taTarikh)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            return GetCostFactorLines(DB, azTarikh, taTarikh, WorkStationID, ETitleType, ListCostDomainID)
                .Where(z => z.f.sh_ttl > 0)
                .Select(z => z.f.sh_ttl).Distinct().Count();
        }

        /// <summary>
        /// Debit minus credit of the voucher lines under one account (its code and the codes that
        /// begin with it) in the period; an empty date leaves that side open.
        /// </summary>
        private decimal SumBedBesHesab(LinqDataBaseDataContext DB, decimal codeHesab, string azTarikh, string taTarikh)
        {
            string strCode = codeHesab.ToString();
            var sum = (from r in DB.roozs
                       where (azTarikh.Length == 0 || r.roozheader.date.CompareTo(azTarikh) >= 0)
                             && (taTarikh.Length == 0 || r.roozheader.date.CompareTo(taTarikh) <= 0)
                             && r.code.ToString().StartsWith(strCode)
                       select (decimal?)(r.bedeh - r.bestan)).Sum();
            return sum ?? 0;
        }

        /// <summary>
        /// Balance (debit minus credit) of the cost accounts of one kind (TypeHesab) and cost type
        /// (TypeHazineh) over the vouchers of the period; a voucher line counts when its code lies
        /// under such an account. With no dates the period is that of the production invoices of
        /// the domains. A direct type other than هیچ_کدام keeps the accounts whose estimate rows of
        /// that cost type have it (an account without a direct type counts as غیر_مستقیم). At a
        /// work station with its own setting the station's share (its mozd, sarbar or kalamasrafi
        /// percentage) is returned.
        /// </summary>
        public decimal selectSumBedBesCostHesab(string azTarikh, string taTarikh, EnCostRelationHesabTypeHesab ETypeHesab,
            EnCostRelationHesabTypeHazineh ETypeHazineh, List<long?> ListCostDomainID, long WorkStationID,
            EnTitleType ETitleType, EnDirectType EDirectType)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            if (ListCostDomainID == null) ListCostDomainID = new List<long?>();
            if (string.IsNullOrEmpty(azTarikh) && string.IsNullOrEmpty(taTarikh) && ListCostDomainID.Any())
            {
                var lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, ETitleType, WorkStationID);
                var dates = DB.factorheaders.Where(fh => lstCnfTitle.Contains(fh.kh_for) && ListCostDomainID.Contains(fh.CostDomain_ID)).Select(fh => fh.date);
                azTarikh = dates.Min();
                taTarikh = dates.Max();
            }
            if (azTarikh == null) azTarikh = string.Empty;
            if (taTarikh == null) taTarikh = string.Empty;

            decimal result = 0;
            // A line under a child account lies under its parent too: only the accounts under no
            // other account of the list are summed, so each line counts once.
            List<decimal> lstCodeHesab = GetCostHesabCodes(DB, ETypeHesab, ETypeHazineh, EDirectType);
            foreach (decimal codeHesab in lstCodeHesab.Where(c => !lstCodeHesab.Any(p => p != c && c.ToString().StartsWith(p.ToString()))))
                result += SumBedBesHesab(DB, codeHesab, azTarikh, taTarikh);
            return ShareOfWorkStation(DB, WorkStationID, ETypeHazineh, result);
        }

        /// <summary>
        /// Codes of the cost accounts of one kind (TypeHesab) and cost type (TypeHazineh). A direct
        /// type other than هیچ_کدام keeps the accounts whose estimate rows of that cost type have it
        /// (an account without a direct type counts as غیر_مستقیم).
        /// </summary>
        private List<decimal> GetCostHesabCodes(LinqDataBaseDataContext DB, EnCostRelationHesabTypeHesab ETypeHesab,
            EnCostRelationHesabTypeHazineh ETypeHazineh, EnDirectType EDirectType)
        {
            byte typeHesab = clsMath.val_byteEnum(ETypeHesab);
            byte typeHazineh = clsMath.val_byteEnum(ETypeHazineh);
            List<decimal> lstCodeHesab = DB.costrelationhesabs.Where(c => c.TypeHesab == typeHesab && c.TypeHazineh == typeHazineh)
                .Select(c => c.CodeHesab).Distinct().ToList();
            if (EDirectType != EnDirectType.هیچ_کدام)
            {
                byte directType = clsMath.val_byteEnum(EDirectType);
                byte defaultType = clsMath.val_byteEnum(EnDirectType.غیر_مستقیم);
                IQueryable<KeyValuePair<decimal?, byte?>> estimates;
                if (ETypeHazineh == EnCostRelationHesabTypeHazineh.دستمزد)
                    estimates = DB.costestimatemozds.Select(e => new KeyValuePair<decimal?, byte?>(e.CodeHesabControl, e.directType));
                else if (ETypeHazineh == EnCostRelationHesabTypeHazineh.مواد_مصرفی)
                    estimates = DB.costestimatekalamasrafis.Select(e => new KeyValuePair<decimal?, byte?>(e.CodeHesabControl, e.directType));
                else if (ETypeHazineh == EnCostRelationHesabTypeHazineh.اداری_و_فروش)
                    estimates = DB.costestimateedaris.Select(e => new KeyValuePair<decimal?, byte?>(e.CodeHesabControl, e.directType));
                else
                    estimates = DB.costestimatesarbars.Select(e => new KeyValuePair<decimal?, byte?>(e.CodeHesabControl, e.directType));
                var lstEstimate = estimates.ToList();
                lstCodeHesab = lstCodeHesab.Where(code =>
                {
                    var types = lstEstimate.Where(e => e.Key == code).Select(e => e.Value ?? defaultType).ToList();
                    return types.Any() ? types.Contains(directType) : directType == defaultType;
                }).ToList();
            }
            return lstCodeHesab;
        }

        /// <summary>
        /// The share of a work station with its own setting: its mozd, sarbar or kalamasrafi
        /// percentage of the amount; the whole amount without a setting or for another cost type.
        /// For example 1,200 at a mozd of 25 gives 300.
        /// </summary>
        private decimal ShareOfWorkStation(LinqDataBaseDataContext DB, long WorkStationID, EnCostRelationHesabTypeHazineh ETypeHazineh, decimal amount)
        {
            if (WorkStationID <= 0)
                return amount;
            var setting = DB.costsubworkstationsettings.Where(p => p.IDSub == WorkStationID).ToList();
            if (!setting.Any())
                return amount;
            if (ETypeHazineh == EnCostRelationHesabTypeHazineh.دستمزد)
                return amount * setting.First().mozd / 100;
            if (ETypeHazineh == EnCostRelationHesabTypeHazineh.سربار)
                return amount * setting.First().sarbar / 100;
            if (ETypeHazineh == EnCostRelationHesabTypeHazineh.مواد_مصرفی)
                return amount * setting.First().kalamasrafi / 100;
            return amount;
        }
    }
}
