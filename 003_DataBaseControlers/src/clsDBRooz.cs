/*
 * Writes the discount rows of one factor into the dstFactor.rooz table, calling sodourSanad once
 * for each row it writes. sabtTakhfif first settles a discount account code from _Title. It then
 * walks every level group whose SumTakhfif is positive, and Utilities.clsCnf.___isDaemi picks the
 * accounts: either that code plus the cod_bbb_ or cod_sss_ account, or _Factor.code_kf, the
 * title's own discount code and the CodeMojodi of each discounted item in qkala. Each zero account
 * it meets adds a message to lstCodeHesabZero instead of a row, and onlyChek turns the pass into a
 * check that writes nothing. sanEvent_Row advances once per written row, so the caller gets back
 * the next free row number.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
namespace DataBaseControlers
{
    public partial class clsDBRooz
    {


#region اضافه کردن تخفیف به سند

                        /// <summary>
                        /// Reads SumTakhfif from both ListGroupLevel and qkala and never changes
                        /// either list. lstCodeHesabZero and sanEvent_Row are passed by ref because
                        /// the method appends to the first and advances the second, and the caller
                        /// sees both changes. When onlyChek is true, the only visible effect is the
                        /// messages added to lstCodeHesabZero.
                        /// </summary>
                        private void sabtTakhfif(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {

            // Stays 0 when Bargg is outside 1 to 4 and Vo_kh is neither 5 nor 6. In that case the
            // ___isDaemi false branch below also matches no arm, so nothing is written and nothing
            // is reported. A zero returned by the configuration lookups is instead reported once
            // per discounted group.
            long nCodeTakh = 0;
            // One configuration reader serves every lookup in this call, each made with a null
            // second argument. The ___isDaemi true arms for Bargg 1 and 4 call it again for each
            // group rather than reusing nCodeTakh.
            clsDBCnfHesab dbCnfHEsab = new clsDBCnfHesab();
            // Set after the first discounted group, so item stock rows are written only once.
            bool kalaDone = false;



            // Bargg 1 and 3 take the title's own C_takh when it is positive. Otherwise Bargg 1
            // falls back to the configured sales discount account and Bargg 3 to the purchase one.
            // Vo_kh 5 is consulted only when Bargg is neither 1 nor 3.
            if (_Title.Bargg == 1 || _Title.Bargg == 3)
            {

                // A C_takh of 0 or below counts as unset and leads to the configured account. A
                // positive C_takh wins even when configuration also holds a code.
                if (_Title.C_takh > 0)
                {
                    nCodeTakh = _Title.C_takh;
                }
                else if (_Title.Bargg == 1)
                {
                    // GetCodeCnfHesab may itself return 0. Then nCodeTakh stays 0, and every
                    // discounted group later adds a missing-account message instead of a discount
                    // row.
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null);
                }
                else
                {
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید, null);
                }
            }

            else if (_Title.Vo_kh == 5)
            {
                // Vo_kh 5 resolves like Bargg 1, to C_takh or the sales discount account. Example:
                // Bargg 0, Vo_kh 5, C_takh 0 gives the configured sales code, and the second chain
                // leaves it alone because Bargg is not 2 or 4 and Vo_kh is not 6.
                if (_Title.C_takh > 0)
                {
                    nCodeTakh = _Title.C_takh;
                }
                else
                {
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null);
                }
            }



            // This chain is tested on its own, not as an else of the one above. Its Bargg arm
            // replaces a code chosen there by Vo_kh 5, and its Vo_kh 6 arm, like Vo_kh 5 above, is
            // consulted only when Bargg is none of 1 to 4.
            if (_Title.Bargg == 2 || _Title.Bargg == 4)
            {

                // Bargg 2 shares the purchase discount fallback with Bargg 3, and Bargg 4 shares
                // the sales fallback with Bargg 1.
                if (_Title.C_takh > 0)
                {
                    nCodeTakh = _Title.C_takh;
                }
                else if (_Title.Bargg == 2)
                {
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید, null);
                }
                else
                {
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null);
                }
            }

            else if (_Title.Vo_kh == 6 && _Title.Bargg != 1 && _Title.Bargg != 3)
            {
                if (_Title.C_takh > 0)
                {
                    nCodeTakh = _Title.C_takh;
                }
                else
                {
                    // Vo_kh 6 falls back to the purchase discount account, the counterpart of the
                    // sales account used for Vo_kh 5.
                    nCodeTakh = dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید, null);
                }
            }



            // The filter skips groups whose SumTakhfif is zero or negative. An empty
            // ListGroupLevel, or one with no positive discount, therefore writes nothing and adds
            // no messages, although the discount code has already been looked up.
            foreach (ListGroupLevelAfloat item in from p in ListGroupLevel
                                                  where p.SumTakhfif > 0
                                                  select p)
            {

                // Checked once per group, this setting chooses between two posting schemes. When
                // false, rows go to nCodeTakh and to cod_bbb_ or cod_sss_, using only group
                // amounts. When true, rows go to _Factor.code_kf, and for Bargg 2, 3 and 5 also to
                // each item's CodeMojodi.
                if (Utilities.clsCnf.___isDaemi == false)
                {
                    // For Bargg 1 and 3 the discount account row comes first, with the amount in
                    // the first amount slot and a positive trailing amount. The cod_bbb_ row
                    // follows with the same amount in the second slot and the trailing amount
                    // negated, so each group gives two rows of equal size on opposite sides.
                    if (_Title.Bargg == 1 || _Title.Bargg == 3)
                    {
                        // A zero code adds one message per discounted group. Three discounted
                        // groups with no discount account therefore leave three identical entries
                        // in lstCodeHesabZero.
                        if (nCodeTakh == 0)
                        {
                            // Every missing discount account in the ___isDaemi false branch gets
                            // this same text: a fixed label joined to
                            // UtilitiesMessage.تخفیفات_فاکتور.
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                // withBlock is the rooz table of dstFactor. Every sodourSanad call
                                // in this method passes that same table as its target.
                                var withBlock = dstFactor.rooz;
                                // Each of the three levels follows one rule. If TypeShowLevelN is
                                // مستقل_باشد, a SelModeLevelN of غیر_فعال gives 0. Otherwise the
                                // value is the group's IDLevelAfloat and TypeLevel when
                                // RadifiLevel is lN, and the factor's ID_LevelN and TypeLevelN
                                // when it is not. Any other TypeShowLevelN takes the factor's
                                // values. Example: level 2 independent and active with RadifiLevel
                                // l2, levels 1 and 3 not independent, gives ID_Level1, the group's
                                // IDLevelAfloat, ID_Level3.
                                sodourSanad(withBlock, _Factor.date, _Factor.san_no, nCodeTakh, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.تخفیفات_بدهکار_فروش : (_Title.Bargg == 3 ? EnTypeCodeHesab.تخفیفات_بدهکار_برگشت_از_خرید : EnTypeCodeHesab.non), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);

                            }
                        }

                        // In the mode مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_, both the counter-account
                        // row and its zero check are left out. Each group then writes only the
                        // discount account row.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            // cod_bbb_ is the counter account for Bargg 1, Bargg 3 and Vo_kh 5.
                            // Its missing message is built from the factor-creditor text, not the
                            // discount label.
                            if (cod_bbb_ == 0L)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock1 = dstFactor.rooz;
                                    // sanEvent_Row++ passes the current number and then advances
                                    // it, so only rows actually written use up a number. Example:
                                    // starting at 3 with two discounted groups under Bargg 1 and
                                    // no aggregation, the rows get 3, 4, 5, 6 and the caller gets
                                    // back 7. With onlyChek true, the counter stays 3.
                                    sodourSanad(withBlock1, _Factor.date, _Factor.san_no, cod_bbb_, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBestakh : (_Title.Bargg == 3 ? EnTypeCodeHesab.AdvBKBestakh : EnTypeCodeHesab.non), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                    ;
                                }

                            }
                        }
                    }
                    else if (_Title.Bargg == 2 || _Title.Bargg == 4)
                    {

                        // For Bargg 2 and 4 the order is reversed. The cod_sss_ row, with the
                        // amount in the first slot, comes before the discount account row, which
                        // takes the second slot and a negated trailing amount.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            // A zero cod_sss_ is reported only when its row would be written,
                            // which means outside aggregation mode.
                            if (cod_sss_ == 0L)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock2 = dstFactor.rooz;
                                    // The tag follows Bargg: AdvKBedtakh for 2 and AdvBFBedtakh
                                    // for 4.
                                    sodourSanad(withBlock2, _Factor.date, _Factor.san_no, cod_sss_, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBedtakh : (_Title.Bargg == 4 ? EnTypeCodeHesab.AdvBFBedtakh : EnTypeCodeHesab.non), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                    ;
                                }

                            }
                        }

                        // This check runs whatever TypeTajmi is. In aggregation mode this discount
                        // row is the only one written for the group.
                        if (nCodeTakh == 0)
                        {
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock3 = dstFactor.rooz;
                                // Tagged تخفیفات_بستانکار_خرید for Bargg 2 and
                                // تخفیفات_بستانکار_برگشت_از_فروش for Bargg 4, with the trailing
                                // amount negated to match the second slot.
                                sodourSanad(withBlock3, _Factor.date, _Factor.san_no, nCodeTakh, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, _Title.Bargg == 2 ? EnTypeCodeHesab.تخفیفات_بستانکار_خرید : (_Title.Bargg == 4 ? EnTypeCodeHesab.تخفیفات_بستانکار_برگشت_از_فروش : EnTypeCodeHesab.non), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                ;
                            }

                        }
                    }
                    else if (_Title.Vo_kh == 5)
                    {
                        // Reached only when Bargg is none of 1 to 4. It posts in the Bargg 1
                        // order, discount account first, using the nCodeTakh resolved from C_takh
                        // or the sales discount account.
                        if (nCodeTakh == 0)
                        {
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock4 = dstFactor.rooz;
                                // The tag here is always تخفیفات_بدهکار_فروش rather than one
                                // chosen from Bargg.
                                sodourSanad(withBlock4, _Factor.date, _Factor.san_no, nCodeTakh, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                ;
                            }

                        }

                        // Like Bargg 1, the counter row uses cod_bbb_ and is dropped in
                        // aggregation mode.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            if (cod_bbb_ == 0L)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock5 = dstFactor.rooz;
                                    // Uses the same AdvFBestakh tag as the Bargg 1 counter row,
                                    // with the amount in the second slot.
                                    sodourSanad(withBlock5, _Factor.date, _Factor.san_no, cod_bbb_, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvFBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                    ;
                                }

                            }
                        }

                    }
                    else if (_Title.Vo_kh == 6)
                    {
                        // Vo_kh 6 posts in the Bargg 2 order: the cod_sss_ row first, tagged
                        // AdvKBedtakh, then the discount account.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            if (cod_sss_ == 0L)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock6 = dstFactor.rooz;
                                    sodourSanad(withBlock6, _Factor.date, _Factor.san_no, cod_sss_, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvKBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                    ;
                                }

                            }
                        }


                        // Checked regardless of TypeTajmi. A zero here means C_takh was not
                        // positive and no purchase discount account is configured.
                        if (nCodeTakh == 0)
                        {
                            lstCodeHesabZero.Add("حساب تخفیفات _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock7 = dstFactor.rooz;
                                // The discount account takes the second slot and the
                                // تخفیفات_بستانکار_خرید tag, the same as Bargg 2.
                                sodourSanad(withBlock7, _Factor.date, _Factor.san_no, nCodeTakh, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad + AshKhasMotafareghe, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بستانکار_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                ;
                            }
                        }
                    }
                }
                else
                {
                    // In this branch the counter account is always _Factor.code_kf. Every row is
                    // written whatever TypeTajmi says, and descriptions omit AshKhasMotafareghe.
                    // Bargg values outside 1 to 5 write nothing for the group.
                    if (_Title.Bargg == 2)
                    {

                        // Bargg 2 puts the group discount on code_kf in the first slot, then puts
                        // each item's discount on its stock account in the second slot.
                        if (_Factor.code_kf == 0)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock8 = dstFactor.rooz;
                                // Tagged AdvKBedtakh. The description is the fixed prefix plus
                                // sharhSanad only.
                                sodourSanad(withBlock8, _Factor.date, _Factor.san_no, _Factor.code_kf, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvKBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                ;
                            }

                        }

                        // This item loop sits inside the group loop, but each discounted item's
                        // stock row is written only with the first discounted group, taking that
                        // group's level values.
                        foreach (var c in from p in qkala
                                          where p.SumTakhfif > 0 && !kalaDone
                                          select p)
                        {

                            // Example: groups discounted 100 and 50, items discounted 90 and 60.
                            // The first group writes code_kf 100 and item rows 90 and 60. The
                            // second group writes only code_kf 50, because kalaDone now filters
                            // out every item.
                            if (c.CodeMojodi == 0L)
                            {
                                // A zero CodeMojodi adds a message naming the item, so each item
                                // without a stock account gets its own entry. The other items are
                                // still written.
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + c.name + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock9 = dstFactor.rooz;
                                    // Item rows carry the item's own SumTakhfif and name in the
                                    // description, but the level values of the current group. They
                                    // are tagged تخفیفات_بستانکار_خرید with a negated trailing
                                    // amount.
                                    sodourSanad(withBlock9, _Factor.date, _Factor.san_no, c.CodeMojodi, 0, Utilities.clsMath.val_long(c.SumTakhfif), "تخفیف " + c.name + " - " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بستانکار_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -c.SumTakhfif);
                                    ;
                                }
                            }

                        }

                    }
                    else if (_Title.Bargg == 1)
                    {
                        // Reports only when C_takh is 0 and the configured sales discount code is
                        // also 0. The message text comes from clsFenvoTia.GetNameESetrr for that
                        // configuration entry.
                        if (_Title.C_takh == 0 && dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null) == 0L)
                        {
                            lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.تخفیفات_فروش) + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock10 = dstFactor.rooz;
                                // Repeats the account choice: C_takh when positive, otherwise the
                                // configured sales discount code, looked up again for this group.
                                // The amount goes in the first slot, tagged تخفیفات_بدهکار_فروش.
                                sodourSanad(withBlock10, _Factor.date, _Factor.san_no, _Title.C_takh > 0L ? _Title.C_takh : dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null), Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                ;
                            }

                        }

                        // code_kf takes the opposite side, tagged AdvFBestakh. Bargg 1 writes no
                        // item rows, so each group gives just these two rows.
                        if (_Factor.code_kf == 0L)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock11 = dstFactor.rooz;
                                // Second slot with a negated trailing amount, matching the
                                // discount row above.
                                sodourSanad(withBlock11, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvFBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                ;
                            }

                        }
                    }
                    else if (_Title.Bargg == 3)
                    {
                        // Bargg 3 reverses Bargg 2. Item stock accounts take the first slot with
                        // positive trailing amounts and are written before code_kf. code_kf then
                        // takes the group amount in the second slot.
                        foreach (var c in from p in qkala
                                          where p.SumTakhfif > 0 && !kalaDone
                                          select p)
                        {
                            // Items are checked and written only during the first discounted
                            // group. Later groups still write their code_kf row below.
                            if (c.CodeMojodi == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + c.name + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock12 = dstFactor.rooz;
                                    // Tagged تخفیفات_بدهکار_برگشت_از_خرید, using the item's amount
                                    // and name but the current group's level values.
                                    sodourSanad(withBlock12, _Factor.date, _Factor.san_no, c.CodeMojodi, Utilities.clsMath.val_long(c.SumTakhfif), 0, "تخفیف " + c.name + " - " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بدهکار_برگشت_از_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, c.SumTakhfif);
                                    ;
                                }

                            }
                        }

                        // The message uses the factor-creditor text here, matching the second
                        // slot. Bargg 2, 4 and 5 use the debtor text for their first-slot code_kf
                        // rows.
                        if (_Factor.code_kf == 0L)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock13 = dstFactor.rooz;
                                // Tagged AdvBKBestakh, with the group amount, not the sum of the
                                // item rows.
                                sodourSanad(withBlock13, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvBKBestakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                ;
                            }

                        }
                    }
                    else if (_Title.Bargg == 4)
                    {
                        // Bargg 4 is Bargg 1 reversed. code_kf comes first, tagged AdvBFBedtakh in
                        // the first slot, then the discount account in the second slot. Bargg 4
                        // writes no item rows.
                        if (_Factor.code_kf == 0L)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock14 = dstFactor.rooz;
                                sodourSanad(withBlock14, _Factor.date, _Factor.san_no, _Factor.code_kf, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.AdvBFBedtakh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                ;
                            }

                        }

                        // As for Bargg 1, the fallback is the configured sales discount account,
                        // looked up again for each group. A message is added only when both C_takh
                        // and that code are 0.
                        if (_Title.C_takh == 0L && dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null) == 0L)
                        {
                            lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.تخفیفات_فروش) + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock15 = dstFactor.rooz;
                                // Tagged تخفیفات_بستانکار_برگشت_از_فروش with a negated trailing
                                // amount.
                                sodourSanad(withBlock15, _Factor.date, _Factor.san_no, _Title.C_takh > 0L ? _Title.C_takh : dbCnfHEsab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش, null), 0, Utilities.clsMath.val_long(item.SumTakhfif), "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.تخفیفات_بستانکار_برگشت_از_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumTakhfif);
                                ;
                            }

                        }
                    }


                    // This test stands apart from the chain above, which covers only Bargg 1 to 4,
                    // so Bargg 5 gets only the rows below.
                    if (_Title.Bargg == 5)
                    {

                        // code_kf takes the group discount in the first slot before any item rows
                        // are written.
                        if (_Factor.code_kf == 0)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                        }
                        else if (!(onlyChek))
                        {
                            {
                                var withBlock16 = dstFactor.rooz;
                                // Tagged Aforush, with the description built from sharhSanad
                                // alone.
                                sodourSanad(withBlock16, _Factor.date, _Factor.san_no, _Factor.code_kf, Utilities.clsMath.val_long(item.SumTakhfif), 0, "تخفیف " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.Aforush, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumTakhfif);
                                ;
                            }

                        }

                        // As with Bargg 2, this runs only with the first discounted group and takes
                        // its level values from that group.
                        foreach (var h in from p in qkala
                                          where p.SumTakhfif > 0 && !kalaDone
                                          select p)
                        {

                            // A zero CodeMojodi is reported for that item and skips only its row.
                            if (h.CodeMojodi == 0L)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + h.name + " _ " + Utilities.UtilitiesMessage.تخفیفات_فاکتور);

                            }
                            else if (!(onlyChek))
                            {
                                {
                                    var withBlock17 = dstFactor.rooz;
                                    // Tagged ABazargasyAmadeforosh. The item amount goes in the
                                    // second slot with a negated trailing amount, against the
                                    // code_kf row written for the group.
                                    sodourSanad(withBlock17, _Factor.date, _Factor.san_no, h.CodeMojodi, 0, Utilities.clsMath.val_long(h.SumTakhfif), "تخفیف " + h.name + " - " + sharhSanad, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3, _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1, _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2, _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3, EnTypeCodeHesab.ABazargasyAmadeforosh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -h.SumTakhfif);
                                    ;
                                }

                            }
                        }

                    }
                }

                // Set at the end of every group iteration whatever the branch. Under ___isDaemi
                // true, only the first group with a positive SumTakhfif sees the item queries
                // return anything. Under ___isDaemi false, qkala is never read and the flag
                // changes nothing.
                kalaDone = true;
            }

        }

        #endregion


    }
}
