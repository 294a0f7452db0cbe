/*
 * Builds raw SQL report queries over invoice line rows (factor) joined to their headers
 * (factorheader), plus a text search over template values, and runs each one through
 * clsDAL._Select into a DataTable that is then mapped to a view-model list. The two report methods
 * turn their arguments into WHERE fragments: title codes, account, goods group, code_kkk,
 * warehouse, a level expression, an invoice-number or date range, and a substation. They splice
 * these fragments into one SQL string. selectRahgiriWithLevelafloat first runs its two subqueries
 * on their own to pick the join kind, then runs them again inside one combined query. Every helper
 * object is created inside the call, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region selectSarJamTedadiKala
        /// <summary>
        /// Returns quantity totals grouped by header date, kh_for, code_cala, title name, mem3,
        /// goods name, fanni and the three level names. Radif numbers the rows in date, kh_for,
        /// code_cala order. NameKala uses mem3 when code_cala is 1 and the anbar name otherwise.
        /// Tedad is the SUM of the expression built by GetTedad.
        /// </summary>
        public List<clsViewSarJamTedadiKala> selectSarJamTedadiKala(int codeTitle, decimal codeHesab, List<decimal> ListCodeGorouhKala, int codeKala2, int codeAnbar, string expLevelAfloat, string titleExpLevelAfloat, int azFactor, int taFactor, string azTarikh, string taTarikh, DataTable DtSelected, long? User_ID = null, byte? IDSubstation = 0)
        {
            clsDBCnfHesab objClsDBCnfHesab = new clsDBCnfHesab();
            clsUTCommon objClsUTCommon = new clsUTCommon();
            string expSql;
            string expKh_for = "";
            // When codeTitle is -1 and a table is given, each row's "code" becomes an OR term;
            // codes 3 and 5 give "factorheader.kh_for=3 OR factorheader.kh_for=5". In every other
            // case codeTitle itself is compared, -1 included when DtSelected is null.
            if (codeTitle == -1 && DtSelected != null)
            {
                foreach (DataRow RowHesab in DtSelected.Rows)
                {
                    expKh_for = expKh_for + (expKh_for == "" ? "" : " OR ") + typeof(factorheader).Name + ".kh_for=" + RowHesab["code"].ToString();
                }
            }
            else
            {
                expKh_for = expKh_for + typeof(factorheader).Name + ".kh_for=" + codeTitle;
            }
            // The parentheses keep the OR chain from binding with the AND terms it is spliced
            // between.
            expKh_for = "(" + expKh_for + ")";
            string expCodeGorouhKala = " 1=1 ";
            bool IsCheckGroup = false;
            // Only the first code decides whether the list holds group codes; if IsGroupCala says
            // so, the list is replaced by the result of SelectSubCodeGorouh. ListCodeGorouhKala
            // must not be null, since Any() is called on it.
            if (ListCodeGorouhKala.Any()) IsCheckGroup = new clsUtAnbar().IsGroupCala(ListCodeGorouhKala.First());
            if (IsCheckGroup) ListCodeGorouhKala = new clsDBType().SelectSubCodeGorouh(ListCodeGorouhKala);
            // An empty list leaves the " 1=1 " placeholder, so every goods code passes. Otherwise
            // GetExpCodeGroupKala builds the clause from the first code, read as an int, and the
            // whole list, against the factor table.
            if (ListCodeGorouhKala.Any()) expCodeGorouhKala = new clsUTCommon().GetExpCodeGroupKala(clsMath.val_int(ListCodeGorouhKala.First()), ListCodeGorouhKala, typeof(factor).Name);
            // GetExpSubStation turns IDSubstation, which defaults to 0, into the substation clause
            // on factorheader.
            string expSubStation = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);
            // Filters given a value of zero or below (codeHesab, codeKala2, codeAnbar) become 1=1.
            // When azFactor is 0 the rows are limited to the date range azTarikh..taTarikh,
            // inclusive, with null dates read as empty strings and single quotes doubled.
            // Otherwise factor numbers azFactor..taFactor are used, inclusive. The LEFT OUTER
            // JOINs keep lines that have no matching goods, title or level row, and the missing
            // level names come back as empty strings.
            expSql = @"select ROW_NUMBER() over(order by factor.date,factor.kh_for,factor.code_cala) as Radif,
                title.name as NameKh_for,
                isnull(View_LevelAfloat1.nameLevelAfloat,N'') as NameLevel1,
                isnull(View_LevelAfloat2.nameLevelAfloat,N'') as NameLevel2,
                isnull(View_LevelAfloat3.nameLevelAfloat,N'') as NameLevel3,
                factor.date as Date,
                factor.code_cala as CodeKala,
                (case when factor.code_cala = 1 then factor.mem3 else anbar.name end )
                as NameKala, anbar.fanni, sum(" + objClsUTCommon.GetTedad(-9.999999E+06, -9.999999E+06, -9.999999E+06, -9.999999E+06, -9999999, typeof(factor).Name, typeof(title).Name, "", -9.999999E+06, -9.999999E+06, 0, 0, 0, 1, false) + @") as Tedad from 

                (Select " + typeof(factor).Name + ".*," + typeof(factorheader).Name + @".date from dbo.factor join dbo.factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor " + @" Where " + expSubStation + @" and " + expKh_for + @" and " + (codeHesab > 0 ? "code_kf = " + codeHesab : " 1=1 ") + @" AND " + expCodeGorouhKala + @" AND " + (codeKala2 > 0 ? "code_kkk = " + codeKala2 : " 1=1 ") + @" AND " + (codeAnbar > 0 ? "anbar = " + codeAnbar : " 1=1 ") + @"
                AND " + (expLevelAfloat != "" ? expLevelAfloat : " 1=1 ") + @"
                AND " + (azFactor == 0 ? "factorheader.date >= N'" + (azTarikh ?? "").Replace("'", "''") + "' and factorheader.date <= N'" + (taTarikh ?? "").Replace("'", "''") + "' " : typeof(factor).Name + ".factor >= " + azFactor + " and " + typeof(factor).Name + ".factor <= " + taFactor + " ") + @"

                    ) as factor LEFT OUTER JOIN (select anbar.code_cala, anbar.name, anbar.fanni from anbar )as anbar 
                ON factor.code_cala = anbar.code_cala LEFT OUTER JOIN " + typeof(title).Name + @" ON factor.kh_for = title.code
                left outer join View_LevelAfloatWithOutTel View_LevelAfloat1 on View_LevelAfloat1.IDLevelAfloat = factor.ID_Level1
                left outer join View_LevelAfloatWithOutTel View_LevelAfloat2 on View_LevelAfloat2.IDLevelAfloat = factor.ID_Level2
                left outer join View_LevelAfloatWithOutTel View_LevelAfloat3 on View_LevelAfloat3.IDLevelAfloat = factor.ID_Level3
                group by factor.date,factor.kh_for,factor.code_cala,title.name,factor.mem3,anbar.name 
                ,View_LevelAfloat1.nameLevelAfloat
                ,View_LevelAfloat2.nameLevelAfloat
                ,View_LevelAfloat3.nameLevelAfloat
                , anbar.fanni
                order by factor.date,factor.kh_for,factor.code_cala";

            // The rows are mapped by column name onto clsViewSarJamTedadiKala.
            DataTable retDt = new DataTable();
            clsDAL._Select(ref retDt, expSql, false);
            List<clsViewSarJamTedadiKala> objList = retDt.ToList<clsViewSarJamTedadiKala>().ToList();
            return objList;
        }
        #endregion
        #region selectRahgiriWithLevelafloat
        /// <summary>
        /// Returns side-by-side rows. The left half (f1) comes from lines whose bargg is Factor or
        /// PishFactor, and the right half (f2) from ParentFactor lines. Rows are paired on the
        /// three level IDs and code_cala. The title, group and substation filters are built the
        /// same way as in selectSarJamTedadiKala.
        /// </summary>
        public List<clsViewRahgiriWithLevelafloat> selectRahgiriWithLevelafloat(int codeTitle, decimal codeHesab, List<decimal> ListCodeGorouhKala, int codeKala2, int codeAnbar, string expLevelAfloat, string titleExpLevelAfloat, int azFactor, int taFactor, string azTarikh, string taTarikh, DataTable DtSelected, long? User_ID = null, byte? IDSubstation = 0)
        {
            clsDBCnfHesab objClsDBCnfHesab = new clsDBCnfHesab();
            clsUTCommon objClsUTCommon = new clsUTCommon();
            string expSql;
            string expKh_for = "";
            if (codeTitle == -1 && DtSelected != null)
            {
                foreach (DataRow RowHesab in DtSelected.Rows)
                {
                    expKh_for = expKh_for + (expKh_for == "" ? "" : " OR ") + typeof(factorheader).Name + ".kh_for=" + RowHesab["code"].ToString();
                }
            }
            else
            {
                expKh_for = expKh_for + typeof(factorheader).Name + ".kh_for=" + codeTitle;
            }
            expKh_for = "(" + expKh_for + ")";
            string expCodeGorouhKala = " 1=1 ";
            bool IsCheckGroup = false;
            if (ListCodeGorouhKala.Any()) IsCheckGroup = new clsUtAnbar().IsGroupCala(ListCodeGorouhKala.First());
            if (IsCheckGroup) ListCodeGorouhKala = new clsDBType().SelectSubCodeGorouh(ListCodeGorouhKala);
            if (ListCodeGorouhKala.Any()) expCodeGorouhKala = new clsUTCommon().GetExpCodeGroupKala(clsMath.val_int(ListCodeGorouhKala.First()), ListCodeGorouhKala, typeof(factor).Name);
            string expSubStation = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);
            // When code_kf equals the account code that GetCodeCnfHesab returns, onvan takes mem2
            // instead of the account title. NameKala falls back to mem3 when no anbar row matches.
            // priceKol is floor(GetTedad expression × price). A non-zero azFactor selects by
            // header factor number; otherwise the date range is used.
            string expSqlF1 = @"(select radif,factor,kh_for, level1.nameLevelAfloat nameLevelAfloat1, level2.nameLevelAfloat nameLevelAfloat2, level3.nameLevelAfloat nameLevelAfloat3, level1.codeConcat codeConcat1, level2.codeConcat codeConcat2, level3.codeConcat codeConcat3, factor.Id_level1, factor.Id_level2, factor.Id_level3,
                (case when factor.code_kf=" + objClsDBCnfHesab.GetCodeCnfHesab(Utilities.EnTypeCnfHesab.نقد, null) + @" then factor.mem2 else hesab.onvan end)
                as onvan, hesab.tel, hesab.Mobile1, anbar.code_cala, (case when  anbar.code_cala is null then factor.mem3 else anbar.name end ) as NameKala, anbar.fanni, factor.mem4, factor.baste,
                rang.sshhr, factor.takkh, factor.maliat+factor.avarez as maliatAvarez, factor.price as price, (floor(" + objClsUTCommon.GetTedad(-9.999999E+06, -9.999999E+06, -9.999999E+06, -9.999999E+06, -9999999, typeof(factor).Name, typeof(title).Name, "", -9.999999E+06, -9.999999E+06, 0, 0, 0, 1, false) + @"*price)) as priceKol, factor.sh_san_f, factor.mem, hesabVisitor.onvan as onvanVisitor, factor.date, factor.tedad, factor.mem5, factor.sharhh, factor.sharhh2
                from (select " + typeof(factor).Name + ".* ," + typeof(factorheader).Name + @".date 
                from dbo.factor join dbo.factorheader 
                on factor.kh_for=factorheader.kh_for
                And factor.factor=factorheader.factor 
                Where bargg in (" + clsMath.val_byteEnum(Utilities.bargg.Factor) + "," + clsMath.val_byteEnum(Utilities.bargg.PishFactor) + @")
                AND " + expSubStation + @" and " + expKh_for + @" and " + (codeHesab > 0 ? "code_kf = " + codeHesab : " 1=1 ") + @" AND " + expCodeGorouhKala + @" AND " + (codeKala2 > 0 ? "code_kkk = " + codeKala2 : " 1=1 ") + @" AND " + (codeAnbar > 0 ? "anbar = " + codeAnbar : " 1=1 ") + @"
                AND " + (expLevelAfloat != "" ? expLevelAfloat : " 1=1 ") + @"
                AND " + (azFactor != 0 ? "factorheader.factor >= " + azFactor + " and factorheader.factor <= " + taFactor + " " : "factorheader.date >= N'" + (azTarikh ?? "").Replace("'", "''") + "' and factorheader.date <= N'" + (taTarikh ?? "").Replace("'", "''") + "' ") + @"
                ) as factor LEFT OUTER JOIN (select anbar.code_cala, anbar.name, anbar.fanni, anbar.type_code from anbar )as anbar 
                ON factor.code_cala = anbar.code_cala LEFT OUTER JOIN (select type.code, type.name from type )as type 
                ON type.code = anbar.type_code LEFT OUTER JOIN (select code, onvan,opn, tel, Mobile1 from viewhesab ) as hesab ON factor.code_kf = hesab.code
                LEFT OUTER JOIN (select code, onvan,opn from hesab ) as hesabVisitor ON factor.kod_for = hesabVisitor.code
                LEFT OUTER JOIN " + typeof(title).Name + @" ON factor.kh_for = title.code
                LEFT OUTER JOIN (select code_rang, sshhr from rang ) as rang ON factor.code_kkk = rang.code_rang
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level1 " + @" ON factor.ID_Level1 = level1.IDLevelAfloat
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level2 " + @" ON factor.ID_Level2 = level2.IDLevelAfloat
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level3 " + @" ON factor.ID_Level3 = level3.IDLevelAfloat
                Where " + (User_ID > 1 && User_ID != null ? " charindex(N',"+User_ID+@",',isnull(hesab.OPN,0))=0 " : " 1=1 ") + @"
                And " + (User_ID > 1 && User_ID != null ? " charindex(N',"+User_ID+@",',isnull(hesabVisitor.OPN,0))=0 " : " 1=1 ") + @") f1 ";

                // Same shape as f1, but it selects parent_radif, parent_factor and parent_kh_for
                // and only ParentFactor lines. Its goods filter is built inline from the list,
                // which may already have been replaced by sub-groups. IsGroupCala is checked again
                // on the list's current first element. If that element is a group, the first four
                // characters of the trimmed code_cala are compared; otherwise code_cala is
                // compared directly. Its date range uses the unqualified date column.
                string expSqlF2 = @"(select parent_radif,parent_factor,parent_kh_for, level1.nameLevelAfloat nameLevelAfloat1, level2.nameLevelAfloat nameLevelAfloat2, level3.nameLevelAfloat nameLevelAfloat3, level1.codeConcat codeConcat1, level2.codeConcat codeConcat2, level3.codeConcat codeConcat3, factor.Id_level1, factor.Id_level2, factor.Id_level3,
                (case when factor.code_kf=" + objClsDBCnfHesab.GetCodeCnfHesab(Utilities.EnTypeCnfHesab.نقد, null) + @" then factor.mem2 else hesab.onvan end)
                as onvan, hesab.tel, hesab.Mobile1, anbar.code_cala, (case when  anbar.code_cala is null then factor.mem3 else anbar.name end ) as NameKala, anbar.fanni, factor.mem4, factor.baste,
                rang.sshhr, factor.takkh, factor.maliat+factor.avarez as maliatAvarez, factor.price as price, (floor(" + objClsUTCommon.GetTedad(-9.999999E+06, -9.999999E+06, -9.999999E+06, -9.999999E+06, -9999999, typeof(factor).Name, typeof(title).Name, "", -9.999999E+06, -9.999999E+06, 0, 0, 0, 1, false) + @"*price)) as priceKol, factor.sh_san_f, factor.mem, hesabVisitor.onvan as onvanVisitor, factor.date, factor.tedad, factor.mem5, factor.sharhh, factor.sharhh2
                from (select " + typeof(factor).Name + ".* ," + typeof(factorheader).Name + @".date 
                from dbo.factor join dbo.factorheader 
                on factor.kh_for=factorheader.kh_for
                And factor.factor=factorheader.factor 
                Where bargg=" + clsMath.val_byteEnum(Utilities.bargg.ParentFactor) + @" AND " + expSubStation + @" AND " + expKh_for + @" and " + (codeHesab > 0 ? "code_kf = " + codeHesab : " 1=1 ") + @" AND " + (ListCodeGorouhKala.Any() ? (!new clsUtAnbar().IsGroupCala(ListCodeGorouhKala.First()) ? " code_cala " : "left(rtrim(ltrim(str(code_cala))),4) ") + " in (" + string.Join(",", ListCodeGorouhKala) + ")" : " 1=1 ") + @" AND " + (codeKala2 > 0 ? "code_kkk = " + codeKala2 : " 1=1 ") + @" AND " + (codeAnbar > 0 ? "anbar = " + codeAnbar : " 1=1 ") + @"
                AND " + (expLevelAfloat != "" ? expLevelAfloat : " 1=1 ")+ @"
                AND " + (azFactor != 0 ? "factorheader.factor >= " + azFactor + " and factorheader.factor <= " + taFactor + " " : "date >= N'" + (azTarikh ?? "").Replace("'", "''") + "' and date <= N'" + (taTarikh ?? "").Replace("'", "''") + "' ") + @"
                ) as factor LEFT OUTER JOIN (select anbar.code_cala, anbar.name, anbar.fanni, anbar.type_code from anbar )as anbar 
                ON factor.code_cala = anbar.code_cala LEFT OUTER JOIN (select type.code, type.name from type )as type 
                ON type.code = anbar.type_code LEFT OUTER JOIN (select code, onvan,opn, tel, Mobile1 from viewhesab ) as hesab ON factor.code_kf = hesab.code
                LEFT OUTER JOIN (select code, onvan,opn from hesab ) as hesabVisitor ON factor.kod_for = hesabVisitor.code
                LEFT OUTER JOIN " + typeof(title).Name + @" ON factor.kh_for = title.code
                LEFT OUTER JOIN (select code_rang, sshhr from rang ) as rang ON factor.code_kkk = rang.code_rang
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level1 " + @" ON factor.ID_Level1 = level1.IDLevelAfloat
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level2 " + @" ON factor.ID_Level2 = level2.IDLevelAfloat
                LEFT OUTER JOIN " + typeof(View_LevelAfloatWithOutTel).Name + " as level3 " + @" ON factor.ID_Level3 = level3.IDLevelAfloat
                Where " + (User_ID > 1 && User_ID != null ? " charindex(N',"+User_ID+@",',isnull(hesab.OPN,0))=0 " : " 1=1 ") + @"
                And " + (User_ID > 1 && User_ID != null ? " charindex(N',"+User_ID+@",',isnull(hesabVisitor.OPN,0))=0 " : " 1=1 ") + @") f2 ";

            // Each subquery runs alone here only to learn whether it returns rows, because that
            // decides the join kind used below.
            bool IsLeft = false;
            DataTable retDt1 = new DataTable();
            clsDAL._Select(ref retDt1, "select * from"+expSqlF1, false);
            if (retDt1.Rows.Count > 0) IsLeft = true;

            bool IsRight = false;
            DataTable retDt2 = new DataTable();
            clsDAL._Select(ref retDt2, "select * from" + expSqlF2, false);
            if (retDt2.Rows.Count > 0) IsRight = true;

            // The join kind follows the two row checks: FULL when both sides have rows or both are
            // empty, LEFT when only f1 has rows, and RIGHT when only f2 has rows. For example, f1
            // with rows and an empty f2 gives LEFT OUTER JOIN. The f2 columns are renamed with a 2
            // suffix (sharhh_2, sharhh2_2) so that their names differ from the f1 columns. Because
            // the match uses SQL equality, lines with a NULL level ID or code_cala never pair.
            expSql = @"select ROW_NUMBER() over(order by f1.Id_level1, f1.Id_level2, f1.Id_level3, f2.Id_level1, f2.Id_level2, f2.Id_level3) as radif, f1.nameLevelAfloat1, f1.nameLevelAfloat2, f1.nameLevelAfloat3, f1.codeConcat1, f1.codeConcat2, f1.codeConcat3, f1.Id_level1, f1.Id_level2, f1.Id_level3, f1.date, f1.Onvan, f1.tel, f1.Mobile1 Mobile, f1.code_cala, f1.NameKala, f1.fanni, f1.sshhr, f1.mem4, f1.tedad, f1.baste, f1.price, f1.takkh, f1.maliatAvarez, f1.priceKol, f1.sh_san_f, f1.mem, f1.onvanVisitor, f1.mem5, f1.sharhh, f1.sharhh2,
f2.nameLevelAfloat1 nameLevelAfloat12, f2.nameLevelAfloat2 nameLevelAfloat22, f2.nameLevelAfloat3 nameLevelAfloat32, f2.codeConcat1 codeConcat12, f2.codeConcat2 codeConcat22, f2.codeConcat3 codeConcat32, f2.Id_level1 Id_level12, f2.Id_level2 Id_level22, f2.Id_level3 Id_level32, f2.date date2, f2.Onvan Onvan2, f2.tel tel2, f2.Mobile1 Mobile2, f2.code_cala code_cala2, f2.NameKala NameKala2, f2.fanni fanni2, f2.sshhr sshhr2, f2.mem4 mem42, f2.tedad tedad2, f2.baste baste2, f2.price price2, f2.takkh takkh2, f2.maliatAvarez maliatAvarez2, f2.priceKol priceKol2, f2.sh_san_f sh_san_f2, f2.mem mem2, f2.onvanVisitor onvanVisitor2, f2.mem5 mem52, f2.sharhh sharhh_2, f2.sharhh2 sharhh2_2
from " + expSqlF1 + ((IsLeft == IsRight) ? "Full " : (IsLeft ? "Left " : "Right ")) + @"OUTER JOIN " + expSqlF2 + @"
on f1.ID_Level1=f2.ID_Level1 and f1.ID_Level2=f2.ID_Level2 and f1.ID_Level3=f2.ID_Level3 and f1.code_cala=f2.code_cala where " + (IsLeft ? @" (f1.code_cala is null or f1.code_cala <> 0) " : @" 1=1 ") + @" and " + (IsRight ? @" (f2.code_cala is null or f2.code_cala <> 0) " : @" 1=1 ") + @"
order by f1.Id_level1, f1.Id_level2, f1.Id_level3, f2.Id_level1, f2.Id_level2, f2.Id_level3 ";

            // The final query runs both subqueries again in full, and its rows are mapped onto
            // clsViewRahgiriWithLevelafloat.
            DataTable retDt = new DataTable();
            clsDAL._Select(ref retDt, expSql, false);
            List<clsViewRahgiriWithLevelafloat> objList = retDt.ToList<clsViewRahgiriWithLevelafloat>().ToList();
            return objList;
        }
        #endregion

        #region SelectViewSearchInTemplate
        /// <summary>
        /// Searches the values of templates of type Baygani and returns the template name, list
        /// item title, field title and value for each row. Results are numbered by template, list
        /// item and text box.
        /// </summary>
        public List<ViewSearchInTemplate> SelectViewSearchInTemplate(string searchText, List<int> lstTemplateID, long ActiveUserID)
        {
            string templateFilter = " 1=1 ";
            // A list [4, 9] becomes "ChkTemplate_ID in(4,9)"; the trailing comma is removed at the
            // end. A null or empty list gives 1=1, so all templates are searched.
            if (lstTemplateID != null && lstTemplateID.Count > 0)
            {
                templateFilter = "ChkTemplate_ID in(";
                foreach (int templateid in lstTemplateID)
                {
                    templateFilter += templateid.ToString() + ",";
                }
                templateFilter = templateFilter.Remove(templateFilter.Length - 1, 1) + ")";
            }
            string select_str;
            // Only trailing spaces are trimmed. The two replacements collapse a run of three
            // spaces into one: "a   b" becomes "a  b" and then "a b".
            searchText = searchText.TrimEnd();
            searchText = searchText.Replace("   ", "  ");
            searchText = searchText.Replace("  ", " ");
            // Each space-separated word becomes its own LIKE term.
            string[] searchTexts = searchText.Split(' ');

            string where_str = string.Empty;

            // Empty text splits into a single empty string, so no search terms are built.
            if (searchTexts.Length > 1 || searchTexts[0] != "")
            {
                for (int i = 0; i < searchTexts.Length; i++)
                {
                    // The compared value is the list item title when the text box is of the
                    // selection type, and the stored value otherwise. "[*]" makes an asterisk
                    // match literally, and quotes are doubled. The terms are joined with OR, so a
                    // row matching any one word is returned.
                    where_str += " ((case when tblchktxtbox.txtBoxType_ID=" + clsMath.val_intEnum(Utilities.TextBoxType.جعبه_انتخابی) + " then bayganilist.Title else bayganivalue.Value end) like N'%" + searchTexts[i].Replace("*", "[*]").Replace("'", "''") + "%')";
                    if (i + 1 < searchTexts.Length)
                        where_str += " or ";
                }
            }

            // When ActiveUserID is not -1, templates that have a hidentemplate row for that user
            // are excluded. Text boxes of the image type are left out of the join. A value's Txt
            // is used when it is non-empty and Value otherwise. The WHERE clause is added only
            // when the normalized text is not empty.
            select_str = @"SELECT 
ROW_NUMBER() over(order by tblchktemplate.ChkTemplate_ID, bayganilist.ID, tblchktxtbox.ChktxtBox_ID) as radif, 
tblchktemplate.Bank_Name Template,bayganilist.Title,tblchktxtbox.Title Field, 
(case when tblchktxtbox.txtBoxType_ID=" + clsMath.val_intEnum(Utilities.TextBoxType.جعبه_انتخابی) + @" 
then bayganilist.Title else bayganivalue.Value end) value, 
tblchktemplate.ChkTemplate_ID,bayganilist.ID bayganilist_ID 
FROM (select * FROM tblchktemplate where type=" + clsMath.val_byteEnum(Utilities.TemplateType.Baygani) + @" and " + templateFilter + (ActiveUserID == -1 ? "" : " And " + ActiveUserID + @" not in(select user_ID from hidentemplate where tblChkTemplate.ChkTemplate_ID=hidentemplate.ChkTemplate_ID) ") + @") tblchktemplate
left outer JOIN bayganilist ON tblchktemplate.ChkTemplate_ID = bayganilist.ChkTemplate_ID
left outer JOIN tblchktxtbox ON tblchktemplate.ChkTemplate_ID = tblchktxtbox.ChkTemplate_ID and tblchktxtbox.txtBoxType_ID!=" + clsMath.val_intEnum(Utilities.TextBoxType.تصویر) + @"
left outer JOIN (select bayganilist_id,ChktxtBox_ID,(case when Txt='' then Value else Txt end) value from bayganivalue)bayganivalue
ON tblchktxtbox.ChktxtBox_ID = bayganivalue.ChktxtBox_ID and bayganilist.id=bayganivalue.bayganilist_id " + (searchText != "" ? " where " + where_str : "") + @"
order by tblchktemplate.ChkTemplate_ID, bayganilist.ID, tblchktxtbox.ChktxtBox_ID";

            // The rows are mapped onto ViewSearchInTemplate.
            DataTable retDt = new DataTable();
            clsDAL._Select(ref retDt, select_str, false);
            List<ViewSearchInTemplate> objList = retDt.ToList<ViewSearchInTemplate>().ToList();
            return objList;
        }
        #endregion

      
    }
}
