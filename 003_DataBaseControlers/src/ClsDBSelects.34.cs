/*
 * Holds the helper objects that ClsDBSelects queries use as aggregators, row filters and
 * row-to-view projections. Factor rows grouped by an int key are summed into price,
 * related-amount, discount, tax, fee, commission and quantity totals. Stock DataRows are mapped to
 * viewMojodi, reading only the columns their flags enable. In the kardex code a filter object
 * holds a Parent context and reads its lstvf, lastradif and kala2 flags each time it is called, so
 * the context must be filled before any filter is used. Other helpers compute adjusted kardex unit
 * prices, build price-list rows and keep or drop rows by mode flags.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;
using System.Data.Linq.SqlClient;

#region factor
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        private sealed partial class GroupTitleContext
        {
            /// <summary>
            /// Each total runs over every row in the group, and the quantity comes from
            /// objCommon.GetTedad with the same arguments everywhere. The flag argument is 1 when
            /// _Title.Ssett contains "mm" and 0 otherwise.
            /// </summary>
            public ListGroupLevelAfloat ToGroupLevelAfloat(IGrouping<int, DstFactor.BFactorRow> grp)
            {
                ListGroupLevelAfloat R = new ListGroupLevelAfloat();
                // IDLevelAfloat and TypeLevel come from the first row. First() is safe here
                // because a group produced by GroupBy always has at least one row.
                R.IDLevelAfloat = grp.First().IDLevelAfloat;
                R.TypeLevel = grp.First().TypeLevel;
                // Only rows with hes_codd <= 0 add anything; other rows add 0 here and go to
                // SumMortabet. Each row's quantity times priceVahedFactor is passed through
                // val_doubleX(…, 0) and val_long before summing, and the total is converted with
                // val_long again.
                R.SumPrice = clsMath.val_long(
              grp.Sum(s => clsMath.val_long(clsMath.val_doubleX(s.hes_codd <= 0 ? clsMath.val_Decimal(objCommon.GetTedad(s.tedadFactor, s.tullFactor, s.arzzFactor, s.masahatFactor,
                  _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, s.gotrFactor, s.ZaribGotr,
                  _Title.TypeGotr, s.SangKhdmMohit, 0, 1)) * clsMath.val_Decimal(s.priceVahedFactor) : 0, 0)))
                  );

                // Same rows and product as SumPrice, but the double product is summed without
                // per-row conversion, so it keeps fractional parts that SumPrice passes through
                // val_long.
                R.SumPriceAshari = grp.Sum(s => s.hes_codd <= 0 ? clsMath.val_double(objCommon.GetTedad(s.tedadFactor, s.tullFactor, s.arzzFactor, s.masahatFactor,
                    _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, s.gotrFactor, s.ZaribGotr,
                    _Title.TypeGotr, s.SangKhdmMohit, 0, 1)) * s.priceVahedFactor : 0);

                // This is the complement of SumPrice: only rows with hes_codd > 0 add, using the
                // same per-row conversion. Every row therefore goes into exactly one of SumPrice
                // and SumMortabet.
                R.SumMortabet = grp.Sum(s => s.hes_codd <= 0 ? 0 :
                    clsMath.val_long(clsMath.val_doubleX(
                        clsMath.val_double(objCommon.GetTedad(s.tedadFactor, s.tullFactor, s.arzzFactor, s.masahatFactor,
                    _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, s.gotrFactor, s.ZaribGotr,
                    _Title.TypeGotr, s.SangKhdmMohit, 0, 1)) * s.priceVahedFactor, 0)));

                // SumTakhfif always equals TakhfifRadifiFactor plus TakhfifHesabFactor, since it
                // adds the same two per-row fields.
                R.SumTakhfif = grp.Sum(s => s._takkh + s._takkhHF);
                R.TakhfifRadifiFactor = grp.Sum(s => s._takkh);
                R.TakhfifHesabFactor = grp.Sum(s => s._takkhHF);
                R.SumMaliat = grp.Sum(s => clsMath.val_long(s.Maliat));
                R.SumAvarez = grp.Sum(s => clsMath.val_long(s.Avarez));

                // The multiplier is the single _Factor.fi_ker and not a per-row value. For
                // example, quantities 2 and 3 with fi_ker 100 give 500.
                R.SumKer = grp.Sum(s => clsMath.val_double(objCommon.GetTedad(s.tedadFactor, s.tullFactor, s.arzzFactor, s.masahatFactor,
        _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, s.gotrFactor, s.ZaribGotr,
                _Title.TypeGotr, s.SangKhdmMohit, 0, 1)) * _Factor.fi_ker);

                // Commission is summed only when _Title.Ssett contains 'V'; otherwise the total is
                // forced to 0.
                R.SumPorsant = _Title.Ssett.IndexOf('V') == -1 ? 0 : grp.Sum(s => s.Porsant);
                R.SumMaliatAvarez = grp.Sum(s => s.maliAvaFactor);
                // For N_factor "fac_sang", compared without regard to case, the GetTedad quantity
                // is summed. For any other N_factor the raw tedadFactor is summed.
                R.SumTedad = grp.Sum(s => _Title.N_factor.ToLower() != "fac_sang" ? clsMath.val_double(s.tedadFactor) :
                     clsMath.val_double(objCommon.GetTedad(s.tedadFactor, s.tullFactor, s.arzzFactor, s.masahatFactor,
        _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, s.gotrFactor, s.ZaribGotr,
                _Title.TypeGotr, s.SangKhdmMohit, 0, 1)));

                return R;
            }
        }
        #endregion

        #region mojodi
        private sealed class MojodiRowContext
        {
            /// <summary>
            /// In PosotiveNegative mode rows whose tedad converts to 0 are dropped. Every other
            /// mode keeps all rows.
            /// </summary>
            public bool IsMojodiRowIncluded(DataRow p)
            {
                return mojType == MojodiMode.PosotiveNegative ? clsMath.val_double(p["tedad"]) != 0 : true;
            }

            /// <summary>
            /// Each With/Show flag below controls whether ToViewMojodi reads the matching column. A
            /// flag that is off means the source table need not contain that column, because the
            /// DataRow indexer is never called for it.
            /// </summary>
            public MojodiMode mojType;
            public bool WithSerial;
            public bool WithKala2;
            public bool WithAddress;
            public bool WithAnbar;
            public bool WithInput;
            public bool WithOutput;
            public bool CalculateSumBaste;
            public bool WithLevel1;
            public bool WithLevel2;
            public bool WithLevel3;
            public bool WithGate;
            public bool WithGotr;
            public bool WithTull;
            public bool WithArz;
            public bool WithMass;
            public bool WithCodeKF;
            public bool CalculateSumGatee;

            public bool WithPrice_kh;
            public bool WithtypeCode;
            public bool ShowConsumerPrice;

            public bool WithZaribGotr;
            public bool WithName;
            public bool WithVahed;
            public bool ShowAnbar;
            public bool ShowPrice_for;
            public bool ShowPrice_for2;
            public bool ShowPrice_for3;
            public bool ShowPrice_for4;
            public bool ShowConsumerPrice2;
            public bool ShowConsumerPrice3;

            /// <summary>
            /// A cleared flag gives 0 or an empty string. radif, code_cala, fanni, tedad,
            /// tedadpert, tedadkhales and MojoudiType are read unconditionally, so every source
            /// table needs those columns.
            /// </summary>
            public viewMojodi ToViewMojodi(DataRow p)
            {
                // anbar and anbarName are read when either WithAnbar or ShowAnbar is set. The
                // "gatee" column feeds both SumGatee (CalculateSumGatee) and gatee (WithGate).
                // type_name, kala2Name and codeConcat use ToString() rather than ToStringNull.
                // price, LastPriceKh, N_factor and nameN_factor are always initialised to zero or
                // empty here.
                viewMojodi R = new viewMojodi()
                {
                    radif = clsMath.val_int(p["radif"]),
                    code_cala = clsMath.val_int(p["code_cala"]),
                    seri = WithSerial ? clsStaticFunction.ToStringNull(p["seri"], true) : "",
                    CodeRahgiri = WithSerial ? clsStaticFunction.ToStringNull(p["CodeRahgiri"], true) : "",
                    code_kkk = WithKala2 ? clsMath.val_int(p["code_kkk"]) : 0,
                    Address = WithAddress ? clsStaticFunction.ToStringNull(p["Address"], true) : "",
                    anbar = (WithAnbar || ShowAnbar) ? clsMath.val_int(p["anbar"]) : 0,
                    anbarName = (WithAnbar || ShowAnbar) ? clsStaticFunction.ToStringNull(p["anbarName"], true) : "",
                    input = WithInput ? clsMath.val_double(p["input"]) : 0,
                    output = WithOutput ? clsMath.val_double(p["output"]) : 0,
                    baste = CalculateSumBaste ? clsMath.val_double(p["baste"]) : 0,
                    SumGatee = CalculateSumGatee ? clsMath.val_double(p["gatee"]) : 0,
                    ID_Level1 = WithLevel1 ? clsMath.val_long(p["ID_Level1"]) : 0,
                    ID_Level2 = WithLevel2 ? clsMath.val_long(p["ID_Level2"]) : 0,
                    ID_Level3 = WithLevel3 ? clsMath.val_long(p["ID_Level3"]) : 0,
                    nameLevel1 = WithLevel1 ? clsStaticFunction.ToStringNull(p["nameLevel1"], true) : "",
                    nameLevel2 = WithLevel2 ? clsStaticFunction.ToStringNull(p["nameLevel2"], true) : "",
                    nameLevel3 = WithLevel3 ? clsStaticFunction.ToStringNull(p["nameLevel3"], true) : "",
                    code_kf = WithCodeKF ? clsMath.val_long(p["code_kf"]) : 0,
                    onvanCodeKF = WithCodeKF ? clsStaticFunction.ToStringNull(p["onvan"], true) : string.Empty,
                    gatee = WithGate ? clsMath.val_double(p["gatee"]) : 0,
                    gotr = WithGotr ? clsMath.val_double(p["gotr"]) : 0,
                    zaribGotr = WithZaribGotr ? clsMath.val_double(p["ZaribGotr"]) : 0,
                    tull = WithTull ? clsMath.val_double(p["tull"]) : 0,
                    arzz = WithArz ? clsMath.val_double(p["arzz"]) : 0,
                    mass = WithMass ? clsMath.val_double(p["mass"]) : 0,
                    name = WithName ? clsStaticFunction.ToStringNull(p["name"], true) : "",
                    vahed = WithVahed ? clsStaticFunction.ToStringNull(p["vahed"], true) : "",
                    fanni = clsStaticFunction.ToStringNull(p["fanni"], true),
                    tedad = clsMath.val_double(p["tedad"]),
                    tedadpert = clsMath.val_double(p["tedadpert"]),
                    tedadkhales = clsMath.val_double(p["tedadkhales"]),
                    price_kh = WithPrice_kh ? clsMath.val_double(p["price_kh"]) : 0,
                    type_code = WithtypeCode ? clsMath.val_int(p["typeCode"]) : 0,
                    type_name = WithtypeCode ? p["typeName"].ToString() : "",
                    MojoudiType = clsMath.val_int(p["MojoudiType"]),
                    kala2Name = WithKala2 ? p["Kala2Name"].ToString() : "",
                    codeConcat1 = WithLevel1 ? p["codeConcat1"].ToString() : "",
                    codeConcat2 = WithLevel2 ? p["codeConcat2"].ToString() : "",
                    codeConcat3 = WithLevel3 ? p["codeConcat3"].ToString() : "",
                    price = 0,
                    LastPriceKh = 0,
                    N_factor = "",
                    nameN_factor = "",
                    Price_for = ShowPrice_for ? clsMath.val_double(p["Price_for"]) : 0,
                    Price_for2 = ShowPrice_for2 ? clsMath.val_double(p["Price_for2"]) : 0,
                    Price_for3 = ShowPrice_for3 ? clsMath.val_double(p["Price_for3"]) : 0,
                    Price_for4 = ShowPrice_for4 ? clsMath.val_double(p["Price_for4"]) : 0,
                    ConsumerPrice = ShowConsumerPrice ? clsMath.val_double(p["ConsumerPrice"]) : 0,
                    ConsumerPrice2 = ShowConsumerPrice2 ? clsMath.val_double(p["ConsumerPrice2"]) : 0,
                    ConsumerPrice3 = ShowConsumerPrice3 ? clsMath.val_double(p["ConsumerPrice3"]) : 0
                };
                return R;
            }
        }

        /// <summary>
        /// Holds the data context and the group, document type, item-group, serial and code_kf
        /// values passed together into the stock-by-warehouse queries.
        /// </summary>
        private sealed class MojodiAnbarContext
        {
            public LinqDataBaseDataContext db;
            public bool isGroup;
            public bargg barg;
            public int CodeGorouhKala;
            public string Serial;
            public long code_kf;
        }
        #endregion

        #region KardexLogs
        /// <summary>
        /// Holds the shared state for the kardex list query. lstvf is the FIFO row list, and
        /// lastradif marks the last row already handled; KardexListZeroPriceFilter reads both
        /// through Parent.
        /// </summary>
        private sealed class KardexListContext
        {
            public List<long> ListIDLeve1;
            public List<long> ListIDLeve2;
            public List<long> ListIDLeve3;
            public bool isGroup;
            public List<ViewFIFOSud> lstvf;
            public int lastradif;
            public LinqDataBaseDataContext db;
            public bool WithPattern;
            public int CodeGorouhKala;
            public int codeKala2;
            public int CodeAnbar;
            public string TaTarikh;
            public List<int> SelectedTitle;
            public string Serial;
            public bool withKala2;
        }

        private sealed class KardexListZeroPriceFilter
        {
            public KardexListContext Parent;
            public ViewFIFOSud vf;

            /// <summary>
            /// Selects later incoming rows of the same item (Code_Cala and CodeKala2 equal to vf's)
            /// that still have MPrice 0. Rows whose vo_kh is Khoroj or MovajodiAval are excluded.
            /// The radif must lie after Parent.lastradif and no further than lstvf.Count; for
            /// example, lastradif 3 with 10 rows allows radif 4 to 10.
            /// </summary>
            public bool IsZeroPriceAfter(ViewFIFOSud p)
            {
                return p.MPrice == 0 && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.Khoroj) && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.MovajodiAval) && p.radif <= Parent.lstvf.Count &&
                 p.Code_Cala == vf.Code_Cala && p.CodeKala2 == vf.CodeKala2 && p.radif > Parent.lastradif;
            }
        }

        /// <summary>
        /// Carries the same fields as KardexListContext plus withLevelVorodFilter, for the
        /// level-based kardex query and its filters.
        /// </summary>
        private sealed class KardexLevelContext
        {
            public List<long> ListIDLeve1;
            public List<long> ListIDLeve2;
            public List<long> ListIDLeve3;
            public bool isGroup;
            public List<ViewFIFOSud> lstvf;
            public int lastradif;
            public LinqDataBaseDataContext db;
            public bool WithPattern;
            public int CodeGorouhKala;
            public int codeKala2;
            public int CodeAnbar;
            public string TaTarikh;
            public List<int> SelectedTitle;
            public string Serial;
            public bool withKala2;
            public bool withLevelVorodFilter;
        }

        private sealed class KardexLevelKalaFilter
        {
            public KardexLevelContext Parent;
            public cpw<int, double, double, double, double, string, string, string, int, long, int, int, long, string, int, string, int, byte, byte, double, double, double, double, string, string, string> kala;

            /// <summary>
            /// A row matches when code_kf, Code_Cala and CodeKala2 all equal the kala tuple's
            /// values and bargg is kharid. CodeKala2 is always compared here, unlike
            /// KardexLogKalaFilter.
            /// </summary>
            public bool MatchesKala(ViewFIFOSud p)
            {
                return p.code_kf == kala.code_kf && p.Code_Cala == kala.code_cala && p.CodeKala2 == kala.CodeKala2 && p.bargg == clsMath.val_intEnum(bargg.kharid);
            }
        }

        private sealed class KardexLevelZeroPriceFilter
        {
            public KardexLevelKalaFilter KalaFilter;
            public KardexLevelContext Parent;
            public ViewFIFOSud vf;

            /// <summary>
            /// Same rule as KardexListZeroPriceFilter.IsZeroPriceAfter, with lstvf and lastradif
            /// read from the level context.
            /// </summary>
            public bool IsZeroPriceAfter(ViewFIFOSud p)
            {
                return p.MPrice == 0 && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.Khoroj) && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.MovajodiAval) && p.radif <= Parent.lstvf.Count &&
                 p.Code_Cala == vf.Code_Cala && p.CodeKala2 == vf.CodeKala2 && p.radif > Parent.lastradif;
            }
        }

        /// <summary>
        /// Shared state for the kardex log query. lastradif and lstvf bound the zero-price search,
        /// and withKala2 decides whether the second item code takes part in matching.
        /// </summary>
        private sealed class KardexLogContext
        {
            public int lastradif;
            public List<ViewFIFOSud> lstvf;
            public bool withKala2;
        }

        private sealed class KardexLogKalaFilter
        {
            public KardexLogContext Parent;
            public ViewCardex kala;

            public bool MatchesKala(ViewFIFOSud p)
            {
                // When Parent.withKala2 is false, CodeKala2 is ignored, so rows that differ only
                // in that code all match the same ViewCardex item. Only bargg kharid rows qualify.
                return p.code_kf == kala.Code_kf && p.Code_Cala == kala.Code_cala && (Parent.withKala2 ? p.CodeKala2 == kala.Code_kkk : true) && p.bargg == clsMath.val_intEnum(bargg.kharid);
            }
        }

        private sealed class KardexLogZeroPriceFilter
        {
            public KardexLogKalaFilter KalaFilter;
            public KardexLogContext Parent;
            public ViewFIFOSud vf;

            public bool IsZeroPriceAfter(ViewFIFOSud p)
            {
                // Same rule as the other IsZeroPriceAfter methods. Note that it compares CodeKala2
                // against vf without regard to Parent.withKala2.
                return p.MPrice == 0 && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.Khoroj) && p.vo_kh != clsMath.val_intEnum(Utilities.EnVo_Kh.MovajodiAval) && p.radif <= Parent.lstvf.Count &&
                 p.Code_Cala == vf.Code_Cala && p.CodeKala2 == vf.CodeKala2 && p.radif > Parent.lastradif;
            }
        }

        private sealed class KardexFactorRowFilter
        {
            public KardexLogContext Parent;
            public DataRow drFactor;

            /// <summary>
            /// Matches purchase rows (bargg kharid) whose code_kf and Code_Cala equal drFactor's.
            /// CodeKala2 is compared as text, so a DBNull value (ToString gives "") matches an
            /// empty string.
            /// </summary>
            public bool MatchesFactorRow(DataRow p)
            {
                return clsMath.val_long(p["code_kf"]) == clsMath.val_long(drFactor["Code_kf"]) && clsMath.val_long(p["Code_Cala"]) == clsMath.val_long(drFactor["Code_cala"]) &&
                    p["CodeKala2"].ToString() == drFactor["CodeKala2"].ToString() && clsMath.val_int(p["bargg"]) == clsMath.val_intEnum(bargg.kharid);
            }
        }
        #endregion

        #region FIFO
        /// <summary>
        /// Holds the three adjustment modes and the key flags used to turn ViewCardex rows into
        /// priced kardex keys, plus the selected title codes read by KalasKardexFilter.
        /// </summary>
        private sealed class KalasKardexContext
        {
            public ApplyAvamelType TakhApType;
            public ApplyAvamelType AvamelApType;
            public ApplyAvamelType KerAnamApType;
            public List<int> SelectedTitles;
            public bool WithKala2;
            public bool WithSerial;
            public bool withLevel1;
            public bool withLevel2;
            public bool withLevel3;

            /// <summary>
            /// Returns a key of code_cala, kala2, serial and three level IDs, with each disabled
            /// part set to "" or 0. It adds the adjusted unit price and the quantity Input +
            /// Output_. The unit price is Price minus the per-unit discount, plus the per-unit
            /// avamel, plus FiAnamVahed + Fi_ker.
            /// </summary>
            public cqe<decimal, string, string, long, long, long, double, double> ToKardexPrice
(ViewCardex p)
            {
                // Discount per unit is 0 under Hazf, 0 under Pcent when Ssett lacks 't', and
                // otherwise (Takkh + TakkhHF) / quantity. Avamel is added only under Pcent, as
                // MablagRadifiAvamel / quantity. A quantity of 0 makes both per-unit parts 0, so
                // there is no division by zero. Example: Price 1000, quantity 10, discount 500,
                // avamel 200, KerAnam Hazf gives 1000 - 50 + 20 + 0 = 970.
                return new cqe<decimal, string, string, long, long, long, double, double>(p.Code_cala, WithKala2 ? p.Code_kkk : "", WithSerial ? p.Seri : "", withLevel1 ? p.IDLevelAfloat1 : 0, withLevel2 ? p.IDLevelAfloat2 : 0, withLevel3 ? p.IDLevelAfloat3 : 0,

     (p.Price - clsMath.val_double(TakhApType == ApplyAvamelType.Hazf ? 0 :
     TakhApType == ApplyAvamelType.Pcent && p.Ssett.IndexOf('t') == -1 ? 0 :
     p.Input + p.Output_ > 0 ? (p.Takkh + p.TakkhHF) / (decimal)(p.Input + p.Output_) :
     0) +
     clsMath.val_double(AvamelApType == ApplyAvamelType.Hazf ? 0 :
     AvamelApType == ApplyAvamelType.Pcent ? (p.Input + p.Output_ > 0 ? (clsMath.val_double(p.MablagRadifiAvamel) / (p.Input + p.Output_)) :
     0) : 0) +
     clsMath.val_double(KerAnamApType == ApplyAvamelType.Hazf ? 0 :
    KerAnamApType == ApplyAvamelType.Pcent && p.TashimKerAnam != clsMath.val_intEnum(EnTashim.تسهیم_شود) ? 0 :
     (p.FiAnamVahed + p.Fi_ker))
     ),
     p.Input + p.Output_);
            }
        }

        private sealed class KalasKardexFilter
        {
            public KalasKardexContext Parent;
            public clsUTCommon objUTCommon;

            /// <summary>
            /// Keeps rows that IsVorod treats as incoming in Mode1 and whose title code is
            /// selected. Math.Abs lets a Kh_for of -5 match a selected 5.
            /// </summary>
            public bool IsSelectedVorod(ViewCardex p)
            {
                return objUTCommon.IsVorod(p.Vo_kh, p.Amat, EnVOKHType.Mode1) && Parent.SelectedTitles.Contains(Math.Abs((int)p.Kh_for));
            }
        }
        #endregion

        #region factors
        private sealed class FactorPriceFilter
        {
            public KalasKardexContext Parent;
            public DataRow drFactor;

            /// <summary>
            /// Item1 is compared to code_kf and Item2 to code_kkk, with both sides converted to
            /// decimal.
            /// </summary>
            public bool MatchesFactorAndKala2(Tuple<decimal, int, double> p)
            {
                return p.Item1 == clsMath.val_Decimal(drFactor["code_kf"]) && (decimal)p.Item2 == clsMath.val_Decimal(drFactor["code_kkk"]);
            }

            public bool MatchesKala2(Tuple<decimal, int, double> p)
            {
                // Always false when Parent.WithKala2 is off, so nothing is matched by kala2 code
                // alone in that case.
                return Parent.WithKala2 ? (decimal)p.Item2 == clsMath.val_Decimal(drFactor["code_kkk"]) : false;
            }

            public bool MatchesFactor(Tuple<decimal, int, double> p)
            {
                return p.Item1 == clsMath.val_Decimal(drFactor["code_kf"]);
            }
        }
        #endregion

        #region price
        private sealed class KalasForPriceContext
        {
            public DataBaseControlers.Class.F_Factor.Price.clsPrice objPrice;
            public LinqDataBaseDataContext db;
            public string TitleSsett;
            public EnTypePrice ETypePrice;
            public bargg EBargg;
            public string DateFactor;
            public long Code_kfFactor;
            public int code_anbar;
            public ViewLevelAfloat vLevelAfloat1;
            public ViewLevelAfloat vLevelAfloat2;
            public ViewLevelAfloat vLevelAfloat3;
            public long UserID;
            public int typeCode;
            public bool getPriceVahed;

            /// <summary>
            /// A typeCode of 0 or below keeps every row; a positive value keeps only rows with that
            /// type_code.
            /// </summary>
            public bool MatchesTypeCode(cqq<int, string, string, byte, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, int, double, System.Data.Linq.Binary> pL)
            {
                return typeCode > 0 ? pL.type_code == typeCode : true;
            }

            /// <summary>
            /// The braces after the constructor are an ordinary statement block, so the fields are
            /// set by plain assignments.
            /// </summary>
            public viewKalaFSpeed ToViewKalaFSpeed(cqq<int, string, string, byte, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, int, double, System.Data.Linq.Binary> pL)
            {
                viewKalaFSpeed R = new viewKalaFSpeed();
                {
                    R.Code_cala = pL.Code_cala;
                    R.Name = pL.Name;
                    R.vahed = pL.vahed;
                    // When getPriceVahed is false, price_for is 0 and GetPriceVahed is not called.
                    // When it is true, the row's preloaded price columns are passed along with
                    // whether TitleSsett contains 'R'.
                    R.price_for = getPriceVahed ? objPrice.GetPriceVahed(TitleSsett.IndexOf('R') > -1, ETypePrice, EBargg, DateFactor, Code_kfFactor, 0, pL.Code_cala, 0, pL.BahaType, "",
                        code_anbar, null, 0, vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, pl_price_for: pL.price_for, pl_price_for2: pL.price_for2, pl_price_for3: pL.price_for3, pl_price_for4: pL.price_for4, pl_ConsumerPrice: pL.ConsumerPrice, pl_ConsumerPrice2: pL.ConsumerPrice2, pl_ConsumerPrice3: pL.ConsumerPrice3, pl_price_kh: pL.price_kh) : 0;
                    R.type_code = pL.type_code;
                    R.Decimal = pL.Decimal;
                    // price_naghd always takes the row's stored price_for, whatever the price_for
                    // computed above.
                    R.price_naghd = (double)pL.price_for;
                    R.Img = pL.Img;
                };
                return R;
            }
        }

        private sealed class KalaShowFilter
        {
            public EnKalaShowType KalaShowType;

            /// <summary>
            /// Only فقط_موجودی_دار mode drops rows; it keeps those with Mojoudi above 0. Any other
            /// mode shows all rows.
            /// </summary>
            public bool IsShown(viewKalaFSpeed p)
            {
                return KalaShowType == EnKalaShowType.فقط_موجودی_دار ? p.Mojoudi > 0 : true;
            }
        }
        #endregion

        #region _Print
        /// <summary>
        /// Groups the print-settings lookup parameters: the code, the key kind, the settings ID,
        /// the print states to exclude and the call mode.
        /// </summary>
        private sealed class PrintSettingsContext
        {
            public int TCode;
            public EnKeyInPrint enKeyInPrint;
            public int IDPS;
            public List<byte> ListEprintStateExcept;
            public EnCallPrintMode mode;
        }

        /// <summary>
        /// Same lookup parameters as PrintSettingsContext without the call mode.
        /// </summary>
        private sealed class PrintSettingsKeyContext
        {
            public int TCode;
            public EnKeyInPrint enKeyInPrint;
            public int IDPS;
            public List<byte> ListEprintStateExcept;
        }
        #endregion

        #region Masir_Pakhsh_KalaInFactor
        private sealed partial class PakhKalaContext
        {
            public int RowNumber;
            public bool WithOutMandehZeroo;

            public bool IsMandehIncluded(DataRow p)
            {
                // With WithOutMandehZeroo set, rows where pesh minus tahvel equals 0 after
                // conversion to long are dropped; for example, pesh 10 with tahvel 10 is dropped.
                // With the flag off, all rows are kept.
                return WithOutMandehZeroo ? clsMath.val_long(p["pesh"]) - clsMath.val_long(p["tahvel"]) != 0 : true;
            }
        }
        #endregion
    }
}
