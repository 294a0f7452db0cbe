/*
 * Builds one SQL query that returns stock-card rows (ViewCardex) from the factor tables, runs it
 * through a LINQ to SQL data context, and can then compute running balances in memory. Each filter
 * argument becomes a SQL predicate string, and " 1=1 " stands in as the neutral predicate when a
 * filter is unset, so the WHERE clause can always chain the pieces with "and". The typeCardex
 * value picks the description column, the title filter, the warehouse filter and the default
 * ordering. The With* flags each add a column to the SELECT list, and a few also add a join. The
 * balance loops at the end depend on both the row order and the columns the query selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Transactions;
using System.Linq.Dynamic;
using System.Data.Linq;


namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region Cardex
        /// <summary>
        /// Returns cardex rows filtered by account, goods group, serial, second goods code,
        /// warehouse, date range, floating levels and many optional extras. Numeric filters apply
        /// only when they are greater than zero. String filters apply when they are not "". Each
        /// With* flag adds one output column. Columns that are not selected are never assigned, so
        /// the matching ViewCardex properties keep their defaults. When CalculateMande is true, the
        /// caller should select the Input, Output_ and Vo_kh columns, and for InventoryBook also
        /// Code_cala, Code_kkk and seri, because the balance loop reads them.
        /// </summary>
        public List<ViewCardex> SelectCardex(Utilities.EnCardexType typeCardex, long CodeHesab, int CodeGorouhKala, string Serial, int CodeKala2, int CodeAnbar,
           string AzTarikh, string TaTarikh, bool chKhdm,
           ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3,
            long code_other = 0, long code_rann = 0, string rann = null, string mem5 = null, double tull = 0, double arz = 0, double gotr = 0,
            int? PageIndex = null, int? PageSize = null,
            List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null,
            string DBName = "", bool CalculateMande = false, EnVOKHType EnVOKHTypeVorod = EnVOKHType.None, EnVOKHType EnVOKHTypeKhoroj = EnVOKHType.None, List<string> facType = null, List<int> SelectedTitles = null,
            List<decimal> lstFilterKala = null, List<PricePatternType> lstPricePatternType = null, decimal kh_for = 0, decimal factor = 0, List<bargg> ListBargg = null, long? RowIndex = null,
            bool? pWithSerial = null, bool WithInput = false, bool WithOutput = false, bool WithInput2 = false, bool WithOutput2 = false, bool WithCalaAddress = false,
            bool WithRowIndex = false, bool WithDate = false, bool WithFactor = false, bool WithCode_kf = false, bool WithCode_cala = false, bool WithCala2 = false,
            bool WithSharh = false, bool WithCode_otheronvan = false, bool WithBaste = false, bool WithTitleName = false, bool WithVo_kh = false, bool WithMandeh = false, bool WithTakkh = false, bool WithTakkhHF = false,
            bool Withsh_san_f = false, bool Withanbar = false, bool WithNn_anb = false, bool WithBargg = false, bool Withamat = false, bool Withcodekfonvan = false, bool Withcod_rann = false, bool Withcod_rannonvan = false,
            bool With_rann_mobile = false, bool With_mem5 = false, bool With_mem6 = false, bool With_date2 = false, bool With_mem = false, bool With_sharhh = false, bool With_sharhh2 = false, bool With_tedad = false,
            bool With_gotr = false, bool With_tull = false, bool With_arzz = false, bool With_gatee = false, bool With_TedadInOut = false, bool With_namekala = false, bool With_namekala2 = false, bool With_Tavazon = false,
            bool With_kamun = false, bool With_barname = false, bool With_baskul = false, bool With_IDLevelAfloat1 = false, bool With_IDLevelAfloat2 = false, bool With_IDLevelAfloat3 = false,
            bool With_codeConcatLevel1 = false, bool With_codeConcatLevel2 = false, bool With_codeConcatLevel3 = false, bool With_nameLevel1 = false, bool With_nameLevel2 = false, bool With_nameLevel3 = false,
            bool With_nameTypeLevelAfloat1 = false, bool With_nameTypeLevelAfloat2 = false, bool With_nameTypeLevelAfloat3 = false, bool With_CalculateLevels = false, bool With_tedadKol = false,
            bool With_MablagAvamel = false, bool With_MablagRadifiAvamel = false, bool With_BahaType = false, bool With_Ssett = false, bool With_TashimKerAnam = false, bool With_Fi_ker = false,
            bool With_fiAnamVahed = false, bool With_kh_for = false, bool With_N_factor = false, bool WithOtherFactor = false, bool With_Price = false, bool WithPriceKhales = false, bool With_Mem4 = false,
            bool With_vahed = false, bool With_parent_kh_for = false, bool With_parent_factor = false, bool With_TypeRadif = false, int? TopN = null, bool OrderBYDes = false, bool With_Cost = false, bool With_Fanni = false,
            long? User_ID = null, byte? IDSubstation = 0, long CostDomainID = 0)
        {
            List<ViewCardex> Result = new List<ViewCardex>();
            // DBCommon supplies the SQL fragments (quantity, ordering, baste, price and filter
            // expressions) spliced into the query. objDBCnfHesab looks up configured account
            // codes.
            clsUTCommon DBCommon = new clsUTCommon();
            clsDBCnfHesab objDBCnfHesab = new clsDBCnfHesab();
            string SQL = "";
            // Keeps the name exactly as passed, because DBName itself is rewritten by
            // correctDBName further down, and the data context is opened with this uncorrected
            // value.
            string myDBName = DBName;

                // The data context is only used to execute the finished SQL string and map the
                // result columns onto ViewCardex.
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, myDBName);

                #region filters


                // Predicate limiting factorheader rows by IDSubstation. It is spliced into the
                // WHERE clause as returned.
                string Exp_user = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);

                string WhereTitleCode = " 1=1 ";
                // For Amanati cards, only factor rows whose Amat equals the Amanati enum value are
                // kept. Every other type uses the neutral predicate.
                if (typeCardex == EnCardexType.Amanati) { WhereTitleCode = "factor.Amat=" + (int)EnTypeAmanati.Amanati; }


                // A CodeHesab of 0 or less means "all accounts". The same pattern applies to the
                // second goods code and the warehouse on the next two lines.
                string WhereCodeKf = CodeHesab > 0 ? "factor.CODE_KF=" + CodeHesab : " 1=1 ";
                string WhereCodeKala2 = CodeKala2 > 0 ? "factor.CODE_KKK=" + CodeKala2 : " 1=1 ";
                string WhereCodeAnbar = CodeAnbar > 0 ? "factor.ANBAR=" + CodeAnbar : " 1=1 ";

                // Each GetExp call fills one level's WHERE expression by ref. A level left as an
                // empty string is replaced by " 1=1 " when the WHERE clause is assembled.
                string whereLevel1 = string.Empty, whereLevel2 = string.Empty, whereLevel3 = string.Empty;
                List<long> lstLevel1 = new List<long>(), lstLevel2 = new List<long>(), lstLevel3 = new List<long>();
                clsDBLevelAfloats db_levelAfloats = new clsDBLevelAfloats();
                db_levelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref lstLevel1, EnLevel.l1, ref whereLevel1);
                db_levelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref lstLevel2, EnLevel.l2, ref whereLevel2);
                db_levelAfloats.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref lstLevel3, EnLevel.l3, ref whereLevel3);


                #endregion filters
                // Null lists are swapped for empty ones so the helper calls that build order,
                // search and list filters below get a list to work on.
                if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
                if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
                if (facType == null) facType = new List<string>();
                if (SelectedTitles == null) SelectedTitles = new List<int>();
                if (lstFilterKala == null) lstFilterKala = new List<decimal>();
                if (lstPricePatternType == null) lstPricePatternType = new List<PricePatternType>();
                if (ListBargg == null) ListBargg = new List<bargg>();
                string strDBName = "";
                // When a database name is given, every table in the query is prefixed with
                // "name.dbo.". If correctDBName returns an empty string, no prefix is added.
                if (DBName != "")
                {
                    DBName = new Utilities.clsUTDataBase().correctDBName(DBName);
                    strDBName = DBName == string.Empty ? "" : DBName + ".dbo.";
                }

                clsUTCommon Common = new Utilities.clsUTCommon();
                // Binds the order and search fields to ViewCardex's table names before they are
                // turned into SQL by OrderByDynamicS and GetWherePredicatedS.
                Common.SetOrderTableName<ViewCardex>(ArrclsOrderby);
                Common.SetSearchTableName<ViewCardex>(ListSearchField);

                // An explicit ArrclsOrderby wins. Otherwise the order is code_cala (followed by
                // tozih.seri for InventoryBook), then date, then the vo_kh ordering expression,
                // then recIndex. code_cala is dropped only for Exists with CodeGorouhKala 0.
                // OrderBYDes adds DESC to date, the vo_kh expression and recIndex, but not to
                // code_cala. The running balance below relies on this order.
                string strOrder = ArrclsOrderby.Count != 0 ? Order_Direction.OrderByDynamicS(ArrclsOrderby) :
                    (typeCardex == EnCardexType.Exists && CodeGorouhKala == 0 ? " " : " factor.code_cala " + (typeCardex == EnCardexType.InventoryBook ? " , tozih.seri" : "") + ", ") + "factorheader.date " + (OrderBYDes ? " DESC " : "") +
                       ("," + DBCommon.GetExpOrderVOKH(1, "factor")) + (OrderBYDes ? " DESC " : "") +
                       ",factor.recIndex " + (OrderBYDes ? " DESC " : "");

                // Quotes are doubled so the value stays inside the N'...' literal. Only ""
                // disables the filter. A null value is not equal to "", so it yields a comparison
                // against N''. This holds for both dates and for Serial.
                string WhereDate1 = AzTarikh != "" ? "factorheader.date >=N'" + (AzTarikh ?? "").Replace("'", "''") + "'" : " 1=1 ";
                string WhereDate2 = TaTarikh != "" ? "factorheader.date <=N'" + (TaTarikh ?? "").Replace("'", "''") + "'" : " 1=1 ";
                string WhereSerial = Serial != "" ? "tozih.seri=N'" + (Serial ?? "").Replace("'", "''") + "'" : " 1=1 ";
                string WhereCostDomain = CostDomainID > 0 ? "factorheader.CostDomain_ID=" + CostDomainID : " 1=1 ";
                // An explicit pWithSerial decides. Otherwise serials are included for the three
                // book types, or when a Serial filter is given (a null Serial counts as given).
                bool WithSerial = pWithSerial != null ? pWithSerial.Value :
                    (typeCardex == EnCardexType.AllInventoryBook || typeCardex == EnCardexType.BarchasbBook || typeCardex == EnCardexType.InventoryBook || Serial != "");

                // Quantity expression used for the input and output columns. With serials, a row
                // with a non-empty serial counts as 1 when the invoice setting's TypeSerialCount
                // equals the single-count enum value, and otherwise falls back to the normal
                // quantity.
                string txtTedad = DBCommon.GetExpTedad("factor", "title", false);
                if (WithSerial)
                    txtTedad = "(case when tozih.seri <>N'' and nfactorsetting.TypeSerialCount=" + clsMath.val_intEnum(ENTypeSerialCount.یکی) + " then 1 else " + DBCommon.GetExpTedad("factor", "title", false) + " end)";

                string WhereCodeOther = code_other > 0 ? "factor.code_other=" + code_other : " 1=1 ";
                // When code_rann equals the configured account code for اشخاص_متفرقه, rows are
                // matched on the free-text rann instead of cod_rann. When code_rann is 0 but rann
                // is non-empty, the text match is also used.
                string WhereCodeRann = code_rann > 0 ?
                    (code_rann == objDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه) ? "factor.rann=N'" + (rann ?? "").Replace("'", "''") + "'" : "factor.cod_rann =" + code_rann) :
                    (clsStaticFunction.ToStringNull(rann, true) != "" ? "factor.rann =N'" + (rann ?? "").Replace("'", "''") + "'" : " 1=1 ");
                // Dimension filters use exact equality on the float columns and apply only for
                // positive values.
                string WhereTull = tull > 0 ? "factor.tull=" + tull : " 1=1 ";
                string WhereArz = arz > 0 ? "factor.arzz=" + arz : " 1=1 ";
                string WhereGotr = gotr > 0 ? "factor.gotr=" + gotr : " 1=1 ";
                string Wheremem5 = clsStaticFunction.ToStringNull(mem5, true) != "" ? "factor.mem5=N'" + (mem5 ?? "").Replace("'", "''") + "'" : " 1=1 ";

                // For Amanati, and for Purchases and Sales when chKhdm is false, only goods with
                // anbar.khdm=0 remain. Because anbar is left joined, this predicate also drops
                // factor rows that have no anbar match, since NULL=0 is not true.
                string whereAnbar = " 1=1 ";
                if (typeCardex == EnCardexType.Amanati) whereAnbar = " anbar.khdm=0 ";
                else if (typeCardex == EnCardexType.Purchases || typeCardex == EnCardexType.Sales) if (!chKhdm) whereAnbar = " anbar.khdm=0 ";

                // These values are written into the Amanati CASE expression as literal numbers,
                // not as column references.
                long Code_Hesab = CodeHesab, Code_GorouhKala = CodeGorouhKala;
                string FieldTedad = "N''", WhereAmat = " 1=1 ";
                // Description column for the book, Exists and SalesReturn types. It has one of two
                // prefix literals chosen by dbo.IsVorod, followed by the other party's name: for
                // internal movements with taraff>0, the hesab title of taraff; for the configured
                // اشخاص_متفرقه account, mem2; otherwise the joined codekfhesab title. Rows with
                // code_kf not above 0 get a single space.
                if (typeCardex == EnCardexType.AllInventoryBook || typeCardex == EnCardexType.InventoryBook || typeCardex == EnCardexType.BarchasbBook || typeCardex == EnCardexType.Exists || typeCardex == EnCardexType.SalesReturn)
                {
                    FieldTedad = "(case when factor.code_kf>0  then (case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.All) + ",factor.vo_kh,factor.amat)=1 then N'از ' else N'به ' end)  + " +
                        "(CASE WHEN factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.HarakatInternal) + " AND dbo.factor.taraff>0 " +
                        "      THEN (SELECT TOP 1 onvan FROM dbo.hesab WHERE code=dbo.factor.taraff) " +
                        " else(case when factor.code_kf=" + objDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه) + " then factor.mem2 else codekfhesab.onvan end) " +
                        "      end) " +
                        "   else N' '   end) ";
                }
                else if (typeCardex == EnCardexType.Sales || typeCardex == EnCardexType.Purchases)
                {
                    // For Sales and Purchases the description is the goods name when code_cala>1,
                    // otherwise mem3, followed by mem4, all passed through dbo.allt.
                    FieldTedad = "dbo.allt((case when factor.code_cala > 1 then anbar.name else factor.mem3 end)+ ' ' +dbo.allt(factor.mem4))";
                }
                else if (typeCardex == EnCardexType.Amanati)
                {
                    // Example: Code_Hesab=5 and Code_GorouhKala=0 give "5>0 AND 0>1", which is
                    // false. The inner test "0<2" is true, so the row shows anbar.name when
                    // code_cala>1, otherwise mem3. With Code_Hesab=5 and Code_GorouhKala=3, the
                    // row shows title.Name.
                    FieldTedad = "(case when " + Code_Hesab + ">0 AND " + Code_GorouhKala + ">1 then title.Name else " +
                    "(case when " + Code_GorouhKala + "<2 then (case when factor.code_cala>1 then anbar.[name] else factor.mem3 end) else '' end) end)";
                }
                // WhereAmat restricts the title subquery by N_factor. The three branches cover
                // disjoint card types, so the separate if below cannot overwrite the earlier ones.
                // AllInventoryBook keeps " 1=1 ".
                if (typeCardex == EnCardexType.BarchasbBook || typeCardex == EnCardexType.InventoryBook)
                {
                    WhereAmat = "N_factor=N'" + EN_Factor.Barchasb.ToString() + "'";
                }
                else if (typeCardex == EnCardexType.Sales || typeCardex == EnCardexType.SalesReturn)
                {
                    WhereAmat = "N_factor=N'" + EN_Factor.Forosh.ToString() + "'";
                }
                if (typeCardex == EnCardexType.Exists || typeCardex == EnCardexType.Purchases || typeCardex == EnCardexType.Amanati)
                {
                    WhereAmat = "N_factor<>N'" + EN_Factor.Forosh.ToString() + "'";
                }
                // For a group code, its sub-group codes are loaded so that GetExpCodeGroupKala can
                // match goods anywhere under the group.
                List<decimal> lstSubCodeGorouh = new List<decimal>();
                if (new clsUtAnbar().IsGroupCala(CodeGorouhKala))
                    lstSubCodeGorouh = new clsDBType().SelectSubCodeGorouh(CodeGorouhKala);
                string Exp_CodeKala = new Utilities.clsUTCommon().GetExpCodeGroupKala(CodeGorouhKala, lstSubCodeGorouh, typeof(factor).Name);
                // recIndex and seri are always selected. seri is N'' when serials are off. The
                // title subquery joins on ABS(factor.kh_for), so rows with negative kh_for match
                // the same title as positive ones. factorheader, title and nfactorsetting are
                // inner joins, so a factor row with no match in any of them is dropped. tozih is
                // joined only when WithSerial is true or Serial is not "", and the serial filter,
                // the serial count expression and the InventoryBook ordering all refer to it. The
                // WHERE clause always requires factor.vo_kh>0. RowIndex keeps only headers with a
                // strictly smaller RowIndex, and TopN is applied as TOP(n) after ordering.
                SQL = "select " + (TopN == null ? string.Empty : " top(" + TopN + ")") +
"factor.recIndex "
+ (WithRowIndex ? ",factorheader.RowIndex" : string.Empty)
+ (WithDate == true ? ",factorheader.date as date " : string.Empty)
+ (WithFactor == true ? ",factorheader.factor as factor " : string.Empty)
+ (WithCode_kf == true ? ",factor.code_kf as code_kf " : string.Empty)
+ (WithCode_cala == true ? ",factor.code_cala as code_cala" : string.Empty)
+ (WithCala2 == true ? ",factor.code_kkk as code_kkk" : string.Empty)
+ (WithSharh == true ? "," + FieldTedad + " as sharh " : string.Empty)
+ (WithOtherFactor == true ? ",isnull(otherFactor.onvan,N'') as code_otheronvan" : string.Empty)
+ (WithBaste == true ? ",isnull(Convert(float,"
     + DBCommon.GetExpBaste("factor", "anbar", true) +
   "),0) as baste "
     : string.Empty)
+ (WithBaste == true && WithInput == true ? ",(case when title.Bargg=2 and isnull(Convert(float," +
DBCommon.GetExpBaste("factor", "anbar", true) + "),0)>0 then isnull((case when dbo.IsVorod("
     + clsMath.val_intEnum(EnVOKHType.All)
     + ",factor.vo_kh,factor.amat)=1 then "
     + txtTedad +
    " else 0 end),0)/isnull(Convert(float," +
DBCommon.GetExpBaste("factor", "anbar", true) + "),0) else 0 end ) as midKharid" : string.Empty)
+ (WithInput == true ? ",isnull((case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.All) +
      ",factor.vo_kh,factor.amat)=1 then " + txtTedad + " else 0 end),0) as input " : string.Empty)
+ (WithOutput == true ? ",isnull((case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHType.All) +
      ",factor.vo_kh,factor.amat)=1 then " + txtTedad + " else 0 end),0) as output_ " : string.Empty)
+ (WithInput2 == true ? ",isnull((case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.All) +
      ",factor.vo_kh,factor.amat)=1 then factor.tedad else 0 end),0) as input2 " : string.Empty)
+ (WithOutput2 == true ? ",isnull((case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHType.All) +
      ",factor.vo_kh,factor.amat)=1 then factor.tedad else 0 end),0) as output2_ " : string.Empty)
 + (With_Price ? ",factor.price as price " : string.Empty)
 + (With_Cost ? ",factor.Cost as Cost " : string.Empty)
+ (WithPriceKhales == true ? ",isnull(" + DBCommon.GetExpPriceKhales("title", "factor", "av", "far",
  "factorsum.tedad", "factoravamelradifisum.mablag")
     + ",0)as priceKhales" : string.Empty)
+ (WithTitleName == true ? ",title.name as name " : string.Empty)
+ (WithVo_kh == true ? ",factor.vo_kh as vo_kh " : string.Empty)
+ (WithMandeh == true ? ",convert(float,0) as Mandeh " : string.Empty)
+ (WithTakkh == true ? ",factor.takkh " : string.Empty)
+ (WithTakkhHF == true ? ",factor.takkhHF " : string.Empty)
+ (Withsh_san_f == true ? ",factor.sh_san_f " : string.Empty)
+ (Withanbar == true ? ",factor.anbar " : string.Empty)
+ (WithNn_anb == true ? ",title2.Nn_anb " : string.Empty)
 + (With_Mem4 ? ",mem4 " : string.Empty)
+ (WithBargg == true ? ",title.Bargg " : string.Empty)
+ (Withamat == true ? ",title.amat " : string.Empty)
+ (Withcodekfonvan == true ? ",codekfhesab.onvan as codekfonvan " : string.Empty)
+ (WithOtherFactor == true ? ",isnull(otherFactor.code_kf,0) as code_other " : string.Empty)
+ (Withcod_rann == true ? ",factor.cod_rann " : string.Empty)
+ (Withcod_rannonvan == true ? ",(case when factor.cod_rann<> 0 AND factor.cod_rann=" +
objDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه) + " then factor.rann else cod_rannhesab.onvan end) as cod_rannonvan " :
 string.Empty)
 + (With_rann_mobile ? ",(case when (cod_rannhesab.Mobile1 is null or cod_rannhesab.Mobile1=N'') then factor.mem7 else cod_rannhesab.Mobile1 end) as rann_mobile " : string.Empty)
 + (With_mem5 ? ",factor.mem5 " : string.Empty)
 + (With_mem6 ? ",factor.mem6 " : string.Empty)
 + (With_date2 ? ",factor.date2 " : string.Empty)
 + (With_mem ? ",factor.mem " : string.Empty)
 + (With_sharhh ? ",factor.sharhh " : string.Empty)
 + (With_sharhh2 ? ",factor.sharhh2 " : string.Empty)
 + (With_tedad ? ",factor.tedad " : string.Empty)
 + (With_gotr ? ",factor.gotr " : string.Empty)
 + (With_tull ? ",factor.tull " : string.Empty)
 + (With_arzz ? ",factor.arzz " : string.Empty)
 + (With_gatee ? ",factor.gatee " : string.Empty)
 + (With_TedadInOut ? ",isnull((case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.All) +
            ",factor.vo_kh,factor.amat)=1 then factor.TedadInOut else 0 end),0) as TedadIn " : string.Empty)
 + (With_TedadInOut ? ",isnull((case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHType.All) +
            ",factor.vo_kh,factor.amat)=1 then factor.TedadInOut else 0 end),0) as TedadOut " : string.Empty)
 + (With_TedadInOut ? ",factor.TedadInOut as TedadInOutMandeh " : string.Empty)
 + (With_namekala ? ",anbar.name as namekala " : string.Empty)
 + (With_vahed ? ",anbar.vahed as vahed " : string.Empty)
 + (With_Fanni ? ",anbar.fanni as fanni " : string.Empty)
 + (WithCalaAddress == true ? ",tblcalaaddress.[Address] " : string.Empty)
 + (With_namekala2 ? ",rang.sshhr as namekala2 " : string.Empty)
 + "," + (WithSerial ? "isnull(tozih.seri,N'') " : "N''") + " as seri "
+ (With_Tavazon ? ",isnull((factor.tedad - factor.TedadInOut) ,0) as Tavazon " : string.Empty)
 + (With_kamun ? ",factor.kamun " : string.Empty)
 + (With_barname ? ",factor.barname " : string.Empty)
 + (With_baskul ? ",factor.baskul " : string.Empty)
 + (With_IDLevelAfloat1 ? ",isnull(View_LevelAfloat1.IDLevelAfloat,0) as IDLevelAfloat1 " : string.Empty)
 + (With_IDLevelAfloat2 ? ",isnull(View_LevelAfloat2.IDLevelAfloat,0) as IDLevelAfloat2 " : string.Empty)
 + (With_IDLevelAfloat3 ? ",isnull(View_LevelAfloat3.IDLevelAfloat,0) as IDLevelAfloat3 " : string.Empty)
 + (With_codeConcatLevel1 ? ",isnull(View_LevelAfloat1.codeConcat,N'') as codeConcatLevel1 " : string.Empty)
 + (With_codeConcatLevel2 ? ",isnull(View_LevelAfloat2.codeConcat,N'') as codeConcatLevel2 " : string.Empty)
 + (With_codeConcatLevel3 ? ",isnull(View_LevelAfloat3.codeConcat,N'') as codeConcatLevel3 " : string.Empty)
 + (With_nameLevel1 ? ",isnull(View_LevelAfloat1.nameLevelAfloat,N'') as nameLevel1 " : string.Empty)
 + (With_nameLevel2 ? ",isnull(View_LevelAfloat2.nameLevelAfloat,N'') as nameLevel2 " : string.Empty)
 + (With_nameLevel3 ? ",isnull(View_LevelAfloat3.nameLevelAfloat,N'') as nameLevel3 " : string.Empty)
 + (With_nameTypeLevelAfloat1 ? ",isnull(View_LevelAfloat1.nameTypeLevelAfloat , 'شناور حساب 1') as nameTypeLevelAfloat1 " : string.Empty)
 + (With_nameTypeLevelAfloat2 ? ",isnull(View_LevelAfloat2.nameTypeLevelAfloat, 'شناور حساب 2') as nameTypeLevelAfloat2 " : string.Empty)
 + (With_nameTypeLevelAfloat3 ? ",isnull(View_LevelAfloat3.nameTypeLevelAfloat, 'شناور حساب 3') as nameTypeLevelAfloat3 " : string.Empty)
 + (With_CalculateLevels ? ",title.CalculateLevels " : string.Empty)
 + (With_tedadKol ? ",isnull(factorsum.tedad,0) AS tedadKol " : string.Empty)
 + (With_MablagAvamel ? ",isnull(factoravamel.mablag,0) AS MablagAvamel " : string.Empty)
 + (With_MablagRadifiAvamel ? ",isnull(factoravamelradifisum.mablag,0) AS MablagRadifiAvamel " : string.Empty)
 + (With_BahaType ? ",pricepattern.BahaType " : string.Empty)
 + (With_Ssett ? ",title.Ssett " : string.Empty)
 + (With_TashimKerAnam ? ",title.TashimKerAnam " : string.Empty)
 + (With_Fi_ker ? ",factor.Fi_ker " : string.Empty)
 + (With_fiAnamVahed ? ",isnull((CASE WHEN (factor.anaam = 0 or title.TashimKerAnam =" + clsMath.val_byteEnum(EnTashim.تسهیم_نشود)
         + ") then 0 else factor.anaam / factorsum.tedad END),0) AS fiAnamVahed " : string.Empty)
 + (With_kh_for ? ",factorheader.kh_for " : string.Empty)
 + (With_N_factor ? ",title.N_factor " : string.Empty)
 + (With_parent_kh_for ? ",factor.parent_kh_for " : string.Empty)
 + (With_parent_factor ? ",factor.parent_factor " : string.Empty)
 + (With_TypeRadif ? ",factor.TypeRadif " : string.Empty)

+ "from " + strDBName + "factor left outer join "
 + DBCommon.GetExpSelectFactorSum("factorsum", DBName) +
    " on factorsum.kh_for=factor.kh_for and factorsum.factor=factor.factor" +
" join " + strDBName + "factorheader on factor.kh_for = factorheader.kh_for " +
"and factor.factor = factorheader.factor " +
"LEFT OUTER JOIN " + strDBName + "anbar ON factor.code_cala = anbar.code_cala " +
"JOIN (select * from " + strDBName + "title Where " + WhereAmat + ")as title " +
"ON ABS(factor.kh_for) = title.Code " +
"inner join " + strDBName + "nfactorsetting on title.N_factor=nfactorsetting.N_factor "
+ "LEFT OUTER JOIN (select Cc_anb,Nn_anb from " + strDBName + "store )" +
"as title2 ON factor.anbar = title2.Cc_anb "
 + "left outer JOIN " + DBCommon.GetExpSelectFactoraAamelRadifiSum("factoravamelradifisum", DBName) +
 " on abs(factor.kh_for)=factoravamelradifisum.factor_kh_for and factor.factor=" +
 "factoravamelradifisum.factor_factor and factor.radif=factoravamelradifisum.factor_radif "
 + (WithSerial == true || Serial != "" ? "left outer JOIN " + strDBName + "tozih ON factor.factor= tozih.factor" +
                           " and factor.kh_for=tozih.kh_for and factor.Radif= tozih.Radif " : "")
 + "left outer JOIN " + DBCommon.GetExpSelectFactoraAamelSum("factoravamel", DBName) +
             " ON factor.kh_for = factoravamel.factor_kh_for AND " +
              "factor.factor= factoravamel.factor_factor " +
             "left outer join " + strDBName + "hesab codekfhesab on codekfhesab.code=factor.code_kf "
 + (WithOtherFactor == true ?
         "left outer join " +
           "(select factorheaderSh_ttl.kh_for,factorheaderSh_ttl.factor,factorheaderSh_ttl.sh_ttl,facSh_ttl.code_kf," +
           "(case when facSh_ttl.code_kf =" + objDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه) + " then facSh_ttl.mem2 else hesab.onvan end) as onvan " +
            "from " + strDBName + "factor facSh_ttl left outer join " + strDBName + "factorheader factorheaderSh_ttl " +
            "on facSh_ttl.kh_for = factorheaderSh_ttl.kh_for and facSh_ttl.factor = factorheaderSh_ttl.factor " +
            "left outer join " + strDBName + "hesab hesab on facSh_ttl.code_kf = hesab.code where factorheaderSh_ttl.sh_ttl>0 " +
           ") otherFactor " +
                 "on factorheader.sh_ttl>0 and title.TypeVisibleCode_Other = " + clsMath.val_byteEnum(EnTypeColumnVisible.آشکار) +
                 " and otherFactor.sh_ttl =factorheader.sh_ttl and " +
                 "not(otherFactor.kh_for=factorheader.kh_for and otherFactor.factor =factorheader.factor)  "
        : string.Empty)
+ "left outer join " + strDBName + "hesab cod_rannhesab on factor.cod_rann = cod_rannhesab.code "
+ "left outer join " + strDBName + "rang on factor.code_kkk = code_rang "
+ "left outer join " + strDBName + "View_LevelAfloatWithOutTel View_LevelAfloat1 on View_LevelAfloat1.IDLevelAfloat = factor.ID_Level1 " +
"left outer join " + strDBName + "View_LevelAfloatWithOutTel View_LevelAfloat2 on View_LevelAfloat2.IDLevelAfloat = factor.ID_Level2 " +
"left outer join " + strDBName + "View_LevelAfloatWithOutTel View_LevelAfloat3 on View_LevelAfloat3.IDLevelAfloat = factor.ID_Level3 "
 + (WithCalaAddress == true ? "left outer join " + strDBName + "tblcalaaddress on anbar.code_cala = tblcalaaddress.Code_Cala " : string.Empty)
+ "left outer join " + strDBName + "pricepatterncala on anbar.code_cala = pricepatterncala.Code_Cala " +
  "left outer join " + strDBName + "pricepattern on pricepatterncala.PricePattern_ID = pricepattern.ID " +
"Where factor.vo_kh>0 and " + Exp_user + " and " + WhereTitleCode + " and " + WhereCodeKf + " and " + Exp_CodeKala + " and " +
WhereSerial + " and " + WhereCodeKala2 + " and " + WhereCodeAnbar + " AND " +
(whereLevel1 == "" ? " 1=1 " : whereLevel1) + " AND " + (whereLevel2 == "" ? " 1=1 " : whereLevel2) + " AND " +
(whereLevel3 == "" ? " 1=1 " : whereLevel3) + " AND " + WhereDate1 + " and " + WhereDate2 + " and " + WhereCostDomain + " and " + whereAnbar + " and " +
WhereCodeOther + " and " + WhereCodeRann + " and " + WhereTull + " and " + WhereArz + " and " + WhereGotr + " and " + Wheremem5 + " and " +
DBCommon.GetExpTitleCode("title", kh_for) + " and " +
DBCommon.GetExpFactor("factorheader", factor) + " and " +
new FilterSearch().GetWherePredicatedS(ListSearchField) + " and " +
(EnVOKHTypeVorod == EnVOKHType.None ? " 1=1 " : DBCommon.GetExpWhereVorod("factor", "title", EnVOKHTypeVorod)) + " and " +
(EnVOKHTypeKhoroj == EnVOKHType.None ? " 1=1 " : DBCommon.GetExpWhereKhoroj("factor", "title", EnVOKHTypeKhoroj)) + " and " +
DBCommon.GetExpListNfactor(facType, "title") + " and " +
DBCommon.GetListWhere("title", "code", SelectedTitles) + " and " +
DBCommon.GetExpListBargg(ListBargg, "title") + " and " +
(RowIndex == null ? " 1=1 " : "factorheader.RowIndex<" + RowIndex) + " and " +
DBCommon.GetExplistPricePatternType("pricepattern", lstPricePatternType) + " " +
"order by " + strOrder;
                // Result columns are mapped by name onto ViewCardex properties.
                Result = db.ExecuteQuery<ViewCardex>(SQL).ToList();
                #region Mandeh
                // MandehVorod is the running balance. MandehInput and MandehOutput only accumulate
                // totals and are reset after this block.
                double MandehVorod = 0;
                double MandehInput = 0;
                double MandehOutput = 0;
                int cala = 0;
                int Code_Kala2_ = 0;
                string seri = "";
                if (CalculateMande)
                {
                    // Rows are processed in the SQL order. Each row's Mandeh is first set to the
                    // balance carried from the previous row, and then updated only by movement
                    // rows.
                    foreach (ViewCardex row in Result)
                    {
                        ViewCardex tmpViewCardex = row;
                        tmpViewCardex.Mandeh = MandehVorod;
                        // Only rows with Vo_kh up to 4 move the balance.
                        if (tmpViewCardex.Vo_kh <= 4)
                        {
                            // For InventoryBook the balance restarts at 0 whenever the goods code,
                            // the second goods code or the serial differs from the previous row.
                            // The zero checks keep the first row of the card from being compared
                            // against nothing for the two codes.
                            if (typeCardex == EnCardexType.InventoryBook)
                                if ((cala != 0 && cala != (decimal)tmpViewCardex.Code_cala) ||
                                    (Code_Kala2_ != 0 && Code_Kala2_ != clsMath.val_int(tmpViewCardex.Code_kkk)) ||
                                    seri != tmpViewCardex.Seri)
                                    MandehVorod = 0;
                            Double input_ = (double)tmpViewCardex.Input;
                            Double output_ = (double)tmpViewCardex.Output_;
                            MandehInput += input_;
                            MandehOutput += output_;
                            // A row changes the balance only when exactly one of input and output
                            // is non-zero. Example: input 10 gives 10, then output 4 gives 6. A
                            // later row with input 3 and output 2 leaves both its Mandeh and the
                            // carried balance at 6.
                            if (input_ == 0 && output_ != 0)
                            {
                                // The subtraction is done in decimal and converted back to double,
                                // so every step of the running total goes through decimal
                                // arithmetic.
                                MandehVorod = (double)((decimal)MandehVorod - (Decimal)output_);
                                tmpViewCardex.Mandeh = MandehVorod;
                            }
                            else if (input_ != 0 && output_ == 0)
                            {
                                MandehVorod = (double)((decimal)MandehVorod + (Decimal)input_);
                                tmpViewCardex.Mandeh = MandehVorod;
                            }
                        }
                        else if (tmpViewCardex.Vo_kh == clsMath.val_byteEnum(EnVo_Kh.KhEnteghal))
                        {
                            tmpViewCardex.Input = 0;
                        }
                        else if (tmpViewCardex.Vo_kh == clsMath.val_byteEnum(EnVo_Kh.VEnteghal))
                        {
                            tmpViewCardex.Output_ = 0;
                        }
                        // The previous row's keys are recorded for every row, including transfer
                        // rows and rows that did not move the balance, so the reset test compares
                        // adjacent rows.
                        if (typeCardex == EnCardexType.InventoryBook)
                        {
                            cala = clsMath.val_int(tmpViewCardex.Code_cala);
                            seri = tmpViewCardex.Seri;
                            Code_Kala2_ = clsMath.val_int(tmpViewCardex.Code_kkk);
                        }
                    }
                }
                // Clears the totals before the second pass so the TedadInOut balance starts from
                // 0, independent of the Mandeh pass.
                MandehInput = 0;
                MandehOutput = 0;
                MandehVorod = 0;
                // This second running balance runs over the whole result, with no reset by goods
                // or serial and no Vo_kh check. It overwrites the TedadInOutMandeh value read from
                // SQL.
                if (With_TedadInOut)
                {
                    foreach (ViewCardex row in Result)
                    {
                        ViewCardex tmpViewCardex = row;
                        // TedadIn and TedadOut exist only when With_TedadInOut selected them, and
                        // this loop runs only under the same flag.
                        Double input_ = (double)(decimal)tmpViewCardex.TedadIn;
                        Double output_ = (double)(decimal)tmpViewCardex.TedadOut;
                        MandehInput += input_;
                        MandehOutput += output_;
                        if (input_ == 0 && output_ != 0)
                        {
                            MandehVorod = MandehVorod - output_;
                        }
                        else if (input_ != 0 && output_ == 0)
                        {
                            MandehVorod = MandehVorod + input_;
                        }
                        // Unlike Mandeh, every row stores the balance as it stands after that row.
                        // A row with both sides non-zero stores the unchanged balance.
                        tmpViewCardex.TedadInOutMandeh = (decimal)MandehVorod;

                    }
                }
                #endregion Mandeh
            // Returns the mapped rows, with the in-memory balances applied when they were
            // requested.
            return Result;
        }
        #endregion
    }
}
