/*
 * Posts the SumPorsant amounts of a factor as paired voucher lines through sodourSanad, one pair
 * for each group in ListGroupLevel whose SumPorsant is positive. For each such group, sabtPorsant
 * builds a description text from the factor number and either the amount or dars_bas. It then
 * chooses the posting order and the amount sides from _Title.Bargg. One line of each pair goes to
 * the account configured as هزینه_بازاریابی, and the other goes to _Factor.kod_for. Any side whose
 * account code is 0 is not posted; a message is added to lstCodeHesabZero instead, so the caller
 * can report what is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using Utilities;
using System.Data.OleDb;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {


        #region  پورسانت

        /// <summary>
        /// Returns nothing and reports through its ref arguments: it appends to lstCodeHesabZero
        /// and advances sanEvent_Row by one for each sodourSanad call actually made. With onlyChek
        /// true, no call is made, so sanEvent_Row stays unchanged and only the missing-account
        /// messages are gathered. The level ID and level type arguments follow one rule for level
        /// n: if TypeShowLevel n is مستقل_باشد, the value is 0 when SelModeLevel n is غیر_فعال.
        /// Otherwise it is the group's IDLevelAfloat or TypeLevel when RadifiLevel is ln, and the
        /// factor's own ID_Level n or TypeLevel n in every other case.
        /// </summary>
        private void sabtPorsant(DstFactor dstFactor,
                                    stTitle _Title,
                                    DstFactor.HFactorRow _Factor,
                                    List<ListGroupLevelAfloat> ListGroupLevel,
                                    EnTypeTajmi TypeTajmi,
                                    ref List<string> lstCodeHesabZero,
                                    bool onlyChek,
                                    string sharhSanad,
                                    string AshKhasMotafareghe,
                                    long sanEvent_ID,
                                    ref int sanEvent_Row,
                                    List<levelafloathesabtitle> lstlevelafloathesabtitle,
                                     long IDLevelRadifi,
                                     int TypeLevelRadifi,
                                     List<ListDaemiCala> qkala)
        {

            // Used only to get the number format for dars_bas when the description shows a
            // percentage.
            clsUTCommon ClsUTCommon = new clsUTCommon();

            // Overwritten for every group inside the loop, so no text carries over from one group
            // to the next.
            String sharh = "";

            // Looks up the account code configured for هزینه_بازاریابی. A result of 0 is treated
            // as "not configured" and leads to a message instead of a posting. The code is read
            // once for the check and read again as the argument to sodourSanad.
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();

            // Formats SumPorsant for the description through str3(value, 4, 1). The result is
            // trimmed because it may carry padding.
            clsString ClsString = new clsString();

            // Only groups with a positive SumPorsant produce anything. An empty list, or a list
            // whose sums are all zero or negative, leaves lstCodeHesabZero and sanEvent_Row
            // untouched. Each group is handled on its own. If an account is missing and two groups
            // qualify, the same message is added twice.
            foreach (ListGroupLevelAfloat GP in ListGroupLevel.Where(p => p.SumPorsant > 0))
            {
                // The description starts with "فاکتور " when Bargg is 1, and otherwise with the
                // برگشت_از_فروش_فاکتور text. The factor number follows in parentheses, for example
                // "(125)". If Ssett contains 'p', the formatted SumPorsant comes next. Otherwise,
                // if Ssett contains 'T', dars_bas appears in brackets after the بسته text. In the
                // remaining case, dars_bas is formatted with the Tedad format at 2 places and
                // followed by "%". AshKhasMotafareghe is appended to this text at each posting.
                if (_Title.Ssett.IndexOf('p') > -1)
                    sharh = (_Title.Bargg == 1 ? "فاکتور " : UtilitiesMessage.برگشت_از_فروش_فاکتور + " ") + "(" + _Factor.factor + ")" +
                    UtilitiesMessage.ويزيتوري_مبلغ + " " + ClsString.str3(GP.SumPorsant, 4, 1).Trim();
                else
                    sharh = (_Title.Bargg == 1 ? "فاکتور " : UtilitiesMessage.برگشت_از_فروش_فاکتور + " ") + "(" + _Factor.factor + ")ويزيتوری " +
                    (_Title.Ssett.IndexOf('T') >= 0 ? UtilitiesMessage.بسته + " [" + _Factor.dars_bas + "]" :
                     _Factor.dars_bas.ToString(ClsUTCommon.GetFormat(Utilities.ColumnFormat.Tedad, 2))
                     + "%");



                // Only Bargg values 1 and 4 post anything; for any other value, the loop builds
                // the description and then moves on. For Bargg 1, the هزینه_بازاریابی account is
                // posted first with the amount in the first amount slot, and kod_for is posted
                // second with the amount in the second slot. The last argument is +SumPorsant for
                // the first line and -SumPorsant for the second. For Bargg 4, the order and the
                // slots are swapped: kod_for comes first with the amount in the first slot, then
                // the هزینه_بازاریابی account with the amount in the second slot. The signs of the
                // last argument stay in the same order, + for the first call and - for the second.
                // The sides are checked one at a time, so if only one code is 0, the other side is
                // still posted. Example: sanEvent_Row enters as 7, one group qualifies, both codes
                // are set and onlyChek is false. The two lines then get rows 7 and 8, and the
                // caller sees 9 afterwards. If kod_for is 0 instead, only the هزینه_بازاریابی line
                // is posted, at row 7, and the caller sees 8.
                if (_Title.Bargg == 1)
                {
                    #region فروشنده
                    //--------------------  فروشنده

                    //حساب فروشنده
                    if (clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.هزینه_بازاریابی, null) == 0)
                        lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.هزینه_بازاریابی) + " _ " + UtilitiesMessage.پورسانت_فاکتور);
                    else
                        if (onlyChek == false) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                                                            clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.هزینه_بازاریابی, null),
                                                                            clsMath.val_long(GP.SumPorsant),
                                                               0,
                                                               (sharh) + AshKhasMotafareghe,
                                                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.TypeLevel : _Factor.TypeLevel1))) : _Factor.TypeLevel1,
                                                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.TypeLevel : _Factor.TypeLevel2))) : _Factor.TypeLevel2,
                                                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.TypeLevel : _Factor.TypeLevel3))) : _Factor.TypeLevel3,
                                                               EnTypeCodeHesab.بازاریاب_بدهکار_فروش, sanEvent_ID,
                                                               sanEvent_Row++,
                                                               lstlevelafloathesabtitle, GP.SumPorsant
                                                           );

                    //حساب بازاریاب
                    if (_Factor.kod_for == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_بازاریاب + " _ " + UtilitiesMessage.پورسانت_فاکتور);
                    else
                        if (onlyChek == false) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                                                                   _Factor.kod_for,
                                                                                   0,
                                                                                   clsMath.val_long(GP.SumPorsant),
                                                                                   (sharh) + AshKhasMotafareghe,
                                                                                   _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                                   _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                                   _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                                   _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.TypeLevel : _Factor.TypeLevel1))) : _Factor.TypeLevel1,
                                                                                   _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.TypeLevel : _Factor.TypeLevel2))) : _Factor.TypeLevel2,
                                                                                   _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.TypeLevel : _Factor.TypeLevel3))) : _Factor.TypeLevel3,
                                                                                   EnTypeCodeHesab.AdvFBesbazaryab, sanEvent_ID,
                                                                                   sanEvent_Row++,
                                                                                   lstlevelafloathesabtitle, -GP.SumPorsant
                                                                              );
                    #endregion فروشنده
                }
                else // برگشت از فروش است
                 if (_Title.Bargg == 4)
                {
                    #region برگشت از فروش
                    //--------------------  برگشت از فروش

                    //حساب بازاریاب
                    if (_Factor.kod_for == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_بازاریاب + " _ " + UtilitiesMessage.پورسانت_فاکتور);
                    else
                        if (onlyChek == false) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.kod_for, clsMath.val_long(GP.SumPorsant),
                                                                                   0,
                                                                                   sharh + AshKhasMotafareghe,
                                                                                   _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                                                   _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                                                   _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                                                   _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.TypeLevel : _Factor.TypeLevel1))) : _Factor.TypeLevel1,
                                                                                   _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.TypeLevel : _Factor.TypeLevel2))) : _Factor.TypeLevel2,
                                                                                   _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.TypeLevel : _Factor.TypeLevel3))) : _Factor.TypeLevel3,

                                                                                   EnTypeCodeHesab.AdvBFbazaryab, sanEvent_ID,
                                                                                   sanEvent_Row++,
                                                                                   lstlevelafloathesabtitle, GP.SumPorsant
                                                                              );

                    //حساب فروشنده
                    if (clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.هزینه_بازاریابی, null) == 0)
                        lstCodeHesabZero.Add(clsFenvoTia.GetNameESetrr(EnTypeCnfHesab.هزینه_بازاریابی) + " _ " + UtilitiesMessage.پورسانت_فاکتور);
                    else
                        if (onlyChek == false) sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                                                                    clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.هزینه_بازاریابی, null),
                                                                                    0,
                                                                                    clsMath.val_long(GP.SumPorsant),
                                                                 (sharh) + AshKhasMotafareghe,
                                                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? GP.TypeLevel : _Factor.TypeLevel1))) : _Factor.TypeLevel1,
                                                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? GP.TypeLevel : _Factor.TypeLevel2))) : _Factor.TypeLevel2,
                                                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? ((int?)(_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? GP.TypeLevel : _Factor.TypeLevel3))) : _Factor.TypeLevel3,
                                                               EnTypeCodeHesab.AdvBFHbazaryab, sanEvent_ID,
                                                               sanEvent_Row++,
                                                               lstlevelafloathesabtitle, -GP.SumPorsant
                                                           );
                    #endregion برگشت از فروش
                }
            }
        }
        #endregion پورسانت
    }
}
