/*
 * Posts the cash part of a factor row as two mirrored lines through sodourSanad. One line goes to
 * the cash account code cod_nagdd and the other to the row's code_kf account, and both carry the
 * same nagd amount in opposite amount slots. _Title.Bargg decides which line comes first and which
 * EnTypeCodeHesab tag each line gets: values 1 and 3 put the cash account first, 2 and 4 put
 * code_kf first, and any other value posts nothing. Before each line the account code is tested
 * for zero; a zero code adds a message to the caller's lstCodeHesabZero instead of posting, and
 * onlyChek turns the whole pass into that check alone. The caller's sanEvent_Row counter moves
 * forward by one for each line actually posted.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Newtonsoft.Json;

using System.Transactions;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Works on the caller's state by reference. lstCodeHesabZero gains one message per missing
        /// account code. sanEvent_Row is handed to sodourSanad next to sanEvent_ID and raised after
        /// each hand-off, so two posted lines starting at 5 leave it at 7. dstFactor supplies the
        /// rooz table, and _Factor supplies the date and san_no stamped on every line. _Title's
        /// level settings, combined with _Factor's levels, IDLevelRadifi and TypeLevelRadifi, fix
        /// the level ids and types sent with each line.
        /// </summary>
        private void sabtNaghd(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, Utilities.EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek
                                                                , string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long nagd, double cod_nagdd
                                                                , long IDLevelRadifi //<--- جهت صفر در خط
                                                                , int TypeLevelRadifi //<--- جهت صفر در خط
                                                                )
        {
            // Only a strictly positive amount does anything. At zero or below the method returns
            // without posting and without reporting missing account codes, so a check-only pass
            // over a row with no cash records nothing for this part.
            if (nagd > 0)
            {
                // Both settings of clsCnf.___isDaemi lead into branches that, as written here,
                // issue the same sodourSanad calls with the same arguments. An edit to one branch
                // has to be repeated in the other for both settings to keep producing the same
                // lines.
                if (!Utilities.clsCnf.___isDaemi)
                {
                    // For Bargg 1 or 3 the cash account takes the first-slot line and code_kf
                    // takes the second-slot line. Each line is tested and posted on its own, so
                    // with cod_nagdd zero, code_kf set and onlyChek false, only the code_kf line
                    // is posted while the cash message is recorded.
                    if ((_Title.Bargg == 1) || (_Title.Bargg == 3))
                    {
                        #region &&( نقد فروش يا نقد خرید _ بدهكار نقد)
                        // cod_nagdd is a double compared with exact zero; any nonzero value counts
                        // as present and is later passed through clsMath.val_long to get the long
                        // account code. The recorded message joins the حساب_نقد label and the
                        // نقد_فاکتور label with " _ " between them.
                        if (cod_nagdd == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_نقد + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {
                            // lbl is the signed amount passed as sodourSanad's last argument:
                            // positive on the line whose amount sits in the first slot, negative
                            // on the line whose amount sits in the second slot.
                            double lbl;

                            // The long nagd widens to double here. For example, nagd 250000 gives
                            // lbl 250000.0 on this cash line and -250000.0 on the matching code_kf
                            // line below.
                            lbl = nagd;
                            // Each level argument nests as TypeShowLevelN == مستقل_باشد ?
                            // (SelModeLevelN == غیر_فعال ? 0 : (RadifiLevel == lN ? radifi value :
                            // factor value)) : factor value. Outside مستقل_باشد the factor's own
                            // level is sent whatever SelModeLevelN holds. Example: TypeShowLevel2
                            // is مستقل_باشد, SelModeLevel2 is active and RadifiLevel is l2, so
                            // level 2 gets IDLevelRadifi and TypeLevelRadifi. Level 1, set to
                            // مستقل_باشد with SelModeLevel1 غیر_فعال, gets 0 and 0.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, Utilities.clsMath.val_long(cod_nagdd), nagd, 0, Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                                                , //گروه و تفصيلي 1)
                                                                (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                                                , //گروه و تفصيلي 2)
                                                                (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2

                                                                , //گروه و تفصيلي 3)
                                                                (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                                                , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1

                                                                , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2

                                                                , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                        , _Title.Bargg == 1 ? Utilities.EnTypeCodeHesab.AdvFBednaghd :

                                            (_Title.Bargg == 3 ? Utilities.EnTypeCodeHesab.AdvBKBednaghd : Utilities.EnTypeCodeHesab.non)
                                        , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);

                        }
                        #endregion

                        // This check runs even when the cash line above was skipped for a zero
                        // code. A row missing both accounts therefore adds two messages in one
                        // call, one for each line.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {
                            // Declared per block, so each line has its own signed amount and none
                            // carries over from the previous line.
                            double lbl;

                            // The negative sign marks this as the second-slot line. Its amount
                            // arguments are 0 then nagd, the mirror of the cash line, so the two
                            // lines carry equal and opposite amounts.
                            lbl = -nagd;
                            // code_kf is already a long and is passed directly, unlike cod_nagdd.
                            // sanEvent_Row++ hands over the current value and then raises the
                            // caller's counter: if the cash line took row 5, this line takes row 6
                            // and the caller sees 7 afterwards. The tag is AdvFBesnaghd for Bargg
                            // 1 and AdvBKBesnaghd for Bargg 3.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, nagd, Utilities.UtilitiesMessage.نقدی + " "
                                            + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2

                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1

                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2
                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 1 ? Utilities.EnTypeCodeHesab.AdvFBesnaghd : (_Title.Bargg == 3 ? Utilities.EnTypeCodeHesab.AdvBKBesnaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);

                        }
                        #endregion
                        #endregion
                    }
                    else if ((_Title.Bargg == 2) || (_Title.Bargg == 4))
                    {
                        #region &&( نقد فروش يا نقد خرید _ بستانکار فاکتور)
                        // Bargg 2 or 4 reverse the order: code_kf takes the first-slot line and
                        // the cash account the second-slot line. The message for a zero code_kf
                        // uses the حساب_بدهکار_فاکتور label here, where the Bargg 1 and 3 branch
                        // uses حساب_بستانکار_فاکتور.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {

                            // Same per-block signed amount as the other lines, now for code_kf in
                            // the first slot.
                            double lbl;

                            // For nagd 1000 this code_kf line gets 1000 in the first slot and lbl
                            // 1000, and the cash line after it gets 1000 in the second slot and
                            // lbl -1000.
                            lbl = nagd;
                            // The tag is AdvKBedNaghd for Bargg 2 and AdvBFBedNaghd for Bargg 4.
                            // The level arguments follow the same nested rule as every other line,
                            // so a change to that rule needs the same edit in all eight
                            // sodourSanad calls of this method.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, nagd, 0
                                            , Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2


                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1


                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2

                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 2 ? Utilities.EnTypeCodeHesab.AdvKBedNaghd : (_Title.Bargg == 4 ? Utilities.EnTypeCodeHesab.AdvBFBedNaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);
                        }
                        #endregion

                        // In this branch the cash check comes second. If code_kf was zero and
                        // onlyChek is false, only this cash line is posted and sanEvent_Row moves
                        // up by one instead of two.
                        if (cod_nagdd == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_نقد + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {

                            // Holds the signed amount for the cash line in the second slot.
                            double lbl;

                            // Negative because the amount goes to the second slot of the cash
                            // line, mirroring the positive code_kf line above.
                            lbl = -nagd;
                            // The tag is AdvKBesNaghd for Bargg 2 and AdvBFBesNaghd for Bargg 4.
                            // cod_nagdd is converted by clsMath.val_long because sodourSanad
                            // receives the account code as a long, while cod_nagdd arrives as a
                            // double.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, Utilities.clsMath.val_long(cod_nagdd), 0, nagd, Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2

                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1


                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2


                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 2 ? Utilities.EnTypeCodeHesab.AdvKBesNaghd : (_Title.Bargg == 4 ? Utilities.EnTypeCodeHesab.AdvBFBesNaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);
                        }
                        #endregion
                        #endregion
                    }

                }
                else if (Utilities.clsCnf.___isDaemi)
                {
                    // With ___isDaemi set, Bargg 1 and 3 again post the cash line first and the
                    // code_kf line second, with the same tags, amounts and level rules as the
                    // other branch.
                    if ((_Title.Bargg == 1) || (_Title.Bargg == 3))
                    {
                        #region &&( نقد فروش يا نقد خرید _ بدهكار نقد)
                        // A zero cash code records the حساب_نقد message and skips only this line.
                        // The code_kf check below still runs and may still post.
                        if (cod_nagdd == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_نقد + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {
                            // Signed amount for the first-slot cash line in this branch.
                            double lbl;

                            // Positive, matching nagd in the first amount slot of the call below.
                            lbl = nagd;
                            // The description on every line is the نقدی message, one space, then
                            // sharhSanad and AshKhasMotafareghe joined with no separator, so any
                            // spacing between those two must come from the strings themselves. The
                            // tag is AdvFBednaghd for Bargg 1 and AdvBKBednaghd for Bargg 3.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, Utilities.clsMath.val_long(cod_nagdd), nagd, 0, Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                                                , //گروه و تفصيلي 1)
                                                                (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                                                , //گروه و تفصيلي 2)
                                                                (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2

                                                                , //گروه و تفصيلي 3)
                                                                (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3
                                                                
                                                                , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1

                                                                , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2

                                                                , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3



                                        , _Title.Bargg == 1 ? Utilities.EnTypeCodeHesab.AdvFBednaghd :

                                            (_Title.Bargg == 3 ? Utilities.EnTypeCodeHesab.AdvBKBednaghd : Utilities.EnTypeCodeHesab.non)

                                        , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);

                        }
                        #endregion

                        // A zero code_kf adds the حساب_بستانکار_فاکتور message, as in the other
                        // branch. With onlyChek true nothing is posted here even when the code is
                        // set.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {
                            // Signed amount for the second-slot code_kf line in this branch.
                            double lbl;

                            // Negative, so this line and the cash line above sum to zero in their
                            // signed amounts, for example 500 and -500.
                            lbl = -nagd;
                            // Posts code_kf with 0 in the first slot and nagd in the second. The
                            // row number handed over is the one left by the cash line, or the
                            // caller's original value if that line was not posted.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, nagd, Utilities.UtilitiesMessage.نقدی + " "
                                            + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1                                          
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2                            

                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1

                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2
                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 1 ? Utilities.EnTypeCodeHesab.AdvFBesnaghd : (_Title.Bargg == 3 ? Utilities.EnTypeCodeHesab.AdvBKBesnaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);

                        }
                        #endregion
                        #endregion
                    }
                    else if ((_Title.Bargg == 2) || (_Title.Bargg == 4))
                    {
                        #region &&( نقد فروش يا نقد خرید _ بستانکار فاکتور)
                        // Bargg 2 and 4 under ___isDaemi: code_kf is checked and posted first, and
                        // a zero code records the حساب_بدهکار_فاکتور message.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {

                            // Signed amount for the first-slot code_kf line in this branch.
                            double lbl;

                            // Positive because nagd sits in the first amount slot of the call
                            // below.
                            lbl = nagd;
                            // The tag is AdvKBedNaghd for Bargg 2 and AdvBFBedNaghd for Bargg 4.
                            // The level arguments resolve per level exactly as in the other calls,
                            // with IDLevelRadifi and TypeLevelRadifi used only at the level
                            // matching RadifiLevel.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, nagd, 0
                                            , Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2


                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1


                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2

                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 2 ? Utilities.EnTypeCodeHesab.AdvKBedNaghd : (_Title.Bargg == 4 ? Utilities.EnTypeCodeHesab.AdvBFBedNaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);

                        }
                        #endregion

                        // The cash check is last here. Two set codes and onlyChek false post two
                        // lines and raise sanEvent_Row by two; two zero codes add two messages and
                        // leave it unchanged.
                        if (cod_nagdd == 0)
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_نقد + " _ " + Utilities.UtilitiesMessage.نقد_فاکتور);
                        else if (!onlyChek)
                            #region
                        {

                            // Signed amount for the second-slot cash line in this branch.
                            double lbl;

                            // Negative, mirroring the positive lbl of the code_kf line just
                            // posted.
                            lbl = -nagd;
                            // The last possible line of the method: the cash account gets 0 in the
                            // first slot and nagd in the second, tagged AdvKBesNaghd for Bargg 2
                            // or AdvBFBesNaghd for Bargg 4. The post-increment leaves sanEvent_Row
                            // one past the row this line used.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, Utilities.clsMath.val_long(cod_nagdd), 0, nagd, Utilities.UtilitiesMessage.نقدی + " " + sharhSanad + AshKhasMotafareghe
                                    , //گروه و تفصيلي 1)
                                    (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)
                                                                : _Factor.ID_Level1
                                    , //گروه و تفصيلي 2)
                                    (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)
                                                                : _Factor.ID_Level2

                                    , //گروه و تفصيلي 3)
                                    (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? long.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)
                                                                : _Factor.ID_Level3

                                    , (_Title.TypeShowLevel1 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel1 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)
                                                                : _Factor.TypeLevel1


                                    , (_Title.TypeShowLevel2 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel2 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)
                                                                : _Factor.TypeLevel2


                                    , (_Title.TypeShowLevel3 == Utilities.EnTypeShowLevel.مستقل_باشد) ?
                                                                (_Title.SelModeLevel3 == Utilities.EnSelModeLevel.غیر_فعال) ? int.Parse("0") :

                                                                (_Title.RadifiLevel == Utilities.EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)
                                                                : _Factor.TypeLevel3

                                    , _Title.Bargg == 2 ? Utilities.EnTypeCodeHesab.AdvKBesNaghd : (_Title.Bargg == 4 ? Utilities.EnTypeCodeHesab.AdvBFBesNaghd : Utilities.EnTypeCodeHesab.non)
                                    , sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, lbl);
                        }
                        #endregion
                        #endregion
                    }
                }
            }
        }
    }
}
