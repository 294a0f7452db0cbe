/*
 * Builds ledger-balance rows and stock-and-price rows for reports. GetSoldalin102003 computes each
 * account's opening balance, period turnover and closing balance on one of two paths. When an
 * account code or level filter is given, it works in memory over GetAllLFHRFromDate. Otherwise it
 * queries ViewSumDetailsAndRemainder. Both paths then pass through one shared set of
 * closing-balance filters. The stock mappers turn DataTable rows into clsViewMojoudiAdvance items
 * and price them from the shared dtMoadelAndLastPrice table, picking columns by GlbRadRptFifo and
 * GlbFactorType. Several public members only forward their arguments to other members of the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace DataBaseControlers
{
    //*********************************************************************************
    public partial class ClsDBSelects
    {
        //___________________________________________________________________
        public List<clsViewSoldalin10Column> GetSoldalin102003DataTable(decimal CodeHesab, bool JustBedeh, bool JustBestan, int MandeKam, int MandeBish, string AzTarikh, string TaTarikh, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, decimal AzCode, decimal TaCode, long CurrentUsersID, bool WithOutGardesh, bool WithOutMandeh, int minlenTpl, int maxlenTpl, List<int> qTypeSanadEf)
        {
            // Forwards every argument unchanged to the private GetSoldalin102003 and returns its
            // list as is.
            return GetSoldalin102003(CodeHesab, JustBedeh, JustBestan, MandeKam, MandeBish, AzTarikh, TaTarikh, ListIDLevel1, ListIDLevel2, ListIDLevel3, AzCode, TaCode, CurrentUsersID, WithOutGardesh, WithOutMandeh, minlenTpl, maxlenTpl, qTypeSanadEf);
        }
        //___________________________________________________________________
        private List<clsViewSoldalin10Column> GetSoldalin102003(decimal CodeHesab, bool JustBedeh, bool JustBestan, int MandeKam, int MandeBish, string AzTarikh, string TaTarikh, List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, decimal AzCode, decimal TaCode, long CurrentUsersID, bool WithOutGardesh, bool WithOutMandeh, int minlenTpl, int maxlenTpl, List<int> qTypeSanadEf)
        {
            // Each branch below fills this list, and the shared filters at the end then narrow it.
            // The three level lists are read with .Count directly, so none of them may be null.
            List<clsViewSoldalin10Column> result = new List<clsViewSoldalin10Column>();
            // The in-memory path runs when a single account code is positive or any level list is
            // non-empty. Otherwise the database path filters by the AzCode/TaCode range and the
            // code-length range. A call with CodeHesab 0 and three empty lists therefore goes to
            // the database path.
            if (CodeHesab > 0 || ListIDLevel1.Count > 0 || ListIDLevel2.Count > 0 || ListIDLevel3.Count > 0)
            {
                // Flattens each item into one pair per LF entry. DefaultIfEmpty keeps an account
                // that has no entries as a single pair whose LF_hr is null. That account still
                // forms a group, and all its sums are zero.
                var lstdmz = GetAllLFHRFromDate().SelectMany(a => a.LF.DefaultIfEmpty(), (a, b) => new { a.h, LF_hr = b });
                // Only a positive code narrows to one account. A zero or negative code keeps every
                // account.
                if (CodeHesab > 0)
                    lstdmz = lstdmz.Where(a => a.h.code == CodeHesab);
                // The sums split each account's entries four ways. MandehBedeh nets sumBed −
                // sumBes over entries whose TypeSanad is in qTypeSanadEf, at any date. GardeshAval
                // sums entries of other types dated before AzTarikh. GardeshCareer sums other
                // types dated from AzTarikh to TaTarikh inclusive. Mandehbestan nets every entry
                // with no type or date condition. Dates are compared as strings with CompareTo, so
                // they must share one fixed-width format for that order to match the calendar.
                var results = lstdmz.GroupBy(a => new { code = a.h.code, onvan = a.h.onvan }).Select(grpp => new
                {
                    code = grpp.Key.code,
                    onvan = grpp.Key.onvan,
                    MandehBedeh = grpp.Sum(z => z.LF_hr != null && qTypeSanadEf.Contains(z.LF_hr.TypeSanad) ? (z.LF_hr.sumBed - z.LF_hr.sumBes) : 0),
                    GardeshAvalBedeh = grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) < 0 ? z.LF_hr.sumBed : 0),
                    GardeshAvalBestan = grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) < 0 ? z.LF_hr.sumBes : 0),
                    GardeshCareerBedeh = grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) >= 0 && z.LF_hr.date.CompareTo(TaTarikh) <= 0 ? z.LF_hr.sumBed : 0),
                    GardeshCareerBestan = grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) >= 0 && z.LF_hr.date.CompareTo(TaTarikh) <= 0 ? z.LF_hr.sumBes : 0),
                    Mandehbestan = grpp.Sum(z => z.LF_hr != null ? z.LF_hr.sumBed - z.LF_hr.sumBes : 0),
                });
                // Each group becomes one row. Its opening balance is folded so that at most one of
                // BedehMandehAvalDore and BestanMandehAvalDore is nonzero.
                foreach (var item in results)
                {
                    clsViewSoldalin10Column cls = new clsViewSoldalin10Column();
                    cls.BedehCareer = item.GardeshCareerBedeh;
                    cls.BestanCareer = item.GardeshCareerBestan;
                    // Worked example: MandehBedeh −300 moves 300 to the Bestan side. GardeshAval
                    // Bedeh 500 and Bestan 100 then add 400 to the Bedeh side. The final step
                    // offsets the two sides and leaves Bedeh 100 and Bestan 0.
                    cls.BedehMandehAvalDore = item.MandehBedeh;
                    // A negative net of the qTypeSanadEf entries belongs on the Bestan side, so
                    // its magnitude moves there and the Bedeh side becomes zero.
                    if (cls.BedehMandehAvalDore < 0)
                    {
                        cls.BestanMandehAvalDore = -(cls.BedehMandehAvalDore);
                        cls.BedehMandehAvalDore = 0;
                    }
                    // Adds the net of the pre-period entries of the other types. This can push the
                    // Bedeh side negative again, and the next check handles that.
                    cls.BedehMandehAvalDore += item.GardeshAvalBedeh - item.GardeshAvalBestan;
                    if (cls.BedehMandehAvalDore < 0)
                    {
                        // Uses += because the Bestan side may already hold the amount moved by the
                        // first check.
                        cls.BestanMandehAvalDore += -(cls.BedehMandehAvalDore);
                        cls.BedehMandehAvalDore = 0;
                    }
                    // Offsets the two sides so only the larger one remains. Equal sides leave both
                    // at zero.
                    if (cls.BedehMandehAvalDore >= cls.BestanMandehAvalDore)
                    {
                        cls.BedehMandehAvalDore -= cls.BestanMandehAvalDore;
                        cls.BestanMandehAvalDore = 0;
                    }
                    else
                    {
                        cls.BestanMandehAvalDore -= cls.BedehMandehAvalDore;
                        cls.BedehMandehAvalDore = 0;
                    }
                    cls.CodeHesab = item.code;
                    cls.NameHesab = item.onvan;
                    // The closing balance is the net of every entry of the account. It is split by
                    // sign in the same way as the opening balance.
                    cls.MandehBedehCareer = item.Mandehbestan;
                    cls.MandehBestanCareer = 0;
                    // A zero net also goes through this branch and leaves both closing fields at
                    // zero.
                    if (cls.MandehBedehCareer <= 0)
                    {
                        cls.MandehBestanCareer = -cls.MandehBedehCareer;
                        cls.MandehBedehCareer = 0;
                    }
                    // Keeps a row only when the sum of its six amounts is nonzero. Accounts with
                    // no activity at all are dropped on this path.
                    if (cls.BedehMandehAvalDore + cls.BestanMandehAvalDore + cls.BedehCareer + cls.BestanCareer + cls.MandehBedehCareer + cls.MandehBestanCareer != 0)
                        result.Add(cls);
                }
                // Each non-empty level list keeps only rows whose matching ID_Level value appears
                // in it. The three filters combine, so a row must pass every one that is given.
                if (ListIDLevel1.Count > 0)
                    result = result.Where(a => ListIDLevel1.Contains(a.ID_Level1)).ToList();
                if (ListIDLevel2.Count > 0)
                    result = result.Where(a => ListIDLevel2.Contains(a.ID_Level2)).ToList();
                if (ListIDLevel3.Count > 0)
                    result = result.Where(a => ListIDLevel3.Contains(a.ID_Level3)).ToList();
            }
            else
            {
                // The database path builds its own context for this call, and queries run against
                // it through LINQ to Entities.
                _HesabdariEntities_Mo DbHesabdari = new _HesabdariEntities_Mo();
                // These values are copied into locals that the query expressions below capture.
                long cuid = CurrentUsersID;
                string Tarikh = AzTarikh;
                int minlen = minlenTpl;
                int maxlen = maxlenTpl;
                //بستن سند موقت و افتتاحیه و ...
                List<byte?> qTypeSanad = qTypeSanadEf.Select(a => new byte?(Convert.ToByte(a))).ToList<byte?>();

                #region محاسبه مانده اول دوره
                // Picks rows the current user may see: either the UserID matches or one of the
                // four checkMokhases flags is true. The row must also be dated before AzTarikh or
                // have a TypeSanad in qSendTypeBayganiFromSanad, and its type must not be in
                // qTypeSanad. qTypeSanad was built with Convert.ToByte, which throws
                // OverflowException for values outside 0 to 255.
                var query = DbHesabdari.ViewSumDetailsAndRemainder.Where(a => (a.UserID == cuid || a.checkMokhasesPerson == true || a.checkMokhasesHesab == true || a.checkMokhasesGorohHesab == true || a.checkMokhasesKolHesab == true) && (a.Date.CompareTo(Tarikh) < 0 || qSendTypeBayganiFromSanad.Contains(a.TypeSanad)) && !qTypeSanad.Contains(a.TypeSanad));
                // A positive AzCode sets an inclusive lower bound on the account code. Zero or
                // less leaves that bound off.
                if (AzCode > 0)
                    query = query.Where(a => a.Code_Hesab >= AzCode);
                // A positive TaCode sets an inclusive upper bound in the same way.
                if (TaCode > 0)
                    query = query.Where(a => a.Code_Hesab <= TaCode);
                // Measures the code's text with one space appended and keeps lengths from minlen
                // to maxlen inclusive. A code whose text is 1101 measures 5, so minlen 5 and
                // maxlen 5 keep only codes of that width.
                query = query.Where(a => (a.Code_Hesab + " ").Length >= minlen && (a.Code_Hesab + " ").Length <= maxlen);
                // Groups by code and title. BedehMandehAvalDore is the net sumBed − sumBes, and
                // BestanMandehAvalDore is its negation, so the two always carry the same magnitude
                // with opposite signs. Turnover is zero here and is taken from the period query
                // instead.
                var results = (from a in query
                               group a by new { a.Code_Hesab, a.OnvanHesab } into grpp
                               select new
                               {
                                   // Sum over Nullable<decimal> yields decimal?, which the
                                   // regrouping below turns back into plain decimals with ??.
                                   code = grpp.Key.Code_Hesab,
                                   onvan = grpp.Key.OnvanHesab,
                                   nove_hesab = false,
                                   BedehCareer = (decimal)0,
                                   BestanCareer = (decimal)0,
                                   BedehMandehAvalDore = grpp.Sum(a => new Nullable<decimal>(a.sumBed - a.sumBes)),
                                   BestanMandehAvalDore = grpp.Sum(a => new Nullable<decimal>(a.sumBes - a.sumBed)),
                               });
                #endregion
                #region محاسبه گردش دوره
                // Uses the same visibility, type and code filters as the opening query, but the
                // dates run from AzTarikh to TaTarikh inclusive. Rows of a type in
                // qSendTypeBayganiFromSanad pass both date tests, so they count in the opening
                // balance and in the turnover.
                var queryGardeshCareer = DbHesabdari.ViewSumDetailsAndRemainder.Where(a => (a.UserID == cuid || a.checkMokhasesPerson == true || a.checkMokhasesHesab == true || a.checkMokhasesGorohHesab == true || a.checkMokhasesKolHesab == true) && (a.Date.CompareTo(Tarikh) >= 0 && a.Date.CompareTo(TaTarikh) <= 0 || qSendTypeBayganiFromSanad.Contains(a.TypeSanad)) && !qTypeSanad.Contains(a.TypeSanad));
                if (AzCode > 0)
                    queryGardeshCareer = queryGardeshCareer.Where(a => a.Code_Hesab >= AzCode);
                if (TaCode > 0)
                    queryGardeshCareer = queryGardeshCareer.Where(a => a.Code_Hesab <= TaCode);
                queryGardeshCareer = queryGardeshCareer.Where(a => (a.Code_Hesab + " ").Length >= minlen && (a.Code_Hesab + " ").Length <= maxlen);

                // AsEnumerable leaves this query deferred. Each FirstOrDefault lookup below
                // enumerates it anew.
                var resultsGardeshCareer = (from a in queryGardeshCareer
                                            group a by new { a.Code_Hesab, a.OnvanHesab } into grpp
                                            select new
                                            {
                                                // This is the key the regrouping below matches on,
                                                // by code alone.
                                                code = grpp.Key.Code_Hesab,
                                                onvan = grpp.Key.OnvanHesab,
                                                nove_hesab = false,
                                                BedehCareer = grpp.Sum(a => new Nullable<decimal>(a.sumBed)),
                                                BestanCareer = grpp.Sum(a => new Nullable<decimal>(a.sumBes)),
                                            }).AsEnumerable();
                #endregion
                #region محاسبه گردش تا تاریخ پایان
                // Rows start from the opening-balance groups. An account appears only if it has at
                // least one matching row before AzTarikh or of a type in
                // qSendTypeBayganiFromSanad. Turnover is attached by the first period group with
                // the same code, and a missing match gives zero. The second grouping merges rows
                // with equal code and title and sums their amounts.
                var results1 = results.ToList().Select(a => new { a.code, a.onvan, a.nove_hesab, resultsGardeshCareer.FirstOrDefault(b => b.code == a.code)?.BedehCareer, resultsGardeshCareer.FirstOrDefault(b => b.code == a.code)?.BestanCareer, a.BedehMandehAvalDore, a.BestanMandehAvalDore }).GroupBy(a => new { a.code, a.onvan }).Select(a => new { a.Key.code, a.Key.onvan, a.First().nove_hesab, BedehCareer = a.Sum(c => c.BedehCareer ?? new decimal()), BestanCareer = a.Sum(c => c.BestanCareer ?? new decimal()), BedehMandehAvalDore = a.Sum(c => c.BedehMandehAvalDore ?? 0), BestanMandehAvalDore = a.Sum(c => c.BestanMandehAvalDore ?? 0) });
                #endregion
                foreach (var item in results1)
                {
                    clsViewSoldalin10Column cls = new clsViewSoldalin10Column();
                    cls.BedehCareer = item.BedehCareer;
                    cls.BestanCareer = item.BestanCareer;
                    // Because the two opening sums are opposites, at most one of these clamped
                    // values is positive. A net of −250 gives Bedeh 0 and Bestan 250.
                    cls.BedehMandehAvalDore = item.BedehMandehAvalDore > 0 ? item.BedehMandehAvalDore : 0;
                    cls.BestanMandehAvalDore = item.BestanMandehAvalDore > 0 ? item.BestanMandehAvalDore : 0;
                    // The closing balance is the signed opening net plus the period net. For
                    // example, an opening of −250 with turnover Bedeh 400 and Bestan 100 gives 50,
                    // which goes to MandehBedehCareer.
                    decimal mandeh = item.BedehMandehAvalDore + item.BedehCareer - item.BestanCareer;
                    cls.MandehBedehCareer = mandeh > 0 ? mandeh : 0;
                    cls.MandehBestanCareer = mandeh < 0 ? -mandeh : 0;
                    cls.CodeHesab = item.code;
                    cls.NameHesab = item.onvan;
                    // Unlike the in-memory path, this path adds every row, including rows whose
                    // amounts are all zero. The WithOutGardesh and WithOutMandeh flags below can
                    // remove those.
                    result.Add(cls);
                }
            }
            // When WithOutGardesh is true, only rows with nonzero period turnover (BedehCareer +
            // BestanCareer) are kept. When WithOutMandeh is true, only rows with a nonzero closing
            // balance are kept.
            var query1 = result.ToList().Where(a => !WithOutGardesh || a.BedehCareer + a.BestanCareer != 0);
            query1 = query1.Where(p => WithOutMandeh
                ? p.MandehBedehCareer + p.MandehBestanCareer != 0
                : true);
            // With neither Just flag set, the closing amount of the positive side is tested. A
            // MandeKam of zero or less combined with a MandeBish of zero or less keeps every row,
            // and a positive MandeBish alone keeps amounts at or above it. A positive MandeKam
            // keeps amounts at or below it, and also amounts at or above a positive MandeBish.
            // With 100 and 1000, closing amounts of 50 and 2000 stay and 500 goes. JustBestan
            // alone applies the same limits to MandehBestanCareer only. JustBedeh, whatever
            // JustBestan is, applies them to MandehBedehCareer only.
            if (!JustBedeh && !JustBestan)
            {
                // This path includes zero-balance rows only when MandeBish is also zero or less,
                // because each amount test also requires the amount to be positive.
                if (MandeKam <= 0)
                    query1 = query1.Where(p => MandeBish <= 0 || p.MandehBedehCareer >= MandeBish && p.MandehBedehCareer > 0 || p.MandehBestanCareer >= MandeBish && p.MandehBestanCareer > 0);
                else
                    query1 = query1.Where(p => (p.MandehBedehCareer <= MandeKam && p.MandehBedehCareer > 0 || p.MandehBestanCareer <= MandeKam && p.MandehBestanCareer > 0) || (MandeBish > 0 && (p.MandehBedehCareer >= MandeBish && p.MandehBedehCareer > 0 || p.MandehBestanCareer >= MandeBish && p.MandehBestanCareer > 0)));
            }
            else if (!JustBedeh)
                query1 = query1.Where(p => p.MandehBestanCareer > 0 && (MandeKam > 0 ? p.MandehBestanCareer <= MandeKam || (MandeBish > 0 ? p.MandehBestanCareer >= MandeBish : false) : (MandeBish > 0 ? p.MandehBestanCareer >= MandeBish : true)));
            else
                query1 = query1.Where(p => p.MandehBedehCareer > 0 && (MandeKam > 0 ? p.MandehBedehCareer <= MandeKam || (MandeBish > 0 ? p.MandehBedehCareer >= MandeBish : false) : (MandeBish > 0 ? p.MandehBedehCareer >= MandeBish : true)));

            // Materializes the deferred filters into the returned list.
            return query1.ToList();
        }
        //___________________________________________________________________
        public List<clsJamEstelamat> GetArzeshArzMVavEstelamChekVaVagozari(long CurrentUserID, string AzTarikh, string TaTarikh, List<int> qTypeSanad, int MarkazSoudID, int AzCodeMotammem, int TaCodeMotammem, int MoavenCodeMotammem, int AzNoeTashkil, int TaNoeTashkil, long AzCodeTaniSood, long TaCodeTaniSood, bool WithMvg, bool WithChek, bool WithArz, bool WithVagozari, bool WithPishVax, bool WithoutNull, bool WithForoshNaghdi, bool WithControlSanadRasmi)
        {
            // Passes all twenty arguments straight to adez and returns its list unchanged.
            return adez(CurrentUserID, AzTarikh, TaTarikh, qTypeSanad, MarkazSoudID, AzCodeMotammem, TaCodeMotammem, MoavenCodeMotammem, AzNoeTashkil, TaNoeTashkil, AzCodeTaniSood, TaCodeTaniSood, WithMvg, WithChek, WithArz, WithVagozari, WithPishVax, WithoutNull, WithForoshNaghdi, WithControlSanadRasmi);
        }
        //___________________________________________________________________
        public List<clsViewMandehMojoudiPasAsKasrSefaresh> GetMandehMojoudiPasAsKasrSefaresh(string _TaTarikh, byte _AzKala, byte _TaKala, bool _WithKala2, long _CurrentUserID, bool withTarikhEtebar = false, bool IncludeMarkazAnbar = true, bool ShowNahayi = true)
        {
            // Forwards to addh, passing the three optional flags with their defaults (false, true,
            // true) when the caller omits them.
            return addh(_TaTarikh, _AzKala, _TaKala, _WithKala2, _CurrentUserID, withTarikhEtebar, IncludeMarkazAnbar, ShowNahayi);
        }
        //___________________________________________________________________
        private List<clsViewMandehMojoudiPasAsKasrSefaresh> GetMandehMojoudiPasAsKasrSefareshOld(string _TaTarikh, byte _AzKala, byte _TaKala, bool _WithKala2, long _CurrentUserID)
        {
            // Forwards to addg with the five arguments in the same order.
            return addg(_TaTarikh, _AzKala, _TaKala, _WithKala2, _CurrentUserID);
        }
        //___________________________________________________________________
        public class MyEqCalaAndGal : IEqualityComparer<ViewKalaCodeMojodi>
        {
            /// <summary>
            /// Two items are equal when both code_cala and kala2 match. Serial and the level IDs
            /// are ignored, so items that differ only there count as duplicates in Distinct,
            /// GroupBy or dictionary use.
            /// </summary>
            public bool Equals(ViewKalaCodeMojodi x, ViewKalaCodeMojodi y)
            {
                return x.code_cala == y.code_cala && x.kala2 == y.kala2;
            }

            /// <summary>
            /// XOR of the two key hashes agrees with Equals, because equal items share both keys. A
            /// null kala2 makes this call throw, so items compared this way need a non-null kala2.
            /// </summary>
            public int GetHashCode(ViewKalaCodeMojodi obj)
            {
                return obj.code_cala.GetHashCode() ^ obj.kala2.GetHashCode(); ;
            }
        }
        //___________________________________________________________________
        public class MyEqCalaGalPish : IEqualityComparer<viewPishForVaTahvel>
        {
            /// <summary>
            /// Equality on codeCala and codeKala2 only, mirroring the comparer above for
            /// viewPishForVaTahvel items.
            /// </summary>
            public bool Equals(viewPishForVaTahvel x, viewPishForVaTahvel y)
            {
                return x.codeCala == y.codeCala && x.codeKala2 == y.codeKala2;
            }
            /// <summary>
            /// Combines the same two keys that Equals compares, so equal items hash alike. A null
            /// codeKala2 makes this throw.
            /// </summary>
            public int GetHashCode(viewPishForVaTahvel obj)
            {
                return obj.codeCala.GetHashCode() ^ obj.codeKala2.GetHashCode(); ;
            }
        }
        //___________________________________________________________________
        public List<clsViewMojoudiAdvance> GetDataTableViewMojodiAdvanceFromSer(string TaTarikh, string ser, string kala2, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool WithLPrk, bool withFanni, bool WithPriceListFani, bool freeGoodsNotShowInReportsExceptSerialKala, string Pattern="")
        {
            // Forwards to adfh, with Pattern defaulting to an empty string when omitted.
            return adfh(TaTarikh, ser, kala2, ID_Level1, ID_Level2, ID_Level3, WithLPrk, withFanni, WithPriceListFani, freeGoodsNotShowInReportsExceptSerialKala, Pattern);
        }
        //___________________________________________________________________
        private List<clsViewMojoudiAdvance> GetDataTableViewMojodiAdvanceFromSerOld(string TaTarikh, string ser, string kala2, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool WithLPrk, bool withFanni, bool WithPriceListFani, bool freeGoodsNotShowInReportsExceptSerialKala, string Pattern="")
        {
            // Reads the stock table for the given date, serial and kala2, then maps and prices
            // each row. The table must contain every column read below, including the level and
            // dimension columns.
            DataTable dt = GetViewMojodiAdvanceFromSerByOption(TaTarikh, ser, kala2, ID_Level1, ID_Level2, ID_Level3, WithLPrk, WithPriceListFani);
            var qy_dt = from p in dt.AsEnumerable()
                        select new clsViewMojoudiAdvance
                        {
                            // Kala2 code and name are read only in two cases: the current factor
                            // type is not in qSendKala2FromSanadDetails while WithLPrk and
                            // GlbUseKala2Form are both true, or WithPriceListFani is true.
                            // Otherwise they stay empty. Serial, levels and dimensions need
                            // WithLPrk. Price and PriceKol start at zero and are filled by the
                            // pricing loop below.
                            CodeKala = Utilities.clsMath.val_Decimal(p["code_cala"]),
                            NameKala = p["name"].ToString(),
                            CodeKala2 = (!qSendKala2FromSanadDetails.Contains(GlbFactorType) && WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value) || WithPriceListFani ? p["code_kkk"].ToString() : "",
                            NameKala2 = (!qSendKala2FromSanadDetails.Contains(GlbFactorType) && WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value) || WithPriceListFani ? p["kala2name"].ToString() : "",
                            Serial = WithLPrk ? p["seri"].ToString() : "",
                            ID_Level1 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level1"]) : 0,
                            ID_Level2 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level2"]) : 0,
                            ID_Level3 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level3"]) : 0,
                            NameLevel1 = WithLPrk ? p["NameLevel1"].ToString() : "",
                            NameLevel2 = WithLPrk ? p["NameLevel2"].ToString() : "",
                            NameLevel3 = WithLPrk ? p["NameLevel3"].ToString() : "",
                            Gotr = WithLPrk ? Utilities.clsMath.val_double(p["Gotr"]) : 0,
                            Tull = WithLPrk ? Utilities.clsMath.val_double(p["Tull"]) : 0,
                            Arzz = WithLPrk ? Utilities.clsMath.val_double(p["Arzz"]) : 0,
                            Tedad = Utilities.clsMath.val_double(p["tedad"]),
                            Price = 0,
                            PriceKol = 0,
                            Fanni = p["Fanni"].ToString()
                        };
            // With freeGoodsNotShowInReportsExceptSerialKala true, rows with zero Tedad are
            // dropped. With it false, every row is kept.
            List<clsViewMojoudiAdvance> result = qy_dt.Where(a => a.Tedad != 0 || !freeGoodsNotShowInReportsExceptSerialKala).ToList();
            // The two branches read different columns of dtMoadelAndLastPrice. The first matches
            // on Codekala2 and Serial and takes MPrice. The other matches on code_kkk and Seri and
            // takes Price.
            if (GlbRadRptFifo && !(Applic.GlbFactorType == 13 || Applic.GlbFactorType == 11))
            {
                // Without a price table, every Price and PriceKol stays at zero.
                if (dtMoadelAndLastPrice != null)
                {
                    foreach (clsViewMojoudiAdvance t in result)
                    {
                        decimal Price = 0, PriceKol = 0;
                        // The item code is always matched. Kala2, serial and the three level IDs
                        // are matched only when WithLPrk is true, so without it any row with the
                        // same code can supply the price.
                        var query = dtMoadelAndLastPrice.AsEnumerable().Where(p => Utilities.clsMath.val_int(p["code_cala"]) == t.CodeKala
                             && (WithLPrk ? Utilities.clsStaticFunction.ToStringNull(p["Codekala2"], true) == t.CodeKala2 : true)
                            && (WithLPrk ? Utilities.clsStaticFunction.ToStringNull(p["Serial"], true) == t.Serial : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level1"]) == t.ID_Level1 : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level2"]) == t.ID_Level2 : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level3"]) == t.ID_Level3 : true)
                        ).Select(p => Utilities.clsMath.val_Decimal(p["MPrice"]));


                        // The total is the quantity times the first matching MPrice, floored. The
                        // unit price is then derived back from it: Tedad 3 with MPrice 1250.5
                        // gives PriceKol 3751 and Price 1250.333…. No match leaves both at zero.
                        PriceKol = query.Any() ? Math.Floor(Utilities.clsMath.val_Decimal(t.Tedad) * query.First()) : PriceKol;
                        Price = Utilities.clsMath.val_Decimal(t.Tedad) == 0 ? 0 : PriceKol / Utilities.clsMath.val_Decimal(t.Tedad);
                        t.PriceKol = PriceKol;
                        t.Price = Price;
                    }
                }
            }
            else
            {
                if (dtMoadelAndLastPrice != null)
                {
                    foreach (clsViewMojoudiAdvance t in result)
                    {
                        decimal Price = 0, PriceKol = 0;
                        var query = dtMoadelAndLastPrice.AsEnumerable().Where(p => Utilities.clsMath.val_int(p["code_cala"]) == t.CodeKala
                             && (WithLPrk ? Utilities.clsStaticFunction.ToStringNull(p["code_kkk"], true) == t.CodeKala2 : true)
                            && (WithLPrk ? Utilities.clsStaticFunction.ToStringNull(p["Seri"], true) == t.Serial : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level1"]) == t.ID_Level1 : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level2"]) == t.ID_Level2 : true)
                            && (WithLPrk ? Utilities.clsMath.val_long(p["ID_Level3"]) == t.ID_Level3 : true)
                            );
                        // Same flooring as above, but the unit value comes from the Price column
                        // of the first matching row.
                        PriceKol = query.Any() ? Math.Floor(Utilities.clsMath.val_Decimal(t.Tedad) * Utilities.clsMath.val_Decimal(query.First()["Price"])) : PriceKol;
                        Price = PriceKol / Utilities.clsMath.val_Decimal(t.Tedad);
                        t.PriceKol = PriceKol;
                        t.Price = Price;
                    }
                }
            }
            // The returned items are the same objects that the pricing loop updated in place.
            return result;
        }
        /// <summary>
        /// Maps one stock DataRow to a ViewKalaCodeMojodi. Unlike the report mappers, kala2 here
        /// ignores qSendKala2FromSanadDetails: it is read when WithLPrk and GlbUseKala2Form are
        /// true, or when WithPriceListFani is true. Serial and level IDs need WithLPrk, otherwise
        /// they are empty or zero.
        /// </summary>
        public ViewKalaCodeMojodi GetStructureViewKalaCodeMojodi(DataRow row, bool WithLPrk, bool WithPriceListFani)
        {
            return new ViewKalaCodeMojodi()
            {
                code_cala = Utilities.clsMath.val_int(row["code_cala"]),
                tedad = Utilities.clsMath.val_double(row["tedad"]),
                name = row["name"].ToString(),
                vahed = row["vahed"].ToString(),
                Serial = WithLPrk ? row["seri"].ToString() : "",
                kala2 = (WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value) || WithPriceListFani ? row["code_kkk"].ToString() : "",
                ID_Level1 = WithLPrk ? Utilities.clsMath.val_long(row["ID_Level1"]) : 0,
                ID_Level2 = WithLPrk ? Utilities.clsMath.val_long(row["ID_Level2"]) : 0,
                ID_Level3 = WithLPrk ? Utilities.clsMath.val_long(row["ID_Level3"]) : 0
            };
        }
        /// <summary>
        /// The overload without WithoutNull forwards to adfk.
        /// </summary>
        public List<clsViewMojoudiAdvance> GetDataTableViewMojodiAdvancelist(string TaTarikh, int Tarikh_e, int Zaman, bool Have_Mojodi, bool IsCurrentHour, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool WithSerial, bool WithKala2, bool WithNothing, bool WithTutal, bool WithArzz, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithLPrk, bool withFanni, bool WithPriceListFani)
        {
            return adfk(TaTarikh, Tarikh_e, Zaman, Have_Mojodi, IsCurrentHour, ID_Level1, ID_Level2, ID_Level3, WithSerial, WithKala2, WithNothing, WithTutal, WithArzz, Level1, Level2, Level3, WithGotr, WithLPrk, withFanni, WithPriceListFani);
        }
        /// <summary>
        /// Forwards to adfl. A call that passes exactly the first twenty arguments resolves to the
        /// overload above, because C# prefers the candidate that needs no default parameter. This
        /// one is reached only when WithoutNull is written out.
        /// </summary>
        public List<clsViewMojoudiAdvance> GetDataTableViewMojodiAdvancelist(string TaTarikh, int Tarikh_e, int Zaman, bool Have_Mojodi, bool IsCurrentHour, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool WithSerial, bool WithKala2, bool WithNothing, bool WithTutal, bool WithArzz, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithLPrk, bool withFanni, bool WithPriceListFani, bool WithoutNull = false)
        {
            return adfl(TaTarikh, Tarikh_e, Zaman, Have_Mojodi, IsCurrentHour, ID_Level1, ID_Level2, ID_Level3, WithSerial, WithKala2, WithNothing, WithTutal, WithArzz, Level1, Level2, Level3, WithGotr, WithLPrk, withFanni, WithPriceListFani, WithoutNull);
        }
        /// <summary>
        /// Works like the serial-based mapper above, with two differences. Each dimension is read
        /// under its own flag (WithGotr, WithTutal, WithArzz), and no row is dropped for zero
        /// Tedad. Price matching uses WithKala2, WithSerial and Level1 to Level3 as separate key
        /// switches.
        /// </summary>
        public List<clsViewMojoudiAdvance> GetDataTableViewMojodiAdvancelistFromSerOld(string TaTarikh, int Tarikh_e, int Zaman, bool Have_Mojodi, bool IsCurrentHour, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool WithSerial, bool WithKala2, bool WithNothing, bool WithTutal, bool WithArzz, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithLPrk, bool withFanni, bool WithPriceListFani, bool WithoutNull, decimal AzKalaCode, decimal TaKalaCode, bool qIncludeCLNotRequired)
        {
            DataTable dt = GetViewMojodiAdvancelist(TaTarikh, Tarikh_e, Zaman, Have_Mojodi, IsCurrentHour, ID_Level1, ID_Level2, ID_Level3, WithSerial, WithKala2, WithNothing, WithTutal, WithArzz, Level1, Level2, Level3, WithGotr, WithLPrk, WithPriceListFani, WithoutNull, AzKalaCode, TaKalaCode, qIncludeCLNotRequired);
            var qy_dt = from p in dt.AsEnumerable()
                        select new clsViewMojoudiAdvance
                        {
                            CodeKala = Utilities.clsMath.val_Decimal(p["code_cala"]),
                            NameKala = p["name"].ToString(),
                            CodeKala2 = (!qSendKala2FromSanadDetails.Contains(GlbFactorType) && WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value) || WithPriceListFani ? p["code_kkk"].ToString() : "",
                            NameKala2 = (!qSendKala2FromSanadDetails.Contains(GlbFactorType) && WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value) || WithPriceListFani ? p["kala2name"].ToString() : "",
                            Serial = WithLPrk ? p["seri"].ToString() : "",
                            ID_Level1 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level1"]) : 0,
                            ID_Level2 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level2"]) : 0,
                            ID_Level3 = WithLPrk ? Utilities.clsMath.val_long(p["ID_Level3"]) : 0,
                            NameLevel1 = WithLPrk ? p["NameLevel1"].ToString() : "",
                            NameLevel2 = WithLPrk ? p["NameLevel2"].ToString() : "",
                            NameLevel3 = WithLPrk ? p["NameLevel3"].ToString() : "",
                            Gotr = WithGotr ? Utilities.clsMath.val_double(p["Gotr"]) : 0,
                            Tull = WithTutal ? Utilities.clsMath.val_double(p["Tull"]) : 0,
                            Arzz = WithArzz ? Utilities.clsMath.val_double(p["Arzz"]) : 0,
                            Tedad = Utilities.clsMath.val_double(p["tedad"]),
                            Price = 0,
                            PriceKol = 0,
                            Fanni = p["Fanni"].ToString()
                        };
            // Every mapped row is kept, including rows whose Tedad is zero.
            List<clsViewMojoudiAdvance> result = qy_dt.ToList();
            // Column choice follows the same GlbRadRptFifo and factor-type test as the
            // serial-based mapper.
            if (GlbRadRptFifo && !(Applic.GlbFactorType == 13 || Applic.GlbFactorType == 11))
            {
                if (dtMoadelAndLastPrice != null)
                {
                    foreach (clsViewMojoudiAdvance t in result)
                    {
                        decimal Price = 0, PriceKol = 0;
                        // Each key beyond the item code joins the match only when its own flag is
                        // set. With only WithSerial set, rows with the same code and serial match
                        // whatever their kala2 or level values are.
                        var query = dtMoadelAndLastPrice.AsEnumerable().Where(p => Utilities.clsMath.val_int(p["code_cala"]) == t.CodeKala
                             && (WithKala2 ? Utilities.clsStaticFunction.ToStringNull(p["Codekala2"], true) == t.CodeKala2 : true)
                            && (WithSerial ? Utilities.clsStaticFunction.ToStringNull(p["Serial"], true) == t.Serial : true)
                            && (Level1 ? Utilities.clsMath.val_long(p["ID_Level1"]) == t.ID_Level1 : true)
                            && (Level2 ? Utilities.clsMath.val_long(p["ID_Level2"]) == t.ID_Level2 : true)
                            && (Level3 ? Utilities.clsMath.val_long(p["ID_Level3"]) == t.ID_Level3 : true)
                        ).Select(p => Utilities.clsMath.val_Decimal(p["MPrice"]));

                        // The total is floored before the unit price is derived. For example,
                        // Tedad 2 with MPrice 10.75 gives PriceKol 21 and Price 10.5.
                        PriceKol = query.Any() ? Math.Floor(Utilities.clsMath.val_Decimal(t.Tedad) * query.First()) : PriceKol;
                        Price = Utilities.clsMath.val_Decimal(t.Tedad) == 0 ? 0 : PriceKol / Utilities.clsMath.val_Decimal(t.Tedad);
                        t.PriceKol = PriceKol;
                        t.Price = Price;
                    }
                }
            }
            else
            {
                if (dtMoadelAndLastPrice != null)
                {
                    foreach (clsViewMojoudiAdvance t in result)
                    {
                        decimal Price = 0, PriceKol = 0;
                        var query = dtMoadelAndLastPrice.AsEnumerable().Where(p => Utilities.clsMath.val_int(p["code_cala"]) == t.CodeKala
                             && (WithKala2 ? Utilities.clsStaticFunction.ToStringNull(p["code_kkk"], true) == t.CodeKala2 : true)
                            && (WithSerial ? Utilities.clsStaticFunction.ToStringNull(p["Seri"], true) == t.Serial : true)
                            && (Level1 ? Utilities.clsMath.val_long(p["ID_Level1"]) == t.ID_Level1 : true)
                            && (Level2 ? Utilities.clsMath.val_long(p["ID_Level2"]) == t.ID_Level2 : true)
                            && (Level3 ? Utilities.clsMath.val_long(p["ID_Level3"]) == t.ID_Level3 : true)
                            );
                        // The total comes from the Price column of the first matching row, floored
                        // the same way.
                        PriceKol = query.Any() ? Math.Floor(Utilities.clsMath.val_Decimal(t.Tedad) * Utilities.clsMath.val_Decimal(query.First()["Price"])) : PriceKol;
                        Price = PriceKol / Utilities.clsMath.val_Decimal(t.Tedad);
                        t.PriceKol = PriceKol;
                        t.Price = Price;
                    }

                }

            }
            // Items come back with the prices filled in where a match was found.
            return result;
        }
        /// <param name="ListViewMojodi">
        /// جدول کالای خروجی از متد
        /// </param>
        /// <param name="TaTarikh">
        /// کمتر مساوی با تاریخ پایان
        /// </param>
        /// <param name="AzCodeHesabKol">
        /// از حساب کل
        /// </param>
        /// <param name="TaCodeHesabKol">
        /// تا حساب کل
        /// </param>
        /// <param name="AzCodeEtebari">
        /// از شخص
        /// </param>
        /// <param name="TaCodeEtebari">
        /// تا شخص
        /// </param>
        /// <param name="Codekala2">
        /// کد گالری خاص
        /// </param>
        /// <param name="ser">
        /// سریال
        /// </param>
        /// <param name="codemarkazAnbar">
        /// مرکز هزینه (اگر از فهرست کوچتر از صفر باشد)
        /// </param>
        /// <param name="WithoutMotammem">
        /// بدون تعام (در شناور)
        /// </param>
        /// <param name="withMaliatD">
        /// مالیات اگر سند فروش باشد
        /// </param>
        /// <param name="IncreseMode">
        /// حالت افزایش فاکتور
        /// </param>
        /// <param name="TypeSanadNotAcceptedItemWithCurrentDate">
        /// نوع سند تایید نشده موقت
        /// </param>
        /// <param name="codesanad">
        /// کد سند در صورت وجود
        /// </param>
        /// <param name="qIncludeCLNotRequired">
        /// شامل کالای لحاظ نشود
        /// </param>
        /// <returns>
        /// اگر موفق باشد صفر برمیگرداند در غیر این صورت پیغام خطا بر میگرداند
        /// </returns>
        public string GetViewMojodiAnbarForInsertItemInAnbar(List<ViewKalaCodeMojodi> ListViewMojodi, string TaTarikh, decimal Tedad, int AzCodeHesabKol, int TaCodeHesabKol, int AzCodeEtebari, int TaCodeEtebari, string Codekala2, string ser, decimal codemarkazAnbar, bool WithoutMotammem, bool withMaliatD, bool IncreseMode = false, byte TypeSanadNotAcceptedItemWithCurrentDate = 1, long codesanad = 0, bool qIncludeCLNotRequired=false)
        {
            // Forwards to adfm. decimal.ToInt32 truncates toward zero, so a Tedad of 7.9 arrives
            // as 7, and a value outside the int range throws OverflowException.
            return adfm(out ListViewMojodi, TaTarikh, decimal.ToInt32(Tedad), AzCodeHesabKol, TaCodeHesabKol, AzCodeEtebari, TaCodeEtebari, Codekala2, ser, codemarkazAnbar, WithoutMotammem, withMaliatD, IncreseMode, TypeSanadNotAcceptedItemWithCurrentDate, codesanad, qIncludeCLNotRequired);
        }
        //___________________________________________________________________
        public List<clsViewMojoudiAdvance> GetViewMojodiAnbarForInsertItemInAnbarFifo(out List<ViewKalaCodeMojodi> lstKala, List<ViewFIFOSud> ListViewFIFO, bool WithKala2, bool WithSerial, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithTull, bool WithArzz, bool btafkikAnbarFifo)
        {
            // adfn supplies an initial result and sets lstKala. Its result and lstKala are then
            // passed to clsUTAnbarSanad, whose list replaces the result.
            List<clsViewMojoudiAdvance> result = adfn(out lstKala, ListViewFIFO, WithKala2, WithSerial, ID_Level1, ID_Level2, ID_Level3, Level1, Level2, Level3, WithGotr, WithTull, WithArzz, btafkikAnbarFifo);
            clsUTAnbarSanad objUTAnbarSanad = new clsUTAnbarSanad();
            // If the clsUTAnbarSanad call throws, the catch keeps adfn's list as the result, and
            // lstKala stays as adfn set it.
            try
            {
                result = objUTAnbarSanad.GetViewMojodiAnbarForInsertItemInAnbarFifo(lstKala, ListViewFIFO, WithKala2, WithSerial, ID_Level1, ID_Level2, ID_Level3, Level1, Level2, Level3, WithGotr, WithTull, WithArzz, btafkikAnbarFifo);

            }
            catch (Exception ex)
            {
            }
            // Returns either the clsUTAnbarSanad list or, after an exception, the adfn list.
            return result;
        }
        //___________________________________________________________________
        public List<clsViewMojoudiAdvance> GetViewMojodiAnbarForInsertItemInAnbarFifoOld(out List<ViewKalaCodeMojodi> lstKala, List<ViewFIFOSud> ListViewFIFO, bool WithKala2, bool WithSerial, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithTull, bool WithArzz, bool btafkikAnbarFifo)
        {
            // Calls the twenty-argument overload, which resolves to adfk. The WithLPrk argument is
            // true only when the factor type is not in ShomalNobatFeghatSanadJadvalFrooshSarbarg
            // and ListViewFIFO is empty, because the inner alternative needs the type to be in
            // that list. Applic.GlbFactorType must have a value, or .Value throws.
            var results = GetDataTableViewMojodiAdvancelist(Convert.ToString(1370200 + GlbGorosSalMali), 137000, DateTime.Now.Hour, false, true, ID_Level1, ID_Level2, ID_Level3, WithSerial, WithKala2, true, WithTull, WithArzz, Level1, Level2, Level3, WithGotr, !ShomalNobatFeghatSanadJadvalFrooshSarbarg.Contains(Applic.GlbFactorType.Value) && (ListViewFIFO.Count == 0 || (ShomalNobatFeghatSanadJadvalFrooshSarbarg.Contains(Applic.GlbFactorType.Value) && WithKala2 && WithSerial)), ShomalNobatFeghatSanadJadvalFrooshSarbarg.Contains(Applic.GlbFactorType.Value), false, false);
            List<ViewKalaCodeMojodi> lstKalaMojodi = new List<ViewKalaCodeMojodi>();
            foreach (var t in results)
            {
                // Each row is added before the lookup, so qKala always finds at least that row. If
                // an earlier row has the same keys, its tedad wins because First takes the
                // earliest match.
                lstKalaMojodi.Add(new ViewKalaCodeMojodi { code_cala = (int)t.CodeKala, kala2 = t.CodeKala2, Serial = t.Serial, tedad = t.Tedad, ID_Level1 = t.ID_Level1, ID_Level2 = t.ID_Level2, ID_Level3 = t.ID_Level3 });
                var qKala = lstKalaMojodi.Where(p => p.code_cala == t.CodeKala && (WithSerial ? Utilities.clsStaticFunction.ToStringNull(p.Serial, true) == Utilities.clsStaticFunction.ToStringNull(t.Serial, true) : true) && (WithKala2 ? p.kala2 == Utilities.clsStaticFunction.ToStringNull(t.CodeKala2, true) : true) && (Level1 ? p.ID_Level1 == t.ID_Level1 : true) && (Level2 ? p.ID_Level2 == t.ID_Level2 : true) && (Level3 ? p.ID_Level3 == t.ID_Level3 : true));
                if (qKala.Any())
                {
                    t.Tedad = Utilities.clsMath.val_double(qKala.First().tedad);
                    // Prices only items that have FIFO entries. Items without entries keep the
                    // PriceKol from the list.
                    if (ListViewFIFO.Any(z => z.Code_Cala == t.CodeKala))
                    {
                        if (btafkikAnbarFifo)
                        {
                            // With btafkikAnbarFifo, the total is the MAllPrice of the item's last
                            // FIFO entry.
                            t.PriceKol = (decimal)ListViewFIFO
                                       .Where(z => z.Code_Cala == t.CodeKala)
                                       .Last().MAllPrice;
                        }
                        else
                        {
                            // Otherwise, each distinct anbar adds the MAllPrice of its last entry
                            // for the item. Entries A:100, A:150 and B:80 add 150 and 80, for 230
                            // in total.
                            var ss2 = ListViewFIFO.Where(z => z.Code_Cala == t.CodeKala).Select(z => z.anbar).Distinct();
                            foreach (var item in ss2)
                            {
                                t.PriceKol += Utilities.clsMath.val_Decimal(ListViewFIFO.Where(z => z.Code_Cala == t.CodeKala && z.anbar == item).Last().MAllPrice);
                            }
                        }
                    }
                }
                // Unit price is the total divided by quantity. A zero quantity gives 0 instead of
                // dividing.
                t.Price = t.Tedad == 0
                    ?
                    0
                    :
                    t.PriceKol / Utilities.clsMath.val_Decimal(t.Tedad);
            }
            // The out list receives one ViewKalaCodeMojodi per result row, in the same order.
            lstKala = lstKalaMojodi;
            return results;
        }
        //___________________________________________________________________
        public ItemExistALLInfo GetMojoudiAnbarForListBahaAzKharid(decimal Code_Cala, decimal Tedad, DateTime TarikhAzE, DateTime TarikhTaE, long? CodeSanad, decimal CodeHesabMCenter, string txtCodeKala2, string txtSerial, long txtID_Level1, long txtID_Level2, long txtID_Level3, bool WithLPrk, bool WithGalery)
        {
            // Forwards all thirteen arguments to adfo and returns its ItemExistALLInfo.
            return adfo(Code_Cala, Tedad, TarikhAzE, TarikhTaE, CodeSanad, CodeHesabMCenter, txtCodeKala2, txtSerial, txtID_Level1, txtID_Level2, txtID_Level3, WithLPrk, WithGalery);
        }
        //___________________________________________________________________
        private ItemExistALLInfo GetMojoudiAnbarForListBahaAzKharidOld(decimal Code_Cala, decimal Tedad, DateTime TarikhAzE, DateTime TarikhTaE, long? CodeSanad, decimal CodeHesabMCenter, string txtCodeKala2, string txtSerial, long txtID_Level1, long txtID_Level2, long txtID_Level3, bool WithLPrk, bool WithGalery)
        {
            // The dates become strings through Farsidt_En. Appending an empty string turns a null
            // result into an empty string.
            string TarikhE = (Utilities.clsStaticFunction.Farsidt_En(TarikhAzE) + "");
            string TaTarikhE = (Utilities.clsStaticFunction.Farsidt_En(TarikhTaE) + "");
            List<ViewKalaCodeMojodi> lstKala = new List<ViewKalaCodeMojodi>();
            // These defaults mean "not available". The early return below hands them back
            // unchanged.
            ItemExistALLInfo item = new ItemExistALLInfo();
            item.ItemExist = false;
            item.FactorExist = false;
            item.FactorHaveData = false;
            item.name = GetKalaName(Code_Cala);
            item.RequestLogic = "";
            item.SanadDate = TarikhAzE;
            item.SanadNo = 0;
            item.Tedad = 0;

            // The detailed path runs when WithLPrk is set with a non-empty serial, or WithGalery
            // is set with any non-null kala2 code. Any other call uses the plain item totals.
            if ((WithLPrk ? txtSerial.HasValue() : false) || (WithGalery ? txtCodeKala2 != null : false))
            {
                // WithGalery is passed as the kala2 switch and WithLPrk as the serial switch. Each
                // level list holds the single given ID, and all three level switches are on.
                List<clsViewMojoudiAdvance> lstMojodi_Fifo = GetViewMojodiAnbarForInsertItemInAnbarFifo(out List<ViewKalaCodeMojodi> lstKala_Fifo, GlbListViewFIFO, WithGalery, WithLPrk, new List<long>() { txtID_Level1 }, new List<long>() { txtID_Level2 }, new List<long>() { txtID_Level3 }, true, true, true, WithGalery, false, false, false);
                lstKala = lstMojodi_Fifo.Select(p => new ViewKalaCodeMojodi { code_cala = (int)p.CodeKala, kala2 = p.CodeKala2, Serial = p.Serial, tedad = p.Tedad, ID_Level1 = p.ID_Level1, ID_Level2 = p.ID_Level2, ID_Level3 = p.ID_Level3 }).ToList();
                string s = "";
                // Checks the collected stock with zero quantity and −1 for all four range bounds.
                // Any answer other than "0" returns the default not-found item.
                s = GetViewMojodiAnbarForInsertItemInAnbar(lstKala, TaTarikhE, 0, -1, -1, -1, -1, txtCodeKala2, txtSerial, CodeHesabMCenter, false, false);
                if ((s + "") != "0")
                {
                    return item;
                }
            }
            else
            {
                // The plain path keeps only code, quantity and name from the unfiltered FIFO
                // listing. The level lists are passed as null because every switch is off.
                lstKala = (from st in GetViewMojodiAnbarForInsertItemInAnbarFifo(out List<ViewKalaCodeMojodi> lstKala_Fifo, GlbListViewFIFO, false, false, null, null, null, false, false, false, false, false, false, false)
                           select new ViewKalaCodeMojodi()
                           {
                               code_cala = (int)st.CodeKala,
                               tedad = st.Tedad,
                               name = st.NameKala
                           }).ToList();
            }
            // On the serial or gallery path lstKala holds a row per serial and gallery code, so
            // the item's stock is the sum of its rows.
            if (lstKala.Any(a => a.code_cala == Code_Cala) && (Utilities.clsMath.val_Decimal(lstKala.Where(p => p.code_cala == Code_Cala).Sum(p => p.tedad)) >= Tedad))
            {
                // Reached when the item's summed stock covers the request. Rows of 3 and 4 against
                // a Tedad of 6 sum to 7, which passes.
                item.FactorExist = true;
                item.FactorHaveData = true;
                item.ItemExist = true;
                // SanadDate becomes the latest SanadKardexFasl date recorded for this item.
                item.SanadDate = Convert.ToDateTime(SanadKardexFasl.Where(a => a.code_kala == Code_Cala).Max(a => a.SanadDate));
                // SanadNo comes from the highest sanadId on that latest date, looked up through
                // GetSHSanadOfSanadMasterForSanadSabt with −10.
                item.SanadNo = GetSHSanadOfSanadMasterForSanadSabt(SanadKardexFasl.Where(a => a.code_kala == Code_Cala && a.SanadDate == item.SanadDate).Max(a => a.sanadId), -10).Code;
                // Reports the same summed quantity that passed the check, not the requested Tedad.
                item.Tedad = lstKala.Where(p => p.code_cala == Code_Cala).Sum(p => p.tedad).ToDecimalNullAble();

            }
            return item;
        }
        public List<ListBahaCalaSerial> ConvertDtbToListBahaCalaSerial(DataTable dtbSanad)
        {
            // Forwards the table to adfp for conversion.
            return adfp(dtbSanad);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetBahayeMantabeDarListBahaFaghatKharid(long TafzilKalaIDinDoreh, string FactorType, string TaTarikh)
        {
            // Forwards to adfq with the period's tafzil ID, the factor type string and the end
            // date.
            return adfq(TafzilKalaIDinDoreh, FactorType, TaTarikh);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetBahayeCalaSerialFromListBahaDate(decimal CodeKala, string Seri, string CodeKala2, string TaTarikh)
        {
            // Date-bounded lookup, forwarded to adfr.
            return adfr(CodeKala, Seri, CodeKala2, TaTarikh);
        }
        //___________________________________________________________________
        public ListBahaCalaSerial GetBahayeCalaSerial(decimal CodeKala, string Seri, string CodeKala2)
        {
            // Single-result overload for one code, serial and kala2, forwarded to adfs.
            return adfs(CodeKala, Seri, CodeKala2);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetBahayeCalaSerial(decimal? CodeKala, string TaTarikh, string Seri)
        {
            // List overload keyed by a nullable code, date and serial, forwarded to adft.
            return adft(CodeKala, TaTarikh, Seri);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetTakhFaghatListBahayeCalaSerial(long CodeSanad)
        {
            // Three overloads differ only in parameter type. An int argument picks this long
            // version, since long is a better conversion than decimal or long?. A null literal can
            // only bind to the long? version.
            return adfu(CodeSanad);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetTakhFaghatListBahayeCalaSerial(decimal Code_Cala)
        {
            // A decimal argument lands here and goes to adfv.
            return adfv(Code_Cala);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetTakhFaghatListBahayeCalaSerial(long? SanadID)
        {
            // A long? argument, including null, lands here and goes to adfw.
            return adfw(SanadID);
        }
        //___________________________________________________________________
        public bool SetBahayeCalaSerial(long SH_SanadID, int code_cala, string Ser, bool CheckMandehSefr, clsListBahaCalaSerial lstbaha, string code_Kala2, DateTime tarikh, decimal Bahaye_Tamam_Sharh, decimal Bahayekol)
        {
            // Forwards all nine values to adfx and returns its bool.
            return adfx(SH_SanadID, code_cala, Ser, CheckMandehSefr, lstbaha, code_Kala2, tarikh, Bahaye_Tamam_Sharh, Bahayekol);
        }
        //___________________________________________________________________
        public List<ListBahaCalaSerial> GetBahayeCalaSerialList(decimal? CodeKala, string TaTarikh, string Seri)
        {
            // Forwards to adfy. Its parameter list matches the adft overload, but it is a separate
            // named method.
            return adfy(CodeKala, TaTarikh, Seri);
        }
        //___________________________________________________________________
        public decimal GetLastBahaForCalaAfterDate(decimal Code_Cala, string Serial, string kala2, string TarikhShoro, string TarikhPayan)
        {
            // Forwards to adfz with the item keys and the two date bounds.
            return adfz(Code_Cala, Serial, kala2, TarikhShoro, TarikhPayan);
        }
        //___________________________________________________________________
        public List<clsViewVajNagadVaChekAshkhas> GetModaianListForWeek(string Hesab_Moadian, long CurrentUserID, int AzCode, int TaCode, string TaTarikh, bool justMojodi, List<decimal> listCodeMoaadian, bool ShowOnlyHavMandeh, bool WithBuy, bool WithSale, decimal MCenterCode, bool WithMcenter)
        {
            // Forwards all twelve filters to adga.
            return adga(Hesab_Moadian, CurrentUserID, AzCode, TaCode, TaTarikh, justMojodi, listCodeMoaadian, ShowOnlyHavMandeh, WithBuy, WithSale, MCenterCode, WithMcenter);
        }
        //___________________________________________________________________
        public MyItemEtebar GetEtebarWithEtebarGhabli(decimal Code_Cala, string Kala2, string Serial, decimal EtebarGhabli)
        {
            // Forwards to adgb, adding EtebarGhabli to the keys used by GetEtebar.
            return adgb(Code_Cala, Kala2, Serial, EtebarGhabli);
        }
        //___________________________________________________________________
        public MyItemEtebar GetEtebar(decimal Code_Cala, string Kala2, string Serial)
        {
            // Forwards to adgc with the item code, kala2 and serial.
            return adgc(Code_Cala, Kala2, Serial);
        }
        //___________________________________________________________________
        public string GetTedadForListJoziat(decimal Code_Cala, string kala2, string serial, long CodeJozEslih, List<ViewKalaCodeMojodi> lstKala, string TaTarikh, decimal tedad, bool withAnbarEslahi, decimal anbar, bool ShowMsgBox, long CodeKalaFull, List<DAEListJoziat> lstDAEListJoziatDokme)
        {
            // Forwards to adgd. lstKala is passed both as an out target and as an input argument.
            return adgd(out lstKala, Code_Cala, kala2, serial, CodeJozEslih, lstKala, TaTarikh, tedad, withAnbarEslahi, anbar, ShowMsgBox, CodeKalaFull, lstDAEListJoziatDokme);
        }
        //___________________________________________________________________
        public List<clsViewMojoudiAdvance> GetViewMojodiAdvanceFromSerByOption(DateTime TaTarikh, string ser, string kala2, bool WithLPrk, bool WithPriceListFani)
        {
            // The DateTime overload calls the list-taking overload with three empty level lists
            // and maps its rows without pricing, so Price and PriceKol stay at zero. Kala2 columns
            // are read only when WithLPrk and GlbUseKala2Form are true. WithPriceListFani reaches
            // only the table query.
            var dtm = GetViewMojodiAdvanceFromSerByOption(TaTarikh, ser, kala2, new List<long>(), new List<long>(), new List<long>(), WithLPrk, WithPriceListFani);
            return (from DataRow original in dtm.Rows
                    select new clsViewMojoudiAdvance()
                    {
                        CodeKala = Utilities.clsMath.val_Decimal(original["code_cala"]),
                        NameKala = original["name"].ToString(),
                        CodeKala2 = WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value ? original["code_kkk"].ToString() : "",
                        NameKala2 = WithLPrk && GlbUseKala2Form != null && GlbUseKala2Form.Value ? original["kala2name"].ToString() : "",
                        Serial = WithLPrk ? original["seri"].ToString() : "",
                        ID_Level1 = WithLPrk ? Utilities.clsMath.val_long(original["ID_Level1"]) : 0,
                        ID_Level2 = WithLPrk ? Utilities.clsMath.val_long(original["ID_Level2"]) : 0,
                        ID_Level3 = WithLPrk ? Utilities.clsMath.val_long(original["ID_Level3"]) : 0,
                        NameLevel1 = WithLPrk ? original["NameLevel1"].ToString() : "",
                        NameLevel2 = WithLPrk ? original["NameLevel2"].ToString() : "",
                        NameLevel3 = WithLPrk ? original["NameLevel3"].ToString() : "",
                        Gotr = WithLPrk ? Utilities.clsMath.val_double(original["Gotr"]) : 0,
                        Tull = WithLPrk ? Utilities.clsMath.val_double(original["Tull"]) : 0,
                        Arzz = WithLPrk ? Utilities.clsMath.val_double(original["Arzz"]) : 0,
                        Tedad = Utilities.clsMath.val_double(original["tedad"]),
                        Price = 0,
                        PriceKol = 0,
                        Fanni = original["Fanni"].ToString()
                    }).ToList();
        }
        //___________________________________________________________________
        public clsViewMojoudiAdvance GetViewMojodiAdvance(decimal code_cala, DateTime TaTarikh, string serial, string kala2, bool WithLPrk, bool WithPriceListFani)
        {
            // Single-item lookup, forwarded to adgf.
            return adgf(code_cala, TaTarikh, serial, kala2, WithLPrk, WithPriceListFani);
        }
        //___________________________________________________________________
        public clsViewMojoudiAdvance GetViewMojodiAnbarForInsertItemInAnbarFifo(List<ViewFIFOSud> ListViewFIFO, bool WithKala2, bool WithSerial, List<long> ID_Level1, List<long> ID_Level2, List<long> ID_Level3, bool Level1, bool Level2, bool Level3, bool WithGotr, bool WithTull, bool WithArzz, bool btafkikAnbarFifo)
        {
            // Overload without the out list. It returns one item from adgg instead of a list, and
            // C# tells it apart from the list version by that leading out parameter.
            return adgg(ListViewFIFO, WithKala2, WithSerial, ID_Level1, ID_Level2, ID_Level3, Level1, Level2, Level3, WithGotr, WithTull, WithArzz, btafkikAnbarFifo);
        }
    }
    //*********************************************************************************
}
