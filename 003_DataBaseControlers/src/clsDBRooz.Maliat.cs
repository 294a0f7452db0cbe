/*
 * Posts the value-added-tax rows of one invoice by calling sodourSanad for every level group whose
 * SumMaliat is positive. The invoice kind in _Title.Bargg sets the direction. For Forosh and
 * Bkharid, the invoice account takes the Bed-tagged first amount slot and the tax account C_maliat
 * takes the Bes-tagged second slot; for kharid and BForosh the two accounts swap slots. The
 * clsCnf.___isDaemi flag picks one of two near-copies of this logic, which differ in which account
 * code is checked and whether TypeTajmi can suppress the invoice-side row. A zero account code
 * appends a message to lstCodeHesabZero instead of posting, onlyChek turns the pass into a check
 * that writes no rows, and the caller's sanEvent_Row advances once per posted row.
 */
#region using ...

using System.Linq;
using Utilities;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;
using DataBaseControlers;
using System.Data.Linq;
using Newtonsoft.Json;
#endregion;
namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        #region :: تجمعی
        
        /// <summary>
        /// Works per level group rather than per invoice, so each tax row can carry the group's own
        /// level id when the title numbers rows by that level. lstCodeHesabZero and sanEvent_Row
        /// are passed by ref so the caller sees the collected messages and the next free row
        /// number. The event id and lstlevelafloathesabtitle are only handed on to sodourSanad.
        /// Nothing is returned; the results are the posted rows, the messages and the updated
        /// counter.
        /// </summary>
        private void sabtmaliat(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row,List<levelafloathesabtitle> lstlevelafloathesabtitle)
        {
          
            // The non-daemi path checks cod_bbb_, cod_sss_ and TypeTajmi. The daemi path in the
            // else block checks _Factor.code_kf and never consults TypeTajmi.
            if (!clsCnf.___isDaemi)
            {
                

                // Groups with zero or negative SumMaliat are skipped, so an invoice with no tax
                // posts nothing and adds no messages. The anonymous wrapper only holds the group
                // and is unwrapped on the next line.
                foreach (var ListGroupLevelAfloatitem in from p in ListGroupLevel where p.SumMaliat > 0 select new { ListGroupLevelAfloat = p })
                {
                    var itm = ListGroupLevelAfloatitem.ListGroupLevelAfloat;
                    // The tax is turned into a long by clsMath.val_long once per group, and the
                    // same value feeds both rows of the pair, so their amounts match.
                    var maliat = clsMath.val_long(itm.SumMaliat);
                    // Only the four Bargg values handled here produce rows; any other invoice kind
                    // falls through both branches, and the group posts nothing and adds no
                    // message.
                    if (_Title.Bargg == (int)bargg.Forosh || _Title.Bargg == (int)bargg.Bkharid)
                    {
                        // Under the مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ mode the invoice-side row
                        // is left out here, and only the tax account row below is posted for this
                        // group.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                        {
                            // The check reads cod_bbb_, while the row below posts to
                            // _Factor.code_kf. One message is added per qualifying group, so two
                            // taxed groups with a zero code give two identical messages. With
                            // onlyChek true no row is written even when the code is set.
                            if (cod_bbb_ == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.مالیات_فاکتور);
                            else if (!onlyChek)
                            {
                                // بدهکار ارزش افزوده11 
                                double d_____BedehkarNegh = maliat;
                                // After the document context, the arguments are the account, the
                                // first and second amounts, the description, three level ids,
                                // three level types, the row tag, the event id and row, the title
                                // list and a signed amount. For each level N, a non-zero
                                // TypeShowLevelN uses the invoice's ID_LevelN or TypeLevelN;
                                // otherwise it is 0 when SelModeLevelN is غیر_فعال, else the
                                // group's IDLevelAfloat or TypeLevel when RadifiLevel equals that
                                // level, else the invoice's value. Example: TypeShowLevel2 0,
                                // SelModeLevel2 active and RadifiLevel l2 put the group's id and
                                // type in the second slot.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                                , _Factor.code_kf, maliat, 0
                                , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                                , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                                , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                                , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                                , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                                , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                                , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                                , _Title.Bargg == (int)bargg.Forosh ? EnTypeCodeHesab.AdvFBedMaliat : _Title.Bargg == (int)bargg.Bkharid ? EnTypeCodeHesab.AdvBKBedMaliat : EnTypeCodeHesab.non
                                , sanEvent_ID, sanEvent_Row++
                                , lstlevelafloathesabtitle
                                , d_____BedehkarNegh);

                            }
                        }

                        // This tax-account row does not depend on TypeTajmi, so in the aggregated
                        // mode it is the only row written for the group.
                        if (_Title.C_maliat == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_مالیات + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {//بستانکار ارزش افزوده21
                            // The trailing signed amount is negative when the tax sits in the
                            // second amount slot and positive when it sits in the first. For a tax
                            // of 900 this row passes 0, 900 and then -900.
                            double _______BestankarNegh = -maliat;
                            // Uses the same level selection as the invoice-side row, so both rows
                            // of the pair get the same level ids; only the account, the slot and
                            // the Bes tag differ.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_maliat, 0, maliat
                            , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                           ,  _Title.Bargg == (int)bargg.Forosh ? EnTypeCodeHesab.AdvFBesMaliat : _Title.Bargg == (int)bargg.Bkharid ? EnTypeCodeHesab.AdvBKBesMaliat : EnTypeCodeHesab.non
                           , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                           , _______BestankarNegh);
                        }
                    }
                    else if (_Title.Bargg == (int)bargg.kharid || _Title.Bargg == (int)bargg.BForosh)
                    {
                        /////////بستانکار
                        //--------------------------------|part1|-------------------------
                        if (_Title.C_maliat == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_مالیات + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {
                            //بستانکار ارزش افزوده22
                            double _______BestankarwTaciin = maliat;
                            // For kharid and BForosh, C_maliat takes the first slot with a Bed tag
                            // (AdvKBedMaliat or AdvBFBedMaliat), the mirror of the sale case. It
                            // is posted before the invoice-side row, so it gets the lower row
                            // number.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_maliat, maliat, 0
                            , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                           ,  _Title.Bargg == (int)bargg.kharid ? EnTypeCodeHesab.AdvKBedMaliat : _Title.Bargg == (int)bargg.BForosh ? EnTypeCodeHesab.AdvBFBedMaliat : EnTypeCodeHesab.non
                           , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                           , _______BestankarwTaciin);
                        }
                        //---------------------PART2---------------
                        if (!(TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_))
                        {                        
                            // The purchase-side invoice row checks cod_sss_ instead of cod_bbb_,
                            // and is likewise left out under the aggregated TypeTajmi mode.
                            if (cod_sss_ == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.مالیات_فاکتور);
                            else if (!onlyChek)
                            {
                                //بدهکار ارزش افزوده12
                                double BedehkarNegh = -maliat;
                                // Posts to _Factor.code_kf in the second slot with a Bes tag and a
                                // signed value of -maliat. With sanEvent_Row at 5, this group's
                                // two rows get 5 and 6 and the counter is left at 7; when a row is
                                // skipped the counter does not move.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                                , _Factor.code_kf, 0, maliat
                                , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                                , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                                , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                                , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                                , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                                , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                                , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                                , _Title.Bargg == (int)bargg.kharid ? EnTypeCodeHesab.AdvKBesMaliat : _Title.Bargg == (int)bargg.BForosh ? EnTypeCodeHesab.AdvBFBesMaliat : EnTypeCodeHesab.non
                                , sanEvent_ID, sanEvent_Row++
                                , lstlevelafloathesabtitle
                                , BedehkarNegh);
                            }
                        }
                    }
                }
            }
            else
            {
                // Uses the same filter as the non-daemi loop, so only groups with positive
                // SumMaliat reach the posting code.
                foreach (var itm in from p in ListGroupLevel where p.SumMaliat > 0 select new { ListGroupLevelAfloat = p })
                {
                    var itm__ = itm.ListGroupLevelAfloat;
                    // Converted once per group, as in the other branch; both rows below reuse this
                    // value.
                    var maliat = clsMath.val_long(itm__.SumMaliat);
                    // The same split by invoice kind applies; any other Bargg value posts nothing
                    // for the group.
                    if (_Title.Bargg == (int)bargg.Forosh || _Title.Bargg == (int)bargg.Bkharid)
                    {

                        // In this path the invoice's own code_kf is checked, and TypeTajmi is not
                        // consulted, so both rows of the pair are always attempted for each taxed
                        // group.
                        if (_Factor.code_kf == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {

                            // Positive because the tax goes in the first, Bed-tagged slot; the
                            // value is passed as the last argument.
                            double ________BedehkarNegh = maliat;
                            // The level arguments follow the same rule as elsewhere: this group's
                            // IDLevelAfloat and TypeLevel are used only when the level is not
                            // shown, is active and matches RadifiLevel.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Factor.code_kf, maliat, 0
                            , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                            , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                            , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                            , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                            , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                            , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                            , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                            , _Title.Bargg == (int)bargg.Forosh ? EnTypeCodeHesab.AdvFBedMaliat : _Title.Bargg == (int)bargg.Bkharid ? EnTypeCodeHesab.AdvBKBedMaliat : EnTypeCodeHesab.non
                            , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                            , ________BedehkarNegh);

                        }

                        // A zero C_maliat is reported once per taxed group, as in the non-daemi
                        // path, and with onlyChek set only the message side runs.
                        if (_Title.C_maliat == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_مالیات + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {

                            // Negative because the tax sits in the second slot of this row.
                            double _____BestankarNegh = -maliat;
                            // Balances the row above: the same amount and levels, with the tax
                            // account in place of the invoice account and a Bes tag.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_maliat, 0, maliat
                            , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                           , _Title.Bargg == (int)bargg.Forosh ? EnTypeCodeHesab.AdvFBesMaliat : _Title.Bargg == (int)bargg.Bkharid ? EnTypeCodeHesab.AdvBKBesMaliat : EnTypeCodeHesab.non
                           , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                           , _____BestankarNegh);
                        }
                    }
                    else if (_Title.Bargg == (int)bargg.kharid || _Title.Bargg == (int)bargg.BForosh)
                    {
                        //-------------------PART1--------------
                        if (_Title.C_maliat == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_مالیات + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {
                            // For purchases the tax account row comes first and carries a positive
                            // signed amount in the first slot, matching the Bed-tagged type chosen
                            // in its arguments.
                            double ______BestankarNegh = maliat;
                            // Each posted row consumes the current sanEvent_Row through the
                            // post-increment, so the order of these two calls decides which row
                            // gets the lower number.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Title.C_maliat, maliat, 0
                            , UtilitiesMessage.مالیات_برارزش_افزوده + " " + sharhSanad + AshKhasMotafareghe
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                           , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                           , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                           , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                           , _Title.Bargg == (int)bargg.kharid ? EnTypeCodeHesab.AdvKBedMaliat : _Title.Bargg == (int)bargg.BForosh ? EnTypeCodeHesab.AdvBFBedMaliat : EnTypeCodeHesab.non
                           , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                           , ______BestankarNegh);
                        }
                        //-------------------PART2--------------
                        if (_Factor.code_kf == 0) lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.مالیات_فاکتور);
                        else if (!onlyChek)
                        {
                            // The closing row puts the tax in the second slot with a signed value
                            // of -maliat. For a tax of 900 the two signed values are +900 and
                            // -900, which sum to zero.
                            double _______BedehkarNegh = -maliat;
                            // Unlike the other rows, this description starts with
                            // UtilitiesMessage.مالیات rather than مالیات_برارزش_افزوده; the rest
                            // of the text, sharhSanad followed by AshKhasMotafareghe, is the same.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no
                            , _Factor.code_kf, 0, maliat
                            , UtilitiesMessage.مالیات + " " + sharhSanad + AshKhasMotafareghe
                            , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1
                            , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2
                            , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3
                            , (int)_Title.TypeShowLevel1 == 0 ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l1 ? itm__.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1
                            , (int)_Title.TypeShowLevel2 == 0 ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l2 ? itm__.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2
                            , (int)_Title.TypeShowLevel3 == 0 ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (int)_Title.RadifiLevel == (int)EnLevel.l3 ? itm__.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3
                            , _Title.Bargg == (int)bargg.kharid ? EnTypeCodeHesab.AdvKBesMaliat : _Title.Bargg == (int)bargg.BForosh ? EnTypeCodeHesab.AdvBFBesMaliat : EnTypeCodeHesab.non
                            , sanEvent_ID, sanEvent_Row++
                            , lstlevelafloathesabtitle
                            , _______BedehkarNegh);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
