/*
 * Builds and reads rows of the rooz table for clsDBRooz. sabtUseEtbarClub turns a factor's
 * club-credit usage into up to two sanad lines through sodourSanad. In check-only mode it instead
 * collects messages for account codes that are still zero. insert writes one rooz line and picks
 * its target from its arguments: a typed DstFactor.roozDataTable, a hand-built SQL INSERT run
 * through clsDAL._DoCommand, or a LINQ Table<rooz> or EntitySet<rooz>. GetRooz and
 * GetRoozByRoozHeaderRecIndex read rooz rows back, and both limit the result to
 * clsPublicUtilityVariable.cur_point when it converts to a positive integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data;
using



DataBaseControlers;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {


        /// <summary>
        /// Posts the club-credit amount UseEtbarClub for one factor as up to two lines: one on the
        /// account configured for کد_حساب_اعتبار_مشتریان_باشگاه and one on the factor's own account
        /// code_kf. Nothing happens unless UseEtbarClub is positive and _Title.Bargg is 1. When
        /// onlyChek is true, no line is posted; the method only appends a message to
        /// lstCodeHesabZero for each needed account whose code is 0. sanEvent_Row is passed by ref
        /// and post-incremented for each posted line, so the caller sees it advanced by the number
        /// of lines written.
        /// </summary>
        private void sabtUseEtbarClub(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi, ref List<String> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala, long UseEtbarClub)
        {
            #region UseEtbarClub
            if (UseEtbarClub > 0)
            {

                #region Bestankar
                if (_Title.Bargg == 1)
                {
                    // The configured-account line is skipped only when TypeTajmi is the
                    // مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ mode and ListGroupLevel has at most one
                    // entry. For example, that mode with Count 1 skips it, while Count 2 or any
                    // other mode keeps it. The factor-account line below is not under this
                    // condition.
                    if (TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ || (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && ListGroupLevel.Count > 1))
                    {
                        // A code of 0 means the account is not configured, so the message is
                        // recorded and this line is not posted, even when onlyChek is false.
                        if (new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.کد_حساب_اعتبار_مشتریان_باشگاه) == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.استفاده_از_امتیاز_باشگاه + " _ استفاده از امتیاز باشگاه");
                        else if (!onlyChek)
                        {
                            #region Sodor
                            // The amount goes in the first amount slot with 0 in the second, the
                            // reverse of the factor-account call below, and the last argument is
                            // the positive amount. Each level ID and type is chosen the same way.
                            // When the title shows that level as مستقل_باشد, the value is 0 if its
                            // SelModeLevel is غیر_فعال, IDLevelRadifi or TypeLevelRadifi if
                            // RadifiLevel names that level, and otherwise the factor's own value.
                            // If the level is not مستقل_باشد, the factor's value is used. For
                            // example, TypeShowLevel2 مستقل_باشد, SelModeLevel2 not غیر_فعال and
                            // RadifiLevel l2 give IDLevelRadifi for level 2.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.کد_حساب_اعتبار_مشتریان_باشگاه),
                                UseEtbarClub, 0, "استفاده از امتیاز باشگاه " + sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1
                                                : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2
                                                : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3
                                                : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1
                                                : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2
                                                : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد
                                                ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3
                                                : _Factor.TypeLevel3,
                                EnTypeCodeHesab.AdvFBedEtbarClub,
                                sanEvent_ID,
                                sanEvent_Row++,
                                lstlevelafloathesabtitle,
                                UseEtbarClub);

                            #endregion
                        }
                    }
                    #region Bedehkar

                    // This check runs whenever Bargg is 1, independent of the TypeTajmi test
                    // above; a zero code_kf records the message and skips posting.
                    if (_Factor.code_kf == 0)
                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ استفاده از امتیاز باشگاه");
                    else if (!onlyChek)
                    {
                        #region Sodor
                        // Mirrors the call above: 0 goes in the first amount slot, UseEtbarClub in
                        // the second, with EnTypeCodeHesab.AdvFBesEtbarClub and the amount negated
                        // in the last argument. Its row number comes from the same sanEvent_Row
                        // counter, so when both lines post they get consecutive numbers, with the
                        // configured-account line first.
                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf,
                            0, UseEtbarClub, "استفاده از امتیاز باشگاه " + sharhSanad + AshKhasMotafareghe,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? IDLevelRadifi : _Factor.ID_Level1
                                            : _Factor.ID_Level1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? IDLevelRadifi : _Factor.ID_Level2
                                            : _Factor.ID_Level2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? IDLevelRadifi : _Factor.ID_Level3
                                            : _Factor.ID_Level3,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? TypeLevelRadifi : _Factor.TypeLevel1
                                            : _Factor.TypeLevel1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? TypeLevelRadifi : _Factor.TypeLevel2
                                            : _Factor.TypeLevel2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد
                                            ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? TypeLevelRadifi : _Factor.TypeLevel3
                                            : _Factor.TypeLevel3,
                            EnTypeCodeHesab.AdvFBesEtbarClub,
                            sanEvent_ID,
                            sanEvent_Row++,
                            lstlevelafloathesabtitle,
                            -UseEtbarClub);

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }
            #endregion
        }



        /// <summary>
        /// Returns the rooz rows that match every filter given: san_no when non-null, recIndex when
        /// nonzero, ISGhanone when non-null, and point equal to cur_point when cur_point converts
        /// to a positive integer. With all defaults and a cur_point that is not positive, every row
        /// in the table is returned.
        /// </summary>
        public List<rooz> GetRooz(decimal? san_no = null,long recIndex=0
            ,bool? ISGhanone = null)
        {
            LinqDataBaseDataContext db =clsDAL.SetLinqTransaction(null);
            return db.roozs.Where(p => (san_no == null || p.San_no == san_no) &&
                                            (recIndex == 0 || p.recIndex == recIndex)&&
                                            (clsMath.val_int(clsPublicUtilityVariable.cur_point)>0 ? p.point==clsMath.val_int(clsPublicUtilityVariable.cur_point) : true)
                                            &&(ISGhanone == null || p.ISGhanone == ISGhanone)
     

                ).ToList();
        }

        /// <summary>
        /// Returns the rooz rows whose San_no matches a roozheader row with the given recIndex,
        /// filtered by the current point the same way as GetRooz. Because this is an inner join, a
        /// rooz row appears once for each matching header row, and none are returned when no header
        /// has that recIndex.
        /// </summary>
        public List<rooz> GetRoozByRoozHeaderRecIndex(long recIndex)
        {
            LinqDataBaseDataContext db =clsDAL.SetLinqTransaction(null);
            var query = from p in db.roozs
                        join h in db.roozheaders on p.San_no equals h.San_no
                        where h.recIndex == recIndex &&
                        (clsMath.val_int(clsPublicUtilityVariable.cur_point) > 0 ? p.point == clsMath.val_int(clsPublicUtilityVariable.cur_point) : true)
                        select p;
            return query.ToList();
        }
         
         
        /// <summary>
        /// Writes one rooz line to one of three targets, checked in this order: dtRooz when
        /// non-null; otherwise the database through SQL when tb and es are both null; otherwise tb
        /// when non-null, else es. kol and moin are always derived from code through clsUtHesab.
        /// The paths do not store the same fields: only the dataset path keeps titles and level
        /// details, and only the SQL and LINQ paths keep mandeh and FHChecked.
        /// </summary>
        public void insert(decimal san_no, int radif, decimal code,decimal bedeh,decimal bestan ,string sharh,long Event_ID,int Event_Row,Guid RecordID,
        long? mandeh=null,string Star_Sharh=null
         , EnChecked Echeck=EnChecked.non, int? FHChecked=null,bool? ISGhanone=null,EnTypeCodeHesab typeCodeHesab =EnTypeCodeHesab.non
          , long ID_Level1 = 0, string OnvanLevel1 = "", string CConcatLevel1 = "", string nameLevel1 = "", byte IDTypeLevel1 = 0, int TAfloat1 = 0, int CALevel1 = 0,
                                               string L1Level1 = "", string L2Level1 = "", string L3Level1 = ""
                                              , long ID_Level2 = 0, string OnvanLevel2 = "", string CConcatLevel2 = "", string nameLevel2 = "", byte IDTypeLevel2 = 0, int TAfloat2 = 0, int CALevel2 = 0,
                                                string L1Level2 = "", string L2Level2 = "", string L3Level2 = ""
                                              , long ID_Level3 = 0, string OnvanLevel3 = "", string CConcatLevel3 = "", string nameLevel3 = "", byte IDTypeLevel3 = 0, int TAfloat3 = 0, int CALevel3 = 0,
                                               string L1Level3 = "", string L2Level3 = "", string L3Level3 = "",
        string onvanKol = "", string OnvanMoin = "", string OnvanCode = "", double MablagAshari = 0, DstFactor.roozDataTable dtRooz = null, Table<rooz> tb = null, EntitySet<rooz> es = null, string TempSharhAshKhasMotafareghe = ""
        , string tempSharhSanadFactor = "")
        {
            // The Event_Row argument is overwritten here, so every path stores -1 whatever the
            // caller passed.
            Event_Row = -1;
        clsUtHesab objUtHesab = new clsUtHesab();
        if (dtRooz != null)
        {
            var row = dtRooz.NewroozRow();
            {
                row.san_no = san_no;
                row.radif = radif;
                row.kol = objUtHesab.GetKolCode(code.ToString());
                row.onvanKol = onvanKol;
                row.moin = objUtHesab.GetMoinCode(code.ToString());
                row.onvanMoin = OnvanMoin;
                row.code = code;
                row.onvan = OnvanCode;
                row.bedeh = bedeh;
                row.bestan = bestan;
                row.sharh = sharh;
                row.Event_ID = Event_ID;
                row.Event_Row = Event_Row;
                if (Star_Sharh != null)
                    row.Star_Sharh = Star_Sharh;
       
                if (Echeck != EnChecked.non)
                    row._checked =clsMath.val_intEnum( Echeck);
                if (ISGhanone != null)
                    row.ISGhanone = clsMath.val_bool(ISGhanone);
                // typeCodeHesab is written even when it is EnTypeCodeHesab.non, unlike the SQL and
                // LINQ paths, which leave it out in that case.
                row.typeCodeHesab = clsMath.val_intEnum(typeCodeHesab);
                row.ID_Level1 = ID_Level1;
                // ID_Level1 is stored unconditionally, but its descriptive fields only when the ID
                // is positive. Levels 2 and 3 below store even the ID only when it is positive,
                // otherwise leaving the row's defaults.
                if (ID_Level1 > 0)
                {
                    row.OnvanLevel1 = OnvanLevel1;
                    row.CConcatLevel1 = CConcatLevel1;
                    row.nameLevel1 = nameLevel1;
                    row.IDTypeLevel1 = IDTypeLevel1;
                    row.TALevel1 = TAfloat1;
                    row.CALevel1 = CALevel1;
                    row.L1Level1 = L1Level1;
                    row.L2Level1 = L2Level1;
                    row.L3Level1 = L3Level1;
                }
                if (ID_Level2 > 0)
                {
                    row.ID_Level2 = ID_Level2;
                    row.OnvanLevel2 = OnvanLevel2;
                    row.CConcatLevel2 = CConcatLevel2;
                    row.nameLevel2 = nameLevel2;
                    row.IDTypeLevel2 = IDTypeLevel2;
                    row.TALevel2 = TAfloat2;
                    row.CALevel2 = CALevel2;
                    row.L1Level2 = L1Level2;
                    row.L2Level2 = L2Level2;
                    row.L3Level2 = L3Level2;
                }
                if (ID_Level3 > 0)
                {
                    row.ID_Level3 = ID_Level3;
                    row.OnvanLevel3 = OnvanLevel3;
                    row.CConcatLevel3 = CConcatLevel3;
                    row.nameLevel3 = nameLevel3;
                    row.IDTypeLevel3 = IDTypeLevel3;
                    row.TALevel3 = TAfloat3;
                    row.CALevel3 = CALevel3;
                    row.L1Level3 = L1Level3;
                    row.L2Level3 = L2Level3;
                    row.L3Level3 = L3Level3;
                }
                row.RecordID = RecordID;
                row.MablagAshari = MablagAshari;
                row.TempSharhAshKhasMotafareghe = TempSharhAshKhasMotafareghe;
                row.tempSharhSanadFactor = tempSharhSanadFactor;
                // The row is only added to the in-memory table; nothing reaches the database from
                // this path.
                dtRooz.AddroozRow(row);
            }
        }
        else
            {
                #region Faal Kardan Demo
                // The demo check runs before either database path, so it applies to direct SQL and
                // LINQ writes but not to dataset rows.
                new clsDemo().IsDemo(EnSetrr.ksetsetrrSabtMostaghim);
                #endregion
                clsUtHesab utHesab = new clsUtHesab();
                if (tb == null && es == null)
                {
                    // Each optional column is appended to the column list, and its value to the
                    // VALUES list, under the same condition and in the same position. Any new
                    // optional column must therefore be added to both halves in matching order.
                    // ID_Level1 to ID_Level3 are always included, so zero IDs are written as 0.
                    // sharh and Star_Sharh are sent as N'' literals with single quotes doubled,
                    // and RecordID is quoted as text.
                    string cmdText = "INSERT INTO [rooz]  ( [san_no],[radif],[kol],[moin],[code],[bedeh],[bestan],[sharh],[Event_ID],[Event_Row]" +
                     (mandeh != null ? ",[mandeh] " : "") +
                      (Star_Sharh != null ? ",[Star_Sharh]" : "") +
                      (Echeck != EnChecked.non ? ",[checked]" : "") +
                      (FHChecked != null ? ",[FHChecked]" : "") +
                        ",[ID_Level1]" +
                        ",[ID_Level2] " +
                        ",[ID_Level3]" +
                      (ISGhanone != null ? ",[ISGhanone]" : "") +
                        (typeCodeHesab != EnTypeCodeHesab.non ? ",[typeCodeHesab]" : "")
                        + ",[RecordID],[MablagAshari]) VALUES (" +
                              san_no + "," +
                              radif + "," +
                              utHesab.GetKolCode(code.ToString()) + "," +
                              utHesab.GetMoinCode(code.ToString()) + "," +
                              code + "," +
                              bedeh + "," +
                              bestan + "," +
                              "N'" + (sharh ?? "").Replace("'", "''") + "'," +
                              Event_ID + "," +
                              Event_Row +
                            (mandeh != null ? "," + mandeh : "") +
                         (Star_Sharh != null ? ",N'" + (clsStaticFunction.ToStringNull(Star_Sharh) ?? "").Replace("'", "''") + "'" : "") +
                          (Echeck != EnChecked.non ? "," + clsMath.val_intEnum(Echeck) : "") +
                         (FHChecked != null ? "," + clsMath.val_intEnum(FHChecked) : "") +

                         "," + ID_Level1 +
                        "," + ID_Level2 +
                        "," + ID_Level3 +
                          (ISGhanone != null ? "," + clsMath.val_intBool(ISGhanone) : "") +
                          (typeCodeHesab != EnTypeCodeHesab.non ? "," + clsMath.val_intEnum(typeCodeHesab) : "")
                            + ",'" + RecordID + "'," + MablagAshari + ")";

                    // The statement is executed at once through clsDAL._DoCommand.
                    clsDAL._DoCommand(cmdText);
                }
                else
                {
                    // On the LINQ path the record is only queued, through InsertOnSubmit or
                    // EntitySet.Add, and is not written until the owning DataContext submits its
                    // changes.
                    rooz NewRec = new rooz();
                    {
                        NewRec.San_no = san_no;
                        NewRec.Radif = radif;
                        NewRec.kol = utHesab.GetKolCode(code.ToString());
                        NewRec.moin = utHesab.GetMoinCode(code.ToString());
                        NewRec.code = code;
                        NewRec.bedeh = bedeh;
                        NewRec.bestan = bestan;
                        NewRec.sharh = sharh;
                        NewRec.Event_ID = Event_ID;
                        NewRec.Event_Row = -1;
                        // Unlike the SQL path, Mandeh, Star_Sharh, FHChecked and the three level
                        // IDs are always assigned here, converted through clsMath and
                        // clsStaticFunction, rather than only when supplied.
                        NewRec.Mandeh = clsMath.val_Decimal(mandeh);
                        NewRec.Star_Sharh = clsStaticFunction.ToStringNull(Star_Sharh);
                        if (Echeck != EnChecked.non)
                            NewRec.@checked = clsMath.val_intEnum(Echeck);
                        NewRec.FHChecked = clsMath.val_Byte(FHChecked);

                        NewRec.ID_Level1 = clsMath.val_long(ID_Level1);

                        NewRec.ID_Level2 = clsMath.val_long(ID_Level2);

                        NewRec.ID_Level3 = clsMath.val_long(ID_Level3);

                        if (ISGhanone != null)
                            NewRec.ISGhanone = clsMath.val_bool(ISGhanone);

                        if (typeCodeHesab != EnTypeCodeHesab.non)
                            NewRec.typeCodeHesab = clsMath.val_intEnum(typeCodeHesab);
                        NewRec.RecordID = RecordID;
                        NewRec.MablagAshari = (decimal)MablagAshari;
                        // tb takes precedence when both tb and es are given.
                        if (tb != null)
                            tb.InsertOnSubmit(NewRec);
                        else
                            es.Add(NewRec);
                    }
                }
            }
        }
        
    }
}
