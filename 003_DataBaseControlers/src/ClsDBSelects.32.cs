/*
 * Holds static readonly delegates that serve as key selectors, filters, projections and in-place
 * mutators for LINQ over DataRow collections and report view objects. Each one is created once,
 * when the class is initialized, and then shared by every caller, so none of them keeps per-call
 * state. The regions group them by the query they feed, and several hold identical bodies under
 * different names. Most selectors go through clsMath converters rather than direct casts to turn
 * cells or properties into int, long, decimal or double.
 */
using _DataBaseClass;
using _DataBaseControlers;
using System;
using System.Data;
using System.Linq;
using Utilities;
using DataBaseControlers.Class;
using DataBaseControlers.alegoBuild.Model;
using DataBaseControlers.Class.F_Factor.View;
using Newtonsoft.Json;

namespace DataBaseControlers
{
public partial class ClsDBSelects
{
    #region Tbl_Start
    #region Tbl_kala

    /// <summary>
    /// Reads the "code" cell through clsMath.val_int, so it yields an int, while the other "code"
    /// selectors here yield decimal.
    /// </summary>
    static readonly Func<System.Data.DataRow, int> f_nevisande_Get_Code_New_Repeat_Kala_kol = new Func<System.Data.DataRow, int>(p => clsMath.val_int(p["code"]));

    static readonly Func<ViewKalaCodeMojodi, decimal> f_Tbl_kala_code_cala = new Func<ViewKalaCodeMojodi, decimal>(p => clsMath.val_Decimal(p.code_cala));

    static readonly Func<ViewKalaCodeMojodi, decimal> f_Tbl_kala_code_cala_ = new Func<ViewKalaCodeMojodi, decimal>(p => clsMath.val_Decimal(p.code_cala));

    /// <summary>
    /// Casts code_cala directly instead of going through clsMath.val_Decimal as the two fields
    /// above do.
    /// </summary>
    static readonly Func<ViewKalaCodeMojodi, decimal> f_Tbl_kala_code_cala__ = new Func<ViewKalaCodeMojodi, decimal>(p => (decimal)p.code_cala);

    static readonly Func<clsViewGardeshMavadVaKala, double> f_Tbl_kala_TedadMandeh = new Func<clsViewGardeshMavadVaKala, double>(z => z.TedadMandeh);

    static readonly Func<clsViewGardeshMavadVaKala, decimal> f_Tbl_kala_CodeKala = new Func<clsViewGardeshMavadVaKala, decimal>(z => z.CodeKala);

