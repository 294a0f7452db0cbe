/*
 * Turns the freight-and-tip amounts (کرایه و انعام) of one factor into debit and credit lines,
 * each passed to sodourSanad, or only checks that the needed accounts exist when onlyChek is set.
 * Every missing account adds a message to lstCodeHesabZero rather than stopping the run, so a
 * check pass can report all problems at once. Work runs per ListGroupLevel group whose level-1 ids
 * all appear in lstlevelafloathesabtitle. The clsCnf.___isDaemi flag picks one of two posting
 * layouts. sanEvent_Row is shared by reference and grows by one per posted line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Transactions;
using Newtonsoft.Json;

using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Posts nothing unless the title's Bargg is 2 or GolRizKala. The ref list receives one
        /// message per missing account, and the ref row counter numbers every posted line.
        /// IDLevelRadifi, TypeLevelRadifi, TypeTajmi and ListGroupLevel's order do not change what
        /// is posted here.
        /// </summary>
        private void sabtKerayeAnam(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi,
                            ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle,
                            long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {
            // Instance used only for GetCodeCnfHesab, which gives the account configured for
            // freight and tip; zero means none is configured.
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();

            // Any other Bargg value skips the method without adding messages.
            if ((_Title.Bargg == 2 || _Title.Bargg == (int)EnTypeFatSale.GolRizKala))
            {
                // Description for the old-system lines: the factor number in parentheses, then the
                // scale number when baskul is above zero, then sh_san_f when it parses to a
                // nonzero integer.
                string name = "کرایه ف (" + _Factor.factor + ")" + (_Factor.baskul > 0 ? (" - باسکول" + _Factor.baskul) : "") + (clsMath.val_int(_Factor.sh_san_f.Trim()) != 0 ? (" - " + _Factor.sh_san_f.Trim()) : "");
                // Shared by all groups: once one group has posted its debit lines, later groups
                // skip the debit block but still post their driver credit.
                bool isDoneBarg = false;
                // Keeps a group only when every id in its J_F list is among the level-1
                // IDLevelAfloat values of lstlevelafloathesabtitle. Except leaves what is not
                // found, and !Any() accepts only an empty leftover, so a group with an empty J_F
                // always passes.
                foreach (ListGroupLevelAfloat item in ListGroupLevel.Where(x => !x.J_F.Except(lstlevelafloathesabtitle.Where(y => y.TypeLevel == (int)EnLevel.l1).Select(z => z.IDLevelAfloat).ToList()).ToList().Any()))
                {
                    // Old layout: the debit goes to a freight expense account and is split across
                    // the factor's item rows, and the credit goes to the driver.
                    if (!clsCnf.___isDaemi)//اگر سیستم جدید نباشد
                    {

                        // Read from the first HFactor row, not from _Factor, so HFactor must hold
                        // at least one row. An empty value adds nothing, otherwise " - " is put
                        // before it.
                        string sh_san_f = dstFactor.HFactor[0].sh_san_f.Trim() != "" ? " - " + dstFactor.HFactor[0].sh_san_f.Trim() : "";
                        // The hotkey text is added after a "#" only when it is not empty.
                        string sharhSanadHotkey = dstFactor.HFactor[0].sharhSanadHotkey != "" ? "#" + dstFactor.HFactor[0].sharhSanadHotkey : "";
                        #region بدهکاری -  کرایه و انعام فاکتور
                        //بدهکاریها 
                        if ((clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام) == 0 && _Factor.CodeKerayeh == 0))
                        {
                            // Reported only when both sources of the debit account are zero. A
                            // row-level CodeHazenehKerayeh is not checked here.
                            lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.کرایه_و_انعام) + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                        }
                        else if (!onlyChek && !isDoneBarg)
                        {
                            // Chosen again for each row, in this order: the row's own
                            // CodeHazenehKerayeh, then the factor's CodeKerayeh, then the
                            // configured account.
                            long CodeBedehkar = 0;
                            // Holds the fraction dropped when the previous row's amount was turned
                            // into a whole number. It is added to the next row, so the rounded row
                            // amounts add up close to the group total.
                            double veghresiat_boland = 0;
                            // Rows with a quantity of zero or less get no debit line.
                            foreach (DstFactor.BFactorRow row in dstFactor.BFactor.Where(z => z.tedadFactor > 0))
                            {
                                if (row.CodeHazenehKerayeh > 0)
                                    CodeBedehkar = row.CodeHazenehKerayeh;
                                else CodeBedehkar = _Factor.CodeKerayeh > 0 ? _Factor.CodeKerayeh : clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام);

                                // Per-unit rate SumKerayeAnam / SumTedad times the row quantity,
                                // plus the carried fraction. Stone factors (N_factor matching
                                // fac_sang, compared in lower case) get their quantity from
                                // GetTedad, using the dimensions and a flag that is 1 when Ssett
                                // contains "mm". Example: total 1000 over 3 units gives a rate of
                                // 333.33, so a one-unit row gives 333.33.
                                double _khales = (((double)item.SumKerayeAnam / (double)item.SumTedad)) * (_Title.N_factor.ToLower() != EN_Factor.fac_sang.ToString() ? clsMath.val_double(row.tedadFactor) : clsMath.val_double(new clsUTCommon().GetTedad(row.tedadFactor, row.tullFactor, row.arzzFactor, row.masahatFactor, (_Title.Ssett.IndexOf("mm") > -1 ? 1 : 0), "factor", "title", _Title.N_factor, row.gotrFactor, row.ZaribGotr, _Title.TypeGotr, row.SangKhdmMohit))) + veghresiat_boland;
                                long khales = clsMath.val_long(_khales);
                                // If val_long turns 333.33 into 333, then 0.33 is carried and the
                                // next row starts from 333.33 + 0.33.
                                veghresiat_boland = _khales - khales;
                                // The same rate times the raw tedadFactor, with no carry and no
                                // GetTedad conversion. It is passed as the last argument of the
                                // debit line.
                                double tedad = (((double)item.SumKerayeAnam / (double)item.SumTedad)) * row.tedadFactor;

                                // Debit line with the whole-number amount and zero credit. For
                                // each of the three levels, the id and type are zero when that
                                // level is independent and disabled. They come from the group
                                // (level 1 uses the row's IDLevelAfloat) when RadifiLevel is that
                                // level, and from the factor otherwise. The last enum marks the
                                // line by Bargg.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, CodeBedehkar, khales, 0, name + sh_san_f + sharhSanadHotkey + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? row.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                         _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                         _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                         _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                (_Title.Bargg == (int)EnTypeFatSale.KhakberAzKarkhaneh ? EnTypeCodeHesab.AdvFBedkeraye : (_Title.Bargg == (int)EnTypeFatSale.GolRizKala ? EnTypeCodeHesab.AdvKBedkeraye : EnTypeCodeHesab.non)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, tedad
                                );
                                // Set inside the row loop, so it only turns true when at least one
                                // row had a positive quantity.
                                isDoneBarg = true;//برای جلوگیری از تکرار فاکتور
                            }
                        }
                        #endregion بدهکاری -  کرایه و انعام فاکتور

                        #region بستانکاری -  کرایه و انعام فاکتور
                        //بستانکاریها
                        if (_Factor.cod_rann == 0)
                        {
                            // Without a driver account, no credit can be posted for this group.
                            // The message is added once per matching group.
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The credit amount itself is passed as positive SumKerayeAnam. This
                            // negated copy goes into the last argument, the slot the debit side
                            // fills with a quantity.
                            double _khales = -item.SumKerayeAnam;
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.cod_rann, 0, clsMath.val_long(item.SumKerayeAnam), name + sh_san_f + sharhSanadHotkey + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                     _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                     _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                     _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                            (_Title.Bargg == (int)EnTypeFatSale.KhakberAzKarkhaneh ? EnTypeCodeHesab.AdvFBeskeraye : (_Title.Bargg == (int)EnTypeFatSale.GolRizKala ? EnTypeCodeHesab.AdvKBeskeraye : EnTypeCodeHesab.non)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _khales
                            );
                        }
                        #endregion بستانکاری -  کرایه و انعام فاکتور
                    }
                    else//سیستم جدید کنترل حسابداری
                    {
                        // New layout. For KhakberAzKarkhaneh the debit goes to each product's
                        // inventory account instead of a freight account.
                        if (_Title.Bargg == (int)EnTypeFatSale.KhakberAzKarkhaneh)
                        {
                            #region بدهکاری - موجودی کالای کارخانه
                            // Sits inside the group loop, so these product lines are checked and
                            // posted again for each matching group. Products with a freight share
                            // of zero or less are skipped.
                            foreach (var k in qkala.Where(k => k.SumKerayeAnam > 0))
                            {
                                //کنترل جدید - که معلوم شود کالای فاکتور دارای کدحساب موحودی هست یا نه
                                if (k.CodeMojodi == 0)//حسابی برای موجودی وجود ندارد
                                {
                                    // The message names the product so it can be told apart from
                                    // others in the list.
                                    lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای + " " + k.name + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    double _khales = k.SumKerayeAnam;
                                    // Debit of the product's whole freight share. The quantity is
                                    // shown with '.' replaced by '/', followed by the unit,
                                    // sharhSanad and the freight-and-tip label. The level
                                    // arguments follow the same rules as on the old-layout lines.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, k.CodeMojodi, clsMath.val_long(k.SumKerayeAnam), 0, k.name + " - " + k.sumTedad.ToString().Replace('.', '/') + " " + k.vahedKala + " - " + sharhSanad + " - " + UtilitiesMessage.کرایه_و_انعام,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.AdvFBedkeraye, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _khales
                                    );
                                }
                            }
                            #endregion بدهکاری - موجودی کارخانه
                            #region بستنکاری - حساب راننده
                            // The driver credit here mirrors the old layout, but with a shorter
                            // description and the type always AdvFBeskeraye.
                            if (_Factor.cod_rann == 0)
                            {
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Negative mirror of the group total, passed in the last argument,
                                // while the credit column gets the positive amount.
                                double _khales = -item.SumKerayeAnam;
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.cod_rann, 0, clsMath.val_long(item.SumKerayeAnam), UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                EnTypeCodeHesab.AdvFBeskeraye, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _khales
                                );
                            }
                            #endregion بستنکاری - حساب راننده
                        }
                        else if (_Title.Bargg == (int)EnTypeFatSale.GolRizKala)
                        {
                            #region بدهکاری -  کرایه و انعام فاکتور
                            //بدهکاریها 
                            if ((clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام) == 0 && _Factor.CodeKerayeh == 0))
                            {
                                // Same missing-account test as the old layout, but no isDoneBarg
                                // guard follows, so each matching group posts its own debit.
                                lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.کرایه_و_انعام) + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The debit is the group's whole SumKerayeAnam in one line, with
                                // no per-row split or carried fraction.
                                double _khales = item.SumKerayeAnam;
                                // The account is the factor's CodeKerayeh when set, else the
                                // configured one, so it matches the test just above. Here Bargg is
                                // always GolRizKala, so the type works out to AdvKBedkeraye.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.CodeKerayeh > 0 ? _Factor.CodeKerayeh : clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام), clsMath.val_long(item.SumKerayeAnam), 0,
                                        UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                         _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                         _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                         _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                (_Title.Bargg == (int)EnTypeFatSale.KhakberAzKarkhaneh ? EnTypeCodeHesab.AdvFBedkeraye : (_Title.Bargg == (int)EnTypeFatSale.GolRizKala ? EnTypeCodeHesab.AdvKBedkeraye : EnTypeCodeHesab.non)), sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _khales
                                );
                            }
                            #endregion بدهکاری -  کرایه و انعام فاکتور

                            #region بستانکاری -  کرایه و انعام فاکتور
                            //بستانکاری 
                            if (_Factor.cod_rann == 0)
                            {
                                // This check repeats for each group, so a factor without a driver
                                // account adds one message per matching group.
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                double _khales = -item.SumKerayeAnam;
                                // The credit to the driver equals the debit posted just above, so
                                // the two lines of each group balance.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.cod_rann, 0, clsMath.val_long(item.SumKerayeAnam), UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3) : _Factor.ID_Level3,
                                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                EnTypeCodeHesab.AdvKBeskeraye, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _khales
                                );
                            }
                            #endregion بستانکاری -  کرایه و انعام فاکتور
                        }
                    }
                }
            }
        }
    }
}
