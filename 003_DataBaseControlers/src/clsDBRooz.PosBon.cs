/*
 * Turns the Type 1 and Type 2 rows of dstFactor.DtMultiCodePrice into paired ledger lines by
 * calling sodourSanad: sabtPOS handles Type 1 rows and sabtBon handles Type 2 rows, and only rows
 * with a positive amount are used. For each row, one line goes to the row's own account
 * (Code_Hesab) and one to the invoice's account (_Factor.code_kf), and _Title.Bargg decides which
 * side is debited. A zero account code is reported into lstCodeHesabZero instead of being posted.
 * When onlyChek is true the pass only collects those reports. The caller's ref counter
 * sanEvent_Row numbers every posted line in call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Transactions;
using Newtonsoft.Json;


#pragma warning disable 1591

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Posts each Type 1 row as a debit/credit pair. Bargg 1 or 3 debits the row account and
        /// credits code_kf. Bargg 2 or 4 debits code_kf and credits the row account. Any other
        /// Bargg posts and reports nothing. Example: Bargg 1, one row of 500 on account 7, code_kf
        /// 9 and sanEvent_Row r gives a debit to 7 of 500 at row r and a credit to 9 of 500 at row
        /// r+1, leaving the caller's counter at r+2. ListGroupLevel, cod_bbb_, cod_sss_ and
        /// TypeTajmi are accepted but not read here.
        /// </summary>
        void sabtPOS(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi)
        {
            // Stays 0 when no row qualifies; otherwise holds the total, e.g. rows of 500 and 300
            // give 800.
            long mblgh = 0;
            // lst is a deferred LINQ query, so the filter runs again on each Any, Sum and foreach
            // below. Rows whose amount converts to zero or less are dropped and never reach
            // sodourSanad or the zero-account check.
            var lst = dstFactor.DtMultiCodePrice.Where(p => p.Type == 1 && clsMath.val_long(p.Mablagh) > 0);
            if (lst.Any())
                mblgh = clsMath.val_long(lst.Sum(p => p.Mablagh));

            // With no qualifying rows nothing is posted and nothing is added to lstCodeHesabZero,
            // even when code_kf is zero.
            if (lst.Any())
            {
                // Each row is handled on its own, so one invoice with three rows can produce up to
                // six posted lines and up to six zero-account messages.
                foreach (var item in lst)
                {
                    // Bargg 1 and 3 take the branch where the row account is debited first; the
                    // two calls keep that order, so the debit always gets the lower sanEvent_Row
                    // number.
                    if (_Title.Bargg == 1 || _Title.Bargg == 3)
                    {
                        #region قسمت واریزی

                        // A zero row account is reported but does not stop the credit side below,
                        // which is checked separately against code_kf.
                        if (item.Code_Hesab == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.واریزی + " _ " + UtilitiesMessage.POS_فاکتور);
                        else if(!onlyChek)
                        {
                            // Signed copy of the amount passed last to sodourSanad: positive on
                            // the debit side here, negated on the credit side.
                            double mblghnfy = item.Mablagh;
                            // Debit line: the amount goes in the mblgh position and mblghg is 0.
                            // For each of the three levels, when TypeShowLevel is مستقل_باشد the
                            // value is 0 if SelModeLevel is غیر_فعال, IDLevelRadifi
                            // (TypeLevelRadifi for the type arguments) if RadifiLevel names that
                            // level, and otherwise the invoice's own ID_Level/TypeLevel. Otherwise
                            // the invoice value is used directly. The type code is 101 for Bargg 1
                            // and 103 for Bargg 3; the 0 fallback is not reached because only
                            // those two values enter this branch.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                                _Factor.san_no,                //fld_san_no
                                                                item.Code_Hesab,                    //fld_code_sh
                                                                clsMath.val_long(item.Mablagh),    //mblgh
                                                                0,                     //mblghg
                                                                UtilitiesMessage.واریزی + " " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                                _Title.Bargg == 1 ? (EnTypeCodeHesab)101 : ((_Title.Bargg == 3 ? (EnTypeCodeHesab)103 : (EnTypeCodeHesab)0)),
                                                                sanEvent_ID,
                                                                sanEvent_Row++,
                                                                lstlevelafloathesabtitle, mblghnfy);
                        }
                        // code_kf is checked per row, so a zero invoice account adds one message
                        // for every qualifying row.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.POS_فاکتور);
                        else if(!onlyChek)
                        {
                            // Negated amount marks this as the credit side, e.g. 500 becomes -500.
                            double mblghnfy = -item.Mablagh;
                            // Credit line: mblgh is 0 and the amount goes in mblghg. The level and
                            // level-type arguments follow the same rules as the debit call. The
                            // type code is 96 for Bargg 1 and 98 for Bargg 3. sanEvent_Row++
                            // passes the current number and then advances the counter.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                                    _Factor.san_no,                //fld_san_no
																	_Factor.code_kf,                    //fld_code_sh
                                                                    0,    //mblgh
                                                                    clsMath.val_long(item.Mablagh),                 //mblghg
                                                                    UtilitiesMessage.واریزی + " " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                                    _Title.Bargg == 1 ? (EnTypeCodeHesab)96 : ((_Title.Bargg == 3 ? (EnTypeCodeHesab)98 : (EnTypeCodeHesab)0)),
                                                                    sanEvent_ID,
                                                                    sanEvent_Row++,
                                                                    lstlevelafloathesabtitle, mblghnfy);
                        }
                        #endregion
                    }
                    else if (_Title.Bargg == 2 || _Title.Bargg == 4)
                    {
                        // In this branch the invoice account is checked and posted first, so it
                        // gets the lower row number of the pair.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.POS_فاکتور);
                        else if(!onlyChek)
                        {
                            // Positive amount because code_kf is the debit side when Bargg is 2 or
                            // 4.
                            double mblghnfy = item.Mablagh;
                            // Debit line on code_kf with the amount in mblgh. The levels are
                            // resolved exactly as in the other calls. The type code is 97 for
                            // Bargg 2 and 99 for Bargg 4. The description still starts with the
                            // same واریزی message as the Bargg 1/3 lines.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                                _Factor.san_no,                //fld_san_no
                                                                _Factor.code_kf,                    //fld_code_sh
                                                                clsMath.val_long(item.Mablagh),                 //mblgh
                                                                0,    //mblghg
                                                                UtilitiesMessage.واریزی + " " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                                _Title.Bargg == 2 ? (EnTypeCodeHesab)97 : ((_Title.Bargg == 4 ? (EnTypeCodeHesab)99 : (EnTypeCodeHesab)0)),
                                                                sanEvent_ID,
                                                                sanEvent_Row++,
                                                                lstlevelafloathesabtitle, mblghnfy);
                        }
                        // The row account is checked independently of code_kf, so both messages
                        // can be added for the same row.
                        if (item.Code_Hesab == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_واریزی + " _ " + UtilitiesMessage.POS_فاکتور);
                        else if(!onlyChek)
                        {
                            // Negative amount because the row account is the credit side when
                            // Bargg is 2 or 4.
                            double mblghnfy = -item.Mablagh;
                            // Credit line on the row account with the amount in mblghg. The type
                            // code is 102 for Bargg 2 and 104 for Bargg 4. Example: Bargg 4, a row
                            // of 300 and counter r gives a debit on code_kf (99) at r and this
                            // credit (104) at r+1.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                                _Factor.san_no,                //fld_san_no
                                                                item.Code_Hesab,                    //fld_code_sh
                                                                0,
                                                                clsMath.val_long(item.Mablagh),    //mblghg
                                                                UtilitiesMessage.واریزی + " " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                                _Title.Bargg == 2 ? (EnTypeCodeHesab)102 : ((_Title.Bargg == 4 ? (EnTypeCodeHesab)104 : (EnTypeCodeHesab)0)),
                                                                sanEvent_ID,
                                                                sanEvent_Row++,
                                                                lstlevelafloathesabtitle, mblghnfy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts each Type 2 row as a debit to the row account and a credit to code_kf, but only
        /// when Bargg is 1; any other Bargg posts and reports nothing, including zero account
        /// codes. It shares the zero-account reporting, onlyChek behaviour, level resolution and
        /// sanEvent_Row numbering of sabtPOS. Its descriptions begin with the literal "بن " rather
        /// than a message constant, and its type codes are named enum members rather than cast
        /// numbers.
        /// </summary>
        void sabtBon(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi)
        {
            // Same positive-amount filter as sabtPOS, but on Type 2, so a row is handled by at
            // most one of the two methods.
            var lst = dstFactor.DtMultiCodePrice.Where(p => p.Type == 2 && clsMath.val_long(p.Mablagh) > 0);
            if (lst.Any())
            {
                // The Bargg check sits outside the loop, so for any value other than 1 the rows
                // are not even visited.
                if (_Title.Bargg == 1)
                {
                    foreach (var item in lst)
                    {
                        // A zero row account adds a بن_فاکتور message once per row but still lets
                        // the code_kf side below be checked and posted.
                        if (item.Code_Hesab == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بن + " _ " + UtilitiesMessage.بن_فاکتور);
                        else if(!onlyChek)
                        {
                            // Positive signed amount for the debit side; the credit side below
                            // uses the negated value.
                            double mblghnfy = item.Mablagh;
                            // Debit line with the amount in mblgh and 0 in mblghg. The levels are
                            // resolved as in sabtPOS: an independent level that is disabled gives
                            // 0, the level named by RadifiLevel gives
                            // IDLevelRadifi/TypeLevelRadifi, and anything else gives the invoice's
                            // value.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                            _Factor.san_no,                //fld_san_no
                                                            item.Code_Hesab,                    //fld_code_sh
                                                            clsMath.val_long(item.Mablagh),    //mblgh
                                                            0,    //mblghg
                                                            "بن " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                            EnTypeCodeHesab.بن_فاکتور_فروش_بدهکار,
                                                            sanEvent_ID,
                                                            sanEvent_Row++,
                                                            lstlevelafloathesabtitle, mblghnfy);
                        }
                        // code_kf is checked for every row, so with two Type 2 rows and a zero
                        // code_kf two identical messages are added.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.بن_فاکتور);
                        else if(!onlyChek)
                        {
                            // Negated amount for the credit side, e.g. 200 becomes -200.
                            double mblghnfy = -item.Mablagh;
                            // Credit line with 0 in mblgh and the amount in mblghg. With one row
                            // of 200 and counter r, the debit gets r, this line gets r+1 and the
                            // caller's counter ends at r+2; in the onlyChek pass the counter is
                            // left unchanged.
                            sodourSanad(dstFactor.rooz, _Factor.date,        //fld_tarikh
                                                            _Factor.san_no,                //fld_san_no
                                                            _Factor.code_kf,                    //fld_code_sh
                                                            0,    //mblgh
                                                            clsMath.val_long(item.Mablagh),                 //mblghg
                                                            "بن " + sharhSanad + AshKhasMotafareghe,          //sharh
                                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l1 ? (int?)TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l2 ? (int?)TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? (int?)0 : (_Title.RadifiLevel == EnLevel.l3 ? (int?)TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                            EnTypeCodeHesab.بن_فاکتور_فروش_بستانکار,
                                                            sanEvent_ID,
                                                            sanEvent_Row++,
                                                            lstlevelafloathesabtitle, mblghnfy);
                        }
                    }
                }
            }

        }

    }
}
#pragma warning restore 1591
