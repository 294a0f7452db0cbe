/*
 * Builds three report lists for the cost module. Two of them measure stone waste for each cost
 * domain and each goter value of 2, 3 and 4: consumed meters minus produced meters, and that
 * difference as a percentage of consumption. The first takes both sums at the first and last
 * workstations. The second takes them at every selected workstation that is not a first station.
 * The third sums debit minus credit of the daily ledger rows linked to real-type cost accounts
 * within a date range, groups the sums by account and orders them by size. Each method opens its
 * own Linq context when none is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utilities;
using DataBaseControlers.Class;
using DataBaseControlers.Class.F_Cost.View;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        #region "Old"

        #region "SelectViewZayatStonInLineDomain"
        /// <summary>
        /// محاسبه زایات استون در خط به تفکیک دامنه هزینه در یک بازه تاریخی
        /// </summary>
        /// <param name="CostDomain_ID">کد دامنه هزینه</param>
        /// <param name="DB">بانک</param>
        /// <returns></returns>
        public List<clsViewZayatStonInLineDomain> selectViewZayatStonInLineDomain(long CostDomain_ID , LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            List<clsViewZayatStonInLineDomain> Result = new List<clsViewZayatStonInLineDomain> { };
            // Each domain returned here gets up to three result rows, one per goter value.
            List<clsViewCostDomain> ListDomain = new clsDBCostDomain().SelectCostDomain(CostDomain_ID);
            // First() on these station lists throws InvalidOperationException when no station of
            // the requested type exists, so at least one first and one last station must be
            // defined.
            List<clsViewCostWorkStation> ListMasrafiWorkStation = new clsDBCostWorkStation().SelectCostWorkStation(-1, -1, EnEnCostWorkStationType.ایستگاه_اول);
            List<clsViewCostWorkStation> ListTolidiWorkStation = new clsDBCostWorkStation().SelectCostWorkStation(-1, -1, EnEnCostWorkStationType.ایستگاه_آخر);
            List<int> ListGoter              = new List<int> { 2 , 3 , 4};
            // Radif advances for every domain and goter pair, kept or not, so the kept rows can
            // skip numbers. For example, if the goter 3 row is dropped, the rows read 1 and 3.
            int Radif = 1;
            foreach (clsViewCostDomain domain in ListDomain)
            {
                foreach (int goter in ListGoter)
                {
                    clsViewZayatStonInLineDomain tav = new clsViewZayatStonInLineDomain();


                    tav.CostDomainID = domain.ID;
                    tav.CostDomainName = domain.DomainName;
                    tav.Goter = goter;

                    // Consumption is read at the first station and production at the last, both
                    // under the production settings title and restricted to this one domain and
                    // goter.
                    tav.MeterSangMasrafi = selectSumTedadFactor(string.Empty, string.Empty, ListMasrafiWorkStation.First().ID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, new List<long?> { domain.ID }, goter);
                    tav.MeterSangTolidi = selectSumTedadFactor(string.Empty, string.Empty, ListTolidiWorkStation.First().ID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, new List<long?> { domain.ID }, goter);


                    tav.MeterSangZayat = tav.MeterSangMasrafi - tav.MeterSangTolidi;
                    // Example: Masrafi 200 and Tolidi 180 give Zayat 20 and a percentage of 20 *
                    // 100 / 200 = 10. Zero consumption yields 0 instead of dividing by zero.
                    tav.PercentZayat   = tav.MeterSangMasrafi != 0 ? tav.MeterSangZayat * 100 / tav.MeterSangMasrafi : 0;
                    tav.Radif = Radif++;
                    // Rows whose consumption plus production is not above zero are left out of the
                    // result.
                    if (tav.MeterSangTolidi + tav.MeterSangMasrafi > 0) Result.Add(tav);
                }

            }
            return Result;
        }
        #endregion

        #region "SelectViewZayatStonInLineWorkStation"
        /// <summary>
        /// محاسبه زایات استون در خط به تفکیک دامنه هزینه در یک بازه تاریخی
        /// </summary>
        /// <param name="CostDomain_ID">کد دامنه هزینه</param>
        /// <param name="DB">بانک</param>
        /// <returns></returns>
        public List<clsViewZayatStonInLineWorkStation> selectViewZayatStonInLineWorkStation(long CostDomain_ID ,clsViewCostWorkStation ViewCostWorkStation, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // A null station is replaced by an empty one so that its ID can still be read as the
            // filter below.
            if (ViewCostWorkStation == null) ViewCostWorkStation = new clsViewCostWorkStation { };
            List<clsViewZayatStonInLineWorkStation> Result = new List<clsViewZayatStonInLineWorkStation> { };
            List<clsViewCostDomain> ListDomain = new clsDBCostDomain().SelectCostDomain(CostDomain_ID);
            List<clsViewCostWorkStation> ListWorkStation = new clsDBCostWorkStation().SelectCostWorkStation(ViewCostWorkStation.ID , -1, EnEnCostWorkStationType.هیچکدام );
            List<int> ListGoter = new List<int> { 2, 3, 4 };
            int Radif = 1;
            foreach (clsViewCostDomain domain in ListDomain)
            {
                foreach (clsViewCostWorkStation WorkStation in ListWorkStation)
                {
                    // First-type stations are skipped, so they never appear as rows here.
                    if (WorkStation.EWorkStationType != EnEnCostWorkStationType.ایستگاه_اول)
                    {
                        foreach (int goter in ListGoter)
                        {
                            clsViewZayatStonInLineWorkStation tav = new clsViewZayatStonInLineWorkStation();

                            tav.CostDomainID = domain.ID;
                            tav.CostDomainName = domain.DomainName;

                            tav.WorkStationID = WorkStation.ID;
                            tav.WorkStationName = WorkStation.WorkStationName;

                            tav.Goter = goter;

                            // At each station, consumption uses the separation settings title and
                            // production uses the production settings title, so the waste is
                            // measured within that single station.
                            tav.MeterSangMasrafi = selectSumTedadFactor(string.Empty, string.Empty, WorkStation.ID, EnTitleType.تنظیمات_تفکیک_در_بهای_تمام_شده, new List<long?> { domain.ID }, goter);
                            tav.MeterSangTolidi = selectSumTedadFactor(string.Empty, string.Empty, WorkStation.ID, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, new List<long?> { domain.ID }, goter);


                            tav.MeterSangZayat = tav.MeterSangMasrafi - tav.MeterSangTolidi;
                            tav.PercentZayat = tav.MeterSangMasrafi != 0 ? tav.MeterSangZayat * 100 / tav.MeterSangMasrafi : 0;
                            tav.Radif = Radif++;
                            if (tav.MeterSangTolidi + tav.MeterSangMasrafi > 0) Result.Add(tav);
                        }
                    }

                }

            }
            return Result;
        }
        #endregion

        #region "SelectViewCostHesabRemain"
        /// <summary>
        /// Returns one row per account and expense type, holding the net balance over the date
        /// range.
        /// </summary>
        public List<clsViewCostHesabRemain> SelectViewCostHesabRemain(List<byte> ListTypeHazineh , string AzTarikh , string TaTarikh, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // Only links of the real account type whose expense type is in ListTypeHazineh are
            // joined. Dates are compared as strings, so both bounds are inclusive and the range
            // depends on the dates sorting as text.
            var Tavabee = from o in DB.costrelationhesabs
                          join r in DB.roozs on o.CodeHesab equals r.code
                          where (o.TypeHesab == clsMath.val_byteEnum(EnCostRelationHesabTypeHesab.واقعی))
                                  && (ListTypeHazineh.Contains(o.TypeHazineh))
                                  && (r.roozheader.date.CompareTo(AzTarikh) >= 0)
                                  && (r.roozheader.date.CompareTo(TaTarikh) <= 0)
                          select new
                          {
                              o,
                              r
                          }
                            into lj_Tavabee_Rooz
                          group lj_Tavabee_Rooz by new { lj_Tavabee_Rooz.o.CodeHesab, lj_Tavabee_Rooz.o.hesab.onvan, lj_Tavabee_Rooz.o.TypeHazineh } into grp
                          select new
                          {
                              // Grouping by code, title and expense type means an account linked
                              // under two expense types yields two rows.
                              grp.Key.CodeHesab,
                              grp.Key.onvan,
                              grp.Key.TypeHazineh,
                              HesabRemain = grp.Sum(wrl => wrl.r.bedeh - wrl.r.bestan),
                          };
            // Ordering is by absolute balance, so a remain of -500 comes before one of 300.
            var Result = Tavabee.OrderByDescending(z => Math.Abs(z.HesabRemain)).ToList();

            List<clsViewCostHesabRemain> tavResult = new List<clsViewCostHesabRemain>();
            int Radif = 1;
            clsUTRooz utRooz = new clsUTRooz();
            foreach (var ret in Result)
            {
                clsViewCostHesabRemain tav = new clsViewCostHesabRemain();
                tav.Radif = Radif++;
                tav.CodeHesab = ret.CodeHesab;
                tav.OnvanHesab = ret.onvan;
                // The stored expense type is cast back to its enum to get a display name.
                tav.TypeHesab = clsFenvoTia.GetNameESetrr((EnCostRelationHesabTypeHazineh)ret.TypeHazineh);
                // The side and its text come from the signed remain, while HesabRemain keeps only
                // the magnitude. A remain of -500 is stored as 500, and its side comes from
                // GetEBedBes(-500).
                tav.EBedBes = utRooz.GetEBedBes(ret.HesabRemain);
                tav.Tash = utRooz.strTash(ret.HesabRemain, false);
                tav.HesabRemain = Math.Abs(ret.HesabRemain);

                tavResult.Add(tav);
            }
            return tavResult;



        }
        #endregion



        #region "Tooltips"
        #endregion

        #endregion
    }
}
