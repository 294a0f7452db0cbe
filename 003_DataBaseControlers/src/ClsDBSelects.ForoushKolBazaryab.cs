/*
 * Builds and runs one aggregate SQL query over the factor table, chosen by an EnSetrr value, and
 * returns its rows as clsViewForoushKolBazaryab objects. Every variant uses the same two-level
 * shape. An inner SELECT turns each factor row into paired Forosh and BForosh amounts, filling the
 * side that does not match bargg with zero. An outer SELECT groups and sums those pairs as Forosh
 * minus BForosh. The switch only fills a query string; the query runs once, after the switch,
 * through clsDAL._Select, and the DataTable it fills is then turned into the returned list.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Utilities;
    using System.Data.SqlClient;
    using System.Transactions;

    public partial class ClsDBSelects
    {
        /// <summary>
        /// Only the grouping changes with pESetrr: by visitor and street together, by visitor, by
        /// street, or by the hesab account. Each paired case also adds per-code_cala item columns
        /// for its Bazaryab member. No parameters are passed to the database. The enum values are
        /// written into the SQL text as numbers through clsMath.val_intEnum and val_byteEnum. The
        /// rows come back numbered by radif and ordered by the grouping code.
        /// </summary>
        public List<clsViewForoushKolBazaryab> selectForoushKolBazaryab(
EnSetrr pESetrr)
        {
            // Only the cases below assign this text. An EnSetrr value with no case leaves it as
            // initialised, and that text is still what reaches clsDAL._Select.
            String _commandText = String.Empty;

            // All branches share one column list: tedad, foroush, takhfifRadifi, javayez,
            // takhfifHF, maliat and foroushKhales. Any edit to one of those expressions must be
            // repeated in all four query texts, or the variants stop agreeing.
            switch (pESetrr)
            {
                // Groups on visitor and street at once, so each row is one visitor and street
                // pair. Both views are left-joined, so factor rows with no match still count. They
                // fall into groups whose id, code and name are NULL.
                case EnSetrr.Foroush_Sardaftar_Visitor:
                    // Worked example of foroushKhales, which is mablag minus takh, javayez and
                    // takhHF, plus maliat, each netted Forosh minus BForosh. Take a Forosh row
                    // with price 1000 and GetTedad 2.5, giving floor(2500) = 2500. Add takkh 100
                    // on an ordinary row, takkhHF 50 and maliat 200, for a net of 2500 - 100 - 50
                    // + 200 = 2550. A BForosh row in the same group with amount 1000 and maliat 80
                    // then gives 2550 - 1000 - 80 = 1470. floor is applied to each factor row
                    // before SUM, so rounding never crosses rows.
                    _commandText = "select row_number() over (order by codeVisitor) AS radif, idLevel1, codeVisitor, nameVisitor, " +
                      "idLevel2, codeStreet, nameStreet, SUM(tedadfrosh-tedadbargf) AS tedad, SUM(mablagfrosh-mablagbargf) AS foroush, SUM(takhfrosh-takhbargf) AS takhfifRadifi, SUM(javayezfrosh-javayezbargf) AS javayez, SUM(takhHFfrosh-takhHFbargf) AS takhfifHF, SUM(maliatFrosh-maliatBargF) AS maliat, SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf-javayezfrosh+javayezbargf-takhHFfrosh+takhHFbargf+(maliatFrosh-maliatBargF)) AS foroushKhales " +
                        "from( " +
                        "SELECT ViewVisitor.IDLevelAfloat idLevel1, ViewVisitor.codeConcat codeVisitor, ViewVisitor.nameLevelAfloat nameVisitor, " +
                        "ViewStreet.IDLevelAfloat idLevel2, ViewStreet.codeConcat codeStreet, ViewStreet.nameLevelAfloat nameStreet, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFbargf , " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatFrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatBargF " +
        "FROM factor " +
        "INNER JOIN title ON factor.kh_for = title.Code " +
                        "LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewVisitor ON factor.ID_Level1 = ViewVisitor.IDLevelAfloat And ViewVisitor.IDTypeAfloat= " + clsMath.val_byteEnum(EnTypeAfloat.Visitor) +
                        " LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewStreet ON factor.ID_Level2 = ViewStreet.IDLevelAfloat And ViewStreet.IDTypeAfloat= " + clsMath.val_byteEnum(EnTypeAfloat.street) +
        " WHERE (factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " OR factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        ")  " +
                       ") as f GROUP BY idLevel1, codeVisitor, nameVisitor, idLevel2, codeStreet, nameStreet order by codeVisitor";
                    // takkh is split by TypeRadif. takfrosh and takbargf take only rows with
                    // EnTypeRadif.ردیف_معمولی, and the javayez columns take only rows with
                    // EnTypeRadif.ردیف_جایزه. takkh on rows with any other TypeRadif value is
                    // counted in neither, while takkhHF and maliat are counted whatever TypeRadif
                    // is.
                    break;
                // Foroush_Sardaftar_Visitor_Aylam falls through to ForooshBazaryab. Both share one
                // query text, which groups by visitor only and leaves ViewStreet out.
                case EnSetrr.Foroush_Sardaftar_Visitor_Aylam:
                // For ForooshBazaryab the same condition is checked four times: in the outer
                // column list, the inner column list, the anbar join and the GROUP BY. SQL Server
                // rejects a selected code_cala, name, vahed or in_baste that is not grouped, so
                // the four checks must change together.
                case EnSetrr.ForooshBazaryab:
                    // In the ForooshBazaryab form there is one row per visitor and code_cala pair,
                    // so radif counts those pairs rather than visitors.
                    _commandText = "select row_number() over (order by codeVisitor) AS radif, idLevel1, codeVisitor, nameVisitor, " +
                        (pESetrr == EnSetrr.ForooshBazaryab ? "code_cala as codeKala, name as nameKala, vahed as vahed, in_baste as tedadInBaste, " : "") +
                        "SUM(tedadfrosh-tedadbargf) AS tedad, SUM(mablagfrosh-mablagbargf) AS foroush, SUM(takhfrosh-takhbargf) AS takhfifRadifi, SUM(javayezfrosh-javayezbargf) AS javayez, SUM(takhHFfrosh-takhHFbargf) AS takhfifHF, SUM(maliatFrosh-maliatBargF) AS maliat, SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf-javayezfrosh+javayezbargf-takhHFfrosh+takhHFbargf+(maliatFrosh-maliatBargF)) AS foroushKhales " +
                        "from( " +
                        "SELECT ViewVisitor.IDLevelAfloat idLevel1, ViewVisitor.codeConcat codeVisitor, ViewVisitor.nameLevelAfloat nameVisitor, " +
                        (pESetrr == EnSetrr.ForooshBazaryab ? "factor.code_cala, anbar.name, anbar.vahed, anbar.in_baste, " : "") +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFbargf , " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatFrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatBargF " +
        "FROM factor " +
        "INNER JOIN title ON factor.kh_for = title.Code " +
                        (pESetrr == EnSetrr.ForooshBazaryab ? "INNER JOIN anbar ON factor.code_cala = anbar.code_cala " : "") +
                        "LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewVisitor ON factor.ID_Level1 = ViewVisitor.IDLevelAfloat And ViewVisitor.IDTypeAfloat= " + clsMath.val_byteEnum(EnTypeAfloat.Visitor) +
        " WHERE (factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " OR factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        ")  " +
                       ") as f GROUP BY idLevel1, codeVisitor, nameVisitor " +
                        (pESetrr == EnSetrr.ForooshBazaryab ? ", code_cala, name, vahed, in_baste " : "") +
                        "order by codeVisitor";
                    // INNER JOIN anbar, present only for ForooshBazaryab, drops any factor row
                    // whose code_cala has no anbar row. The other form has no such join and keeps
                    // those rows in its totals.
                    break;
                    
                // Foroush_Sardaftar_Masir falls through to ForooshMasirBazaryab. It mirrors the
                // visitor branch, with ViewStreet joined on ID_Level2 and IDTypeAfloat equal to
                // EnTypeAfloat.street, and ViewVisitor left out.
                case EnSetrr.Foroush_Sardaftar_Masir:
                // The ForooshMasirBazaryab condition appears in the same four places as in the
                // visitor branch, and they must be kept in step for the same reason.
                case EnSetrr.ForooshMasirBazaryab:
                    // The IDTypeAfloat test sits in the ON clause rather than in WHERE. That keeps
                    // the LEFT OUTER JOIN outer: factor rows with no street entry survive and are
                    // summed into a NULL street group.
                    _commandText = "select row_number() over (order by codeStreet) AS radif, idLevel2, codeStreet, nameStreet, " +
                       (pESetrr == EnSetrr.ForooshMasirBazaryab ? "code_cala as codeKala, name as nameKala, vahed as vahed, in_baste as tedadInBaste, " : "") +
                       "SUM(tedadfrosh-tedadbargf) AS tedad, SUM(mablagfrosh-mablagbargf) AS foroush, SUM(takhfrosh-takhbargf) AS takhfifRadifi, SUM(javayezfrosh-javayezbargf) AS javayez, SUM(takhHFfrosh-takhHFbargf) AS takhfifHF, SUM(maliatFrosh-maliatBargF) AS maliat, SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf-javayezfrosh+javayezbargf-takhHFfrosh+takhHFbargf+(maliatFrosh-maliatBargF)) AS foroushKhales " +
                        "from( " +
                        "SELECT ViewStreet.IDLevelAfloat idLevel2, ViewStreet.codeConcat codeStreet, ViewStreet.nameLevelAfloat nameStreet, " +
                        (pESetrr == EnSetrr.ForooshMasirBazaryab ? "factor.code_cala, anbar.name, anbar.vahed, anbar.in_baste, " : "") +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFbargf , " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatFrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatBargF " +
        "FROM factor " +
        "INNER JOIN title ON factor.kh_for = title.Code " +
                        (pESetrr == EnSetrr.ForooshMasirBazaryab ? "INNER JOIN anbar ON factor.code_cala = anbar.code_cala " : "") +
        "LEFT OUTER JOIN View_LevelAfloatWithOutTel as ViewStreet ON factor.ID_Level2 = ViewStreet.IDLevelAfloat And ViewStreet.IDTypeAfloat= " + clsMath.val_byteEnum(EnTypeAfloat.street) +
        " WHERE (factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " OR factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        ")  " +
                       ") as f GROUP BY idLevel2, codeStreet, nameStreet " +
                        (pESetrr == EnSetrr.ForooshMasirBazaryab ? ", code_cala, name, vahed, in_baste " : "") +
                        "order by codeStreet";
                    
                    // Rows are ordered by codeStreet at both levels. Numbering by row_number and
                    // the final ORDER BY use the same key, so radif rises down the result.
                    break;

                // Foroush_kalaee_Afzoudeh_Az_Hesab_Factor falls through to ForooshKalayeeBazaryab.
                // These group by the hesab account reached through factor.code_kf, not by a
                // LevelAfloat view.
                case EnSetrr.Foroush_kalaee_Afzoudeh_Az_Hesab_Factor:
                // Unlike the view branches, this one joins hesab with INNER JOIN. A factor row
                // whose code_kf has no hesab.code is left out of every total, not gathered into a
                // NULL group.
                case EnSetrr.ForooshKalayeeBazaryab:
                    // The count column of every branch comes from dbo.GetTedad. Its fifth argument
                    // is 1 when title.Ssett contains the text 'mm' and 0 otherwise, and the same
                    // call is multiplied by price for the amount columns. A factor row with no
                    // title match is dropped by the INNER JOIN title before any of this is worked
                    // out.
                    _commandText = "select row_number() over (order by codeHesab) AS radif, codeHesab, onvanHesab, " +
                        (pESetrr == EnSetrr.ForooshKalayeeBazaryab ? "code_cala as codeKala, name as nameKala, vahed as vahed, in_baste as tedadInBaste, " : "") +
                       "SUM(tedadfrosh-tedadbargf) AS tedad, SUM(mablagfrosh-mablagbargf) AS foroush, SUM(takhfrosh-takhbargf) AS takhfifRadifi, SUM(javayezfrosh-javayezbargf) AS javayez, SUM(takhHFfrosh-takhHFbargf) AS takhfifHF, SUM(maliatFrosh-maliatBargF) AS maliat, SUM(mablagfrosh-mablagbargf-takhfrosh+takhbargf-javayezfrosh+javayezbargf-takhHFfrosh+takhHFbargf+(maliatFrosh-maliatBargF)) AS foroushKhales " +
                        "from( " +
                        "SELECT hesab.code as codeHesab, hesab.onvan as onvanHesab, " +
                        (pESetrr == EnSetrr.ForooshKalayeeBazaryab ? "factor.code_cala, anbar.name, anbar.vahed, anbar.in_baste, " : "") +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
                        " THEN dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0) ELSE 0 END) AS tedadbargf, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagfrosh, " +
                        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN floor(factor.price * dbo.GetTedad(factor.tedad, factor.tull, factor.arzz, factor.mass, (case when CHARINDEX('mm',title.Ssett) > 0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr, 0)) ELSE 0 END) AS mablagbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
                        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFfrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_معمولی) +
                        " THEN factor.takkh ELSE 0 END) AS takhbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " and factor.TypeRadif=" + clsMath.val_intEnum(EnTypeRadif.ردیف_جایزه) +
        " THEN factor.takkh ELSE 0 END) AS javayezbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.takkhHF ELSE 0 END) AS takhHFbargf, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatFrosh, " +
        "(CASE WHEN factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        " THEN factor.maliat ELSE 0 END) AS maliatBargF " +
        "FROM factor " +
        "INNER JOIN title ON factor.kh_for = title.Code " +
                        (pESetrr == EnSetrr.ForooshKalayeeBazaryab ? "INNER JOIN anbar ON factor.code_cala = anbar.code_cala " : "") +
        "INNER JOIN hesab ON factor.code_kf = hesab.code " +
        "WHERE (factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) +
        " OR factor.bargg = " + clsMath.val_intEnum(bargg.BForosh) +
        ")  " +
                       ") as f GROUP BY codeHesab, onvanHesab " +
                        (pESetrr == EnSetrr.ForooshKalayeeBazaryab ? ", code_cala, name, vahed, in_baste " : "") +
                        "order by codeHesab";
                    // In every branch the inner WHERE keeps only rows whose bargg is Forosh or
                    // BForosh. Every other row would add zero to all columns anyway, so the filter
                    // keeps the inner set small without changing any sum.
                    break;
            }


            // A new, empty DataTable is passed by ref, so clsDAL._Select can fill this instance or
            // put another in its place. The value read afterwards is whatever _dt holds after the
            // call.
            DataTable _dt = new DataTable();
            // This is the only database call here. It runs the query text picked by the switch,
            // with no arguments added.
            clsDAL._Select(ref _dt,
                _commandText);

            // The column aliases set in the outer SELECT, such as radif, codeVisitor, codeKala,
            // tedadInBaste and foroushKhales, are what the DataTable carries into
            // clsStaticFunction.ToList. Renaming an alias in one query changes what reaches this
            // conversion. The final ToList call makes the List that is returned.
            List<clsViewForoushKolBazaryab> _liY2ZViewForoushKolBazaryab = clsStaticFunction.ToList<clsViewForoushKolBazaryab>(_dt).ToList();

            // Rows come back in the query's ORDER BY order, one object per grouped row.
            return _liY2ZViewForoushKolBazaryab;
        }

    }
}
