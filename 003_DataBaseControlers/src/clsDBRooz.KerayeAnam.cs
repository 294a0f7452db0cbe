/*
 * Turns the freight-and-tip amounts of a factor into voucher lines through sodourSanad, or, when
 * onlyChek is set, only collects messages about missing account codes. sabtKerayeAnam walks the
 * group-level totals for the title's RadifiLevel. Depending on clsCnf.___isDaemi and _Title.Bargg,
 * it posts amounts in sodourSanad's first amount argument to a freight, expense or inventory
 * account, and an opposite amount to the driver account cod_rann. A missing account code adds text
 * to lstCodeHesabZero instead of posting. Every posting increments the caller's sanEvent_Row, so
 * row numbers carry on across calls that share that counter.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms ;
using System.Data;
using Utilities;
namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Posts, or only checks, the freight-and-tip lines for one factor. ListGroupLevel supplies
        /// per-group totals (SumKerayeAnam, SumTedad). In the non-Daemi path, dstFactor.BFactor
        /// supplies the rows those totals are spread over. qkala supplies per-good totals in the
        /// Daemi path. lstCodeHesabZero and sanEvent_Row are shared with the caller and grow as a
        /// side effect. IDLevelRadifi, TypeLevelRadifi and TypeTajmi are not read here.
        /// </summary>
        private void sabtKerayeAnam(DstFactor dstFactor, stTitle _Title, DataBaseControlers.DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel , EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala)
        {

            // One instance serves every lookup of the configured کرایه_و_انعام account below.
            // GetCodeCnfHesab returning 0 is treated as "not configured".
            clsDBCnfHesab objHesab = new clsDBCnfHesab();
            // Any other Bargg value skips the method entirely: nothing is posted and no
            // missing-account message is added.
            if (_Title.Bargg == 2 || _Title.Bargg == 1)
            {


                // Built as the factor number in parentheses, then " - باسکول" plus the number when
                // baskul is positive, then sh_san_f. sh_san_f is added only when its integer value
                // is non-zero, so a blank or "0" value is left out.
                string sharhSanad_kerayeh = "کرایه ف ("+_Factor.factor +")" + (_Factor.baskul > 0 ? " - باسکول" + _Factor.baskul  : "") + ((Utilities.clsMath.val_int(_Factor.sh_san_f .Trim())) != 0 ? " - " + _Factor.sh_san_f .Trim() : "");
                // Set after the first BFactor row is posted. The per-row debit block then runs for
                // only the first matching group item, while the driver line still runs for each
                // item.
                bool kerayeKardeh = false;
                {
                    ///حواله دفتر حمل به نقل برای کرایه فاکتور یکدست
                    foreach (var item in ListGroupLevel.Where(uln => uln.TypeLevel == (int)_Title.RadifiLevel ))
                    {
                        #region حواله دفتر حمل به نقل برای کرایه فاکتور یکدست

                        // The non-Daemi path spreads the group total over the factor's rows. The
                        // else path posts one line per good (Bargg 2) or one line per group (Bargg
                        // 1).
                        if (!clsCnf.___isDaemi )
                        {
                            // Read from the first HFactor row, not from _Factor. It is appended
                            // whenever it is non-blank, with no numeric test, so it can repeat the
                            // sh_san_f text already in sharhSanad_kerayeh.
                            string sh_san = ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).sh_san_f.Trim() != "" ? " - " + ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).sh_san_f.Trim() : "";
                            // A non-empty sharhSanadHotkey is appended with a leading "#".
                            string hotkey = ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).sharhSanadHotkey != "" ? "#" + ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).sharhSanadHotkey : "";

                            // Only when both the configured account and the factor's CodeKerayeh
                            // are zero is a message added. The check runs once per group item, so
                            // several items add the same message.
                            if (objHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام, null) == 0
                                && _Factor.CodeKerayeh == 0 )
                                lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.کرایه_و_انعام) + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            else if (!onlyChek)
                            {
                                // Guards the row loop. Once kerayeKardeh is true, later group
                                // items skip straight to the driver line.
                                if (!kerayeKardeh)
                                {
                                    // Both are reset for each pass. rounding carries the
                                    // fractional remainder from one row into the next within that
                                    // pass.
                                    long CodeHesabRannande = 0;
                                    double rounding = 0;
                                    // Rows with zero or negative tedadFactor get no line and add
                                    // nothing to the rounding carry.
                                    foreach (var itemBfac in dstFactor.BFactor.Where(z => z.tedadFactor > 0))
                                    {
                                        // Account precedence is the row's CodeHazenehKerayeh, then
                                        // the factor's CodeKerayeh, then the configured
                                        // کرایه_و_انعام account.
                                        if (itemBfac.CodeHazenehKerayeh > 0)
                                            CodeHesabRannande = itemBfac.CodeHazenehKerayeh;
                                        else
                                            CodeHesabRannande = _Factor.CodeKerayeh > 0 ? _Factor.CodeKerayeh : objHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام, null);
                                        // The group's freight per unit of quantity. For example,
                                        // SumKerayeAnam 1000 over SumTedad 3 gives 333.33.
                                        double kerayeh_tedad_unit = item.SumKerayeAnam / item.SumTedad;

                                        double tedad_real;
                                        // The enum name is lower case, so lowering N_factor makes
                                        // this comparison ignore the title's letter case. Only
                                        // fac_sang titles use the derived quantity.
                                        if (_Title.N_factor.ToLower() !=EN_Factor .fac_sang.ToString ())
                                            tedad_real =clsMath.val_double(itemBfac.tedadFactor);//تعداد
                                        else
                                        {
                                            // The quantity is derived from the row's tedad, tull,
                                            // arzz, masahat and gotr fields. The flag is 1 when
                                            // the title's Ssett contains "mm".
                                            clsUTCommon objUtc = new clsUTCommon();
                                            tedad_real = clsMath.val_double(objUtc.GetTedad(itemBfac.tedadFactor, 
                                                itemBfac.tullFactor,
                                                itemBfac.arzzFactor, 
                                                itemBfac.masahatFactor,
                                                    _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, 
                                                    "factor", 
                                                    "title", _Title.N_factor,
                                                    itemBfac.gotrFactor ,
                                                    itemBfac.ZaribGotr ,
                                                    _Title .TypeGotr ,
                                                    itemBfac.SangKhdmMohit ,
                                                    0,
                                                    1,
                                                    false 
                                                    ));//تعداد
                                        }
                                        // Adds the previous row's remainder before converting. If
                                        // 333.33 converts to 333, the 0.33 left over is carried,
                                        // so the next row works from 666.66 and the row amounts
                                        // keep pace with the unrounded running total.
                                        double kerayeh_d = kerayeh_tedad_unit * tedad_real + rounding;
                                        long kerayeh = Utilities.clsMath.val_long(kerayeh_d);
                                        // The remainder is whatever val_long left out, and it can
                                        // be negative if the conversion rounds up.
                                        rounding = kerayeh_d - kerayeh;


                                        // An unconverted amount using the raw tedadFactor rather
                                        // than tedad_real, passed as sodourSanad's last argument
                                        // next to the rounded amount.
                                        double kerayeh_kol = item.SumKerayeAnam/item.SumTedad * itemBfac.tedadFactor ;
                                        // The row amount goes in the first amount argument. For
                                        // level 1, when RadifiLevel is l1, the row's own
                                        // IDLevelAfloat is used, while levels 2 and 3 take the
                                        // group item's ID. Each level argument follows the same
                                        // rule: when TypeShowLevelN is مستقل_باشد, an inactive
                                        // SelModeLevelN gives 0, the radifi level takes the group
                                        // item's value, and any other level takes the factor's.
                                        // Otherwise the factor's own level is used.
                                        sodourSanad(dstFactor.rooz, _Factor.date,
                                            _Factor.san_no,
                                          CodeHesabRannande,
                                            kerayeh,
                                            0,
                                            sharhSanad_kerayeh + sh_san + hotkey + AshKhasMotafareghe,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ?  itemBfac .IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat  : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 :( _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat  : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBedkeraye : _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBedkeraye : EnTypeCodeHesab.non, sanEvent_ID,
                                            sanEvent_Row++, lstlevelafloathesabtitle,kerayeh_kol );
                                        // Set inside the row loop, so it becomes true only if at
                                        // least one row was posted.
                                        kerayeKardeh = true;

                                    }
                                }
                            }

                            // A missing driver account is reported once per group item,
                            // independent of the freight-account check above.
                            if (_Factor.cod_rann == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            else if (!onlyChek)
                            {
                                // The driver receives the whole group total in the second amount
                                // argument, with the negated total as the last argument. This uses
                                // the same level-selection rule as the row lines, but with the
                                // group item's ID for all three levels.
                                sodourSanad(dstFactor.rooz, _Factor.date,
                                   _Factor.san_no,
                                    _Factor.cod_rann,
                                    0,
                                    Utilities.clsMath.val_long(item.SumKerayeAnam),
                                    sharhSanad_kerayeh + sh_san + hotkey + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 :( _Title.RadifiLevel == EnLevel.l3 ?  item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ?  item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            _Title.Bargg == 1 ? EnTypeCodeHesab.AdvFBeskeraye : _Title.Bargg == 2 ? EnTypeCodeHesab.AdvKBeskeraye : EnTypeCodeHesab.non, sanEvent_ID,
                                            sanEvent_Row++, lstlevelafloathesabtitle,-item .SumKerayeAnam  );
                            }
                        }
                        else
                        {
                           // In the Daemi path, Bargg 2 spreads the freight over the goods in
                           // qkala, and Bargg 1 posts the group total to one freight account.
                           if (_Title.Bargg == 2) 
                            {
                               // Goods are matched to the group by IDLevelAfloat, comparing
                               // against the item's ID cast to int.
                               foreach (ListDaemiCala item_l in qkala.Where(ulp=>ulp.IDLevelAfloat==(int)item.IDLevelAfloat)  )
                                {
                                    // A good without an inventory account adds a message naming
                                    // that good, and posting continues with the next good.
                                    if (item_l.CodeMojodi ==0)
                                        lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای+ " " + item_l.name + " _ " +UtilitiesMessage.کرایه_و_انعام_فاکتور);
                                    else if (!onlyChek)
                                        sodourSanad(dstFactor.rooz, _Factor.date,
                                        _Factor.san_no,
                                        item_l.CodeMojodi,
                                        Utilities.clsMath.val_long(item_l.SumKerayeAnam),
                                            0,
                                                                    item_l.name + " - " + item_l.sumTedad.ToString().Replace('.', '/') + " " + item_l.vahedKala + " - " + sharhSanad + " - " + UtilitiesMessage.کرایه_و_انعام ,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 :( _Title.RadifiLevel == EnLevel.l3 ?  item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.AdvKBedkeraye, sanEvent_ID,
                                            sanEvent_Row++, lstlevelafloathesabtitle, item_l .SumKerayeAnam );
                                }
                            
                            #region حواله دفتر حمل به نقل برای انعام فاکتور دامی بلوکه
                            // Runs once per group item after its goods, whether or not any good
                            // was posted.
                            if (_Factor.cod_rann == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                            else if (!onlyChek)
                            {
                                // The driver line carries the whole group total with a negated
                                // last argument, typed AdvKBeskeraye to pair with the
                                // AdvKBedkeraye good lines.
                                sodourSanad(dstFactor.rooz, _Factor.date,
                                    _Factor.san_no,
                                    _Factor.cod_rann,
                                0,
                                Utilities.clsMath.val_long(item.SumKerayeAnam),
                                UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                 _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 :( _Title.RadifiLevel == EnLevel.l3 ?  item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ?  item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.AdvKBeskeraye, sanEvent_ID,
                                            sanEvent_Row++, lstlevelafloathesabtitle,-item .SumKerayeAnam );
                            }
                            #endregion
                           }
                           else if (_Title.Bargg == 1)
                           {
                               #region  حواله دفتر کرایه فاکتور دامی بلوکه - هر لیست بار در یک سطر خودش حواله تنظیم شود

                               // The same freight-account rule as the non-Daemi path: the factor's
                               // CodeKerayeh wins, then the configured account, and a message is
                               // added only when both are zero. The whole group total is posted on
                               // a single line.
                               if (objHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام, null) == 0
                                   && _Factor.CodeKerayeh == 0)
                                   lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.کرایه_و_انعام) + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                               else if (!onlyChek)
                                   sodourSanad(dstFactor.rooz, _Factor.date,
                                       _Factor.san_no,
                                        _Factor.CodeKerayeh > 0 ? _Factor.CodeKerayeh : objHesab.GetCodeCnfHesab(EnTypeCnfHesab.کرایه_و_انعام, null),
                                       Utilities.clsMath.val_long(item.SumKerayeAnam),
                                       0,
                                       UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.AdvFBedkeraye, sanEvent_ID,
                                       sanEvent_Row++, lstlevelafloathesabtitle , item.SumKerayeAnam);
                               #endregion


                               #region حواله دفتر حمل به نقل برای انعام فاکتور دامی بلوکه-هر لیست بار در یک سطر خودش حواله تنظیم شود
                               // Pairs with the line above. It posts the same total to cod_rann in
                               // the second amount argument, negated in the last argument, typed
                               // AdvFBeskeraye.
                               if (_Factor.cod_rann == 0)
                                   lstCodeHesabZero.Add(UtilitiesMessage.حساب_راننده + " _ " + UtilitiesMessage.کرایه_و_انعام_فاکتور);
                               else if (!onlyChek)
                                   sodourSanad(dstFactor.rooz, _Factor.date,
                                       _Factor.san_no,
                                       _Factor.cod_rann,
                                       0,
                                       Utilities.clsMath.val_long(item.SumKerayeAnam),
                                       UtilitiesMessage.کرایه_و_انعام + "  - " + sharhSanad,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l1 ?  item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (long)0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (long)0 :( _Title.RadifiLevel == EnLevel.l3 ?  item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ?  item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ?  item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.AdvFBeskeraye, sanEvent_ID,
                                       sanEvent_Row++, lstlevelafloathesabtitle,-item .SumKerayeAnam );
                               #endregion
                           }
                        }
                        #endregion
                    }
                }
            }
        }
    }
}