    /// <summary>
    /// Many fields below repeat this exact body, reading the "code" cell through
    /// clsMath.val_Decimal; each is still a separate delegate instance.
    /// </summary>
    static readonly Func<System.Data.DataRow, decimal> f_Tbl_kala_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));

    static readonly Func<System.Data.DataRow, decimal> f_Tbl_kala_code_ = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #endregion

    #region tbl_anbar
    #region EtiologiesTableExist_cod_anbar
    /// <summary>
    /// Tests the length of the decimal's text form, not its size: 12345 gives "12345", length 5, so
    /// true. The sign and any scale digits count, so -123 gives "-123" and 12.50m gives "12.50",
    /// lengths 4 and 5.
    /// </summary>
    static readonly Func<decimal, bool> f_EtiologiesTableExist_cod_anbar_leng = new Func<decimal, bool>(p => p.ToString().Length > 4);
    /// <summary>
    /// Exact-length partner of the test above: 1234 passes, but 12345 and 123 do not.
    /// </summary>
    static readonly Func<decimal, bool> f_EtiologiesTableExist_cod_anbar_leng_4 = new Func<decimal, bool>(p => p.ToString().Length == 4);
    #endregion
    #endregion

    #region Tbl_kalaKols
    #region nevisande_Get_Code_New_Repeat_kala_kol
    static readonly Func<System.Data.DataRow, decimal> f_nevisande_Get_Code_New_Repeat_kala_kol = new Func<System.Data.DataRow, decimal>(  p => clsMath.val_Decimal(p["code"]));
    #endregion
    #endregion

    #region ajans_derakhtPorsantaks
    #region Gocodal
    static readonly Func<System.Data.DataRow, decimal> f_Gocodal_p_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #region havale
    #region nevisande_Get_Code_New_Repeat_EH
    static readonly Func<System.Data.DataRow, decimal> f_nevisande_Get_Code_New_Repeat_EH_leng = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #endregion
    #region Mandeh_Foroosh
    static readonly Func<System.Data.DataRow, decimal> f_Mandeh_Foroosh_emp_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #region cheack_validate_havale_hesab
    static readonly Func<System.Data.DataRow, decimal> f_cheack_validate_havale_hesab_f_h_hfb = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion

    #region group_price
    /// <summary>
    /// Only an exactly zero MandehFactor passes.
    /// </summary>
    static readonly Func<clsViewMandehForoush, bool> f_group_price_p_su_rar = new Func<clsViewMandehForoush, bool>(p => p.MandehFactor == 0);
    /// <summary>
    /// Only a positive MandehFactor passes, so together with the zero test a negative balance is
    /// matched by neither filter.
    /// </summary>
    static readonly Func<clsViewMandehForoush, bool> f_group_price_su_rar = new Func<clsViewMandehForoush, bool>(p => p.MandehFactor > 0);
    #endregion

    #region SelecttRowInRowLastPriceAjans
    static readonly Func<System.Data.DataRow, decimal> SelecttRowInRowLastPriceAjans_kala_dt_tol_fro = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));

    /// <summary>
    /// Turns the enum into its byte value wrapped in byte?, so the result is never null.
    /// </summary>
    static readonly Func<EnEtebarType, byte?> SelecttRowInRowLastPriceAjans_SelecttRowInRow_Code_anbar = new Func<EnEtebarType, byte?>(z => (byte)z);

    static readonly Func<System.Data.DataRow, decimal> SelecttRowInRowLastPriceAjans_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));

    static readonly Func<System.Data.DataRow, decimal> SelecttRowInRowLastPriceAjans_code_ = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));

    static readonly Func<ClsViewStore, decimal> SelecttRowInRowLastPriceAjans_Cc_anb = new Func<ClsViewStore, decimal>(p => p.Cc_anb);
    #endregion

    #region cheack_PasywCode
    static readonly Func<viewhesab, decimal> f_cheack_PasywCode_h_kh_for = new Func<viewhesab, decimal>(p => p.code);
    #endregion
    #endregion

    #region Tbl_Tanzim_Start
    #region Tbl_Tanzim_HesabDariTree

    #region f_Get_Code_New_Repeat_HesabDariTree
    static readonly Func<System.Data.DataRow, decimal> f_Get_Code_New_Repeat_HesabDariTree_p = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion

    #region HesabDariTree_Esale_havale
    static readonly Func<System.Data.DataRow, decimal> f_HesabDariTree_Esale_havale_chehar_last_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));

    #region HesabDariTree_Gozaresh
    /// <summary>
    /// Returns the constant 1 for every row, so GroupBy with this key puts all rows into one group
    /// and the aggregate below runs over the whole set.
    /// </summary>
    static readonly Func<System.Data.DataRow, int> f_HesabDariTree_Gozaresh_p_at = new Func<System.Data.DataRow, int>(p => 1);

    /// <summary>
    /// Per group, adds up bedeh minus bestan as long: rows (100, 30) and (50, 80) give 70 + (-30) =
    /// 40.
    /// </summary>
    static readonly Func<System.Linq.IGrouping<int, DataRow>, long> f_HesabDariTree_Gozaresh_bin_Moin = new Func<System.Linq.IGrouping<int, DataRow>, long>(grp => grp.Sum(z => clsMath.val_long(z["bedeh"]) - clsMath.val_long(z["bestan"])));
    #endregion
    #endregion

    #region  havale
    #region esale_havale
    /// <summary>
    /// Keeps rows whose kh_for converts to a value above zero; zero and negative codes are dropped.
    /// </summary>
    static readonly Func<System.Data.DataRow, bool> f_esale_havale_p_kh_for = new Func<System.Data.DataRow, bool>(p => clsMath.val_Decimal(p["kh_for"]) > 0);
    /// <summary>
    /// Selector paired with the filter above to take the kh_for value itself.
    /// </summary>
    static readonly Func<System.Data.DataRow, decimal> f_esale_havale_p_kh_for_ = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["kh_for"]));

    /// <summary>
    /// Same filter and selector pattern as kh_for, applied to the San_no column.
    /// </summary>
    static readonly Func<System.Data.DataRow, bool> f_esale_havale_p_San_no = new Func<System.Data.DataRow, bool>(p => clsMath.val_Decimal(p["San_no"]) > 0);
    static readonly Func<System.Data.DataRow, decimal> f_esale_havale_p_San_no_ = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["San_no"]));
    #endregion
    #endregion

    #region HesabDariTree_Esale_havale
    /// <summary>
    /// Line amount as tedad times Price in double: tedad 3 and Price 2.5 give 7.5.
    /// </summary>
    static readonly Func<System.Data.DataRow, double> f_HesabDariTree_Esale_havale_z = new Func<System.Data.DataRow, double>(z => clsMath.val_double(z["tedad"]) * clsMath.val_double(z["Price"]));
    #endregion

    #region Gozaresh_HesabDariTree
    /// <summary>
    /// Constant key again: it groups every clsViewRizGardeshHesab into a single group.
    /// </summary>
    static readonly Func<clsViewRizGardeshHesab, int> f_Gozaresh_HesabDariTree_bedeh_at = new Func<clsViewRizGardeshHesab, int>(p => 1);

    /// <summary>
    /// Gives the earliest and latest Date of the group, each passed through
    /// clsStaticFunction.ToStringNull. The result is typed as object, so the Min and Max members
    /// are not visible at compile time.
    /// </summary>
    static readonly Func<IGrouping<int, clsViewRizGardeshHesab>, object> f_Gozaresh_HesabDariTree_bedeh_at2 = new Func<IGrouping<int, clsViewRizGardeshHesab>, object>
        (grp => new
                    {
                        Min = clsStaticFunction.ToStringNull(grp.Min(z => z.Date), true),
                        Max = clsStaticFunction.ToStringNull(grp.Max(z => z.Date), true)
                    });

    /// <summary>
    /// Constant key for DataRow grouping, the same pattern as in HesabDariTree_Gozaresh.
    /// </summary>
    static readonly Func<System.Data.DataRow, int> f_Gozaresh_HesabDariTree_p_bestan_at = new Func<System.Data.DataRow, int>(p => 1);

    /// <summary>
    /// Same bedeh minus bestan sum as f_HesabDariTree_Gozaresh_bin_Moin, kept as its own field.
    /// </summary>
    static readonly Func<System.Linq.IGrouping<int, DataRow>, long> f_Gozaresh_HesabDariTree_grp = new Func<System.Linq.IGrouping<int, DataRow>, long>(grp => grp.Sum(z => clsMath.val_long(z["bedeh"]) - clsMath.val_long(z["bestan"])));
    #endregion

    #region Soldalin
    static readonly Func<System.Data.DataRow, decimal> f_Soldalin_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #endregion

    #region Mojodi_Kala
    /// <summary>
    /// Builds a ViewKalaCodeMojodi from a row: code_cala and tedad go through clsMath converters,
    /// and code_kkk is copied as text, so a DBNull cell becomes an empty string.
    /// </summary>
    static readonly Func<System.Data.DataRow, ViewKalaCodeMojodi> f_Mojodi_Kala_row = new Func<System.Data.DataRow, ViewKalaCodeMojodi>(p => new ViewKalaCodeMojodi
    {
        code_cala = clsMath.val_int(p["code_cala"]),
        tedad = clsMath.val_double(p["tedad"]),
        kala2 = p["code_kkk"].ToString()
    });

    static readonly Func<ViewKalaCodeMojodi, double> f_Mojodi_Kala_tedad = new Func<ViewKalaCodeMojodi, double>(p => clsMath.val_double(p.tedad));

    static readonly Func<viewPishForVaTahvel, double> f_PishForVaTahvel_mandeh = new Func<viewPishForVaTahvel, double>(p => clsMath.val_double(p.mandeh));
    #endregion

    #region PishKharid
    /// <summary>
    /// The lambda parameter has the same name as its type; inside the body it means the instance.
    /// </summary>
    static readonly Func<clsViewListSefareshForPishKharid, int> f_PishKharid_CodeKala = new Func<clsViewListSefareshForPishKharid, int>(clsViewListSefareshForPishKharid => clsViewListSefareshForPishKharid.CodeKala);

    static readonly Func<System.Data.DataRow, int> f_PishKharid_dr_code_cala = new Func<System.Data.DataRow, int>(dr => clsMath.val_int(dr["code_cala"]));

    /// <summary>
    /// Two-argument shape matching a LINQ Join result selector. It changes the passed item in place
    /// and returns that same instance, so the source list items change too. A row with tedad 7
    /// leaves TedadMojoud 0 and TedadKasri 7.
    /// </summary>
    static readonly Func<clsViewListSefareshForPishKharid, System.Data.DataRow, clsViewListSefareshForPishKharid> f_PishKharid_Kasri = new Func<clsViewListSefareshForPishKharid, System.Data.DataRow, clsViewListSefareshForPishKharid>((clsViewListSefareshForPishKharid, dr) =>
    {
        clsViewListSefareshForPishKharid.TedadMojoud = 0;
        clsViewListSefareshForPishKharid.TedadKasri = clsMath.val_int(dr["tedad"]);
        return clsViewListSefareshForPishKharid;
    });

    /// <summary>
    /// Keeps only items with a positive TedadPishForoush.
    /// </summary>
    static readonly Func<clsViewListSefareshForPishKharid, bool> f_PishKharid_TedadPishForoush = new Func<clsViewListSefareshForPishKharid, bool>(p => p.TedadPishForoush > 0);

    static readonly Func<System.Data.DataRow, decimal> f_PishKharid_code = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion

    #region SaghfeKharid
    /// <summary>
    /// No null check: the row must exist.
    /// </summary>
    static readonly Func<System.Data.DataRow, int> f_SaghfeKharid_m_code_cala = new Func<System.Data.DataRow, int>(m => clsMath.val_int(m["code_cala"]));

    /// <summary>
    /// A null row yields 0 instead of throwing, which fits the empty side of a left outer join
    /// built with DefaultIfEmpty.
    /// </summary>
    static readonly Func<System.Data.DataRow, int> f_SaghfeKharid_l_code_cala = new Func<System.Data.DataRow, int>(l => l == null ? 0 : clsMath.val_int(l["code_cala"]));
    #endregion

    #region Gozresh_Mojudi_Anbar
    /// <summary>
    /// Explicit int cast of code_cala; the next two fields repeat it.
    /// </summary>
    static readonly Func<anbar, int> f_Gozresh_Mojudi_Anbar_p_cod_cala = new Func<anbar, int>(p => (int)p.code_cala);
    static readonly Func<anbar, int> f_Gozresh_Mojudi_Anbar_p_cod_cala_ = new Func<anbar, int>(p => (int)p.code_cala);
    static readonly Func<anbar, int> f_Gozresh_Mojudi_Anbar_p_cod_cala__ = new Func<anbar, int>(p => (int)p.code_cala);
    #endregion
    #region Gozaresh_Avamel
    static readonly Func<avamel, int> f_Gozaresh_Avamel_avg = new Func<avamel, int>(p => p.ID);

    static readonly Func<avamel, int> f_Gozaresh_Avamel_avg_ = new Func<avamel, int>(p => p.ID);

    static readonly Func<avamel, int> f_Gozaresh_Avamel_avg__ = new Func<avamel, int>(p => p.ID);
    #endregion
    #endregion

    #region SelecttRowInRowLastPriceWithPorsant
    static readonly Func<ClsViewStore, decimal> SelecttRowInRowLastPriceWithPorsantCc_anb = new Func<ClsViewStore, decimal>(p => p.Cc_anb);

    static readonly Func<System.Data.DataRow, decimal> SelecttRowInRowLastPriceWithPorsant_code_kala_dt = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion
    #region  Get_sum_havale_hesab
    static readonly Func<System.Data.DataRow, decimal> f_Get_sum_havale_hesab_f_h_fb = new Func<System.Data.DataRow, decimal>(p => clsMath.val_Decimal(p["code"]));
    #endregion

    #region Gozaresh_Mojodi_Hesabha
    #region Gozaresh_Mojodi_Hesabha_

    #region Gozaresh_Mojodi_Hesabha_at
    /// <summary>
    /// True when CodeKala equals what GetMoin returns for the text of its long form. A new
    /// clsUtHesab is created for every item tested.
    /// </summary>
    static readonly Func<clsViewGozareshMahanehAshkhasKala, bool> f_Gozaresh_Mojodi_Hesabha__p_Cod_GheymatArzi = new Func<clsViewGozareshMahanehAshkhasKala, bool>(l => l.CodeKala == (decimal)new clsUtHesab().GetMoin(clsMath.val_long(l.CodeKala).ToString()));
    /// <summary>
    /// Same check as the one above, but against GetTafzil.
    /// </summary>
    static readonly Func<clsViewGozareshMahanehAshkhasKala, bool> f_Gozaresh_Mojodi_Hesabha__p_Cod_GheymatArzi_ = new Func<clsViewGozareshMahanehAshkhasKala, bool>(l => l.CodeKala == (decimal)new clsUtHesab().GetTafzil(clsMath.val_long(l.CodeKala).ToString()));
    /// <summary>
    /// Zero and positive Jam filters, paired like the MandehFactor pair; a negative Jam fails both.
    /// </summary>
    static readonly Func<clsViewGozareshMahanehAshkhasKala, bool> f_Gozaresh_Mojodi_Hesabha__p_Cod_GheymatArzi__ = new Func<clsViewGozareshMahanehAshkhasKala, bool>(l => l.Jam == 0);
    static readonly Func<clsViewGozareshMahanehAshkhasKala, bool> f_Gozaresh_Mojodi_Hesabha__p_Cod_GheymatArzi___ = new Func<clsViewGozareshMahanehAshkhasKala, bool>(l => l.Jam > 0);
    #endregion

    #endregion
    #endregion

    #region Gozaresh_Mojodi_Anbar_ByDate
    /// <summary>
    /// Anonymous types compare by value, so using this as a GroupBy or Distinct key merges items
    /// with the same code_cala.
    /// </summary>
    static readonly Func<viewMojodi, object> f_Gozaresh_Mojodi_Anbar_ByDaten = new Func<viewMojodi, object>(p => new { code_cala = p.code_cala });

    static readonly Func<clsViewGoodsSleepReport, int> ViewGoodsSleepReport_Cmd1__z = new Func<clsViewGoodsSleepReport, int>(z => z.Day);
    #endregion

    #region KartRyaliKala
    /// <summary>
    /// Returns Date as a string, so ordering by this key compares text.
    /// </summary>
    static readonly Func<DataBaseControlers.Class.F_Factor.View.clsViewKartRyaliKala, string> f_KartRyaliKala_Date = new Func<DataBaseControlers.Class.F_Factor.View.clsViewKartRyaliKala, string>(z => z.Date);
    #endregion

    #region _sale_ReportTransfer_Kala
    /// <summary>
    /// Mutator for a ForEach pass: sets RowPrice from tedad times price through clsMath.val_doubleX
    /// and returns nothing.
    /// </summary>
    static readonly Action<DataBaseControlers.Class.F_Factor.View.ClsViewReportETCTransfer> f_sale_ReportTransfer_Kala_RowPrice = (z => { z.RowPrice = clsMath.val_doubleX((double)z.tedad * z.price, 0); });
    #endregion

    #region _sale_ReportSell_Kala
    /// <summary>
    /// Same RowPrice computation as the transfer report, for sell report rows.
    /// </summary>
    static readonly Action<DataBaseControlers.Class.F_Factor.View.ClsViewReportETCSell> f_sale_ReportSell_Kala = (z => { z.RowPrice = clsMath.val_doubleX((double)z.tedad * z.price, 0); });
    #endregion
    #region KharojeBar

    /// <summary>
    /// Fills the two derived fields in place. weight is weightCala times tedad, so 2.5 and 4 give
    /// 10. priceRow reads tedad.Value, so tedad must have a value here, or the nullable access
    /// throws InvalidOperationException.
    /// </summary>
    static readonly Action<DataBaseControlers.Class.F_Factor.View.clsViewReportBargKhorojFactor> f_KharojeBar_F_Ph = (z =>
     {
         z.weight = clsMath.val_double(z.weightCala) * clsMath.val_double(z.tedad);
         z.priceRow = clsMath.val_doubleX(z.tedad.Value * z.price, 0);
     });

    /// <summary>
    /// Projects the header columns into an anonymous object, casting code_kf and codeHesabRan to
    /// decimal. As a grouping key it compares all eight members by value, so rows that share a
    /// factor header fall into one group.
    /// </summary>
    static readonly Func<DataBaseControlers.Class.F_Factor.View.clsViewReportBargKhorojFactor, object> f_KharojeBar__p =
                        (f => new
                            {
                                kh_for = f.kh_for,
                                factor = f.factor,
                                Address = f.Address,
                                code_kf = (decimal)f.code_kf,
                                onvan = f.onvan,
                                ReportID = f.ReportID,
                                codeHesabRan = (decimal)f.codeHesabRan,
                                onvanHesabRan = f.onvanHesabRan
                            });
    #endregion

}
}
