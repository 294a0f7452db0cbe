/*
 * Builds T-SQL text by string concatenation and runs it through clsDAL._Select into
 * caller-supplied DataTables. SelectMojodi wraps the query text produced by SelectMojodiSub in a
 * CTE named selmojodi. It optionally computes column totals over that CTE, then reads one page of
 * it. GetListSerial turns rows from such a result into ViewSerial objects. GetDtLastPrice builds a
 * query that keeps one ranked factor row per item, with a computed per-unit price, and runs it
 * only when a table is passed in. Either way it returns the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Linq;
using Utilities;



namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {

        /// <summary>
        /// Returns false when clsDAL reports an error after the page query, true otherwise. The
        /// result rows are written into dt. Every filter and column flag is forwarded unchanged to
        /// SelectMojodiSub, except that EnShowType.NToG and a literal false are inserted at fixed
        /// positions.
        /// </summary>
        public bool SelectMojodi(MojodiMode mojType, ref DataTable dt, bool WithSerial, bool WithKala2,
         bool WithAddress, bool EMADNM, bool EPKH, bool KMAMND, bool KPF,
         int CodeGorouhKala, int codeKala2, int CodeAnbar,
         string TaTarikh, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, List<int> SelectedTitles, List<string> facType, string Serial = "",
         bool WithAnbar = false, bool WithInput = false, bool WithOutput = false, bool CalculateSumBaste = false, int AsKala = 0, int Takala = 0, List<bargg> bargs = null,
         ENKhadamiti Khadamati = ENKhadamiti.OnlyWithoutKhadamati, List<int> LstKala = null, bool WithLevel1 = false, bool WithLevel2 = false, bool WithLevel3 = false, List<ListFactorKHFor> lstNotInFactors = null,
         bool ShowNullSerial = true, bool onlySefareshatKharid = false, bool onlySefareshatForosh = false, bool onlyAmanati = false, bool WithGate = false, bool WithGotr = false,
         bool WithTull = false, bool WithArz = false, bool WithMass = false, bool WithCodeKF = false, bool CalculateSumGatee = false, decimal CodeKF = 0, int? PageIndex = null, int? PageSize = null,
         List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, string DBName = "", List<clsColumnTotalOperation> lstColumnTotalOperation = null,
         bool WithName = true,
         bool WithVahed = true,
         bool ShowInBaste = false,
         bool ShowFanni = true,
         bool ShowPrice_kh = false,
         bool ShowType = false,
         bool ShowPrice_for = false,
         bool ShowPrice_for2 = false,
         bool ShowPrice_for3 = false,
         bool ShowPrice_for4 = false,
         bool ShowRecindex = false,
         bool ShowMaliat = false,
         bool ShowAvarez = false,
         bool ShowConsumerPrice = false,
         bool ShowConsumerPrice2 = false,
         bool ShowConsumerPrice3 = false,
         List<int> ListGroupKala = null,
         bool WithZaribGotr = false,
         bool WithOutHiddenKala = false, long UserID = 0, bool MojodiWithKasrSefaresh = false, byte? IDSubstation = 0,
         object codeAnbars = null,
         bool ShowAnbar = false,
         bool OnlyAvalDore = false, bool tedadiWithOneSerial = true,
            long workStationID = 0, long pert = 0, bool withID = true,
         bool WithMojoudiType = false,
         decimal? Gotr = null,
         decimal? Tull = null,
         decimal? Arz = null,
         long CostDomainID = 0)
        {

            // A null list is replaced so that SetTotalOperation and the Count check below always
            // get a list. With an empty list, no totals query is run.
            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            // This aggregate select list is built from viewMojodi's shape and used only in the
            // totals query.
            string strTotalOperation = new clsUTCommon().SetTotalOperation<viewMojodi>(lstColumnTotalOperation);
            // The inner query becomes a CTE so both the totals query and the paged query can read
            // it by the name selmojodi without repeating its text.
            string strSql = @"with selmojodi as( ";
            strSql += @SelectMojodiSub(mojType, WithSerial,
 WithKala2,
 WithAddress, EMADNM, EPKH, KMAMND, KPF,
 CodeGorouhKala,
 codeKala2, CodeAnbar,
 TaTarikh, vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, SelectedTitles, facType, Serial,
 WithAnbar, WithInput, WithOutput, CalculateSumBaste, AsKala, Takala, bargs,
 Khadamati, LstKala, WithLevel1, WithLevel2, WithLevel3, lstNotInFactors, ShowNullSerial, onlySefareshatKharid,
 onlySefareshatForosh, onlyAmanati, WithGate, WithGotr, WithTull, WithArz, WithMass, WithCodeKF,
 CalculateSumGatee, CodeKF, PageIndex, PageSize, ListSearchField, ArrclsOrderby, DBName,
 WithName, WithVahed, ShowInBaste, ShowFanni, ShowPrice_kh, ShowType, ShowPrice_for, ShowPrice_for2, ShowPrice_for3, ShowPrice_for4, ShowRecindex, ShowMaliat, ShowAvarez, ShowConsumerPrice, ShowConsumerPrice2, ShowConsumerPrice3, ListGroupKala,
 WithZaribGotr, WithOutHiddenKala, UserID, MojodiWithKasrSefaresh, IDSubstation, codeAnbars, ShowAnbar, OnlyAvalDore,
 EnShowType.NToG, false, tedadiWithOneSerial, workStationID, pert, withID, WithMojoudiType,
 Gotr, Tull, Arz, CostDomainID);
            strSql += ")";
            // Totals are only computed when there is no paging or on page 1. On later pages the
            // items in lstColumnTotalOperation keep whatever Value they already had.
            if (lstColumnTotalOperation.Count() > 0 && (PageIndex == null || PageIndex == 1))
            {
                DataTable dtSumColumnResult = new DataTable();
                // strSql still ends at the closing CTE parenthesis here, so this appends the
                // aggregate select to a copy. It does not change the text used for the page query
                // below.
                string strSumSql = strSql + @"select " + strTotalOperation + " from selmojodi ";
                clsDAL._Select(ref dtSumColumnResult, strSumSql);
                foreach (clsColumnTotalOperation item in lstColumnTotalOperation)
                {
                    // Each total is read from the first row of the aggregate result by its alias
                    // AsName. The totals query therefore must return at least one row.
                    item.Value = clsStaticFunction.ToStringNull(dtSumColumnResult.Rows[0][item.AsName]);
                }
            }
            // Paging relies on the CTE exposing a 1-based radif column. For example, PageIndex 3
            // with PageSize 50 gives radif > 100 and radif <= 150. Without a PageIndex, all rows
            // are returned, ordered by radif.
            strSql += @"select * from selmojodi where 1=1 " + (PageIndex == null ? @"" : @"and (radif> " + ((PageIndex - 1) * PageSize) + " and radif<=" + (PageIndex * PageSize) + ")") + @" order by radif ";
            clsDAL._Select(ref dt, strSql);
            // Success is judged only by clsDAL.err after the second select. An error text left
            // over from the totals query would also surface here if the page query does not reset
            // it.
            if (clsDAL.err != string.Empty)
                return false;
            return true;
        }


        #region ////////////////تبدیل به string
        /// <summary>
        /// The table must contain the columns seri, radif, codeRahgiri, code_cala and name. Rows
        /// whose seri is an empty string are dropped, so the list can be shorter than the table.
        /// </summary>
        public List<ViewSerial> GetListSerial(DataTable DTMojudi)
        {
            // The query is deferred and only runs when ToList is called below. radif and code_cala
            // go through clsMath.val_int, while the other columns are taken as their ToString
            // values.
            var Ser = from p in DTMojudi.AsEnumerable()
                      where p["seri"].ToString() != ""
                      select new ViewSerial
                      {
                          radif = clsMath.val_int(p["radif"]),
                          seri = p["seri"].ToString(),
                          codeRahgiri = p["codeRahgiri"].ToString(),
                          code_cala = clsMath.val_int(p["code_cala"]),
                          name = p["name"].ToString(),
                      };

            return Ser.ToList();
        }

        /// <summary>
        /// Returns the built SQL in every case. The query is executed into dtKhPrice only when
        /// dtKhPrice is not null, so passing null yields just the text. FactorPriceMode selects
        /// both the type CASE expression and the title filter. The with-flags add matching columns,
        /// partition keys and group-by keys.
        /// </summary>
        public string GetDtLastPrice(ref DataTable dtKhPrice, int CodeGorouhKala, int codeCala2, int codeAnbar, string Serial, bool WithAvamel, List<int> SelectedTitles, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, bool WithSerial = false, bool WithKhadamati = true, string TaTarikh = "", List<string> facType = null, bool WithKala2 = false, Utilities.EnBuyFactorPriceMode FactorPriceMode = EnBuyFactorPriceMode.خرید, bool withLevel1 = false, bool withLevel2 = false, bool withLevel3 = false, long? User_ID = null, byte? IDSubstation = 0)
        {
            clsUTCommon fctCommon = new clsUTCommon();
            // Substation restriction applied to factorheader. It is joined into the final WHERE
            // with AND, so it must be a valid boolean SQL expression.
            string ExpSubstation2 = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);

            if (facType == null)
                facType = new List<string>();
            string fExpLevel1 = @"";
            string fExpLevel2 = @"";
            string fExpLevel3 = @"";
            List<long> levelAfloat1ID = new List<long>();
            List<long> levelAfloat2ID = new List<long>();
            List<long> levelAfloat3ID = new List<long>();



            clsDBLevelAfloats dbLevelAfloats = new clsDBLevelAfloats();

            // GetExp is called once for each level, with all three views each time. The filter
            // text comes back through the ref string and stays empty when there is nothing to
            // filter; the WHERE clause below then substitutes 1=1 for it.
            dbLevelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref levelAfloat1ID, EnLevel.l1, ref fExpLevel1, "factor", true, true);
            dbLevelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref levelAfloat2ID, EnLevel.l2, ref fExpLevel2, "factor", true, true);
            dbLevelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref levelAfloat3ID, EnLevel.l3, ref fExpLevel3, "factor", true, true);

            // A zero or negative code means no filter. Each optional condition falls back to 1=1
            // so it can be joined with AND unconditionally.
            string expCodeKala2 = codeCala2 > 0 ? @"factor.code_kkk =" + codeCala2 : @" 1=1 ";
            string expCodeAnbar = codeAnbar > 0 ? @"factor.anbar =" + codeAnbar : @" 1=1 ";
            // Single quotes in the serial are doubled before it is embedded in an N'' literal. The
            // condition refers to the selTozih alias, which is only joined when WithSerial is set.
            // For the same reason it is only used under that flag.
            string expSerial = Serial != "" ? @"selTozih.seri=N'" + (Serial ?? "").Replace("'", "''") + "'" : @" 1=1 ";
            string expTaTarikh = fctCommon.GetExpTaTarikh(TaTarikh, "factorHeader");
            string expSelectedTitles = fctCommon.GetListWhere("title", "Code", SelectedTitles);
            string expfacType = fctCommon.GetExpListNfactor(facType, "title");
            string exptype = "";
            // Builds the SQL for the result column type. Purchase titles get
            // LastPriceType.KharidPrice. Sale titles get Nagdi when LastPriceKH equals NtYek, and
            // Pishfaktor when LastPriceKH is otherwise positive. The remaining cases depend on the
            // mode.
            switch (FactorPriceMode)
            {
                case EnBuyFactorPriceMode.خرید:
                    // Here the inner ternary is always true, so the fallback is 3 when
                    // title.ttoll=1 and -1 otherwise.
                    exptype = @"(case when title.bargg=" + (int)bargg.kharid + " then " + (int)LastPriceType.KharidPrice + " else (case when title.bargg=" + (int)bargg.Forosh + " and (LastPriceKH =" + clsMath.val_intEnum(EnTypeLastPriceKH.NtYek) + ") then " + (int)LastPriceType.Nagdi + " else  (case when title.bargg=" + (int)bargg.Forosh + " and LastPriceKH > 0 then " + (int)LastPriceType.Pishfaktor + " else " + (FactorPriceMode == EnBuyFactorPriceMode.خرید ? @"(case when title.ttoll=1 then 3 else " + (-1) + " end ) " : (-1).ToString()) + @" end ) end )end )";
                    break;
                case EnBuyFactorPriceMode.تولید_خرید:
                    // In this mode the fallback chain is ordered: ttoll equal to Tolid gives 3,
                    // then bargg BForosh gives 4, then Vo_Kh Anbardari or Samanedahi gives 5, else
                    // -1. An earlier match wins. For example, a title with ttoll Tolid and bargg
                    // BForosh yields 3.
                    exptype = "(case when title.bargg=" + clsMath.val_intEnum(bargg.kharid) + " \n    then " + clsMath.val_intEnum(LastPriceType.KharidPrice) + " else \n\t   (case when title.bargg=" + clsMath.val_intEnum(bargg.Forosh) + " and (LastPriceKH =" + clsMath.val_intEnum(EnTypeLastPriceKH.NtYek) + ") \n\t\t    then " + clsMath.val_intEnum(LastPriceType.Nagdi) + " else  \n\t\t\t (case when title.bargg=" + clsMath.val_intEnum(bargg.Forosh) + " and LastPriceKH > 0 \n\t\t\t\tthen " + clsMath.val_intEnum(LastPriceType.Pishfaktor) + " else \n\t\t\t\t " + (FactorPriceMode == EnBuyFactorPriceMode.تولید_خرید ?
                    (" (case when title.ttoll=" + clsMath.val_intEnum(EnTolidMasraf.Tolid) + " then 3 else \n\t\t\t\t                (case when title.bargg=" + clsMath.val_intEnum(bargg.BForosh) + " then 4 else \n\t\t\t\t\t                (case when title.Vo_Kh in(" + clsMath.val_intEnum(EnVo_Kh.Anbardari) + "," + clsMath.val_intEnum(EnVo_Kh.Samanedahi) + ") then 5 else \n\t\t\t\t\t   -1 end ) \n\t\t\t\t\tend ) \n\t\t\t\t   end)  \n") : (-1).ToString())
                + "\t\t\t  end) \n\t   end )\n\tend )";
                    break;
                case EnBuyFactorPriceMode.تولید:
                    exptype = @"(case when title.bargg=" + (int)bargg.kharid + " then " + (int)LastPriceType.KharidPrice + " else (case when title.bargg=" + (int)bargg.Forosh + " and (LastPriceKH =" + clsMath.val_intEnum(EnTypeLastPriceKH.NtYek) + ") then " + (int)LastPriceType.Nagdi + " else  (case when title.bargg=" + (int)bargg.Forosh + " and LastPriceKH > 0 then " + (int)LastPriceType.Pishfaktor + " else " + (FactorPriceMode == EnBuyFactorPriceMode.تولید ? @"(case when title.ttoll=1 then 3 else " + (-1) + " end ) " : (-1).ToString()) + @" end ) end )end )";
                    break;
            }
            // Outer select over anbar rows, with t columns added per flag. The outer column list
            // must stay in step with the columns produced inside t.
            string expColTselKH = @"(select anbar.code_cala,anbar.in_baste,t.price ,t.date,t.type,t.currency ";
            if (WithAvamel)
                expColTselKH += @",t.priceNakhales,t.sumTakhfif,t.sumAvamel ";
            if (WithKala2)
                expColTselKH += @",t.code_kkk ";
            if (WithSerial)
                expColTselKH += @",t.seri as seri ";
            if (withLevel1)
                expColTselKH += @",t.ID_Level1 ";
            if (withLevel2)
                expColTselKH += @",t.ID_Level2 ";
            if (withLevel3)
                expColTselKH += @",t.ID_Level3 ";
            // When WithKhadamati is false, only anbar rows with KHDM=0 are kept. row_number is
            // partitioned by code_cala plus each optional key, so each item gets its own ranking
            // for each combination of those keys.
            expColTselKH += @"from (select * from anbar where 1=1 and " + (WithKhadamati ? " 1=1 " : " KHDM=0 ") + @") as anbar left outer join (select row_number() over (partition by factor.code_cala  ";
            if (WithKala2)
                expColTselKH += ",factor.code_kkk ";
            if (WithSerial)
                expColTselKH += ",selTozih.seri ";
            if (withLevel1)
                expColTselKH += ",factor.ID_Level1 ";
            if (withLevel2)
                expColTselKH += ",factor.ID_Level2 ";
            if (withLevel3)
                expColTselKH += ",factor.ID_Level3 ";

            // Within a partition the most recent factorheader date ranks first. Ties are broken by
            // cnftitle.ID, currency, and the descending ordering from GetExpOrderVOKH (level 2 in
            // تولید_خرید, otherwise 1). Only seq 1 is kept later.
            expColTselKH += @"order by factor.code_cala asc ";
            if (WithKala2)
                expColTselKH += @",factor.code_kkk asc ";
            if (WithSerial)
                expColTselKH += @",selTozih.seri asc ";
            // Per-unit price: take LastPriceKH when positive, else price. When Ssett contains 't',
            // subtract (takkh + takkhHF) divided by the GetTedad quantity. Add the net factor-row
            // adjustment divided by that quantity. When TashimKerAnam is تسهیم_شود, also add
            // fi_ker plus anaam spread over the summed quantity of all rows in the same factor.
            expColTselKH += @",factorheader.date desc, cnftitle.ID ,factorheader.currency, " + fctCommon.GetExpOrderVOKH(FactorPriceMode == EnBuyFactorPriceMode.تولید_خرید ? 2 : 1, "factor") + @" desc) as seq,factor.code_cala," + (WithKala2 ? "factor.code_kkk," : "") + "" + (withLevel1 ? "factor.ID_Level1," : "") + "" + (withLevel2 ? "factor.ID_Level2," : "") + "" + (withLevel3 ? "factor.ID_Level3," : "") + @"factorheader.[DATE] as date,factorheader.currency, (case when LastPriceKH >0 then (LastPriceKH) else (price) end)-(case when charindex('t',title.Ssett)> 0 then (factor.takkh + factor.takkhHF)/ (" +
                                fctCommon.GetTedad(-9999999, -9999999, -9999999, -9999999, -9999999, "factor", "title") + @") else 0 end)+isnull(factoravamelradifi.mablag,0)/(" +
                                fctCommon.GetTedad(-9999999, -9999999, -9999999, -9999999, -9999999, "factor", "title") + @") +(case when title.TashimKerAnam=" + clsMath.val_intEnum(EnTashim.تسهیم_شود) + " then (factor.fi_ker+(case when factor.anaam =0 then 0 else factor.anaam/ (select sum( (" + fctCommon.GetTedad(-9999999, -9999999, -9999999, -9999999, -9999999, "ff", "tt") + @")) from factor as ff inner join title as tt on tt.Code= ABS(ff.kh_for) where ff.kh_for=factorheader.kh_for and ff.factor=factorheader.factor group by ff.kh_for,ff.factor )end) )  else 0 end) as price, " + exptype + @"as type ";
            if (WithAvamel)
            {
                // With WithAvamel, the price parts are also returned separately. These are the
                // base price, the per-unit discount (not conditioned on Ssett here) and the
                // per-unit adjustment, which the outer select exposes.
                expColTselKH += ",(case when factor.LastPriceKH >0 then (LastPriceKH) else (price) end) as priceNakhales,(factor.takkh + factor.takkhHF)/(" +
                                fctCommon.GetTedad(-9999999, -9999999, -9999999, -9999999, -9999999, "factor", "title") + ") as sumTakhfif,isnull(factoravamelradifi.mablag,0)/(" + fctCommon.GetTedad(-9999999, -9999999, -9999999, -9999999, -9999999, "factor", "title") + ") as sumAvamel ";
            }
            if (WithSerial)
                expColTselKH += @",selTozih.seri ";
            // The row-adjustment subquery nets amounts per factor row. Afzayandeh, and Khonsa set
            // to add to price, count as plus; Kahandeh, and Khonsa set to subtract, count as
            // minus. The cnftitle join uses only configured last-price titles, so its ID is null
            // for other titles in the ordering.
            expColTselKH += @"from factor inner JOIN title ON ABS(factor.kh_for) = title.Code inner join factorheader on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor "
+ "left outer join (select factoravamelradifi.factor_kh_for ,factoravamelradifi.factor_factor ,factoravamelradifi.factor_radif "
+ ",(isnull(sum(case when avamel.AvType =" + clsMath.val_intEnum(TypeAvamel.Afzayandeh) + " or (avamel.AvType =" + clsMath.val_intEnum(TypeAvamel.Khonsa) + " and avamel.TypeTashim =" + clsMath.val_intEnum(ENTypeTashim.به_قیمت_اضافه_شود) + @") then  factoravamelradifi.mablagh else 0 end),0)- isnull(sum(case when avamel.AvType = " + clsMath.val_intEnum(TypeAvamel.Kahandeh) + " or (avamel.AvType =" + clsMath.val_intEnum(TypeAvamel.Khonsa) + " and avamel.TypeTashim =" + clsMath.val_intEnum(ENTypeTashim.از_قیمت_کسر_شود) + @") then  factoravamelradifi.mablagh else 0 end),0) ) as mablag "
+ "from factoravamelradifi left outer join avamel on factoravamelradifi.Avamel_ID = avamel.ID "
+ "group by factoravamelradifi.factor_kh_for ,factoravamelradifi.factor_factor ,factoravamelradifi.factor_radif "
+ ")factoravamelradifi on abs(factor.kh_for) = factoravamelradifi.factor_kh_for and factor.factor = factoravamelradifi.factor_factor and factor.radif = factoravamelradifi.factor_radif "
+ "left outer join (SELECT [ID],[TitleCode]FROM [dbo].[cnftitle] where [Type]=" + clsMath.val_byteEnum(EnTitleType.موجودی_ریالی_آخرین_خرید) + ") [cnftitle] on [cnftitle].TitleCode=[title].Code ";
            if (WithSerial)
                expColTselKH += "LEFT OUTER JOIN tozih selTozih on factor.radif = selTozih.radif AND  factor.kh_for = selTozih.kh_for and factor.factor = selTozih.factor ";
            if (withLevel1)
                expColTselKH += " left outer join levelafloat levelafloat1 on factor.ID_Level1 = levelafloat1.IDLevelAfloat ";
            if (withLevel1)
                expColTselKH += " left outer join levelafloat levelafloat2 on factor.ID_Level2 = levelafloat2.IDLevelAfloat ";
            if (withLevel1)
                expColTselKH += " left outer join levelafloat levelafloat3 on factor.ID_Level3 = levelafloat3.IDLevelAfloat ";
            // Subgroups are looked up only when the code is a group code. The same code and
            // subgroup list then build the filter on factor here and on anbar in the outer WHERE.
            List<decimal> GK = new List<decimal>();
            if (new clsUtAnbar().IsGroupCala(CodeGorouhKala))
                GK = new clsDBType().SelectSubCodeGorouh(CodeGorouhKala);
            string expCodeGroupKala = new clsUTCommon().GetExpCodeGroupKala(CodeGorouhKala, GK, typeof(factor).Name);

            // If any title is configured for the last-purchase setting, the extra allowed rows are
            // exactly the titles listed in cnftitle for that type. Otherwise sale titles whose
            // LastPriceKH equals NtYek are allowed.
            var hawaleNAgdi = new clsDBCnfTitle().GetOperationTypeTitle(EnTitleOperationType.تنظیمات_آخرین_خرید, null);

            string expHavalheNAgdi = @" 1=1 ";
            // This expression is ORed with the mode filter below, so it widens rather than narrows
            // the set of factor rows.
            if (hawaleNAgdi.Any())
                expHavalheNAgdi = @"title.Code in (SELECT TitleCode FROM cnftitle where Type=" + clsMath.val_byteEnum(EnTitleType.موجودی_ریالی_آخرین_خرید) + ")";
            else
                expHavalheNAgdi = @"(LastPriceKH =" + clsMath.val_intEnum(EnTypeLastPriceKH.NtYek) + " and title.bargg=" + clsMath.val_intEnum(bargg.Forosh) + ")";

            // Mode filter on which titles count as price sources. تولید_خرید accepts purchase and
            // BForosh titles, Tolid titles, Anbardari or Samanedahi rows, and Havale rows that are
            // not sales.
            string expBargeKharid = "";
            switch (FactorPriceMode)
            {
                case EnBuyFactorPriceMode.خرید:
                    expBargeKharid = @" title.bargg =" + clsMath.val_intEnum(bargg.kharid);
                    break;
                case EnBuyFactorPriceMode.تولید_خرید:
                    expBargeKharid = @"(title.bargg in(" + clsMath.val_intEnum(bargg.kharid) + " ," + clsMath.val_intEnum(bargg.BForosh) +
" )  or title.ttoll = " + clsMath.val_intEnum(EnTolidMasraf.Tolid) + @" or title.Vo_Kh in(" + clsMath.val_intEnum(EnVo_Kh.Anbardari) + "," + clsMath.val_intEnum(EnVo_Kh.Samanedahi) + @")  Or ( title.Vo_Kh = " + clsMath.val_intEnum(EnVo_Kh.Havale) + @" and title.bargg != " + clsMath.val_intEnum(bargg.Forosh) + @"))";
                    break;
                case EnBuyFactorPriceMode.تولید:
                    expBargeKharid = @" title.ttoll = 1 ";
                    break;
                default:
                    // Any other mode contributes a false condition. Rows can then still come from
                    // the LastPriceKH and expHavalheNAgdi alternatives.
                    expBargeKharid = @" 1 <> 1 ";
                    break;
            }
            // Every filter is ANDed after the ORed source conditions. The serial filter is only
            // added under WithSerial because it needs the selTozih join. The GROUP BY must list
            // every non-aggregated column used in the select, ordering and price expressions.
            // Grouping also collapses rows that are identical on these keys.
            expColTselKH += @"where 1=1  and " + ExpSubstation2 + @" and (" + expBargeKharid + " OR (LastPriceKH >0 and title.bargg=" + clsMath.val_intEnum(bargg.Forosh) + ") OR " + expHavalheNAgdi + @") and " + expCodeGroupKala + " and " + expCodeKala2 + @"" + (WithSerial ? " and " + expSerial : "") + @" and " + expCodeAnbar + @" AND " + expTaTarikh + @" AND " + expSelectedTitles + @" AND " + expfacType + @" AND " + (fExpLevel1 == "" ? " 1=1 " : fExpLevel1) + @" AND " + (fExpLevel2 == "" ? " 1=1 " : fExpLevel2) + @" AND " + (fExpLevel3 == "" ? " 1=1 " : fExpLevel3) + @" group by factorheader.date,factorheader.currency,cnftitle.ID,factorheader.RowIndex,factor.code_cala, " + (WithKala2 ? "factor.code_kkk," : "") + @"factor.vo_kh, factor.bargg, factor.amat, factor.recIndex,factor.sh_san_f,factor.modat,factor.price,factor.takkh,factor.takkhHF,factor.tull,factor.arzz,factor.mass,factor.gotr,factor.ZaribGotr,title.TypeGotr,factorheader.factor,factorheader.kh_for,factor.tedad,factor.fi_ker,factor.anaam,factor.LastPriceKh,title.Ssett,title.N_factor,title.Bargg,title.TashimKerAnam, factoravamelradifi.mablag, title.ttoll";
            // In this mode the type CASE reads title.Vo_Kh, so it has to be a grouping key as
            // well.
            if (FactorPriceMode == EnBuyFactorPriceMode.تولید_خرید)
                expColTselKH += @",title.vo_kh ";
            if (WithSerial)
                expColTselKH += ",selTozih.seri";
            if (withLevel1)
                expColTselKH += ",factor.ID_Level1";
            if (withLevel2)
                expColTselKH += ",factor.ID_Level2";
            if (withLevel3)
                expColTselKH += ",factor.ID_Level3";
            // Keeping only seq=1 leaves one latest row per item per partition key combination. The
            // group filter is applied again on the anbar side, using the same subgroup list.
            expColTselKH += @") t ON anbar.code_cala=t.code_cala where t.seq=1 and " + fctCommon.GetExpCodeGroupKala(CodeGorouhKala, GK, "anbar") + ")";
            // The same string is returned whether or not it was executed. Execution errors are
            // left in clsDAL and are not checked here.
            if (dtKhPrice != null)
                clsDAL._Select(ref dtKhPrice, expColTselKH);
            return expColTselKH;
        }


        #endregion
    }

}
