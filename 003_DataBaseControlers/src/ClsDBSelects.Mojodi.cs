/*
 * Builds, as text, a grouped SQL query of stock on hand per item up to a date, for a caller to run
 * inside its own statement. SelectMojodiSub first gathers filter predicates into a list joined by
 * "and", then picks the dimension columns to group by. It writes an inner select of filtered
 * factor lines carrying those columns and the count expressions of clsUTCommon. It then wraps that
 * select in an outer one that joins name tables, groups, numbers the rows and keeps groups by the
 * sign of input less output. Sum0 stands in a zero wherever a sum expression comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The body of SelectMojodi's "selmojodi" CTE: stock on hand per item up to TaTarikh (what came
        /// in less what went out, as clsUTCommon's CaseTedad/TedadInput/TedadOuput count it), one row
        /// per item and, as the With flags ask, per serial, second code, warehouse, level, party and
        /// measure, numbered by radif and kept by mojType. Returned as text because SelectMojodi runs it
        /// inside its own statement. The screen-only arguments (ArrclsOrderby, EShowType, ShowInBaste,
        /// ShowRecindex, ...) do not change the text.
        /// </summary>
        public string SelectMojodiSub(MojodiMode mojType, bool WithSerial, bool WithKala2,
         bool WithAddress, bool EMADNM, bool EPKH, bool KMAMND, bool KPF,
         int CodeGorouhKala, int codeKala2, int CodeAnbar,
         string TaTarikh, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, List<int> SelectedTitles, List<string> facType, string Serial,
         bool WithAnbar, bool WithInput, bool WithOutput, bool CalculateSumBaste, int AsKala, int Takala, List<bargg> bargs,
         ENKhadamiti Khadamati, List<int> LstKala, bool WithLevel1, bool WithLevel2, bool WithLevel3, List<ListFactorKHFor> lstNotInFactors,
         bool ShowNullSerial, bool onlySefareshatKharid, bool onlySefareshatForosh, bool onlyAmanati, bool WithGate, bool WithGotr,
         bool WithTull, bool WithArz, bool WithMass, bool WithCodeKF, bool CalculateSumGatee, decimal CodeKF, int? PageIndex, int? PageSize,
         List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, string DBName,
         bool WithName, bool WithVahed, bool ShowInBaste, bool ShowFanni, bool ShowPrice_kh, bool ShowType, bool ShowPrice_for, bool ShowPrice_for2, bool ShowPrice_for3, bool ShowPrice_for4,
         bool ShowRecindex, bool ShowMaliat, bool ShowAvarez, bool ShowConsumerPrice, bool ShowConsumerPrice2, bool ShowConsumerPrice3, List<int> ListGroupKala,
         bool WithZaribGotr, bool WithOutHiddenKala, long UserID, bool MojodiWithKasrSefaresh, byte? IDSubstation, object codeAnbars, bool ShowAnbar, bool OnlyAvalDore,
         EnShowType EShowType, bool ShowTypeOnly, bool tedadiWithOneSerial, long workStationID, long pert, bool withID, bool WithMojoudiType,
         decimal? Gotr, decimal? Tull, decimal? Arz, long CostDomainID)
        {
            clsUTCommon utCommon = new clsUTCommon();
            // Table prefix put before every table of both the inner and outer query: empty for the
            // current database, otherwise, for a corrected name such as "Arch", "Arch.dbo.factor".
            string db = "";
            if (!string.IsNullOrEmpty(DBName))
            {
                // correctDBName may return empty text, and then no prefix is used.
                DBName = new clsUTDataBase().correctDBName(DBName);
                db = DBName == "" ? "" : DBName + ".dbo.";
            }
            // A null or empty title list is replaced by the default stock titles for the four
            // flags, so the title filter always gets a list.
            if (SelectedTitles == null || SelectedTitles.Count == 0)
                SelectedTitles = new clsDBTitle().GetDefaultMojudiTitle(KMAMND, KPF, EMADNM, EPKH);
            // MojodiWithKasrSefaresh counts outgoing lines exactly as KPF does, both in CaseTedad
            // and in the output sum.
            bool kpf = KPF || MojodiWithKasrSefaresh;
            // A non-empty Serial turns on serial grouping and the tozih join even when WithSerial
            // is false, because the serial filter reads tozih columns.
            bool withSerial = WithSerial || (Serial ?? "") != "";
            // ShowAnbar alone also groups by warehouse, so that the warehouse name can be joined.
            bool withAnbar = WithAnbar || ShowAnbar;

            #region where
            // Each entry becomes one conjunct of the inner WHERE, in the order added.
            var where = new List<string>();
            where.Add("factor.vo_kh>0");
            where.Add(new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name));
            where.Add(utCommon.GetListWhere("title", "code", SelectedTitles));
            where.Add(utCommon.GetExpListNfactor(facType ?? new List<string>(), "title"));
            if (bargs != null && bargs.Count > 0)
                where.Add(utCommon.GetExpListBargg(bargs, "title"));
            List<decimal> subGroups = new List<decimal>();
            // For a group code, its subgroups are fetched so the group filter covers them too;
            // otherwise the list stays empty.
            if (new clsUtAnbar().IsGroupCala(CodeGorouhKala))
                subGroups = new clsDBType().SelectSubCodeGorouh(CodeGorouhKala);
            where.Add(utCommon.GetExpCodeGroupKala(CodeGorouhKala, subGroups, "factor"));
            // Zero or a negative value means any second code.
            if (codeKala2 > 0) where.Add("factor.code_kkk=" + codeKala2);
            where.Add(utCommon.GetExpCodeAnbar(CodeAnbar));
            // codeAnbars is only used when it is an IEnumerable<int> such as int[] or List<int>;
            // null or any other type adds no warehouse filter.
            var anbars = codeAnbars as IEnumerable<int>;
            if (anbars != null && anbars.Any()) where.Add("factor.anbar in(" + string.Join(",", anbars) + ")");
            where.Add(utCommon.GetExpTaTarikh(TaTarikh ?? "", "factorheader"));
            // The serial filter is added only when tozih is joined in the inner select.
            if (withSerial) where.Add(utCommon.GetExpSerial(Serial ?? "", "tozih", ShowNullSerial));
            string expLevel1 = "", expLevel2 = "", expLevel3 = "";
            List<long> l1 = new List<long>(), l2 = new List<long>(), l3 = new List<long>();
            var dbLevel = new clsDBLevelAfloats();
            // Each call fills the expression for its own level; an expression left empty adds no
            // filter for that level.
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l1, EnLevel.l1, ref expLevel1, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l2, EnLevel.l2, ref expLevel2, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l3, EnLevel.l3, ref expLevel3, "factor", true, true);
            foreach (var e in new[] { expLevel1, expLevel2, expLevel3 })
                if (e != "") where.Add(e);
            // anbar is left-joined, so these filters also drop lines whose item has no anbar row.
            if (Khadamati == ENKhadamiti.OnlyKhadamati) where.Add("anbar.khdm=1");
            else if (Khadamati == ENKhadamiti.OnlyWithoutKhadamati) where.Add("anbar.khdm=0");
            if (LstKala != null && LstKala.Count > 0) where.Add("factor.code_cala in(" + string.Join(",", LstKala) + ")");
            // Both bounds are inclusive: AsKala 100 and Takala 200 keep codes 100 to 200, and zero
            // leaves that side open.
            if (AsKala > 0) where.Add("factor.code_cala>=" + AsKala);
            if (Takala > 0) where.Add("factor.code_cala<=" + Takala);
            if (ListGroupKala != null && ListGroupKala.Count > 0) where.Add("anbar.type_code in(" + string.Join(",", ListGroupKala) + ")");
            // Each excluded invoice adds its own clause: kh_for 1 and factor 25 give
            // "not(factor.kh_for=1 and factor.factor=25)".
            if (lstNotInFactors != null)
                foreach (var f in lstNotInFactors)
                    where.Add("not(factor.kh_for=" + f.kh_for + " and factor.factor=" + f.factor + ")");
            if (CodeKF > 0) where.Add("factor.code_kf=" + CodeKF);
            // The filter compares against the enum's integer value, not its name.
            if (OnlyAvalDore) where.Add("title.bargg=" + clsMath.val_intEnum(bargg.AvalDore));
            // The size filters are added only when a value is given; null leaves every size in.
            if (Gotr.HasValue) where.Add(utCommon.GetExpGotr(Gotr, "factor", "gotr", false));
            if (Tull.HasValue) where.Add(utCommon.GetExpTull(Tull, "factor", "tull", false));
            if (Arz.HasValue) where.Add(utCommon.GetExpArz(Arz, "factor", "arzz", false));
            if (CostDomainID > 0) where.Add(utCommon.GetExpCostDomainID(CostDomainID, "factorheader", "CostDomain_ID", false));
            if (ListSearchField != null && ListSearchField.Count > 0) where.Add(new FilterSearch().GetWherePredicatedS(ListSearchField));
            #endregion

            #region the grouped dimensions
            // column of the inner rows, column name in the result
            var dims = new List<string>();
            // The order of dims sets both the row_number order and the grouped columns, and each
            // name must match a column of the inner select.
            if (withSerial) { dims.Add("seri"); dims.Add("CodeRahgiri"); }
            if (WithKala2) dims.Add("code_kkk");
            if (withAnbar) dims.Add("anbar");
            if (WithLevel1) dims.Add("ID_Level1");
            if (WithLevel2) dims.Add("ID_Level2");
            if (WithLevel3) dims.Add("ID_Level3");
            if (WithCodeKF) dims.Add("code_kf");
            if (WithGotr) dims.Add("gotr");
            if (WithZaribGotr) dims.Add("ZaribGotr");
            if (WithTull) dims.Add("tull");
            if (WithArz) dims.Add("arzz");
            if (WithMass) dims.Add("mass");
            if (WithGate) dims.Add("gatee");
            #endregion

            // One row per factor line that passes the filters; ABS(kh_for) lets lines of both
            // signs match the same title code.
            string inner = "select factor.code_cala"
                + (withSerial ? ",isnull(tozih.seri,N'') as seri,isnull(tozih.codeRahgiri,N'') as CodeRahgiri" : "")
                + (WithKala2 ? ",factor.code_kkk" : "") + (withAnbar ? ",factor.anbar" : "")
                + (WithLevel1 ? ",factor.ID_Level1" : "") + (WithLevel2 ? ",factor.ID_Level2" : "") + (WithLevel3 ? ",factor.ID_Level3" : "")
                + (WithCodeKF ? ",factor.code_kf" : "") + (WithGotr ? ",factor.gotr" : "") + (WithZaribGotr ? ",factor.ZaribGotr" : "")
                + (WithTull ? ",factor.tull" : "") + (WithArz ? ",factor.arzz" : "") + (WithMass ? ",factor.mass" : "") + (WithGate ? ",factor.gatee" : "")
                + "," + utCommon.CaseTedad(KMAMND, kpf, EMADNM, EPKH, withSerial ? "tozih" : "", "factor", "title", "nfactorsetting", tedadiWithOneSerial, WithMojoudiType)
                + (CalculateSumBaste ? "," + utCommon.CaseBaste(KMAMND, kpf, EMADNM, EPKH) : "")
                + (CalculateSumGatee ? "," + utCommon.CaseGatee(KMAMND, kpf, EMADNM, EPKH) : "")
                + " from " + db + "factor join " + db + "factorheader on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor"
                + " join " + db + "title on ABS(factor.kh_for)=title.Code join " + db + "nfactorsetting on title.N_factor=nfactorsetting.N_factor"
                + " left outer join " + db + "anbar on factor.code_cala=anbar.code_cala"
                + (withSerial ? " left outer join " + db + "tozih on factor.kh_for=tozih.kh_for and factor.factor=tozih.factor and factor.Radif=tozih.Radif" : "")
                + " where " + string.Join(" and ", where);

            // Sum0 keeps the arithmetic valid: when TedadInput returns empty text, tedad becomes
            // "(0-...)" instead of "(-...)".
            string tedadIn = Sum0(utCommon.TedadInput(EMADNM, EPKH, onlySefareshatKharid, onlyAmanati));
            string tedadOut = Sum0(utCommon.TedadOuput(KMAMND, kpf, onlySefareshatForosh, onlyAmanati));
            string tedad = "(" + tedadIn + "-" + tedadOut + ")";
            string having;
            // mojType picks the sign test on each group's balance; any other value keeps every
            // group through "1=1".
            switch (mojType)
            {
                case MojodiMode.Posotive: having = tedad + ">0"; break;
                case MojodiMode.Negative: having = tedad + "<0"; break;
                case MojodiMode.PosotiveNegative: having = tedad + "<>0"; break;
                case MojodiMode.ZeroNegative: having = tedad + "<=0"; break;
                case MojodiMode.ZeroPositive: having = tedad + ">=0"; break;
                default: having = "1=1"; break;
            }

            // Every non-aggregated column of select must also appear here, so each join below adds
            // to both lists.
            var groupBy = new List<string> { "f.code_cala", "anbar.name", "anbar.vahed", "anbar.fanni", "anbar.MojoudiType" };
            // radif numbers the groups by item and then by the dimensions in dims order, since the
            // query itself has no ORDER BY.
            var select = new List<string>
            {
                "row_number() over (order by f.code_cala" + string.Concat(dims.Select(d => ",f." + d)) + ") as radif",
                "f.code_cala", "anbar.name", "anbar.vahed", "anbar.fanni", "isnull(anbar.MojoudiType,0) as MojoudiType",
            };
            foreach (var d in dims) { select.Add("f." + d); groupBy.Add("f." + d); }
            string joins = " left outer join " + db + "anbar on f.code_cala=anbar.code_cala";
            // Lookups are left joins wrapped in isnull, so a missing name gives empty text instead
            // of dropping the group.
            if (WithKala2) { select.Add("isnull(rang.sshhr,N'') as Kala2Name"); groupBy.Add("rang.sshhr"); joins += " left outer join " + db + "rang on f.code_kkk=rang.code_rang"; }
            if (WithAddress) { select.Add("isnull(tblcalaaddress.Address,N'') as Address"); groupBy.Add("tblcalaaddress.Address"); joins += " left outer join " + db + "tblcalaaddress on f.code_cala=tblcalaaddress.Code_Cala"; }
            if (withAnbar) { select.Add("isnull(store.Nn_anb,N'') as anbarName"); groupBy.Add("store.Nn_anb"); joins += " left outer join " + db + "store on f.anbar=store.Cc_anb"; }
            // The three levels join the same view under the aliases lvl1 to lvl3, so their columns
            // do not clash.
            for (int i = 1; i <= 3; i++)
            {
                bool withLevel = i == 1 ? WithLevel1 : i == 2 ? WithLevel2 : WithLevel3;
                if (!withLevel) continue;
                string l = "lvl" + i;
                select.Add("isnull(" + l + ".nameLevelAfloat,N'') as nameLevel" + i);
                select.Add("isnull(" + l + ".codeConcat,N'') as codeConcat" + i);
                groupBy.Add(l + ".nameLevelAfloat"); groupBy.Add(l + ".codeConcat");
                joins += " left outer join " + db + "View_LevelAfloatWithOutTel " + l + " on f.ID_Level" + i + "=" + l + ".IDLevelAfloat";
            }
            if (WithCodeKF) { select.Add("isnull(hesab.onvan,N'') as onvan"); groupBy.Add("hesab.onvan"); joins += " left outer join " + db + "hesab on f.code_kf=hesab.code"; }
            if (ShowPrice_kh) { select.Add("anbar.price_kh"); groupBy.Add("anbar.price_kh"); }
            // This join reads anbar.type_code, so it relies on the anbar join that joins already
            // begins with.
            if (ShowType) { select.Add("type.Code as typeCode"); select.Add("type.name as typeName"); groupBy.Add("type.Code"); groupBy.Add("type.name"); joins += " left outer join " + db + "type on anbar.type_code=type.Code"; }
            // Each tuple holds the flag, the anbar column and the alias it gets in the result.
            var prices = new[] { Tuple.Create(ShowPrice_for, "price_for", "Price_for"), Tuple.Create(ShowPrice_for2, "price_for2", "Price_for2"), Tuple.Create(ShowPrice_for3, "price_for3", "Price_for3"),
                Tuple.Create(ShowPrice_for4, "price_for4", "Price_for4"), Tuple.Create(ShowConsumerPrice, "ConsumerPrice", "ConsumerPrice"),
                Tuple.Create(ShowConsumerPrice2, "ConsumerPrice2", "ConsumerPrice2"), Tuple.Create(ShowConsumerPrice3, "ConsumerPrice3", "ConsumerPrice3") };
            foreach (var p in prices.Where(p => p.Item1)) { select.Add("anbar." + p.Item2 + " as " + p.Item3); groupBy.Add("anbar." + p.Item2); }
            select.Add(tedad + " as tedad");
            // pert is a percentage: tedad 50 and pert 10 give tedadpert 5 and tedadkhales 45;
            // "/100.0" keeps SQL from integer division.
            select.Add("(" + tedad + "*" + pert + "/100.0) as tedadpert");
            select.Add("(" + tedad + "-" + tedad + "*" + pert + "/100.0) as tedadkhales");
            if (WithInput) select.Add(tedadIn + " as input");
            if (WithOutput) select.Add(tedadOut + " as output");
            if (CalculateSumBaste) select.Add("(" + utCommon.BasteInput(EMADNM, EPKH) + "-" + utCommon.BasteOutput(KMAMND, kpf) + ") as baste");
            // When gatee is already a grouped column, the sum is named SumGatee so two columns are
            // not both called gatee.
            if (CalculateSumGatee) select.Add("(" + utCommon.GateeInput(EMADNM, EPKH) + "-" + utCommon.GateeOutput(KMAMND, kpf) + ") as " + (WithGate ? "SumGatee" : "gatee"));

            // The text is a bare select with GROUP BY and HAVING and no ORDER BY, ready to sit
            // inside the caller's CTE.
            return "select " + string.Join(",", select) + " from (" + inner + ") as f" + joins
                + " group by " + string.Join(",", groupBy) + " having " + having;
        }

        /// <summary>
        /// A sum expression of clsUTCommon, or 0 where the flags leave it empty.
        /// </summary>
        private static string Sum0(string exp)
        {
            // Any clsUTCommon sum expression that comes back null or empty becomes the literal 0.
            return string.IsNullOrEmpty(exp) ? "0" : exp;
        }
    }
}
