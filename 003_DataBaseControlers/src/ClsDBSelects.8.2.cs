/*
 * Private helper types for the ClsDBSelects queries that build stock, ledger and cash/cheque
 * reports. MojoudiAdvanceBuilder turns DataRows into stock view objects and prices them from a
 * price table, while MojoudiFifoPricer, which reads its flags and FIFO list, overwrites quantity
 * and total cost from FIFO data. CareerHesabFilter groups ledger lines into per-account totals and
 * filters the resulting rows by balance thresholds. VajhNaghdChekContext holds lookup lists that
 * the caller fills before calling IsAllowed and FillChekAmounts. These helpers keep their state in
 * public fields, so callers must set every field a method reads before calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region MOJOODI

        /// <summary>
        /// Plain holder for two integer codes and a date string; it has no behaviour of its own.
        /// </summary>
        private sealed class KalaCodeRange
        {
            public int azCodeKala;
            public int taCodeKala;
            public string taTarikh;
        }

        private sealed class MandehPasAsKasrSefareshMatch
        {
            public KalaCodeRange Range;
            public clsViewMandehMojoudiPasAsKasrSefaresh item;

            /// <summary>
            /// Matches on the product code converted to int, then on both second codes passed
            /// through ToStringNull(..., true) so that both sides are normalised the same way.
            /// </summary>
            public bool MatchesMojodi(ViewKalaCodeMojodi p)
            {
                return clsMath.val_int(p.code_cala) == item.CodeKala &&
                       clsStaticFunction.ToStringNull(p.kala2, true) == clsStaticFunction.ToStringNull(item.CodeKala2, true);
            }

            /// <summary>
            /// Codes are compared as decimals here, and a zero codeKala2 on the row also matches an
            /// item whose normalised CodeKala2 is the empty string.
            /// </summary>
            public bool MatchesPishFor(viewPishForVaTahvel p)
            {
                return clsMath.val_Decimal(p.codeCala) == clsMath.val_Decimal(item.CodeKala) &&
                       (clsStaticFunction.ToStringNull(p.codeKala2, true) == clsStaticFunction.ToStringNull(item.CodeKala2, true) ||
                        (p.codeKala2 == 0 && clsStaticFunction.ToStringNull(item.CodeKala2, true) == ""));
            }
        }

        private sealed class MojoudiAdvanceBuilder
        {
            public DataTable dtMoadelAndLastPrice;
            public List<ViewFIFOSud> ListViewFIFO;
            public bool WithKala2;
            public bool WithSerial;
            public bool Level1;
            public bool Level2;
            public bool Level3;
            public bool WithGotr;
            public bool WithTull;
            public bool WithArzz;
            public bool btafkikAnbarFifo;

            /// <summary>
            /// code_cala, name, tedad and Fanni are always read; Price and PriceKol start at 0 and
            /// are filled in later by an Apply* method or by MojoudiFifoPricer.
            /// </summary>
            public clsViewMojoudiAdvance ToMojoudiAdvance(DataRow p)
            {
                return new clsViewMojoudiAdvance
                {
                    CodeKala = clsMath.val_Decimal(p["code_cala"]),
                    NameKala = p["name"].ToString(),
                    CodeKala2 = WithKala2 ? p["code_kkk"].ToString() : "",
                    NameKala2 = WithKala2 ? p["kala2name"].ToString() : "",
                    Serial = WithSerial ? p["seri"].ToString() : "",
                    ID_Level1 = Level1 ? clsMath.val_long(p["ID_Level1"]) : 0L,
                    ID_Level2 = Level2 ? clsMath.val_long(p["ID_Level2"]) : 0L,
                    ID_Level3 = Level3 ? clsMath.val_long(p["ID_Level3"]) : 0L,
                    NameLevel1 = Level1 ? p["NameLevel1"].ToString() : "",
                    NameLevel2 = Level2 ? p["NameLevel2"].ToString() : "",
                    NameLevel3 = Level3 ? p["NameLevel3"].ToString() : "",
                    Gotr = WithGotr ? clsMath.val_double(p["Gotr"]) : 0d,
                    Tull = WithTull ? clsMath.val_double(p["Tull"]) : 0d,
                    Arzz = WithArzz ? clsMath.val_double(p["Arzz"]) : 0d,
                    Tedad = clsMath.val_double(p["tedad"]),
                    Price = 0,
                    PriceKol = 0,
                    Fanni = p["Fanni"].ToString()
                };
            }

            /// <summary>
            /// Lighter projection that adds the unit column vahed and keeps code_cala as an int,
            /// which is the key ApplyFifoPrice matches on.
            /// </summary>
            public ViewKalaCodeMojodi ToKalaCodeMojodi(DataRow p)
            {
                return new ViewKalaCodeMojodi
                {
                    code_cala = clsMath.val_int(p["code_cala"]),
                    tedad = clsMath.val_double(p["tedad"]),
                    name = p["name"].ToString(),
                    vahed = p["vahed"].ToString(),
                    Serial = WithSerial ? p["seri"].ToString() : "",
                    kala2 = WithKala2 ? p["code_kkk"].ToString() : "",
                    ID_Level1 = Level1 ? clsMath.val_long(p["ID_Level1"]) : 0L,
                    ID_Level2 = Level2 ? clsMath.val_long(p["ID_Level2"]) : 0L,
                    ID_Level3 = Level3 ? clsMath.val_long(p["ID_Level3"]) : 0L
                };
            }

            public void ApplyMoadelPrice(clsViewMojoudiAdvance t)
            {
                // The average-price lookup reads the Codekala2, Serial and MPrice columns of
                // dtMoadelAndLastPrice.
                ApplyPrice(t, "Codekala2", "Serial", "MPrice");
            }

            public void ApplyLastPrice(clsViewMojoudiAdvance t)
            {
                // The last-price lookup reads the same table but through the column names
                // code_kkk, Seri and Price.
                ApplyPrice(t, "code_kkk", "Seri", "Price");
            }

            public void ApplyMoadelPriceForList(clsViewMojoudiAdvance t)
            {
                ApplyPrice(t, "Codekala2", "Serial", "MPrice");
            }

            /// <summary>
            /// Sets PriceKol to the floor of Tedad times the first matching price, then derives the
            /// unit Price. For example, Tedad 3 at price 10.5 gives PriceKol floor(31.5)=31 and
            /// Price 31/3≈10.33. With no matching row, PriceKol is left unchanged.
            /// </summary>
            private void ApplyPrice(clsViewMojoudiAdvance t, string kala2Column, string serialColumn, string priceColumn)
            {
                // The query is lazy, so Any() and First() each rescan the table.
                var prices = dtMoadelAndLastPrice.AsEnumerable()
                    .Where(p => MatchesPriceRow(p, t, kala2Column, serialColumn))
                    .Select(p => clsMath.val_Decimal(p[priceColumn]));
                t.PriceKol = prices.Any() ? Math.Floor(clsMath.val_Decimal(t.Tedad) * prices.First()) : t.PriceKol;
                // A zero quantity gives Price 0 instead of a divide-by-zero.
                t.Price = t.Tedad == 0d ? 0 : t.PriceKol / clsMath.val_Decimal(t.Tedad);
            }

            /// <summary>
            /// code_cala is always compared; each optional key is compared only when its flag is
            /// on, so a disabled dimension matches every row.
            /// </summary>
            private bool MatchesPriceRow(DataRow p, clsViewMojoudiAdvance t, string kala2Column, string serialColumn)
            {
                return clsMath.val_int(p["code_cala"]) == t.CodeKala &&
                       (WithKala2 ? clsStaticFunction.ToStringNull(p[kala2Column], true) == t.CodeKala2 : true) &&
                       (WithSerial ? clsStaticFunction.ToStringNull(p[serialColumn], true) == t.Serial : true) &&
                       (Level1 ? clsMath.val_long(p["ID_Level1"]) == t.ID_Level1 : true) &&
                       (Level2 ? clsMath.val_long(p["ID_Level2"]) == t.ID_Level2 : true) &&
                       (Level3 ? clsMath.val_long(p["ID_Level3"]) == t.ID_Level3 : true);
            }
        }

        private sealed class MojoudiFifoPricer
        {
            public MojoudiAdvanceBuilder Builder;
            public List<ViewKalaCodeMojodi> lstKala;

            /// <summary>
            /// Serial is normalised on both sides, but kala2 is compared raw against the normalised
            /// CodeKala2, so lstKala entries must already hold the normalised form.
            /// </summary>
            public void ApplyFifoPrice(clsViewMojoudiAdvance t)
            {
                var kala = lstKala.Where(p =>
                    p.code_cala == t.CodeKala &&
                    (Builder.WithSerial ? clsStaticFunction.ToStringNull(p.Serial, true) == clsStaticFunction.ToStringNull(t.Serial, true) : true) &&
                    (Builder.WithKala2 ? p.kala2 == clsStaticFunction.ToStringNull(t.CodeKala2, true) : true) &&
                    (Builder.Level1 ? p.ID_Level1 == t.ID_Level1 : true) &&
                    (Builder.Level2 ? p.ID_Level2 == t.ID_Level2 : true) &&
                    (Builder.Level3 ? p.ID_Level3 == t.ID_Level3 : true));

                if (kala != null && kala.Any())
                {
                    // The first matching stock entry replaces the quantity taken from the row.
                    t.Tedad = clsMath.val_double(kala.First().tedad);
                    // FIFO rows are matched only by product code, whatever the kala2, serial or
                    // level values.
                    if (Builder.ListViewFIFO.Any(z => z.Code_Cala == t.CodeKala))
                    {
                        // With btafkikAnbarFifo set, PriceKol is replaced by the MAllPrice of the
                        // last FIFO row for the code, so the list order decides the result.
                        if (Builder.btafkikAnbarFifo)
                        {
                            t.PriceKol = (decimal)(double)Builder.ListViewFIFO.Where(z => z.Code_Cala == t.CodeKala).Last().MAllPrice;
                        }
                        else
                        {
                            // Otherwise the last row of each distinct anbar is added to the
                            // existing PriceKol. For example, anbars with last MAllPrice 100 and
                            // 250 add 350.
                            var anbars = Builder.ListViewFIFO.Where(z => z.Code_Cala == t.CodeKala).Select(z => z.anbar).Distinct();
                            foreach (decimal itemq in anbars)
                            {
                                t.PriceKol = t.PriceKol +
                                             clsMath.val_Decimal(Builder.ListViewFIFO
                                                 .Where(z => z.Code_Cala == t.CodeKala && z.anbar == itemq)
                                                 .Last().MAllPrice);
                            }
                        }
                    }
                }
                // The unit price is recomputed even when nothing matched, using whatever PriceKol
                // already holds.
                t.Price = t.Tedad == 0d ? 0 : t.PriceKol / clsMath.val_Decimal(t.Tedad);
            }
        }

        private sealed class BahaCalaSerialMatch
        {
            public MojoudiFifoPricer Pricer;
            public MojoudiAdvanceBuilder Builder;
            public ListBahaCalaSerial item;

            /// <summary>
            /// Serial is always compared here, regardless of Builder.WithSerial, while kala2 and
            /// the levels follow the builder flags.
            /// </summary>
            public bool Matches(clsViewMojoudiAdvance p)
            {
                return p.CodeKala == item.Code_Cala &&
                       (Builder.WithKala2 ? p.CodeKala2 == item.CodeKala2 : true) &&
                       (Builder.Level1 ? p.ID_Level1 == item.ID_Level1 : true) &&
                       (Builder.Level2 ? p.ID_Level2 == item.ID_Level2 : true) &&
                       (Builder.Level3 ? p.ID_Level3 == item.ID_Level3 : true) &&
                       p.Serial == item.Serial;
            }
        }

        #endregion

        #region FIFO

        private sealed class CareerHeader
        {
            public decimal code;
        }

        /// <summary>
        /// Minimal line shapes that CareerHesabFilter reads while grouping ledger lines.
        /// </summary>
        private sealed class CareerJoinedLine
        {
            public CareerHeader h;
        }

        private sealed class CareerLine
        {
            public string date;
            public byte TypeSanad;
            public decimal sumBed;
            public decimal sumBes;
        }

        private sealed class CareerLineItem
        {
            /// <summary>
            /// ToTotals counts an item whose LF_hr is null as zero in every sum.
            /// </summary>
            public CareerLine LF_hr;
        }

        private sealed class CareerKey
        {
            public decimal code;
            public string onvan;
        }

        /// <summary>
        /// Immutable per-account result that ToTotals produces from one group.
        /// </summary>
        private sealed class CareerTotals
        {
            public readonly decimal code;
            public readonly string onvan;
            public readonly decimal MandehAsnadeEf;
            public readonly decimal BedehGhablAzDore;
            public readonly decimal BestanGhablAzDore;
            public readonly decimal BedehDore;
            public readonly decimal BestanDore;
            public readonly decimal Mandeh;

            public CareerTotals(decimal code, string onvan, decimal mandehAsnadeEf, decimal bedehGhablAzDore,
                decimal bestanGhablAzDore, decimal bedehDore, decimal bestanDore, decimal mandeh)
            {
                this.code = code;
                this.onvan = onvan;
                MandehAsnadeEf = mandehAsnadeEf;
                BedehGhablAzDore = bedehGhablAzDore;
                BestanGhablAzDore = bestanGhablAzDore;
                BedehDore = bedehDore;
                BestanDore = bestanDore;
                Mandeh = mandeh;
            }
        }

        private sealed partial class CareerHesabFilter
        {
            public bool MatchesCodeHesab(CareerJoinedLine a)
            {
                // A CodeHesab of zero or below disables the account filter.
                return CodeHesab > 0 ? a.h.code == CodeHesab : true;
            }

            /// <summary>
            /// MandehAsnadeEf sums debit minus credit of lines whose TypeSanad is in qTypeSanadEf.
            /// Other lines dated before AzTarikh go into the before-period sums, and those from
            /// AzTarikh to TaTarikh inclusive go into the period sums. Mandeh nets every non-null
            /// line, including those after TaTarikh. Dates are compared as strings, so this only
            /// follows calendar order when all dates share one fixed-width format.
            /// </summary>
            public CareerTotals ToTotals(IGrouping<CareerKey, CareerLineItem> grpp)
            {
                return new CareerTotals(grpp.Key.code, grpp.Key.onvan, grpp.Sum(z => z.LF_hr != null && qTypeSanadEf.Contains(z.LF_hr.TypeSanad) ? z.LF_hr.sumBed - z.LF_hr.sumBes : 0), grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) < 0 ? z.LF_hr.sumBed : 0), grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) < 0 ? z.LF_hr.sumBes : 0), grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) >= 0 && z.LF_hr.date.CompareTo(TaTarikh) <= 0 ? z.LF_hr.sumBed : 0), grpp.Sum(z => z.LF_hr != null && !qTypeSanadEf.Contains(z.LF_hr.TypeSanad) && z.LF_hr.date.CompareTo(AzTarikh) >= 0 && z.LF_hr.date.CompareTo(TaTarikh) <= 0 ? z.LF_hr.sumBes : 0), grpp.Sum(z => z.LF_hr != null ? z.LF_hr.sumBed - z.LF_hr.sumBes : 0));
            }

            /// <summary>
            /// Rows with zero turnover (WithOutGardesh_0) or zero balance (WithOutMandeh_0) are
            /// rejected first. JustBedeh then takes precedence over JustBestan. When MandeKam is
            /// positive, a balance passes if it is at most MandeKam or, when MandeBish is positive,
            /// at least MandeBish. For example, with 100 and 1000, a debit balance of 50 or 2000
            /// passes but 500 does not.
            /// </summary>
            public bool PassesMandehFilter(clsViewSoldalin10Column p)
            {
                bool acb;
                if (WithOutGardesh_0 ? p.BedehCareer + p.BestanCareer != 0 : true)
                    if (WithOutMandeh_0 ? p.MandehBedehCareer + p.MandehBestanCareer != 0 : true)
                    {
                        if (!JustBedeh)
                            if (!JustBestan)
                            {
                                // With neither side forced and both thresholds at zero or below,
                                // every row that passed the zero checks is accepted.
                                if (MandeKam <= 0)
                                    acb = MandeBish > 0
                                        ? ((p.MandehBedehCareer >= MandeBish && p.MandehBedehCareer > 0) ||
                                           (p.MandehBestanCareer >= MandeBish && p.MandehBestanCareer > 0))
                                        : true;
                                else
                                {
                                    if ((p.MandehBedehCareer <= MandeKam && p.MandehBedehCareer > 0) ||
                                        (p.MandehBestanCareer <= MandeKam && p.MandehBestanCareer > 0))
                                    {
                                        acb = true;
                                    }
                                    else
                                    {
                                        acb = MandeBish > 0
                                            ? ((p.MandehBedehCareer >= MandeBish && p.MandehBedehCareer > 0) ||
                                               (p.MandehBestanCareer >= MandeBish && p.MandehBestanCareer > 0))
                                            : false;
                                    }
                                }
                            }
                            else
                                acb = p.MandehBestanCareer > 0 &&
                                      (MandeKam > 0
                                          ? p.MandehBestanCareer <= MandeKam ||
                                            (MandeBish > 0 ? p.MandehBestanCareer >= MandeBish : false)
                                          : MandeBish > 0 ? p.MandehBestanCareer >= MandeBish : true);
                        else
                            acb = p.MandehBedehCareer > 0 &&
                                  (MandeKam > 0
                                      ? p.MandehBedehCareer <= MandeKam ||
                                        (MandeBish > 0 ? p.MandehBedehCareer >= MandeBish : false)
                                      : MandeBish > 0 ? p.MandehBedehCareer >= MandeBish : true);
                    }
                    else
                        acb = false;
                else
                    acb = false;
                return acb;
            }
        }

        private sealed class PriceListFilter
        {
            public int? PriceListID;
        }

        #endregion

        #region FifoNew

        private sealed partial class VajhNaghdChekContext
        {
            /// <summary>
            /// The caller must fill these lists and utility objects before calling IsAllowed or
            /// FillChekAmounts.
            /// </summary>
            public List<decimal> ListCodeBedBes;
            public clsUtHesab objUtHesab;
            public clsUTRooz objUtRooz;
            public List<decimal> QlistKOl;
            public List<decimal> LstTypeCodeHesabTakhDarNaghdi;
            public List<decimal> LstTypeCodeHesabTakhParNaghdi;
            /// <summary>
            /// Each cheque list is summed per account by codehesabDarPar into the matching Mablag
            /// field.
            /// </summary>
            public List<TFViewAmaliatChekResult> ViewChekInBox;
            public List<TFViewAmaliatChekResult> ViewChekInBank;
            public List<TFViewAmaliatChekResult> ViewChekInVag;
            public List<TFViewAmaliatChekResult> ViewChekInBar;
            public List<TFViewAmaliatChekResult> ViewChekInVos;
            public List<TFViewAmaliatChekResult> ViewChekPar;
            public List<TFViewAmaliatChekResult> ViewChekParPas;
            public clsUTMandehEtebar objUTMandehEtebar;
            public string azTarikh;
            public string taTarikh;
            public bool ShowOnlyHavMandeh;
            public bool WithBuy;
            public bool WithSale;

            public decimal KolCodeOf(decimal p)
            {
                // The decimal is passed in its string form to GetKolCode.
                return this.objUtHesab.GetKolCode(p.ToString());
            }

            public bool IsAllowed(clsViewVajNagadVaChekAshkhas p)
            {
                // Prefix match on the string form: a list entry 101 admits account 10105 but not
                // 2101. An empty ListCodeBedBes admits nothing.
                return this.ListCodeBedBes.Any(z => p.CodeHesab.ToString().StartsWith(z.ToString())) &&
                       (ShowOnlyHavMandeh ? (p.MandehHesab != 0) : true);
            }

            /// <summary>
            /// The signed balance feeds strTash before it is made absolute; if the order were
            /// swapped, the sign would be lost.
            /// </summary>
            public void FillChekAmounts(clsViewVajNagadVaChekAshkhas z)
            {
                z.strTash = this.objUtRooz.strTash(z.MandehHesab, false);
                z.MandehHesab = Math.Abs(z.MandehHesab);

                // An account with no cheques in a list gets 0 from Sum.
                z.MablagChekInBox = ViewChekInBox.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekInBank = ViewChekInBank.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekVag = ViewChekInVag.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekBar = ViewChekInBar.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekVos = ViewChekInVos.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekPar = ViewChekPar.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekParPas = ViewChekParPas.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);
                z.MablagChekParPas = ViewChekParPas.Where(vc => vc.codehesabDarPar == z.CodeHesab).Sum(vc => vc.mablag);

                // MandehEtebarWithChek receives the absolute balance produced above.
                z.MandehEtebarWithChek = this.objUTMandehEtebar.MandehEtebarWithChek(z.Etebar, z.MandehHesab);
            }
        }

        #endregion
    }
}
