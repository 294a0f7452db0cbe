using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBSelectClienteleClub
    {
        /// <summary>
        /// The credit dossier of the club member TelID: one line per credit entry in date order,
        /// with the credit gained (entries of a positive type) or used (negative type, with the
        /// invoice that used it) and the credit remaining after it. FromDate/ToDate bound the
        /// lines shown (empty: open); the remaining credit counts every entry up to ToDate.
        /// WithThisFactor adds the invoice being saved (kh_for, factor, its goods lines
        /// ListThisFactor, dated DateFactor) as the last line, with its amount. PageIndex and
        /// PageSize (0: all) page the lines.
        /// </summary>
        public List<clsViewClienteleClubDossierPrestige> SelectViewClienteleClubDossierPrestige(EnCalendarType CalendarType, long TelID, string FromDate, string ToDate,
            int PageIndex, int PageSize, List<clsViewListFactorForCalculateEtbarClub> ListThisFactor, string DateFactor, int kh_for, int factor, bool WithThisFactor = false)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var result = new List<clsViewClienteleClubDossierPrestige>();
            tel Tel = db.tels.FirstOrDefault(p => p.telId == TelID);
            if (Tel == null) return result;
            decimal CodeHesab = Tel.code.GetValueOrDefault();
            string Name = Tel.name ?? "";

            var entries = (from p in db.clienteleclubprestiges
                           where p.tel_Id == TelID
                           select new
                           {
                               p.DatePrestige,
                               p.TypePrestige,
                               p.valuePrestige,
                               p.ID,
                               Factor = p.clienteleclubprestigefactorheaders.Select(h => (decimal?)h.factor).FirstOrDefault()
                           }).ToList()
                           .Where(p => string.IsNullOrEmpty(ToDate) || string.CompareOrdinal(p.DatePrestige, ToDate) <= 0)
                           .OrderBy(p => p.DatePrestige).ThenBy(p => p.ID).ToList();

            double remain = 0;
            foreach (var e in entries)
            {
                double gain = e.TypePrestige > 0 ? e.valuePrestige : 0;
                double use = e.TypePrestige < 0 ? Math.Abs(e.valuePrestige) : 0;
                remain += gain - use;
                if (!string.IsNullOrEmpty(FromDate) && string.CompareOrdinal(e.DatePrestige, FromDate) < 0)
                    continue;
                result.Add(new clsViewClienteleClubDossierPrestige
                {
                    CodeHesab = CodeHesab,
                    Name = Name,
                    Date = e.DatePrestige,
                    Factor = e.Factor.GetValueOrDefault(),
                    PriceFactor = 0,
                    PrestigeFactor = gain,
                    PrestigeUse = use,
                    PrestigeRemain = remain
                });
            }

            if (WithThisFactor && ListThisFactor != null)
                result.Add(new clsViewClienteleClubDossierPrestige
                {
                    CodeHesab = CodeHesab,
                    Name = Name,
                    Date = DateFactor,
                    Factor = factor,
                    PriceFactor = ListThisFactor.Sum(p => p.tedadFactor * p.priceVahedFactor),
                    PrestigeFactor = 0,
                    PrestigeUse = 0,
                    PrestigeRemain = remain
                });

            if (PageSize > 0 && PageIndex > 0)
                result = result.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
            return result;
        }
    }
}
