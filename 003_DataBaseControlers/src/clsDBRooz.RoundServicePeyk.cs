/*
 * Posts the rounding, service and peyk amounts of one factor row as pairs of lines through
 * sodourSanad, with one method for each amount. Each method does nothing when its amount is not
 * positive. Otherwise it checks the account code for each leg: a zero code adds a message to
 * lstCodeHesabZero instead of posting, and onlyChek stops every method after these checks. The two
 * legs of a pair carry kol_price with opposite signs and share one per-level rule that picks the
 * factor's own level, the IDLevelRadifi/TypeLevelRadifi pair, or 0. sanEvent_Row is passed by
 * reference and advances once per written line, and legs on the factor's code_kf are dropped when
 * TypeTajmi is the aggregation value with at most one group level.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Utilities;
using System.Windows.Forms;
using System.Transactions;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Posts Round between the factor's code_kf and one of the two rounding accounts, with
        /// RoundType choosing which side each account takes. The missing-account check runs for any
        /// Bargg, but only Bargg 1 posts. Example: with RoundType گرد_به_پائین, code_kf gets Round
        /// as the first amount argument with kol_price = Round, and RoundHesabUp gets it as the
        /// second amount argument with kol_price = -Round.
        /// </summary>
        private void sabtRound(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala, long Round, EnRoundType RoundType)
        {
            // A Round of zero or below posts nothing and reports no missing account.
            if (Round > 0)
            {
                // The missing-account message is raised when both rounding accounts are zero, or
                // when the account that RoundType posts to is zero.
                if ((_Title.RoundHesabUp == 0 && _Title.RoundHesabDown == 0)
                    || (RoundType == EnRoundType.گرد_به_پائین && _Title.RoundHesabUp == 0)
                    || (RoundType == EnRoundType.گرد_به_بالا && _Title.RoundHesabDown == 0))
                    lstCodeHesabZero.Add("گرد کردن _ " + UtilitiesMessage.گرد_کردن_فاکتور);
                else if (!onlyChek)
                {
                    // If RoundType matches neither branch below, both codes stay 0 and the two
                    // type codes keep their enum default.
                    long Code_Bed = 0;
                    long Code_Bes = 0;

                    // Only Bargg 1 writes rounding lines; other values can still add the
                    // missing-account message above but post nothing.
                    if (_Title.Bargg == 1)
                    {
                        EnTypeCodeHesab typeCBed = default(EnTypeCodeHesab);
                        EnTypeCodeHesab typeCBes = default(EnTypeCodeHesab);

                        // Down rounding puts code_kf on the Code_Bed side and RoundHesabUp on the
                        // Code_Bes side, the same account the check above requires for this
                        // RoundType.
                        if (RoundType == EnRoundType.گرد_به_پائین)
                        {
                            Code_Bed = _Factor.code_kf;
                            Code_Bes = _Title.RoundHesabUp;

                            typeCBed = EnTypeCodeHesab.D_Factor_mono_photo_ricont_Grd;
                            typeCBes = EnTypeCodeHesab.C_Factor_mono_photo_ricont_Grd;
                        }
                        else if (RoundType == EnRoundType.گرد_به_بالا)
                        {
                            // Up rounding mirrors this: RoundHesabDown takes the Code_Bed side and
                            // code_kf the Code_Bes side, tagged with the grd1 type codes instead
                            // of Grd.
                            Code_Bed = _Title.RoundHesabDown;
                            Code_Bes = _Factor.code_kf;

                            typeCBed = EnTypeCodeHesab.D_Factor_mono_photo_ricont_grd1;
                            typeCBes = EnTypeCodeHesab.C_Factor_mono_photo_ricont_grd1;
                        }

                        double kol_price;
                        // The Code_Bed line is skipped only when aggregation is on with at most
                        // one group level and Code_Bed is code_kf. Example: TypeTajmi at the
                        // aggregation value, ListGroupLevel.Count = 1 and down rounding give
                        // Code_Bed = code_kf, so this line is dropped while the RoundHesabUp line
                        // below is still written.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ 
                            || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1)
                            || Code_Bed != _Factor.code_kf
                            )
                        {
                            // kol_price carries the signed amount, positive here and negative on
                            // the Code_Bes line below, so a pair that is fully written sums to
                            // zero.
                            kol_price = Round;
                            // Each level argument follows one rule. When TypeShowLevelN is
                            // مستقل_باشد, SelModeLevelN غیر_فعال gives 0; otherwise RadifiLevel
                            // equal to lN gives IDLevelRadifi (TypeLevelRadifi in the type slots),
                            // and any other RadifiLevel gives the factor's own value. Any other
                            // TypeShowLevelN passes ID_LevelN or TypeLevelN unchanged. Example:
                            // RadifiLevel l2, with level 2 independent and active, passes
                            // IDLevelRadifi for level 2 and the factor's values for levels 1 and
                            // 3.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, Code_Bed, Round, 0, "گرد کردن " + sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ?(_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال?0:
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi: _Factor.ID_Level1)  ):_Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ?0:
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ?0:
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , typeCBed, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                        }
                        // The Code_Bes side has the same gate. Each written line takes
                        // sanEvent_Row++, which passes the current value and then adds one. So if
                        // both lines are written starting at row 5, they use rows 5 and 6 and the
                        // caller sees 7.
                        if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                            || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1)
                            || Code_Bes != _Factor.code_kf
                            )
                        {
                            // The negative kol_price marks the opposite leg, and the amount moves
                            // to the second amount argument.
                            kol_price = -Round;
                            // The description is built from UtilitiesMessage.گرد_کردن, while the
                            // first leg uses a literal prefix; the level arguments repeat the rule
                            // of the line above.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, clsMath.val_long(Code_Bes), 0, Round, UtilitiesMessage.گرد_کردن + " " + sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)): _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , typeCBes, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Posts Service for Bargg 1 only, as a line on the factor's code_kf and an opposite line
        /// on _Title.ServiceHesab. Unlike rounding, both account checks sit inside the Bargg test,
        /// so other Bargg values report nothing. Only the code_kf line depends on the aggregation
        /// setting.
        /// </summary>
        private void sabtService(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala, long Service)
        {
            // Zero or negative Service skips both posting and checks.
            if (Service > 0)
            {
                if (_Title.Bargg == 1)
                {
                    // With TypeTajmi at the aggregation value and no more than one group level,
                    // the code_kf line is neither checked nor written, so a zero code_kf goes
                    // unreported here.
                    if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                       || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1)
                       )
                    {
                        // A zero code_kf adds its message, and the ServiceHesab leg below is still
                        // evaluated on its own, so one check run can collect both messages.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.حق_سرویس_فاکتور);
                        else if (!onlyChek)
                        {
                            // Example: Service = 1500 gives kol_price 1500 here, with 1500 as the
                            // first amount argument; the ServiceHesab line gets -1500 and 1500 as
                            // its second amount argument.
                            double kol_price = Service;
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, Service, 0, UtilitiesMessage.حق_سرویس + " " + sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0:
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBedService, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                        }
                    }
                    // The ServiceHesab leg is reported when ServiceHesab is 0; otherwise it is
                    // posted unless onlyChek is set, whatever the aggregation setting.
                    if (_Title.ServiceHesab == 0 && _Title.ServiceHesab == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.حق_سرویس + " _ " + UtilitiesMessage.حق_سرویس_فاکتور);
                    else if (!onlyChek)
                    {
                        // The negative sign and the amount in the second slot make this the
                        // counterpart of the code_kf line, tagged AdvFBesService.
                        double kol_price = -Service;
                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, clsMath.val_long(_Title.ServiceHesab), 0, Service, UtilitiesMessage.حق_سرویس + " " + sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBesService, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                    }
                }
            }
        }
        /// <summary>
        /// Posts Peyk between the factor's code_kf and the account that GetCodeCnfHesab returns for
        /// درآمد_پیک, for Bargg 1 and Bargg 4. In Bargg 1, code_kf takes the first amount argument
        /// with positive kol_price and the configured account the second with negative kol_price.
        /// Bargg 4 reverses both sides and also writes the configured account's line first. Other
        /// Bargg values post and report nothing.
        /// </summary>
        private void sabtPeyk(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala, long Peyk)
        {
            // Zero or negative Peyk skips both branches entirely.
            if (Peyk > 0)
            {
                if (_Title.Bargg == 1)
                {
                    // This is the same aggregation gate as in sabtService, and it applies only to
                    // the code_kf line.
                    if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                       || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1))
                    {
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.پیک_فاکتور);
                        else if (!onlyChek)
                        {
                            double kol_price = Peyk;
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, Peyk, 0, UtilitiesMessage.پیک + " " + sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBedPeyk, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                        }
                    }
                    // The configured account comes from a new clsDBCnfHesab called with a null
                    // second argument; a result of 0 is reported as missing.
                    if (new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.درآمد_پیک, null) == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.پیک + " _ " + UtilitiesMessage.پیک_فاکتور);
                    else if (!onlyChek)
                    {
                        double kol_price = -Peyk;
                        // The code is fetched again for posting rather than reused from the check
                        // above, so the check covers the posted account only if both calls return
                        // the same value.
                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.درآمد_پیک, null), 0, Peyk, UtilitiesMessage.پیک + " " + sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBesPeyk, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                    }
                }
                else if (_Title.Bargg == 4)
                {
                    // In Bargg 4 the configured-account line comes first and is not gated by
                    // aggregation; a missing account here is reported under the حساب_بدهکار_فاکتور
                    // label.
                    if (new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.درآمد_پیک, null) == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.پیک_فاکتور);
                    else if (!onlyChek)
                    {
                        // The signs are the reverse of Bargg 1: positive kol_price on the
                        // configured account here and negative on code_kf below. The type codes
                        // stay AdvFBesPeyk on the configured account and AdvFBedPeyk on code_kf.
                        double kol_price = Peyk;
                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.درآمد_پیک, null), Peyk, 0, UtilitiesMessage.پیک + " " + sharhSanad + AshKhasMotafareghe,
                             _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBesPeyk, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                    }
                    // Only the code_kf line is gated here, so when the gate is closed Bargg 4
                    // writes just the configured-account line for Peyk.
                    if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                       || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1))
                    {
                        // A zero code_kf is reported under the پیک label here, whereas Bargg 1
                        // uses the حساب_بدهکار_فاکتور label for the same case.
                        if (_Factor.code_kf == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.پیک + " _ " + UtilitiesMessage.پیک_فاکتور);
                        else if (!onlyChek)
                        {
                            // Example: with Peyk = 200, sanEvent_Row 3 and both lines written, the
                            // configured account gets row 3 with kol_price 200 and code_kf gets
                            // row 4 with kol_price -200. sanEvent_Row is left at 5.
                            double kol_price = -Peyk;
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0, Peyk, UtilitiesMessage.پیک + " " + sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1)) : _Factor.ID_Level1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2)) : _Factor.ID_Level2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3)) : _Factor.ID_Level3
                                , _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1)) : _Factor.TypeLevel1
                                , _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2)) : _Factor.TypeLevel2
                                , _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 :
                                (_Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3)) : _Factor.TypeLevel3
                                , EnTypeCodeHesab.AdvFBedPeyk, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kol_price);
                        }
                    }
                }
            }
        }
    }
}
