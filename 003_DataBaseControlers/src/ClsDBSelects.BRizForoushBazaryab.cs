/*
 * Builds two per-item sales reports over invoice rows (factor) as raw SQL, runs each through
 * clsDAL._Select, and maps the resulting DataTable into typed row objects. Both queries share one
 * shape. An inner SELECT turns each Forosh or BForosh row into paired sale and return columns,
 * zeroing the side that does not apply, and then filters by visitor and street. An outer SELECT
 * joins anbar for the item name and sums sale minus return per code_cala. Enum values are written
 * into the SQL text as integer literals rather than passed as parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Windows.Forms;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Returns one row per item with net quantity, amount, row discount, javayez, HF discount
        /// and a net-sales total, optionally restricted to one visitor (idLevel1) and one street
        /// (idLevel2); a value of zero or less for either id turns that filter off.
        /// </summary>
        public List<clsViewBRizForoushKolBazaryab> selectBRizForoushKolBazaryab(long idLevel1, long idLevel2)
        {
            // Each pair such as mablagfrosh/mablagbargf is non-zero on only one side for a given
            // row, so SUM(x-y) nets returns against sales. For example, a Forosh row with amount
            // 1000, normal-row takkh 50 and takkhHF 20, plus a BForosh row with amount 300 and
            // normal-row takkh 10, give foroushKhales = 1000-300-50+10-0+0-20+0 = 640. Rows whose
            // TypeRadif is neither the normal nor the جایزه value add to no discount column.
            // Because the visitor and street views are LEFT JOINed but filtered in WHERE, a set id
            // drops invoice rows with no matching view row. The inner join to anbar drops items
            // that have no anbar row, and row_number is applied after grouping, so radif counts 1,
            // 2, 3 in codeKala order.
            String stqSql = @"select row_number() over (order by codeKala) AS radif, codeKala, anbar.name AS nameKala, SUM(tedadfrosh-tedadbargf) AS tedad, SUM(mablagfrosh-mablagbargf) AS foroush, SUM(takhfrosh-takhbargf) AS takhfifRadifi, SUM(javayezfrosh-javayezbargf) AS javayez, SUM(takhHFfrosh-takhHFbargf) AS takhfifHF, " +
            "SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf-javayezfrosh+javayezbargf-takhHFfrosh+takhHFbargf) AS foroushKhales" +
            "  from( " +
            " SELECT factor.code_cala AS codeKala, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_معمولی) + " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_جایزه) + " THEN factor.takkh ELSE 0 END) AS javayezfrosh, " +

            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " THEN factor.takkhHF ELSE 0 END) AS takhHFfrosh, " +

            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_معمولی) + " THEN factor.takkh ELSE 0 END) AS takhbargf, " +
            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_جایزه) + " THEN factor.takkh ELSE 0 END) AS javayezbargf, " +

            "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " THEN factor.takkhHF ELSE 0 END) AS takhHFbargf " +
            " FROM factor INNER JOIN    title ON factor.kh_for = title.Code LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewVisitor ON factor.ID_Level1 = ViewVisitor.IDLevelAfloat And ViewVisitor.IDTypeAfloat= " + Utilities.clsMath.val_byteEnum(Utilities.EnTypeAfloat.Visitor) + " LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewStreet ON factor.ID_Level2 = ViewStreet.IDLevelAfloat And ViewStreet.IDTypeAfloat= " + Utilities.clsMath.val_byteEnum(Utilities.EnTypeAfloat.street) +
            " WHERE (factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " OR factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + ")  " +
            " and " + (idLevel1 > 0 ? "ViewVisitor.IDLevelAfloat=" + idLevel1 : "1=1") +
            " and " + (idLevel2 > 0 ? "ViewStreet.IDLevelAfloat=" + idLevel2 : "1=1") +
            ") as f INNER JOIN anbar ON f.codeKala = anbar.code_cala " +
            " GROUP BY f.codeKala, anbar.name order by f.codeKala";

            // Starts empty and is filled in place by _Select through the ref parameter.
            System.Data.DataTable dtResult = new System.Data.DataTable();
            // The query text is complete at this point. The two boolean arguments are passed
            // exactly as in the monthly query below.
            clsDAL._Select(ref dtResult, stqSql, false, true);

           // Column aliases in the SQL, such as radif, nameKala and foroushKhales, are what the
           // conversion has available to match against the members of
           // clsViewBRizForoushKolBazaryab.
           List<clsViewBRizForoushKolBazaryab> ret = Utilities.clsStaticFunction.ToList<clsViewBRizForoushKolBazaryab>(dtResult).ToList();

           return ret;
        }


        /// <summary>
        /// Same idea as the query above, but limited to one year (sal) and split by month, giving
        /// quantity, amount, normal-row discount and net for months 1 to 12, plus jam totals. It
        /// has no javayez or HF columns, and its net is amount minus normal-row discount only.
        /// expLevelAfloat is raw SQL appended to the inner WHERE, so it may refer to factor,
        /// factorheader, title, ViewVisitor or ViewStreet.
        /// </summary>
        public List<clsViewBRizForoushMahBazaryab> selectBRizForoushMahBazaryab(long idLevel1, long idLevel2, int sal,
            string titleExpLevelAfloat,
            string expLevelAfloat, List<long> ListIDLevel1 = null, List<long> ListIDLevel2 = null, List<long> ListIDLevel3 = null)
        {
            clsUTCommon ut = new clsUTCommon();

            // Starting with 1=1 lets the later " and " always have a left operand, so the joined
            // condition stays valid SQL whether or not the caller supplied one.
            string expLevelAfloat2 = " 1=1 ";

            // An empty expLevelAfloat yields " 1=1  and  1=1 ", which filters nothing; any other
            // value is inserted verbatim.
            expLevelAfloat2 = expLevelAfloat2 + " and " + (expLevelAfloat != "" ? expLevelAfloat : " 1=1 ");

            // mah is a two-character substring, so SQL Server converts it to int when comparing it
            // with 1 to 12. For example, '03' matches mah = 3. A row whose substring is not 01 to
            // 12 but still converts counts only in the jam totals, which sum every row regardless
            // of month. The year filter compares the first four characters of factorheader.date
            // with sal written as text, so the date string must start with a four-digit year and
            // hold the month at positions 6 and 7. Joining factorheader on both kh_for and factor
            // is what gives each row its header date. takhfrosh and takhbargf count only
            // normal-type rows, so جایزه-row discounts are left out of every column here.
            String stqSql = @"select row_number() over (order by codeKala) AS radif, codeKala, anbar.name AS nameKala, " +
                @"SUM(case when mah = 1 then tedadfrosh-tedadbargf else 0 end) AS tedadMah1, SUM(case when mah = 1 then mablagfrosh-mablagbargf else 0 end) AS foroushMah1, SUM(case when mah = 1 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah1, SUM(case when mah = 1 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah1," +
                @"  SUM(case when mah = 2 then tedadfrosh-tedadbargf else 0 end) AS tedadMah2, SUM(case when mah = 2 then mablagfrosh-mablagbargf else 0 end) AS foroushMah2, SUM(case when mah = 2 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah2, SUM(case when mah = 2 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah2," +
                @"  SUM(case when mah = 3 then tedadfrosh-tedadbargf else 0 end) AS tedadMah3, SUM(case when mah = 3 then mablagfrosh-mablagbargf else 0 end) AS foroushMah3, SUM(case when mah = 3 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah3, SUM(case when mah = 3 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah3," +
                @"  SUM(case when mah = 4 then tedadfrosh-tedadbargf else 0 end) AS tedadMah4, SUM(case when mah = 4 then mablagfrosh-mablagbargf else 0 end) AS foroushMah4, SUM(case when mah = 4 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah4, SUM(case when mah = 4 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah4," +
                @"  SUM(case when mah = 5 then tedadfrosh-tedadbargf else 0 end) AS tedadMah5, SUM(case when mah = 5 then mablagfrosh-mablagbargf else 0 end) AS foroushMah5, SUM(case when mah = 5 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah5, SUM(case when mah = 5 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah5," +
                @"  SUM(case when mah = 6 then tedadfrosh-tedadbargf else 0 end) AS tedadMah6, SUM(case when mah = 6 then mablagfrosh-mablagbargf else 0 end) AS foroushMah6, SUM(case when mah = 6 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah6, SUM(case when mah = 6 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah6," +
                @"  SUM(case when mah = 7 then tedadfrosh-tedadbargf else 0 end) AS tedadMah7, SUM(case when mah = 7 then mablagfrosh-mablagbargf else 0 end) AS foroushMah7, SUM(case when mah = 7 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah7, SUM(case when mah = 7 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah7," +
                @"  SUM(case when mah = 8 then tedadfrosh-tedadbargf else 0 end) AS tedadMah8, SUM(case when mah = 8 then mablagfrosh-mablagbargf else 0 end) AS foroushMah8, SUM(case when mah = 8 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah8, SUM(case when mah = 8 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah8," +
                @"  SUM(case when mah = 9 then tedadfrosh-tedadbargf else 0 end) AS tedadMah9, SUM(case when mah = 9 then mablagfrosh-mablagbargf else 0 end) AS foroushMah9, SUM(case when mah = 9 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah9, SUM(case when mah = 9 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah9," +
                @"  SUM(case when mah = 10 then tedadfrosh-tedadbargf else 0 end) AS tedadMah10, SUM(case when mah = 10 then mablagfrosh-mablagbargf else 0 end) AS foroushMah10, SUM(case when mah = 10 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah10, SUM(case when mah = 10 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah10," +
                @"  SUM(case when mah = 11 then tedadfrosh-tedadbargf else 0 end) AS tedadMah11, SUM(case when mah = 11 then mablagfrosh-mablagbargf else 0 end) AS foroushMah11, SUM(case when mah = 11 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah11, SUM(case when mah = 11 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah11," +
                @"  SUM(case when mah = 12 then tedadfrosh-tedadbargf else 0 end) AS tedadMah12, SUM(case when mah = 12 then mablagfrosh-mablagbargf else 0 end) AS foroushMah12, SUM(case when mah = 12 then takhfrosh-takhbargf else 0 end) AS takhfifRadifiMah12, SUM(case when mah = 12 then mablagfrosh-mablagbargf-takhfrosh+takhbargf else 0 end) AS foroushKhalesMah12," +
                "  SUM(tedadfrosh-tedadbargf) AS jamTedad, SUM(mablagfrosh-mablagbargf) AS jamForoush, SUM(takhfrosh-takhbargf) AS jamTakhfifRadifi, SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf) AS jamForoushKhales " +
                "  from( " +
                " SELECT factor.code_cala AS codeKala, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_معمولی) + " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
                "(CASE WHEN factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + " and factor.TypeRadif=" + Utilities.clsMath.val_intEnum(Utilities.EnTypeRadif.ردیف_معمولی) + " THEN factor.takkh ELSE 0 END) AS takhbargf, " +

                "SUBSTRING(factorheader.date, 6, 2) AS mah" +
                " FROM factor INNER JOIN    factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor INNER JOIN " +
                "   title ON factor.kh_for = title.Code LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewVisitor ON factor.ID_Level1 = ViewVisitor.IDLevelAfloat And ViewVisitor.IDTypeAfloat= " + Utilities.clsMath.val_byteEnum(Utilities.EnTypeAfloat.Visitor) + " LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewStreet ON factor.ID_Level2 = ViewStreet.IDLevelAfloat " +
                " And ViewStreet.IDTypeAfloat= " + Utilities.clsMath.val_byteEnum(Utilities.EnTypeAfloat.street) +

                " WHERE (factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.Forosh) + " OR factor.bargg = " + Utilities.clsMath.val_intEnum(bargg.BForosh) + ")  " +
                 " and (SUBSTRING(factorheader.date, 1, 4) = '" + sal + "') " +

            " and " + (idLevel1 > 0 ? "ViewVisitor.IDLevelAfloat=" + idLevel1 : "1=1") +
            " and " + (idLevel2 > 0 ? "ViewStreet.IDLevelAfloat=" + idLevel2 : "1=1") +

            " and " + expLevelAfloat2 +

            ") as f INNER JOIN anbar ON f.codeKala = anbar.code_cala " +
                " GROUP BY f.codeKala, anbar.name order by f.codeKala";

            // Filled in place by _Select, in the same way as the first query.
            System.Data.DataTable dtResult = new System.Data.DataTable();
            // Passes the same flags as the first query, so both reports run through identical
            // data-access behaviour.
            clsDAL._Select(ref dtResult, stqSql, false, true);

            // Each month's columns follow the pattern tedadMahN, foroushMahN, takhfifRadifiMahN,
            // foroushKhalesMahN for N from 1 to 12, ending with jamTedad, jamForoush,
            // jamTakhfifRadifi and jamForoushKhales; these are the names
            // clsViewBRizForoushMahBazaryab is filled from.
            List<clsViewBRizForoushMahBazaryab> ret = Utilities.clsStaticFunction.ToList<clsViewBRizForoushMahBazaryab>(dtResult).ToList();

            // The list is in codeKala order, matching the ORDER BY and radif, with one entry per
            // grouped code_cala and anbar.name pair.
            return ret;
        }
    }
}
