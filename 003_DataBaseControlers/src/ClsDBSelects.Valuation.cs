using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Stock valuation: the stock movements of the items (factor rows that go in or out of the
    /// warehouse) are read in order and priced by one of the costing methods of PricePatternType:
    /// FIFO (first in, first out), ميانگين (moving weighted average), آخرين_خريد (last purchase) and
    /// شناسايي_ويژه (specific identification: each serial at its own cost). From them come the
    /// profit of each sale (forosh less its cost) and the value of the stock left.
    /// </summary>
    public partial class ClsDBSelects
    {
        #region engine (rows in memory)
        private sealed class ValuationState
        {
            public List<double[]> Layers = new List<double[]>();
            public double Kasri;
            public double LastIn;
            public double LastOut;
            public double Mcount;
            public double MAll;
            public double MPrice;
            public double SumV;
            public double SumVAll;
        }

        /// <summary>
        /// Prices movement rows in list order. An input row has Vcount and its net unit price in
        /// VPrice, an output row Kcount and its net unit sale price in BPrice; rows of one item
        /// (Code_Cala, CodeKala2, Serial and the level IDs; blank a part to merge on it) are
        /// valued together. Each row gets the cost of what went out (KPrice, KAllPrice) and what is
        /// left after it (Mcount, MPrice, MAllPrice). With withSud, a sale (bargg Forosh or
        /// forosh_Moavagheh) gets its net sale amount in forosh and forosh less its cost in Sud; a
        /// sale return (BForosh) comes back in at the cost of the last output and takes its amount
        /// off forosh and its profit off Sud. FIFO takes outputs from the oldest inputs left;
        /// آخرين_خريد costs them at the last purchase (FactorPriceMode خرید; the other modes take
        /// the last input of any kind); any other BahaType at the moving weighted average, which
        /// for شناسايي_ويژه, with the serial in the key, is each serial's own cost. Units sold
        /// beyond the stock are costed at the last input price (FIFO) or the current unit cost
        /// (MandehKhoroj keeps how many); later inputs make them up first.
        /// </summary>
        public static void CalcSud(List<ViewFIFOSud> rows, PricePatternType BahaType, bool withSud = true, EnBuyFactorPriceMode FactorPriceMode = EnBuyFactorPriceMode.خرید)
        {
            var states = new Dictionary<Tuple<decimal, string, string, long, long, long>, ValuationState>();
            int radif = 0;
            foreach (var r in rows)
            {
                r.radif = ++radif;
                var key = Tuple.Create(r.Code_Cala, r.CodeKala2 ?? "", r.Serial ?? "", r.ID_Level1, r.ID_Level2, r.ID_Level3);
                ValuationState s;
                if (!states.TryGetValue(key, out s))
                    states.Add(key, s = new ValuationState());
                bool isSale = r.bargg == clsMath.val_intEnum(bargg.Forosh) || r.bargg == clsMath.val_intEnum(bargg.forosh_Moavagheh);
                r.forosh = 0;
                r.Sud = 0;
                r.sudVahed = 0;
                if (r.Vcount > 0)
                {
                    bool isReturn = r.bargg == clsMath.val_intEnum(bargg.BForosh);
                    if (isReturn)
                    {
                        r.VPrice = s.LastOut > 0 ? s.LastOut : s.MPrice > 0 ? s.MPrice : r.BPrice;
                        if (withSud)
                        {
                            r.forosh = -r.Vcount * r.BPrice;
                            r.Sud = r.forosh + r.Vcount * r.VPrice;
                        }
                    }
                    r.VAllPrice = r.Vcount * r.VPrice;
                    s.SumV += r.Vcount;
                    s.SumVAll += r.VAllPrice;
                    if (BahaType == PricePatternType.FIFO)
                    {
                        double made = Math.Min(s.Kasri, r.Vcount);
                        s.Kasri -= made;
                        if (r.Vcount - made > 0)
                            s.Layers.Add(new[] { r.Vcount - made, r.VPrice });
                        s.LastIn = r.VPrice;
                    }
                    else if (BahaType == PricePatternType.آخرين_خريد)
                    {
                        if (!isReturn && (FactorPriceMode != EnBuyFactorPriceMode.خرید || r.bargg == clsMath.val_intEnum(bargg.kharid) || s.LastIn == 0))
                            s.LastIn = r.VPrice;
                        s.MPrice = s.LastIn;
                    }
                    else
                    {
                        s.MPrice = s.Mcount > 0 ? (s.MAll + r.VAllPrice) / (s.Mcount + r.Vcount) : r.VPrice;
                        s.LastIn = r.VPrice;
                    }
                    s.Mcount += r.Vcount;
                }
                else if (r.Kcount > 0)
                {
                    double cost = 0;
                    if (BahaType == PricePatternType.FIFO)
                    {
                        double need = r.Kcount;
                        while (need > 0 && s.Layers.Count > 0)
                        {
                            double[] layer = s.Layers[0];
                            double take = Math.Min(need, layer[0]);
                            cost += take * layer[1];
                            layer[0] -= take;
                            need -= take;
                            if (layer[0] <= 0)
                                s.Layers.RemoveAt(0);
                        }
                        if (need > 0)
                        {
                            s.Kasri += need;
                            cost += need * s.LastIn;
                        }
                    }
                    else
                        cost = r.Kcount * s.MPrice;
                    s.Mcount -= r.Kcount;
                    r.KAllPrice = cost;
                    r.KPrice = cost / r.Kcount;
                    s.LastOut = r.KPrice;
                    if (withSud && isSale)
                    {
                        r.forosh = r.Kcount * r.BPrice;
                        r.Sud = r.forosh - cost;
                        r.sudVahed = r.Sud / r.Kcount;
                    }
                }
                if (BahaType != PricePatternType.FIFO)
                    s.Kasri = Math.Max(0, -s.Mcount);
                if (Math.Abs(s.Mcount) < 1e-9)
                {
                    s.Mcount = 0;
                    s.MAll = 0;
                }
                else if (BahaType == PricePatternType.FIFO)
                    s.MAll = s.Layers.Sum(l => l[0] * l[1]) - s.Kasri * s.LastIn;
                else
                    s.MAll = s.Mcount * s.MPrice;
                r.Mcount = s.Mcount;
                r.MAllPrice = s.MAll;
                r.MPrice = s.Mcount != 0 ? s.MAll / s.Mcount : 0;
                r.MandehKhoroj = s.Kasri;
                r.SumVCount = s.SumV;
                r.SumVAllPrice = s.SumVAll;
            }
        }
        #endregion

        #region reading the movements
        /// <summary>
        /// The stock movements (factor rows that come into or go out of the warehouse) of the
        /// titles that count for stock, up to taTarikh, sorted by item, second code and serial (when kept apart), date
        /// and inputs before outputs. Transfers between warehouses count only when one warehouse
        /// is asked for. The net unit price is the row's price less its discount (when the title
        /// applies discounts, 't' in Ssett), plus its row charges and, for inputs of titles that
        /// spread them, the freight and bonus per unit; TakhApType, AvamelApType and KerAnamApType
        /// None or Hazf leave that part out. codeHesab takes only the outputs of that party (its
        /// inputs stay, they make the cost); with withLevelVorodFilter the level filters apply to
        /// the inputs only. Parts not asked for (withKala2, splitSerial, withLevel1..3) are left
        /// blank so rows merge on them; withSerialRows true keeps only rows with a serial, false
        /// only rows without. Input rows without a price are left out unless calcuateNoPrice.
        /// </summary>
        private List<ViewFIFOSud> SelectStockMoves(int codeGorouhKala, int codeKala2, string serial, int codeAnbar, long codeHesab, string exp, string taTarikh,
            ApplyAvamelType TakhApType, ApplyAvamelType AvamelApType, ApplyAvamelType KerAnamApType, List<int> SelectedTitles,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3,
            List<string> facType, List<decimal> lstFilterKala, List<ListFactorKHFor> lstNotInFactors, bool calcuateNoPrice,
            bool withKala2, bool splitSerial, bool? withSerialRows, bool withLevel1, bool withLevel2, bool withLevel3,
            bool withLevelVorodFilter = false, bool withoutKhadamati = false, string DBName = "", byte? IDSubstation = 0, long? RowIndex = null)
        {
            clsUTCommon utCommon = new clsUTCommon();
            string db = "";
            if (!string.IsNullOrEmpty(DBName))
            {
                DBName = new clsUTDataBase().correctDBName(DBName);
                db = DBName == "" ? "" : DBName + ".dbo.";
            }
            if (SelectedTitles == null || SelectedTitles.Count == 0)
                SelectedTitles = new clsDBTitle().GetDefaultMojudiTitle();
            var prms = new List<SqlParameter>();
            string vorod = "factor.vo_kh in(" + clsMath.val_intEnum(EnVo_Kh.Vorod) + (codeAnbar > 0 ? "," + clsMath.val_intEnum(EnVo_Kh.VEnteghal) : "") + ")";
            string khoroj = "factor.vo_kh in(" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + (codeAnbar > 0 ? "," + clsMath.val_intEnum(EnVo_Kh.KhEnteghal) : "") + ")";
            string tedad = "(case when tozih.seri<>N'' and nfactorsetting.TypeSerialCount=" + clsMath.val_intEnum(ENTypeSerialCount.یکی) + " then 1 else " + utCommon.GetExpTedad("factor", "title") + " end)";

            var where = new List<string> { "(" + vorod + " or " + khoroj + ")" };
            where.Add(new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name));
            where.Add(utCommon.GetListWhere("title", "code", SelectedTitles));
            where.Add(utCommon.GetExpListNfactor(facType ?? new List<string>(), "title"));
            List<decimal> subGroups = new List<decimal>();
            if (new clsUtAnbar().IsGroupCala(codeGorouhKala))
                subGroups = new clsDBType().SelectSubCodeGorouh(codeGorouhKala);
            where.Add(utCommon.GetExpCodeGroupKala(codeGorouhKala, subGroups, "factor"));
            if (lstFilterKala != null && lstFilterKala.Count > 0)
                where.Add(utCommon.GetListWhere("factor", "code_cala", lstFilterKala));
            if (codeKala2 > 0) { where.Add("factor.code_kkk=@codeKala2"); prms.Add(new SqlParameter("@codeKala2", codeKala2)); }
            if (codeAnbar > 0) { where.Add("factor.anbar=@anbar"); prms.Add(new SqlParameter("@anbar", codeAnbar)); }
            if (codeHesab > 0) { where.Add("(" + vorod + " or factor.code_kf=@code_kf)"); prms.Add(new SqlParameter("@code_kf", codeHesab)); }
            if ((taTarikh ?? "") != "") { where.Add("factorheader.date<=@taTarikh"); prms.Add(new SqlParameter("@taTarikh", taTarikh)); }
            if (RowIndex != null) { where.Add("factorheader.RowIndex<@RowIndex"); prms.Add(new SqlParameter("@RowIndex", RowIndex.Value)); }
            if ((serial ?? "") != "") { where.Add("tozih.seri=@seri"); prms.Add(new SqlParameter("@seri", serial)); }
            if (withSerialRows == true) where.Add("isnull(tozih.seri,N'')<>N''");
            else if (withSerialRows == false) where.Add("isnull(tozih.seri,N'')=N''");
            if (withoutKhadamati) where.Add("isnull(anbar.khdm,0)=0");
            if (!calcuateNoPrice) where.Add("not(" + vorod + " and factor.price=0 and title.bargg<>" + clsMath.val_intEnum(bargg.BForosh) + ")");
            string expLevel1 = "", expLevel2 = "", expLevel3 = "";
            List<long> l1 = new List<long>(), l2 = new List<long>(), l3 = new List<long>();
            var dbLevel = new clsDBLevelAfloats();
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l1, EnLevel.l1, ref expLevel1, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l2, EnLevel.l2, ref expLevel2, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l3, EnLevel.l3, ref expLevel3, "factor", true, true);
            foreach (var e in new[] { expLevel1, expLevel2, expLevel3 }.Where(e => e != ""))
                where.Add(withLevelVorodFilter ? "(" + khoroj + " or " + e + ")" : e);
            for (int i = 0; lstNotInFactors != null && i < lstNotInFactors.Count; i++)
            {
                where.Add("not(factor.kh_for=@nkh" + i + " and factor.factor=@nf" + i + ")");
                prms.Add(new SqlParameter("@nkh" + i, lstNotInFactors[i].kh_for)); prms.Add(new SqlParameter("@nf" + i, lstNotInFactors[i].factor));
            }
            if ((exp ?? "").Trim() != "")
                where.Add("(" + exp + ")");

            string sql = "select factorheader.date, factor.factor, factor.kh_for, factor.code_kf, factor.code_cala, isnull(anbar.name,N'') as name, isnull(anbar.fanni,N'') as fanni,"
                + " factor.code_kkk, isnull(rang.sshhr,N'') as NameKala2, isnull(tozih.seri,N'') as seri, factor.anbar, factor.vo_kh, title.bargg,"
                + " factor.ID_Level1, factor.ID_Level2, factor.ID_Level3, factor.gotr, factor.tull, factor.arzz, factor.mass, factor.baste,"
                + " (case when " + vorod + " then " + tedad + " else 0 end) as Vcount, (case when " + khoroj + " then " + tedad + " else 0 end) as Kcount,"
                + " factor.price, (factor.takkh + factor.takkhHF)/(case when " + tedad + "=0 then 1 else " + tedad + " end) as takkhVahed,"
                + " (case when charindex('t',title.Ssett)>0 then 1 else 0 end) as withTakhfif,"
                + " isnull(factoravamelradifisum.mablag,0)/(case when " + tedad + "=0 then 1 else " + tedad + " end) as avamelVahed,"
                + " (case when title.TashimKerAnam=" + clsMath.val_intEnum(EnTashim.تسهیم_شود) + " then factor.fi_ker+(case when factor.anaam=0 or isnull(factorsum.tedad,0)=0 then 0 else factor.anaam/factorsum.tedad end) else 0 end) as kerAnamVahed"
                + " from " + db + "factor join " + db + "factorheader on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor"
                + " join " + db + "title on ABS(factor.kh_for)=title.Code join " + db + "nfactorsetting on title.N_factor=nfactorsetting.N_factor"
                + " left outer join " + db + "anbar on factor.code_cala=anbar.code_cala"
                + " left outer join " + db + "rang on factor.code_kkk=rang.code_rang"
                + " left outer join " + db + "tozih on factor.kh_for=tozih.kh_for and factor.factor=tozih.factor and factor.Radif=tozih.Radif"
                + " left outer join " + utCommon.GetExpSelectFactorSum("factorsum", DBName) + " on factorsum.kh_for=factor.kh_for and factorsum.factor=factor.factor"
                + " left outer join " + utCommon.GetExpSelectFactoraAamelRadifiSum("factoravamelradifisum", DBName)
                + " on abs(factor.kh_for)=factoravamelradifisum.factor_kh_for and factor.factor=factoravamelradifisum.factor_factor and factor.radif=factoravamelradifisum.factor_radif"
                + " where " + string.Join(" and ", where)
                + " order by factor.code_cala, " + (withKala2 ? "factor.code_kkk, " : "") + (splitSerial ? "isnull(tozih.seri,N''), " : "") + "factorheader.date, " + utCommon.GetExpOrderVOKH(0, "factor") + ", factor.recIndex";
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, sql, false, pParameters: prms.ToArray());

            bool takh = TakhApType != ApplyAvamelType.None && TakhApType != ApplyAvamelType.Hazf;
            bool avamel = AvamelApType != ApplyAvamelType.None && AvamelApType != ApplyAvamelType.Hazf;
            bool kerAnam = KerAnamApType != ApplyAvamelType.None && KerAnamApType != ApplyAvamelType.Hazf;
            var rows = new List<ViewFIFOSud>();
            foreach (DataRow p in dt.Rows)
            {
                double vcount = clsMath.val_double(p["Vcount"]);
                string kala2 = clsStaticFunction.ToStringNull(p["code_kkk"], true);
                var r = new ViewFIFOSud
                {
                    Date = clsStaticFunction.ToStringNull(p["date"], true),
                    factor = clsMath.val_Decimal(p["factor"]),
                    kh_for = clsMath.val_int(p["kh_for"]),
                    code_kf = clsMath.val_Decimal(p["code_kf"]),
                    Code_Cala = clsMath.val_Decimal(p["code_cala"]),
                    cala_name = clsStaticFunction.ToStringNull(p["name"], true),
                    name = clsStaticFunction.ToStringNull(p["name"], true),
                    fanni = clsStaticFunction.ToStringNull(p["fanni"], true),
                    CodeKala2 = withKala2 && kala2 != "0" ? kala2 : "",
                    NameKala2 = withKala2 ? clsStaticFunction.ToStringNull(p["NameKala2"], true) : "",
                    Serial = splitSerial ? clsStaticFunction.ToStringNull(p["seri"], true) : "",
                    anbar = clsMath.val_Decimal(p["anbar"]),
                    vo_kh = clsMath.val_Decimal(p["vo_kh"]),
                    bargg = clsMath.val_Decimal(p["bargg"]),
                    ID_Level1 = withLevel1 ? clsMath.val_long(p["ID_Level1"]) : 0,
                    ID_Level2 = withLevel2 ? clsMath.val_long(p["ID_Level2"]) : 0,
                    ID_Level3 = withLevel3 ? clsMath.val_long(p["ID_Level3"]) : 0,
                    gotr = clsMath.val_double(p["gotr"]),
                    tull = clsMath.val_double(p["tull"]),
                    arzz = clsMath.val_double(p["arzz"]),
                    mass = clsMath.val_double(p["mass"]),
                    baste = clsMath.val_int(p["baste"]),
                    Vcount = vcount,
                    Kcount = clsMath.val_double(p["Kcount"]),
                    takkhVahed = clsMath.val_int(p["withTakhfif"]) == 1 ? clsMath.val_double(p["takkhVahed"]) : 0,
                };
                r.BPrice = clsMath.val_double(p["price"]) - (takh ? r.takkhVahed : 0) + (avamel ? clsMath.val_double(p["avamelVahed"]) : 0)
                    + (kerAnam && vcount > 0 ? clsMath.val_double(p["kerAnamVahed"]) : 0);
                r.VPrice = vcount > 0 ? r.BPrice : 0;
                r.priceKol = (vcount + r.Kcount) * r.BPrice;
                rows.Add(r);
            }
            return rows;
        }
        #endregion

        #region reports
        /// <summary>
        /// FIFO valuation of the items without a serial (serial-tracked items are valued by
        /// selectSudShenasaee) up to taTarikh; with withSerial the serial rows are valued too,
        /// each serial on its own. Returns every movement row priced (see CalcSud; withSud gives
        /// the sale rows their profit). Each item of lstMojudiInfo that has movements gets the FIFO
        /// value of its quantity in priceKol; with CheckListKala only those items are read.
        /// withRemoveMozSarbar leaves out the service items (wages and overheads).
        /// </summary>
        public List<ViewFIFOSud> selectFIFO(bool withSud, ref List<ViewKalaCodeMojodi> lstMojudiInfo, int codeGorouhKala, int codeKala2, string serial, int codeAnbar, string taTarikh,
            ApplyAvamelType TakhApType, ApplyAvamelType AvamelApType, ApplyAvamelType KerAnamApType, List<int> SelectedTitles,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, List<string> facType, bool calcuateNoPrice,
            List<decimal> lstFilterKala, string DBName, bool CheckListKala, bool withKala2, bool withSerial, bool withLevel1, bool withLevel2, bool withLevel3,
            bool withRemoveMozSarbar, List<ListFactorKHFor> lstNotInFactors, long? User_ID = null, byte? IDSubstation = 0)
        {
            if (lstMojudiInfo == null)
                lstMojudiInfo = new List<ViewKalaCodeMojodi>();
            if (CheckListKala)
                lstFilterKala = lstMojudiInfo.Select(p => (decimal)p.code_cala).Distinct().ToList();
            var rows = SelectStockMoves(codeGorouhKala, codeKala2, serial, codeAnbar, 0, "", taTarikh, TakhApType, AvamelApType, KerAnamApType, SelectedTitles,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, facType, lstFilterKala, lstNotInFactors, calcuateNoPrice,
                withKala2, withSerial, withSerial ? (bool?)null : false, withLevel1, withLevel2, withLevel3, false, withRemoveMozSarbar, DBName ?? "", IDSubstation);
            CalcSud(rows, PricePatternType.FIFO, withSud);
            foreach (var kala in lstMojudiInfo)
            {
                var last = LastMove(rows, kala.code_cala, withKala2 ? kala.kala2 : "", withSerial ? kala.Serial : "",
                    withLevel1 ? kala.ID_Level1 : 0, withLevel2 ? kala.ID_Level2 : 0, withLevel3 ? kala.ID_Level3 : 0);
                if (last != null)
                    kala.priceKol = Math.Floor(clsMath.val_double(kala.tedad) * last.MPrice);
            }
            return rows;
        }

        /// <summary>
        /// The last priced movement of one item (as CalcSud keys it), or null.
        /// </summary>
        private static ViewFIFOSud LastMove(List<ViewFIFOSud> rows, decimal codeCala, string kala2, string serial, long level1, long level2, long level3)
        {
            return rows.LastOrDefault(p => p.Code_Cala == codeCala && (p.CodeKala2 ?? "") == (kala2 ?? "") && (p.Serial ?? "") == (serial ?? "")
                && p.ID_Level1 == level1 && p.ID_Level2 == level2 && p.ID_Level3 == level3);
        }

        /// <summary>
        /// Profit of each sale line at moving weighted-average cost (the invoice lines of
        /// selectSoudNaKhalesForoush): dtFactor gets one row per sale or sale-return line. With
        /// tafkikSerial each serial is averaged on its own.
        /// </summary>
        public void selectSudMoadel(ref DataTable dtFactor, bool tafkikSerial, int codeGorouhKala, int codeKala2, int codeAnbar, long codeHesab, string exp, string taTarikh,
            List<int> SelectedTitles, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, string serial, bool calcuateNoPrice, bool withKala2,
            long? User_ID = null, byte? IDSubstation = 0)
        {
            var rows = SelectStockMoves(codeGorouhKala, codeKala2, serial, codeAnbar, 0, exp, taTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, SelectedTitles,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, null, null, calcuateNoPrice, withKala2, tafkikSerial, null, false, false, false, IDSubstation: IDSubstation);
            CalcSud(rows, PricePatternType.ميانگين);
            dtFactor = GetDtSud(rows, codeHesab);
        }

        /// <summary>
        /// Profit of each sale line at the last purchase price before it (FactorPriceMode خرید:
        /// purchase invoices only; the other modes take the last input of any kind); dtFactor as
        /// in selectSudMoadel. With withLevelVorodFilter the level filters pick the inputs only.
        /// </summary>
        public void selectSudAkharinKharid(EnBuyFactorPriceMode FactorPriceMode, ref DataTable dtFactor, bool tafkikSerial, int codeGorouhKala, int codeKala2, int codeAnbar, long codeHesab, string exp,
            string taTarikh, List<int> SelectedTitles, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, string serial, bool calcuateNoPrice, bool withKala2,
            long? User_ID = null, byte? IDSubstation = 0, bool withLevelVorodFilter = false)
        {
            var rows = SelectStockMoves(codeGorouhKala, codeKala2, serial, codeAnbar, 0, exp, taTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, SelectedTitles,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, null, null, calcuateNoPrice, withKala2, tafkikSerial, null, false, false, false, withLevelVorodFilter, IDSubstation: IDSubstation);
            CalcSud(rows, PricePatternType.آخرين_خريد, true, FactorPriceMode);
            dtFactor = GetDtSud(rows, codeHesab);
        }

        /// <summary>
        /// Specific identification for serial-tracked items: only rows with a serial, each serial
        /// valued at its own input cost. Returns the priced rows as selectFIFO does.
        /// </summary>
        public List<ViewFIFOSud> selectSudShenasaee(bool withSud, int codeGorouhKala, int codeKala2, int codeAnbar, long codeHesab, string exp, string taTarikh, List<int> SelectedTitles,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, string serial, bool calcuateNoPrice, bool withKala2,
            long? User_ID = null, byte? IDSubstation = 0)
        {
            var rows = SelectStockMoves(codeGorouhKala, codeKala2, serial, codeAnbar, codeHesab, exp, taTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, SelectedTitles,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, null, null, calcuateNoPrice, withKala2, true, true, false, false, false, IDSubstation: IDSubstation);
            CalcSud(rows, PricePatternType.شناسايي_ويژه, withSud);
            return rows;
        }

        /// <summary>
        /// The cost of an item by a costing method, from its movements before the invoice at
        /// RowIndex (when given) up to taTarikh: with tedad above 0 the cost of taking tedad units
        /// out next (a total), else the unit cost after its last movement; 0 for an item without
        /// movements. codeKala2, anbar and serial, when given, narrow the movements to them.
        /// </summary>
        public double GetBahaKala(PricePatternType BahaType, decimal codeKala, string codeKala2, int anbar, string serial, string taTarikh, List<ListFactorKHFor> lstNotInFactors,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, long? RowIndex, double tedad = 0)
        {
            bool shenasaee = BahaType == PricePatternType.شناسايي_ويژه;
            var rows = SelectStockMoves(0, clsMath.val_int(codeKala2), serial, anbar, 0, "", taTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, null,
                vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, new List<decimal> { codeKala }, lstNotInFactors, false, false, shenasaee, shenasaee ? (bool?)true : null,
                false, false, false, RowIndex: RowIndex);
            if (tedad > 0)
                rows.Add(new ViewFIFOSud { Code_Cala = codeKala, CodeKala2 = "", Serial = shenasaee ? (rows.LastOrDefault()?.Serial ?? "") : "", Kcount = tedad });
            CalcSud(rows, BahaType, false);
            var last = rows.LastOrDefault();
            if (last == null)
                return 0;
            return tedad > 0 ? last.KAllPrice : last.MPrice;
        }

        /// <summary>
        /// The sale and sale-return lines of priced rows as a table: item, invoice, quantity, net
        /// sales (forosh), cost (baha, price per unit), profit (sud) and profit over cost in
        /// percent (darsad, 0 for a zero cost). A codeHesab above 0 keeps that party's lines only.
        /// </summary>
        public static DataTable GetDtSud(List<ViewFIFOSud> rows, long codeHesab = 0)
        {
            DataTable dt = new DataTable();
            foreach (var c in new[] { "date", "CodeKala2", "NameKala2", "Serial", "name", "fanni" })
                dt.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "kh_for", "factor", "code_kf", "code_cala", "anbar" })
                dt.Columns.Add(c, typeof(decimal));
            foreach (var c in new[] { "tedad", "forosh", "price", "baha", "sud", "darsad" })
                dt.Columns.Add(c, typeof(double));
            foreach (var r in rows.Where(p => p.forosh != 0 && (codeHesab <= 0 || p.code_kf == codeHesab)))
            {
                double tedad = r.Kcount > 0 ? r.Kcount : -r.Vcount;
                double baha = r.Kcount > 0 ? r.KAllPrice : -r.VAllPrice;
                dt.Rows.Add(r.Date, r.CodeKala2, r.NameKala2, r.Serial, r.cala_name, r.fanni, (decimal)r.kh_for, r.factor, r.code_kf, r.Code_Cala, r.anbar,
                    tedad, r.forosh, tedad != 0 ? baha / tedad : 0, baha, r.Sud, baha != 0 ? 100 * r.Sud / baha : 0);
            }
            return dt;
        }

        /// <summary>
        /// Stock on hand at TaTarikh (SelectMojodi, rows with stock) with its value by the costing
        /// method mode (PricePatternType: FIFO, ميانگين, آخرين_خريد, شناسايي_ويژه; any other gives
        /// 0): PriceKol is the quantity at the unit cost left after the item's last movement,
        /// floored, and Price is PriceKol per unit. ListViewFIFO, when given, is used as the FIFO
        /// rows instead of reading them. The level filters are taken from VLevelAfloat1..3
        /// (expLevelAfloat is the same filter as SQL text).
        /// </summary>
        public List<clsViewMojoudiAdvance> selectMojoudiAdvance(int codeGorouhKala, int codeKala2, int codeAnbar, string expLevelAfloat,
            ViewLevelAfloat VLevelAfloat1, ViewLevelAfloat VLevelAfloat2, ViewLevelAfloat VLevelAfloat3, string TaTarikh,
            bool WithKala2, bool WithSerial, bool Level1, bool Level2, bool Level3, bool KMAMND, bool EMADNM, bool KPF, bool EPKH, int mode,
            bool WithGotr, bool WithTull, bool WithArzz, List<ViewFIFOSud> ListViewFIFO = null)
        {
            List<int> titles = new clsDBTitle().GetDefaultMojudiTitle(KMAMND, KPF, EMADNM, EPKH);
            DataTable dt = new DataTable();
            SelectMojodi(MojodiMode.PosotiveNegative, ref dt, WithSerial, WithKala2, false, EMADNM, EPKH, KMAMND, KPF, codeGorouhKala, codeKala2, codeAnbar, TaTarikh,
                VLevelAfloat1, VLevelAfloat2, VLevelAfloat3, titles, new List<string>(),
                WithLevel1: Level1, WithLevel2: Level2, WithLevel3: Level3, WithGotr: WithGotr, WithTull: WithTull, WithArz: WithArzz);
            var list = dt.AsEnumerable().Select(p => new clsViewMojoudiAdvance
            {
                Radif = clsMath.val_int(p["radif"]),
                CodeKala = clsMath.val_Decimal(p["code_cala"]),
                NameKala = clsStaticFunction.ToStringNull(p["name"], true),
                Fanni = clsStaticFunction.ToStringNull(p["fanni"], true),
                CodeKala2 = WithKala2 ? clsStaticFunction.ToStringNull(p["code_kkk"], true) : "",
                NameKala2 = WithKala2 ? clsStaticFunction.ToStringNull(p["Kala2Name"], true) : "",
                Serial = WithSerial ? clsStaticFunction.ToStringNull(p["seri"], true) : "",
                ID_Level1 = Level1 ? clsMath.val_long(p["ID_Level1"]) : 0,
                ID_Level2 = Level2 ? clsMath.val_long(p["ID_Level2"]) : 0,
                ID_Level3 = Level3 ? clsMath.val_long(p["ID_Level3"]) : 0,
                NameLevel1 = Level1 ? clsStaticFunction.ToStringNull(p["nameLevel1"], true) : "",
                NameLevel2 = Level2 ? clsStaticFunction.ToStringNull(p["nameLevel2"], true) : "",
                NameLevel3 = Level3 ? clsStaticFunction.ToStringNull(p["nameLevel3"], true) : "",
                Gotr = WithGotr ? clsMath.val_double(p["gotr"]) : 0,
                Tull = WithTull ? clsMath.val_double(p["tull"]) : 0,
                Arzz = WithArzz ? clsMath.val_double(p["arzz"]) : 0,
                Tedad = clsMath.val_double(p["tedad"]),
            }).ToList();

            PricePatternType baha = (PricePatternType)mode;
            List<ViewFIFOSud> rows = null;
            if (baha == PricePatternType.FIFO && ListViewFIFO != null)
                rows = ListViewFIFO;
            else if (baha == PricePatternType.FIFO || baha == PricePatternType.ميانگين || baha == PricePatternType.آخرين_خريد || baha == PricePatternType.شناسايي_ويژه)
            {
                bool shenasaee = baha == PricePatternType.شناسايي_ويژه;
                rows = SelectStockMoves(codeGorouhKala, codeKala2, "", codeAnbar, 0, "", TaTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, titles,
                    VLevelAfloat1, VLevelAfloat2, VLevelAfloat3, null, null, null, false, WithKala2, WithSerial || shenasaee, shenasaee ? (bool?)true : null, Level1, Level2, Level3);
                CalcSud(rows, baha, false);
            }
            if (rows != null)
                foreach (var t in list)
                {
                    var last = LastMove(rows, t.CodeKala, t.CodeKala2, t.Serial, t.ID_Level1, t.ID_Level2, t.ID_Level3);
                    if (last != null)
                        t.PriceKol = Math.Floor(clsMath.val_Decimal(t.Tedad) * clsMath.val_Decimal(last.MPrice));
                    t.Price = t.Tedad == 0 ? 0 : t.PriceKol / clsMath.val_Decimal(t.Tedad);
                }
            return list;
        }
        #endregion
    }
}
