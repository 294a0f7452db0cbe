/*
 * Posts an invoice's discount lines by calling sodourSanad for each side of each grouped discount
 * total. For every group in ListGroupLevel whose SumTakhfif is positive, one account receives the
 * amount in the first amount slot with a positive final argument, and another receives it in the
 * second slot with the final argument negated. The accounts in each pair depend on _Title.Bargg or
 * _Title.Vo_kh and on the static flag clsCnf.___isDaemi. When that flag is false, the pairs are
 * code_takh with cod_bbb_ or cod_sss_; when it is true, they are _Factor.code_kf with either a
 * discount account or each goods row's CodeMojodi. A zero account code is never posted; a message
 * naming it goes to lstCodeHesabZero instead, and onlyChek true turns the whole run into such a
 * check with no postings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Utilities;
using System.Windows.Forms;

namespace DataBaseControlers
{
    /// <summary>
    /// sabtTakhfif writes its lines through sodourSanad, which is called without a receiver. It
    /// advances the caller's row counter through the sanEvent_Row reference.
    /// </summary>
    public class clsDBRooz
    {
        /// <summary>
        /// Source of each input: dstFactor supplies the rooz target passed to every posting.
        /// _Factor supplies date, san_no, the invoice's level IDs and types, and code_kf. _Title
        /// supplies Bargg, Vo_kh, C_takh and the per-level display settings. ListGroupLevel holds
        /// the per-group discount totals, and qkala holds the goods rows. cod_bbb_, cod_sss_,
        /// TypeTajmi and AshKhasMotafareghe are read only when clsCnf.___isDaemi is false.
        /// sanEvent_ID and lstlevelafloathesabtitle are forwarded unchanged to every sodourSanad
        /// call.
        /// </summary>
        private void sabtTakhfif(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {
            // Discount account for the branch taken when clsCnf.___isDaemi is false. It stays 0
            // when neither Bargg nor Vo_kh matches a case below, and that 0 later becomes a
            // missing-account message rather than a posting.
            long code_takh = 0;
            // Resolves configured account codes by EnTypeCnfHesab. The same instance is queried
            // again inside the per-group loop for Bargg 1 and 4 when clsCnf.___isDaemi is true.
            clsDBCnfHesab clDBCnfHesab = new clsDBCnfHesab();
            // In all four cases below, a _Title.C_takh above zero wins and the configured code is
            // only a fallback. Here Bargg 1 falls back to the تخفیفات_فروش setting and Bargg 3 to
            // the تخفیفات_خرید setting.
            if (_Title.Bargg == 1 || _Title.Bargg == 3)
            {
                // Example: Bargg 3 with C_takh 0 yields the configured تخفیفات_خرید code; Bargg 3
                // with C_takh 700 yields 700 without consulting the configuration.
                code_takh = _Title.C_takh > 0 ? _Title.C_takh : _Title.Bargg == 1 ? clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش) : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید);
            }
            else if (_Title.Vo_kh == 5)
            {
                // Vo_kh 5 is consulted only when Bargg is neither 1 nor 3. If Bargg is 2 or 4, the
                // next block overwrites this value, so Bargg takes precedence over Vo_kh.
                code_takh = _Title.C_takh > 0 ? _Title.C_takh : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش);
            }
            // Independent second test that runs after the block above. Bargg 2 falls back to the
            // تخفیفات_خرید setting and Bargg 4 to تخفیفات_فروش, mirroring Bargg 1 and 3.
            if (_Title.Bargg == 2 || _Title.Bargg == 4)
            {
                // Example: Bargg 2, Vo_kh 5, C_takh 0. The first block sets the تخفیفات_فروش code
                // through Vo_kh 5, then this line replaces it with the تخفیفات_خرید code.
                code_takh = _Title.C_takh > 0 ? _Title.C_takh : _Title.Bargg == 2 ? clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید) : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش);
            }
            else if (_Title.Vo_kh == 6 && _Title.Bargg != 1 && _Title.Bargg != 3)
            {
                // The extra Bargg tests stop Vo_kh 6 from replacing a code already chosen for
                // Bargg 1 or 3; without them this else branch would run for those values. Example:
                // Bargg 0, Vo_kh 6, C_takh 0 yields the configured تخفیفات_خرید code.
                code_takh = _Title.C_takh > 0 ? _Title.C_takh : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید);
            }
            // Groups with a zero or negative SumTakhfif produce neither postings nor messages. The
            // account checks sit inside this loop, so a missing account adds its message once per
            // qualifying group: two such groups give two identical entries.
            foreach (ListGroupLevelAfloat item in ListGroupLevel.Where(p => p.SumTakhfif > 0))
            {
                // Goods rows for this group. A row whose FactorIDKalaAfloat is 0 matches every
                // group; other rows match only the group with the same IDKalaAfloat. The query is
                // deferred and is re-evaluated by each foreach that reads it, which happens only
                // in the isDaemi branches for Bargg 2, 3 and 5.
                var query3 = qkala.Where(p => (p.FactorIDKalaAfloat == 0 || p.FactorIDKalaAfloat == item.IDKalaAfloat));
                // The flag is read on every group. False selects pairs built from code_takh and
                // cod_bbb_ or cod_sss_; true selects pairs built from _Factor.code_kf, the
                // discount setting or the rows' CodeMojodi.
                if (!clsCnf.___isDaemi)
                {
                    // Bargg 1 and 3: code_takh takes the group total in the first amount slot,
                    // then cod_bbb_ takes it in the second slot.
                    if (_Title.Bargg == 1 || _Title.Bargg == 3)
                    {

                        // This check runs even when onlyChek is true, so a dry run still reports a
                        // missing discount account.
                        if (code_takh == 0)
                        {
                            // A fixed prefix plus UtilitiesMessage.تخفیفات_فاکتور; every code_takh
                            // check in this branch adds this same text.
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // Level arguments are built the same way in every call in this method.
                            // For level n, if TypeShowLevel n is مستقل_باشد, then SelModeLevel n
                            // of غیر_فعال gives 0; otherwise RadifiLevel equal to that level gives
                            // the group's IDLevelAfloat or TypeLevel, and any other RadifiLevel
                            // gives the invoice's ID_Level n or TypeLevel n. Any other
                            // TypeShowLevel n always takes the invoice value. Example: RadifiLevel
                            // l2 with level 2 independent and active gives item.IDLevelAfloat for
                            // level 2, while a non-independent level 1 keeps _Factor.ID_Level1.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, code_takh
                        , clsMath.val_long(item.SumTakhfif), 0
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                        , _Title.Bargg == 1 ? EnTypeCodeHesab.تخفیفات_بدهکار_فروش : _Title.Bargg == 3 ? EnTypeCodeHesab.تخفیفات_بدهکار_برگشت_از_خرید : 0, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }
                        // When TypeTajmi equals the مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ value, the
                        // cod_bbb_ side is neither checked nor posted here. Only the code_takh
                        // line is written for this group, and a zero cod_bbb_ raises no message.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {

                            // A zero cod_bbb_ suppresses only its own line; the code_takh line
                            // above is decided independently of this check.
                            if (cod_bbb_ == 0)
                            {
                                // Uses the حساب_بستانکار_فاکتور label, so a missing counter
                                // account gives a different entry from a missing discount account.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The same total goes in the second amount slot, with the final
                                // argument negated. The account type is AdvFBestakh for Bargg 1
                                // and AdvBKBestakh for Bargg 3; the trailing 0 is unreachable
                                // because this branch only sees those two values. sanEvent_Row++
                                // passes the current row and advances the caller's counter by
                                // exactly one.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_bbb_
                        , 0, clsMath.val_long(item.SumTakhfif)
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                        , _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBestakh : _Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBestakh : 0, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                            }
                        }
                    }
                    else if (_Title.Bargg == 2 || _Title.Bargg == 4)
                    {
                        // Bargg 2 and 4 reverse the order: cod_sss_ takes the first amount slot,
                        // under the same TypeTajmi skip, and then code_takh takes the second slot.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {

                            // A zero cod_sss_ records the حساب_بدهکار_فاکتور label instead of
                            // posting, and does not affect the code_takh line that follows.
                            if (cod_sss_ == 0)
                            {
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Account type AdvKBedtakh for Bargg 2 and AdvBFBedtakh for Bargg
                                // 4. The 0 alternative cannot be reached inside this branch.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_sss_
                        , clsMath.val_long(item.SumTakhfif), 0
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                        , _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBedtakh : _Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBedtakh : 0, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                            }
                        }
                        // This code_takh check runs whatever TypeTajmi is, so in the aggregating
                        // mode only this second-slot line is written for Bargg 2 and 4.
                        if (code_takh == 0)
                        {
                            // Reached with Bargg 2 when C_takh is 0 and the تخفیفات_خرید setting
                            // is unset, or with Bargg 4 when C_takh is 0 and the تخفیفات_فروش
                            // setting is unset.
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The negated final argument pairs with the second amount slot. The
                            // type is تخفیفات_بستانکار_خرید for Bargg 2 and
                            // تخفیفات_بستانکار_برگشت_از_فروش for Bargg 4.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, code_takh

                        , 0, clsMath.val_long(item.SumTakhfif)
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                        , _Title.Bargg == 2 ? EnTypeCodeHesab.تخفیفات_بستانکار_خرید : _Title.Bargg == 4 ? EnTypeCodeHesab.تخفیفات_بستانکار_برگشت_از_فروش : 0, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                        }
                    }
                    else if (_Title.Vo_kh == 5)
                    {

                        // Vo_kh 5 is reached only when Bargg is none of 1 to 4. It follows the
                        // Bargg 1 pattern, code_takh first and cod_bbb_ second, with fixed account
                        // types instead of Bargg-dependent ones.
                        if (code_takh == 0)
                        {
                            // For Vo_kh 5, code_takh is zero only when C_takh is not positive and
                            // the تخفیفات_فروش setting returned 0.
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The account type is fixed to تخفیفات_بدهکار_فروش, the same type
                            // Bargg 1 uses in the branch above.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, code_takh
                        , clsMath.val_long(item.SumTakhfif), 0
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }
                        // The same TypeTajmi skip as the Bargg 1 and 3 path, applied to the
                        // cod_bbb_ side.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            if (cod_bbb_ == 0)
                            {
                                // This message is identical to the one from the Bargg 1 and 3
                                // path, so the entry does not reveal which path produced it.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Fixed AdvFBestakh type, matching Bargg 1, with the negated total
                                // as the final argument.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_bbb_
                        , 0, clsMath.val_long(item.SumTakhfif)
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvFBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                            }
                        }
                    }
                    else if (_Title.Vo_kh == 6)
                    {
                        // Vo_kh 6 mirrors Bargg 2: cod_sss_ takes the first slot under the
                        // TypeTajmi skip, then code_takh takes the second slot.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {

                            if (cod_sss_ == 0)
                            {
                                // The same حساب_بدهکار_فاکتور message as the Bargg 2 and 4 path.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Fixed AdvKBedtakh type, as for Bargg 2, with a positive final
                                // argument.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_sss_
                        , clsMath.val_long(item.SumTakhfif), 0
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvKBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                            }
                        }
                        // For Vo_kh 6, code_takh came from a positive C_takh or from the
                        // تخفیفات_خرید setting; zero means neither supplied a code.
                        if (code_takh == 0)
                        {
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // Fixed تخفیفات_بستانکار_خرید type, as for Bargg 2, closing the pair
                            // with the negated total.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, code_takh
                        , 0, clsMath.val_long(item.SumTakhfif)
                        , "تخفیف " + sharhSanad + AshKhasMotafareghe
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بستانکار_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                        }

                    }
                }
                else
                {
                    // isDaemi path: the invoice's own code_kf replaces cod_bbb_ and cod_sss_,
                    // TypeTajmi is not consulted, and descriptions omit AshKhasMotafareghe. Bargg
                    // 2 posts the group total to code_kf in the first slot. It spreads the second
                    // slot over the CodeMojodi of each matching goods row.
                    if (_Title.Bargg == 2)
                    {
                        // Checked once per group; a zero code_kf blocks only this line, and the
                        // per-row lines below are still processed.
                        if (_Factor.code_kf == 0)
                        {
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // AdvKBedtakh type, with the group total in the first amount slot and
                            // as the positive final argument.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf
                            , clsMath.val_long(item.SumTakhfif), 0
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvKBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }
                        // Posts one line per matching goods row, using the row's own sumTakhfif
                        // rather than the group total. A row with FactorIDKalaAfloat 0 matches
                        // every qualifying group, so with two such groups it is posted twice.
                        foreach (var hht in query3)
                        {
                            var dr = hht;
                            // Each row with a zero CodeMojodi adds its own message, so these
                            // messages are per goods row, not per group.
                            if (dr.CodeMojodi == 0)
                            {
                                // The row's name sits between the fixed label and the discount
                                // text, so several missing rows produce distinct entries.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + dr.name + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Row-level line in the second slot with type
                                // تخفیفات_بستانکار_خرید; the description starts with the row name.
                                // Example: rows with sumTakhfif 300 and 200 under a group total of
                                // 500 give one first-slot line of 500 and two second-slot lines of
                                // 300 and 200.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, dr.CodeMojodi
                            , 0, clsMath.val_long(dr.sumTakhfif)
                            , "تخفیف " + dr.name + " - " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بستانکار_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -dr.sumTakhfif);
                            }
                        }
                    }
                    else if (_Title.Bargg == 1)
                    {
                        // Bargg 1 does not use code_takh here but applies the same rule inline: a
                        // positive C_takh, otherwise the تخفیفات_فروش setting. A message is added
                        // only when C_takh is 0 and the setting is also 0.
                        if (_Title.C_takh == 0 && clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش) == 0)
                        {
                            // The label comes from clsFenvoTia.GetNameESetrr for the تخفیفات_فروش
                            // setting, unlike the fixed discount-account text used in the other
                            // branch.
                            lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.تخفیفات_فروش) + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The configured code is fetched again here, separately from the check
                            // above. The line uses type تخفیفات_بدهکار_فروش with the group total
                            // in the first slot.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_takh > 0 ? _Title.C_takh : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش)
                            , clsMath.val_long(item.SumTakhfif), 0
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }
                        // Bargg 1 then credits the same group total to code_kf, checked
                        // independently of the discount account above.
                        if (_Factor.code_kf == 0)
                        {
                            // A missing code_kf on Bargg 1 uses the حساب_بستانکار_فاکتور label,
                            // the same text the other branch uses for cod_bbb_.
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // AdvFBestakh type with the negated group total, mirroring the Bargg 1
                            // pair in the other branch.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf
                            , 0, clsMath.val_long(item.SumTakhfif)
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                            , EnTypeCodeHesab.AdvFBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                        }
                    }
                    else if (_Title.Bargg == 3)
                    {
                        // Bargg 3 starts from the goods rows: each row's CodeMojodi takes its own
                        // sumTakhfif in the first slot, and code_kf then takes the group total in
                        // the second slot.
                        foreach (var hht in query3)
                        {
                            var dr = hht;
                            // A zero CodeMojodi skips only that row; other rows and the code_kf
                            // line are still processed.
                            if (dr.CodeMojodi == 0)
                            {
                                // Names the goods row, as in the Bargg 2 row loop.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + dr.name + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {

                                // Type تخفیفات_بدهکار_برگشت_از_خرید, with the row amount as a
                                // positive final argument.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, dr.CodeMojodi,
                                    clsMath.val_long(dr.sumTakhfif), 0,
                                    "تخفیف " + dr.name + " - " + sharhSanad,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_برگشت_از_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, dr.sumTakhfif);
                            }
                        }
                        // The counter line uses the group total, not the sum of the row amounts
                        // posted above.
                        if (_Factor.code_kf == 0)
                        {
                            // Bargg 3 reports a missing code_kf with the حساب_بستانکار_فاکتور
                            // label.
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // AdvBKBestakh type with the negated group total, as Bargg 3 uses in
                            // the other branch.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf
                            , 0, clsMath.val_long(item.SumTakhfif)
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                            EnTypeCodeHesab.AdvBKBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                        }
                    }
                    else if (_Title.Bargg == 4)
                    {
                        // Bargg 4 reverses Bargg 1: code_kf takes the first slot, then the C_takh
                        // or تخفیفات_فروش account takes the second slot.
                        if (_Factor.code_kf == 0)
                        {
                            // Bargg 4 reports a missing code_kf with the حساب_بدهکار_فاکتور label,
                            // because code_kf sits in the first slot here.
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // AdvBFBedtakh type with the group total as a positive final argument.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf
                            , clsMath.val_long(item.SumTakhfif), 0
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                            , EnTypeCodeHesab.AdvBFBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }
                        // The same inline test as Bargg 1: a message is added only when C_takh is
                        // 0 and the تخفیفات_فروش setting is 0.
                        if (_Title.C_takh == 0 && clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش) == 0)
                        {
                            lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.تخفیفات_فروش) + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The account argument repeats the C_takh-or-setting choice. The type
                            // is تخفیفات_بستانکار_برگشت_از_فروش with the negated total.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_takh > 0 ? _Title.C_takh : clDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش)
                            , 0, clsMath.val_long(item.SumTakhfif)
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                            ,
                            EnTypeCodeHesab.تخفیفات_بستانکار_برگشت_از_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                        }
                    }
                    // This is a separate if, not part of the else-if chain, but Bargg 5 matches
                    // none of 1 to 4, so it runs alone. It pairs code_kf in the first slot with
                    // per-row CodeMojodi lines in the second.
                    if (_Title.Bargg == 5)
                    {
                        // A zero code_kf blocks only the group line; the row loop below still
                        // runs.
                        if (_Factor.code_kf == 0)
                        {
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // Dakheli_km_takh type with the group total as a positive final
                            // argument.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf
                            , clsMath.val_long(item.SumTakhfif), 0
                            , "تخفیف " + sharhSanad
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                            , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                            , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                            , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3
                            , EnTypeCodeHesab.Dakheli_km_takh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                        }

                        // The same row expansion as Bargg 2, including repeated posting of
                        // FactorIDKalaAfloat 0 rows across qualifying groups.
                        foreach (var hht in query3)
                        {
                            var dr = hht;
                            // A zero CodeMojodi adds a row-named message and skips only that row.
                            if (dr.CodeMojodi == 0)
                            {
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + dr.name + " _ " + UtilitiesMessage.تخفیفات_فاکتور);
                            }
                            else if (!onlyChek)
                            {

                                // Dakheli_bs_takh type, with the row's sumTakhfif in the second
                                // slot and negated as the final argument.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, dr.CodeMojodi,
                                    0, clsMath.val_long(dr.sumTakhfif),
                                    "تخفیف " + dr.name + " - " + sharhSanad,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3
                        , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1
                        , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2
                        , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3, EnTypeCodeHesab.Dakheli_bs_takh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -dr.sumTakhfif);
                            }
                        }
                    }
                }
            }
        }
    }
}
