/*
 * Builds one grouped SQL report over factor rows joined to factorheader and several lookup tables
 * and views, then fills the two lists the caller passes by ref. The With* flags choose whether
 * each SELECT column reads a real field or a constant placeholder, and whether that field joins
 * the GROUP BY and ORDER BY lists. The DataTable from clsDAL._Select is mapped and re-sorted in
 * memory into viewPishForVaTahvelBRez rows. GetMandeh runs over every row, and the rows are then
 * regrouped into numbered viewPishForVaTahvel summaries. GetMandeh runs again over those
 * summaries, and the two accumulators it updates by ref are reset between the passes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {

        /// <summary>
        /// Fills ListPishForVaTahvelBRez with per-factor rows and ListPishForVaTahvel with their
        /// summaries, replacing whatever list references were passed in. PishForosh selects the
        /// direction: when true, pesh and tahvel count IsKhoroj matches for PishForosh and
        /// TahvelPishForosh, and cancel counts IsVorod matches for CancelPishForosh. When false,
        /// the mirror enum values and the opposite function are used. Code_Hesab, CodeKalaGroh,
        /// codeKala2, CodeAnbar, pTol, pArz, pGhotr and pBaste add a filter only when above zero.
        /// Empty AzTarikh or TaTarikh leaves that bound open. EMandeh3faresh decides which sums
        /// must be nonzero for a summary to be kept.
        /// </summary>
        public void selectPishForVaTahvel3(ref List<viewPishForVaTahvel> ListPishForVaTahvel, ref List<viewPishForVaTahvelBRez> ListPishForVaTahvelBRez, bool PishForosh, string AzTarikh, string TaTarikh, long Code_Hesab, int CodeKalaGroh, int codeKala2, int CodeAnbar, bool WithCodeShakhs, EnMandeh3faresh EMandeh3faresh, string exp, bool WithCodeK_F, bool WithCala2, bool WithLevel1, bool WithLevel2, bool WithLevel3, bool WithTol, double pTol, bool WithArz, double pArz, bool WithGhotr, double pGhotr, bool WithBaste, double pBaste, bool WithCode_Cala = true, bool WithDate = true, bool WithTedad = false, long? User_ID = null, byte? IDSubstation = 0)
        {
            #region GroupCala
            // Stays empty unless CodeKalaGroh is a group code, and it is read only when building
            // the IN list of the item filter.
            List<decimal> ListsubGroupCala = new List<decimal>();
            // The returned fragment is placed directly after "where" and followed by " And ", so
            // it becomes the first condition of the query. It is built from IDSubstation and the
            // table name "factorheader".
            string exp_SubStation = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);

            // When CodeKalaGroh is a group, the item filter becomes anbar.type_code IN the listed
            // sub-codes instead of factor.code_cala equal to CodeKalaGroh. The group lookup runs
            // even when CodeKalaGroh is zero, but the filter is only added for values above zero.
            var isGroupCala = new clsUtAnbar().IsGroupCala(CodeKalaGroh);
            if (isGroupCala)
                ListsubGroupCala = new clsDBType().SelectSubCodeGorouh(CodeKalaGroh);
            #endregion
            // Each single quote is doubled so the text can sit inside an N'...' literal; for
            // example, a value with one apostrophe reaches SQL with two. The emptiness tests
            // further down read the original AzTarikh and TaTarikh, so an empty value simply adds
            // no bound.
            string azTarikhSql = AzTarikh.Length != 0 ? AzTarikh.Replace("'", "''") : AzTarikh;
            string taTarikhSql = TaTarikh.Length != 0 ? TaTarikh.Replace("'", "''") : TaTarikh;
            string cmd_Select = "select   factorheader.date , " +
                                " dbo.MiladiTOShamsi (DATEADD(day , Abs(factor.modat) ,dbo.ShamsiToMiladi(factorheader.date)) )" +
                                " as DateSarResid, factor.factor as factor1,  factor.kh_for ,  title.name as N_kh_for, " +
                                "" + (WithCodeK_F ? "factor.code_kf" : "0") + " as code_kf , factor.price , " +
                                 "" + (WithCodeK_F ? " hesab.onvan" : "''") + " as onvan,  " +
                                 "" + (WithCode_Cala ? " factor.code_cala " : " type.Code ") + " as codeCala , " +
                                 "" + (WithCode_Cala ? " Anbar.name " : " type.name ") + " as nameCala , " +
                                 "" + (WithCode_Cala ? " factor.mem4 " : " '' ") + " as mem4 , " +
                 "" + (WithCala2 ? " (case when factor.code_kkk='0' or factor.code_kkk=''then ''else factor.code_kkk end)" : "0") + " as codeKala2 , " +
                 "" + (WithCala2 ? " rang.sshhr" : "''") + " as nameKala2 , " +
                 "" + (WithTol ? "factor.tull" : "0.0") + " as Tol," + "" + (WithArz ? "factor.arzz" : "0.0") + " as Arz," + "" + (WithGhotr ? "factor.gotr" : "0.0") + " as Ghotr," +
                 "" + (WithTedad ? "factor.tedad " : "0.0") + " as tedad," + (WithCode_Cala ? " anbar.vahed " : "''") + " as vahed, " +

                 "" + (PishForosh

                    ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.PishForosh) + ",factor.vo_kh,factor.amat)>0 " +
                     "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) "
                    : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.PishKHarid) + ",factor.vo_kh,factor.amat)>0 " +
                     "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) ")
                     + "as pesh ," +

                 "" + (PishForosh
                    ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.TahvelPishForosh) + ",factor.vo_kh,factor.amat)>0 " +
                     "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END)"
                    : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.TahvelPishKHarid) + ",factor.vo_kh,factor.amat)>0 " +
                       "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) ") + " as tahvel ," +
                   "" + (!PishForosh
                     ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.CancelPishKHarid) + ",factor.vo_kh,factor.amat)>0 " +
                        "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) "
                     : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.CancelPishForosh) + ",factor.vo_kh,factor.amat)>0 " +
                       "THEN DBo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',Title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) ") + "as cancel ," +

                 "" + (WithBaste
                    ? (PishForosh
                        ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.PishForosh) + ",factor.vo_kh,factor.amat)>0 THEN factor.baste ELSE 0 END) "
                        : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.PishKHarid) + ",factor.vo_kh,factor.amat)>0 THEN factor.baste ELSE 0 END) ")
                    : "0.0") + "as peshBaste ," +
                 "" + (WithBaste
                    ? (PishForosh
                        ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.TahvelPishForosh) + ",factor.vo_kh,factor.amat)>0 THEN factor.baste ELSE 0 END)"
                        : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.TahvelPishKHarid) + ",factor.vo_kh,factor.amat)>0 THEN factor.baste ELSE 0 END) ")
                    : "0.0") + " as tahvelBaste ," +
                 "" + (WithBaste ? (!PishForosh
                      ? "SUM(CASE WHEN DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.CancelPishKHarid) + ",factor.vo_kh,factor.amat)>0THEN factor.baste ELSE 0 END) "
                      : "SUM(CASE WHEN DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.CancelPishForosh) + ",factor.vo_kh,factor.amat)>0 THEN factor.baste ELSE 0 END) ")
                      : "0.0") + "as cancelBaste , 0.0 as mandeh,   '' as sharh , " +

                 "" + (WithLevel1 ? "factor.ID_Level1" : "0") + " as ID_Level1," +
                 "" + (WithLevel1 ? "l_L1F.codeConcat" : "''") + " as codeConcatLevel1 ," +
                 "" + (WithLevel1 ? "l_L1F.nameLevelAfloat" : "''") + "  as nameLevelAfloat1," +
                 "" + (WithLevel1 ? "l_L1F.nameTypeLevelAfloat" : "''") + "  as nameTypeLevelAfloat1," +
                 "" + (WithLevel1 ? "l_L1F.tel_no" : "''") + " as tel_no_Level1 ," +
                 "" + (WithLevel1 ? "l_L1F.fax" : "''") + " as fax_Level1 ," +
                 "" + (WithLevel1 ? "l_L1F.Mobile1" : "''") + " as Mobile1_Level1 ," +
                 "" + (WithLevel1 ? "l_L1F.Mobile2" : "''") + " as Mobile2_Level1 ," +
                 "" + (WithLevel1 ? "l_L1F.codeMeli" : "''") + " as codeMeliL1 ," +
                 "" + (WithLevel1 ? "l_L1F.mem" : "''") + " as mem_Level1," +
                 "" + (WithLevel2 ? "factor.ID_Level2" : "0") + " as ID_Level2," +
                 "" + (WithLevel2 ? "l_L2F.codeConcat" : "''") + " as codeConcatLevel2 ," +
                 "" + (WithLevel2 ? "l_L2F.nameLevelAfloat" : "''") + " as nameLevelAfloat2 ," +
                 "" + (WithLevel2 ? "l_L2F.nameTypeLevelAfloat" : "''") + " as nameTypeLevelAfloat2," +
                 "" + (WithLevel2 ? "l_L2F.tel_no" : "''") + " as tel_no_Level2," +
                 "" + (WithLevel2 ? "l_L2F.fax" : "''") + " as fax_Level2," +
                 "" + (WithLevel2 ? "l_L2F.Mobile1" : "''") + " as Mobile1_Level2," +
                 "" + (WithLevel2 ? "l_L2F.Mobile2" : "''") + " as Mobile2_Level2," +
                 "" + (WithLevel2 ? "l_L2F.codeMeli" : "''") + " as codeMeliL2," +
                 "" + (WithLevel2 ? "l_L2F.mem" : "''") + " as mem_Level2," +
                 "" + (WithLevel3 ? "factor.ID_Level3" : "0") + " as ID_Level3," +
                 "" + (WithLevel3 ? "l_L3F.codeConcat" : "''") + " as codeConcatLevel3 ," +
                 "" + (WithLevel3 ? "l_L3F.nameLevelAfloat" : "''") + " as nameLevelAfloat3," +
                      "" + (WithLevel3 ? "l_L3F.nameTypeLevelAfloat" : "''") + " as nameTypeLevelAfloat3," +
                      "" + (WithLevel3 ? "l_L3F.tel_no" : "''") + " as tel_no_Level3," +
                      "" + (WithLevel3 ? "l_L3F.fax" : "''") + " as fax_Level3 ," +
                      "" + (WithLevel3 ? "l_L3F.Mobile1" : "''") + " as Mobile1_Level3," +
                      "" + (WithLevel3 ? "l_L3F.Mobile2" : "''") + " as Mobile2_Level3," +
                      "" + (WithLevel3 ? "l_L3F.codeMeli" : "''") + " as codeMeliL3," +
                      "" + (WithLevel3 ? "l_L3F.mem" : "''") + " as mem_Level3," +
                      "  kamun,barname,Typecalc  , " +
                      "" + (WithCodeK_F ? " hesab.mem" : "''") + " as mem   , " +
                      "" + (WithCodeK_F ? " hesab.Mobile1" : "''") + " as Mobile1   , " +
                      "" + (WithCodeK_F ? " hesab.Mobile2 " : "''") + " as Mobile2   , " +
                      "" + (WithCodeK_F ? " hesab.fax " : "''") + " as fax   , " +
                      "" + (WithCodeK_F ? " hesab.tel  " : "''") + " as tel   from factor " +


                    " join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor  " +
                    " left outer join anbar on factor.code_cala=anbar.code_cala " +
                    " left outer join Type  on Type.Code =anbar.type_code " +
                    " left outer join title on Abs(factor.kh_for)=title.Code " +
                    " left outer join viewHesab as Hesab on factor.code_kf=hesab.code " +
                    " left outer join rang on factor.code_kkk=rang.code_rang " +
                    " left outer join View_LevelAfloat as l_L1F on factor.ID_Level1=l_L1F.idlevelafloat " +
                    " left outer join View_LevelAfloat as l_L2F on factor.ID_Level2=l_L2F.idlevelafloat " +
                    " left outer join View_LevelAfloat as l_L3F on factor.ID_Level3=l_L3F.idlevelafloat " +
                    " where " + exp_SubStation + " And " +
                    "" + (!PishForosh
                        ? "(dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.PishKHarid) + ",factor.vo_kh,factor.amat)>0 oR DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.TahvelPishKHarid) + ",factor.vo_kh,factor.amat)>0 oR DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.CancelPishKHarid) + ",factor.vo_kh,factor.amat)>0)"
                        : "(dbo.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.PishForosh) + ",factor.vo_kh,factor.amat)>0 oR DBO.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.TahvelPishForosh) + ",factor.vo_kh,factor.amat)>0 oR DBO.IsVorod(" + clsMath.val_intEnum(EnVOKHType.CancelPishForosh) + ",factor.vo_kh,factor.amat)>0)") +
                    "" + (AzTarikh.Length != 0 ? !WithDate ?
                          " And (Case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.PishKHarid) + ",factor.vo_kh,factor.amat)>0  OR dbo.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.PishForosh) + ",factor.vo_kh,factor.amat)>0  then (Case when dbo.MiladiTOShamsi (DATEADD(day , Abs(factor.modat) ,dbo.ShamsiToMiladi(factorheader.date)) )>=N'" + azTarikhSql + "' then 1 else 0 end)  else 1 end ) = 1"
                          : " And factorheader.date>=N'" + azTarikhSql + "' " : "") +

                    "" + (TaTarikh.Length != 0 ? !WithDate ?
                          " And (Case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.PishKHarid) + ",factor.vo_kh,factor.amat)>0  OR dbo.IsKhoroj(" + clsMath.val_intEnum(EnVOKHType.PishForosh) + ",factor.vo_kh,factor.amat)>0  then (Case when dbo.MiladiTOShamsi (DATEADD(day ,  Abs(factor.modat) ,dbo.ShamsiToMiladi(factorheader.date)) )<=N'" + taTarikhSql + "'  then 1 else 0 end)  else 1 end ) = 1"
                          : " And factorheader.date<=N'" + taTarikhSql + "' " : "") +
                    "" + (Code_Hesab > 0 ? " And factor.code_kf = " + Code_Hesab : "") + "" +
                    "" + (CodeKalaGroh > 0 ? " And " + (isGroupCala ? " anbar.type_code in(" + string.Join(",", ListsubGroupCala) + ") " : " factor.code_cala =" + CodeKalaGroh) : "") + "" +
                    "" + (codeKala2 > 0 ? " And factor.code_kkk = " + codeKala2 : " ") +
                    "" + (CodeAnbar > 0 ? " And factor.Anbar = " + CodeAnbar : " ") +
                    "  " + (exp.ToStringNull() == string.Empty ? "" : "And " + exp) + " " + (pTol > 0 ? " And factor.tull=" + pTol : "") +
                    "" + (pArz > 0 ? " And factor.arzz=" + pArz : "") + "" + (pGhotr > 0 ? " And factor.gotr=" + pGhotr : "") + "" + (pBaste > 0 ? " And factor.Baste=" + pBaste : "") +
                    " GROUP BY " + (WithCode_Cala ? "factor.mem4, factor.code_cala, anbar.name,anbar.vahed " : " type.Code, type.name ") + ",factor.price,factorheader.date ,factor.modat ,factor.factor ,factor.kh_for ,title.name,kamun,barname,Typecalc" +
                    "" + (WithCodeShakhs || WithCodeK_F ? ",factor.code_kf , hesab.onvan, hesab.mem, hesab.Mobile1, hesab.Mobile2, hesab.fax, hesab.tel  " : "") + "" +
                    "" + (WithCala2 ? ",(case when factor.code_kkk='0' or factor.code_kkk=''then ''else factor.code_kkk end),rang.sshhr " : "") + "" +
                    "" + (WithTol ? ",factor.tull" : "") + "" + (WithArz ? ",factor.arzz" : "") + "" +
                    "" + (WithGhotr ? ",factor.gotr" : "") + "" + (WithTedad ? ",factor.tedad" : "") + "" +
                    "" + (WithLevel1 ? " ,factor.ID_Level1,l_L1F.codeConcat,l_L1F.nameLevelAfloat,l_L1F.nameTypeLevelAfloat,  l_L1F.tel_no,l_L1F.fax,l_L1F.Mobile1,l_L1F.Mobile2,l_L1F.codeMeli,l_L1F.mem " : "") + "" +
                    "" + (WithLevel2 ? " ,factor.ID_Level2,l_L2F.codeConcat,l_L2F.nameLevelAfloat ,l_L2F.nameTypeLevelAfloat,  l_L2F.tel_no ,l_L2F.fax,l_L2F.Mobile1 ,l_L2F.Mobile2 ,l_L2F.codeMeli ,l_L2F.mem " : "") + "" +
                    "" + (WithLevel3 ? " ,factor.ID_Level3,l_L3F.codeConcat,l_L3F.nameLevelAfloat ,l_L3F.nameTypeLevelAfloat ,  l_L3F.tel_no ,l_L3F.fax ,l_L3F.Mobile1 ,l_L3F.Mobile2 ,l_L3F.codeMeli ,l_L3F.mem " : "") + "" +
                    " order by " +
                    "" + (WithCodeShakhs ? "code_kf," : "") + "" + (WithCode_Cala ? " factor.code_cala " : " type.Code ") +
                    "" + (WithCala2 ? ",(case when factor.code_kkk='0' or factor.code_kkk=''then ''else factor.code_kkk end) " : "") +
                    "" + (WithLevel1 ? ", factor.ID_Level1" : "") +
                    "" + (WithLevel2 ? ", factor.ID_Level2" : "") +
                    "" + (WithLevel3 ? ", factor.ID_Level3 " : "") +
                    ",factorheader.date";

            // Starts empty and is filled by reference from the query text; no rows leaves both
            // output lists empty.
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, cmd_Select, false);


            // Re-sorts the rows by account, item, secondary item code, the three level ids, date
            // and finally pesh as text in descending order. This is the order the GetMandeh pass
            // walks, and GroupBy keeps the first-appearance order of keys, so it also sets the
            // order of the summaries. Numeric keys go through clsMath.val_long, so placeholder
            // columns that hold 0 all compare equal. The mapping reads Tedad, Fax, Mem and Tel,
            // while the aliases are tedad, fax, mem and tel. DataRow lookup falls back to a
            // case-insensitive column match, so these still resolve. The mandeh read here is the
            // constant 0.0 from SQL, and the loop below overwrites it.
            ListPishForVaTahvelBRez = dt.AsEnumerable().OrderBy(p => clsMath.val_long(p["code_kf"]))
                                                    .ThenBy(p => clsMath.val_long(p["codeCala"]))
                                                    .ThenBy(p => clsMath.val_long(p["codeKala2"]))
                                                    .ThenBy(p => clsMath.val_long(p["ID_Level1"]))
                                                    .ThenBy(p => clsMath.val_long(p["ID_Level2"]))
                                                    .ThenBy(p => clsMath.val_long(p["ID_Level3"]))
                                                    .ThenBy(p => clsStaticFunction.ToStringNull(p["date"]))
                                                    .ThenByDescending(p => clsStaticFunction.ToStringNull(p["pesh"]))

                                                    .Select(p => new viewPishForVaTahvelBRez
                                                    {
                                                        DateSarResid = clsStaticFunction.ToStringNull(p["DateSarResid"]),
                                                        date = clsStaticFunction.ToStringNull(p["date"]),

                                                        factor = clsMath.val_int(p["factor1"]),
                                                        kh_for = clsMath.val_int(p["kh_for"]),
                                                        N_kh_for = clsStaticFunction.ToStringNull(p["N_kh_for"]),
                                                        code_kf = clsMath.val_long(p["code_kf"]),
                                                        onvan = clsStaticFunction.ToStringNull(p["onvan"]),
                                                        codeKala2 = clsMath.val_int(p["codeKala2"]),
                                                        nameKala2 = clsStaticFunction.ToStringNull(p["nameKala2"]),
                                                        codeCala = clsMath.val_int(p["codeCala"]),
                                                        nameCala = clsStaticFunction.ToStringNull(p["nameCala"]),
                                                        mem4 = clsStaticFunction.ToStringNull(p["mem4"]),
                                                        Tol = clsMath.val_double(p["Tol"]),
                                                        Arz = clsMath.val_double(p["Arz"]),
                                                        Ghotr = clsMath.val_double(p["Ghotr"]),
                                                        Tedad = clsMath.val_double(p["Tedad"]),
                                                        pesh = clsMath.val_Decimal(p["pesh"]),
                                                        tahvel = clsMath.val_Decimal(p["tahvel"]),
                                                        cancel = clsMath.val_Decimal(p["cancel"]),
                                                        peshBaste = clsMath.val_Decimal(p["peshBaste"]),
                                                        tahvelBaste = clsMath.val_Decimal(p["tahvelBaste"]),
                                                        cancelBaste = clsMath.val_Decimal(p["cancelBaste"]),
                                                        price = clsMath.val_long(p["price"]),
                                                        mandeh = clsMath.val_long(p["mandeh"]),
                                                        vahed = clsStaticFunction.ToStringNull(p["vahed"]),
                                                        sharh = clsStaticFunction.ToStringNull(p["sharh"]),

                                                        ID_Level1 = clsMath.val_long(p["ID_Level1"]),
                                                        codeConcatLevel1 = clsStaticFunction.ToStringNull(p["codeConcatLevel1"]),
                                                        codeMeliL1 = clsStaticFunction.ToStringNull(p["codeMeliL1"]),
                                                        fax_Level1 = clsStaticFunction.ToStringNull(p["fax_Level1"]),
                                                        mem_Level1 = clsStaticFunction.ToStringNull(p["mem_Level1"]),
                                                        Mobile1_Level1 = clsStaticFunction.ToStringNull(p["Mobile1_Level1"]),
                                                        Mobile2_Level1 = clsStaticFunction.ToStringNull(p["Mobile2_Level1"]),
                                                        nameLevelAfloat1 = clsStaticFunction.ToStringNull(p["nameLevelAfloat1"]),
                                                        nameTypeLevelAfloat1 = clsStaticFunction.ToStringNull(p["nameTypeLevelAfloat1"]),
                                                        tel_no_Level1 = clsStaticFunction.ToStringNull(p["tel_no_Level1"]),

                                                        ID_Level2 = clsMath.val_long(p["ID_Level2"]),
                                                        codeConcatLevel2 = clsStaticFunction.ToStringNull(p["codeConcatLevel2"]),
                                                        codeMeliL2 = clsStaticFunction.ToStringNull(p["codeMeliL2"]),
                                                        fax_Level2 = clsStaticFunction.ToStringNull(p["fax_Level2"]),
                                                        mem_Level2 = clsStaticFunction.ToStringNull(p["mem_Level2"]),
                                                        Mobile1_Level2 = clsStaticFunction.ToStringNull(p["Mobile1_Level2"]),
                                                        Mobile2_Level2 = clsStaticFunction.ToStringNull(p["Mobile2_Level2"]),
                                                        nameLevelAfloat2 = clsStaticFunction.ToStringNull(p["nameLevelAfloat2"]),
                                                        nameTypeLevelAfloat2 = clsStaticFunction.ToStringNull(p["nameTypeLevelAfloat2"]),
                                                        tel_no_Level2 = clsStaticFunction.ToStringNull(p["tel_no_Level2"]),

                                                        ID_Level3 = clsMath.val_long(p["ID_Level3"]),
                                                        codeConcatLevel3 = clsStaticFunction.ToStringNull(p["codeConcatLevel3"]),
                                                        codeMeliL3 = clsStaticFunction.ToStringNull(p["codeMeliL3"]),
                                                        fax_Level3 = clsStaticFunction.ToStringNull(p["fax_Level3"]),
                                                        mem_Level3 = clsStaticFunction.ToStringNull(p["mem_Level3"]),
                                                        Mobile1_Level3 = clsStaticFunction.ToStringNull(p["Mobile1_Level3"]),
                                                        Mobile2_Level3 = clsStaticFunction.ToStringNull(p["Mobile2_Level3"]),
                                                        nameLevelAfloat3 = clsStaticFunction.ToStringNull(p["nameLevelAfloat3"]),
                                                        nameTypeLevelAfloat3 = clsStaticFunction.ToStringNull(p["nameTypeLevelAfloat3"]),
                                                        tel_no_Level3 = clsStaticFunction.ToStringNull(p["tel_no_Level3"]),

                                                        kamun = clsStaticFunction.ToStringNull(p["kamun"]),
                                                        barname = clsMath.val_Decimal(p["barname"]),
                                                        Typecalc = clsMath.val_Byte(p["Typecalc"]),
                                                        Fax = clsStaticFunction.ToStringNull(p["Fax"]),
                                                        Mem = clsStaticFunction.ToStringNull(p["Mem"]),
                                                        Mobile1 = clsStaticFunction.ToStringNull(p["Mobile1"]),
                                                        Mobile2 = clsStaticFunction.ToStringNull(p["Mobile2"]),
                                                        Tel_no = clsStaticFunction.ToStringNull(p["Tel"])
                                                    }).ToList();
            // The two accumulators are passed by ref into every GetMandeh call of this pass, so
            // the value one row leaves is the value the next row starts from.
            var qByKhoroj = 0d;
            var qByKhorojBaste = 0d;
            // Walks the rows in the sorted order built above; reordering the list before this loop
            // changes the values each row receives.
            foreach (var item in ListPishForVaTahvelBRez)
            {
                // Along with the six amounts, the call receives the row's account, item, secondary
                // code and three level ids, which are the same keys the rows were sorted by.
                GetMandeh(ref qByKhoroj, ref qByKhorojBaste, item.pesh, item.tahvel, item.cancel, item.peshBaste, item.tahvelBaste,
                  item.cancelBaste, item.code_kf, item.codeCala, item.codeKala2, item.ID_Level1, item.ID_Level2, item.ID_Level3);
                // Each row keeps a copy of the accumulators as they stand right after its own
                // call, not a final total.
                item.mandeh = qByKhoroj;
                item.mandehBaste = qByKhorojBaste;
            }


            // The Select lambda below captures and increments this counter once per projected
            // group. Because Where runs before Select and ToList enumerates only once, the kept
            // summaries are numbered 1, 2, 3 and so on with no gaps.
            int RowNumber = 1;

            // Groups on everything except date, factor, kh_for and price, so rows from different
            // factors with equal keys merge into one summary. Tol is forced to 0 in the key when
            // Typecalc equals EnTypeCalc.تعدادی. For example, two such rows with Tol 2 and 3 and
            // otherwise equal keys form one group whose pesh is the sum of both. With
            // MandehNegationPositive, a group is dropped when its pesh, tahvel and cancel totals
            // add to zero, for example 4, -4 and 0. Any other EMandeh3faresh value applies the
            // same test to the three *Baste totals instead.
            ListPishForVaTahvel = ListPishForVaTahvelBRez.GroupBy(p => new
                {
                    p.code_kf,
                    p.onvan,
                    p.codeKala2,
                    p.nameKala2,
                    Tol = p.Typecalc == clsMath.val_byteEnum(EnTypeCalc.تعدادی) ? 0d : p.Tol,
                    p.Arz,
                    p.Ghotr,
                    p.Baste,
                    p.codeCala,
                    p.nameCala,
                    p.vahed,
                    p.sharh,

                    p.ID_Level1,
                    p.codeConcatLevel1,
                    p.codeMeliL1,
                    p.fax_Level1,
                    p.mem_Level1,
                    p.Mobile1_Level1,
                    p.Mobile2_Level1,
                    p.nameLevelAfloat1,
                    p.nameTypeLevelAfloat1,
                    p.tel_no_Level1,

                    p.ID_Level2,
                    p.codeConcatLevel2,
                    p.codeMeliL2,
                    p.fax_Level2,
                    p.mem_Level2,
                    p.Mobile1_Level2,
                    p.Mobile2_Level2,
                    p.nameLevelAfloat2,
                    p.nameTypeLevelAfloat2,
                    p.tel_no_Level2,

                    p.ID_Level3,
                    p.codeConcatLevel3,
                    p.codeMeliL3,
                    p.fax_Level3,
                    p.mem_Level3,
                    p.Mobile1_Level3,
                    p.Mobile2_Level3,
                    p.nameLevelAfloat3,
                    p.nameTypeLevelAfloat3, p.tel_no_Level3,
                    p.Typecalc
                }).Where(g => EMandeh3faresh == EnMandeh3faresh.MandehNegationPositive
                    ? g.Sum(x => x.pesh + x.tahvel + x.cancel) != 0
                    : g.Sum(x => x.peshBaste + x.tahvelBaste + x.cancelBaste) != 0)
                .Select(g => new viewPishForVaTahvel
                {
                    RowNumber = RowNumber++,
                    code_kf = g.Key.code_kf,
                    onvan = g.Key.onvan,
                    codeKala2 = g.Key.codeKala2,
                    nameKala2 = g.Key.nameKala2,
                    Tol = g.Key.Tol,
                    Arz = g.Key.Arz,
                    Ghotr = g.Key.Ghotr,
                    Baste = g.Key.Baste,
                    codeCala = g.Key.codeCala,
                    nameCala = g.Key.nameCala,
                    vahed = g.Key.vahed,
                    sharh = g.Key.sharh,

                    ID_Level1 = g.Key.ID_Level1,
                    codeConcatLevel1 = g.Key.codeConcatLevel1,
                    codeMeliL1 = g.Key.codeMeliL1,
                    fax_Level1 = g.Key.fax_Level1,
                    mem_Level1 = g.Key.mem_Level1,
                    Mobile1_Level1 = g.Key.Mobile1_Level1,
                    Mobile2_Level1 = g.Key.Mobile2_Level1,
                    nameLevelAfloat1 = g.Key.nameLevelAfloat1,
                    nameTypeLevelAfloat1 = g.Key.nameTypeLevelAfloat1,
                    tel_no_Level1 = g.Key.tel_no_Level1,

                    ID_Level2 = g.Key.ID_Level2,
                    codeConcatLevel2 = g.Key.codeConcatLevel2,
                    codeMeliL2 = g.Key.codeMeliL2,
                    fax_Level2 = g.Key.fax_Level2,
                    mem_Level2 = g.Key.mem_Level2,
                    Mobile1_Level2 = g.Key.Mobile1_Level2,
                    Mobile2_Level2 = g.Key.Mobile2_Level2,
                    nameLevelAfloat2 = g.Key.nameLevelAfloat2,
                    nameTypeLevelAfloat2 = g.Key.nameTypeLevelAfloat2,
                    tel_no_Level2 = g.Key.tel_no_Level2,

                    ID_Level3 = g.Key.ID_Level3,
                    codeConcatLevel3 = g.Key.codeConcatLevel3,
                    codeMeliL3 = g.Key.codeMeliL3,
                    fax_Level3 = g.Key.fax_Level3,
                    mem_Level3 = g.Key.mem_Level3,
                    Mobile1_Level3 = g.Key.Mobile1_Level3,
                    Mobile2_Level3 = g.Key.Mobile2_Level3,
                    nameLevelAfloat3 = g.Key.nameLevelAfloat3,
                    nameTypeLevelAfloat3 = g.Key.nameTypeLevelAfloat3,
                    tel_no_Level3 = g.Key.tel_no_Level3,

                    Typecalc = g.Key.Typecalc,
                    pesh = g.Sum(x => x.pesh),
                    tahvel = g.Sum(x => x.tahvel),
                    cancel = g.Sum(x => x.cancel),
                    peshBaste = g.Sum(x => x.peshBaste),
                    tahvelBaste = g.Sum(x => x.tahvelBaste),
                    cancelBaste = g.Sum(x => x.cancelBaste)
                }).ToList();




            // The second pass restarts from zero, so the summary values do not depend on where the
            // detail pass ended.
            qByKhoroj = 0;
            qByKhorojBaste = 0;
            // Visits the summaries in the order GroupBy produced, which follows the first
            // appearance of each key in the sorted detail list.
            foreach (var item in ListPishForVaTahvel)
            {
                // The same call as in the detail pass, now fed with each group's summed amounts
                // and its key values.
                GetMandeh(ref qByKhoroj, ref qByKhorojBaste, item.pesh, item.tahvel, item.cancel, item.peshBaste, item.tahvelBaste, item.cancelBaste, item.code_kf, item.codeCala, item.codeKala2, item.ID_Level1, item.ID_Level2, item.ID_Level3);

                // mandeh goes through clsMath.val_Decimal while mandehBaste is assigned directly,
                // matching the two property types on viewPishForVaTahvel.
                item.mandeh = clsMath.val_Decimal(qByKhoroj);
                item.mandehBaste = qByKhorojBaste;
            }
            // When no group survives the nonzero filter, the detail list is also emptied so both
            // outputs are empty together. Otherwise the detail list keeps every row, including
            // rows whose group was dropped.
            if (!ListPishForVaTahvel.Any())
                ListPishForVaTahvelBRez.Clear();
        }

    }
}
