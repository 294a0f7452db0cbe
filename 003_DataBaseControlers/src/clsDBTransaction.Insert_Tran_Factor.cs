//-------------------------------------------------

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Utilities;
using System.Transactions;
using ARM;
//------------- DataBaseControlers.Class.F_Balance;
using DataBaseControlers.Class.F_Balance;
//------------- DataBaseControlers.Class.F_Cost;
using DataBaseControlers.Class.F_Cost;

namespace DataBaseControlers
{
    public partial class clsDBTransaction
    {
        /// <summary>
        /// Writes the whole data set, with every table and its rows, to an XML file named after the
        /// event id. For example, Event_ID 42 gives "dstFactor_42.xml". The path is relative, so
        /// the file lands in the process's current directory. Insert_Tran_Factor calls this only on
        /// the path where the changed ledger rows span more than one old or new san_no, just before
        /// it returns false, so the rejected input is kept on disk.
        /// </summary>
        void WriteError(DstFactor dstFactor, long Event_ID)
        {
            dstFactor.WriteXml("dstFactor_" + Event_ID.ToString() + ".xml");
        }
        /// <summary>
        /// بازگشت به ترد اصلی - بازگشت موفقیت آمیز باشد یا خیر
        /// </summary>
        /// <param name="Event_ID">در صورت ویرایش باید یکی باشد و در صورت افزودن جدید منفی یک</param>
        /// <param name="dstFactor">دیتاست نحوه چاپ فاکتور یا قالب و 15 جدول دیگر </param>
        /// <param name="ChangeSave">نام و کدها و مقدار جدید و قدیم </param>
        /// <param name="max_SH_TTL">شماره فاکتور</param>
        /// <param name="parent_kh_for">Parent شماره حساب</param>
        /// <param name="parent_factor">Parent شماره فاکتور</param>
        /// <param name="User_ID">کاربر جاری</param>
        /// <returns></returns>
        public bool Insert_Tran_Factor(EnCalendarType CalendarType, ref long Event_ID,
            EventTypes EvtType, DstFactor dstFactor,
            ref clsChangeSave ChangeSave, ref int max_SH_TTL, int parent_kh_for, ref int parent_factor,
            long User_ID, bool isLastChaneFactor, LinqDataBaseDataContext db = null,
            List<int> lstKalaTarkibi = null, clsUTTimeSpan objUTTimeSpan = null, decimal bayganiList_ID = -1,
            TimeSpan TSpan = new TimeSpan(), List<clsViewWorkflow> lstWorkflow = null, List<long> lstBalanceFactorID = null)
        {
            //
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("*** start Insert_Tran_Factor *** ", TSpan);
            //
            string Database = "";
            // The name of the supplied data context's database, left empty when db is null. The
            // stock queries further down (SelectGroupTedadInFactor, CheckMojudiTahvil,
            // CheckMojudi) take this name rather than the context itself. Other calls instead
            // receive db or one of its tables.
            if (db != null) Database = db.Connection.Database;
            //
            #region arm.tablse
            clsDBRooz objDBRooz = new clsDBRooz();
            // One data-access helper per table. Every insert, update and delete below goes through
            // these objects. Most calls also get the matching table of db as their last argument,
            // and they get null in its place when no data context was passed in.
            clsDBRoozUser objDBRoozUser = new clsDBRoozUser();
            clsDBFactorHeader objDBFactorHeader = new clsDBFactorHeader();
            clsDBRoozHeader objDBRoozHeader = new clsDBRoozHeader();
            clsDBFactor objDBFactor = new clsDBFactor();
            clsDBFactorAvamel objDBFactorAvamel = new clsDBFactorAvamel();
            clsDBFactorAvamelRadifi objDBFactorAvamelRadifi = new clsDBFactorAvamelRadifi();
            clsDBFactorAvamelRooz objDBFactorAvamelRooz = new clsDBFactorAvamelRooz();
            clsDBTozih objDBTozih = new clsDBTozih();
            clsDBCommon objDBCommon = new clsDBCommon();
            clsDBTitle objDBTitle = new clsDBTitle();
            clsDBChekLevel objDBChekLevel = new clsDBChekLevel();
            clsDBChekAmaliat objDBChekAmaliat = new clsDBChekAmaliat();
            clsDBChekAmaliatType objDBChekAmaliatType = new clsDBChekAmaliatType();
            clsDBChekAmaliatHesab objDBChekAmaliatHesab = new clsDBChekAmaliatHesab();
            clsDBChekRooz objDBChekRooz = new clsDBChekRooz();
            clsDBVamDarParHesab objDBVamDarParHesab = new clsDBVamDarParHesab();
            clsDBVamDarParChek objDBVamDarParChek = new clsDBVamDarParChek();
            clsDBVamDarPar objDBVamDarPar = new clsDBVamDarPar();
            clsDBVamDarParDetail objDBVamDarParDetail = new clsDBVamDarParDetail();
            clsDBVamDarParDetailRooz objDBVamDarParDetailRooz = new clsDBVamDarParDetailRooz();
            clsDBVamDarParRooz objDBVamDarParRooz = new clsDBVamDarParRooz();
            clsDBChekHeader objDBChekHeader = new clsDBChekHeader();
            clsDBFactorManufactoringformula objDBFactorManufactoringformula = new clsDBFactorManufactoringformula();
            clsDBCostFactorMozdSarbar objDBCostFactorMozdSarbar = new clsDBCostFactorMozdSarbar();
            clsDBFactorCalaImage objDBFactorCalaImage = new clsDBFactorCalaImage();
            clsDBFactorRoozH objDBFactorRoozH = new clsDBFactorRoozH();
            clsDBBon objDBBon = new clsDBBon();
            clsDBFactorHeaderBon objDBFactorHeaderBon = new clsDBFactorHeaderBon();
            clsDBFactorHeaderDetail objDBFactorHeaderDetail = new clsDBFactorHeaderDetail();
            clsDBFactorHeaderTel objDBFactorHeaderTel = new clsDBFactorHeaderTel();
            clsDBClienteleclubPrestigeFactor objDBClienteleclubPrestigeFactor = new clsDBClienteleclubPrestigeFactor();
            clsDBClienteleclubPrestigeFactorHeader objDBClienteleclubPrestigeFactorHeader =
                new clsDBClienteleclubPrestigeFactorHeader();
            clsDBClienteleClubPrestige objDBClienteleClubPrestige = new clsDBClienteleClubPrestige();
            clsDBPriceAnbardari objDBPriceAnbardari = new clsDBPriceAnbardari();
            #endregion
            //_______________________________ Void FactorHeader____________________________________________________________
            //
            DstFactor.FactorHeaderRow[] drwFactorHeaderChenge;
            // These arrays are snapshots taken with Select() before anything is written. Select()
            // with no filter returns only current rows, so deleted rows are never in them. The
            // write loops later pick added or modified rows by RowState and pass unchanged rows
            // through untouched.
            DstFactor.roozheaderRow[] drwroozheader;
            DstFactor.factorRow[] drwFactor;
            DstFactor.roozRow[] drwRoozEsl;
            DstFactor.tozihRow[] drwTozih;
            DstFactor.factoravamelRow[] drwFactorAvamel;
            DstFactor.factoravamelradifiRow[] drwFactorAvamelRadifi;
            DstFactor.factoravamelroozRow[] drwFactorAvamelRooz;
            DstFactor.roozuserRow[] drwRoozUser;
            DstFactor.FactorManufactoringformulaRow[] drwFactorManufactoringformula;
            DstFactor.CostFactorMozdSarbarRow[] drwCostFactorMozdSarbar;
            DstFactor.factorcalaimageRow[] drwfactorcalaimage;
            DstFactor.factorroozhRow[] drwFactorRoozH;
            DstFactor.bonRow[] drwBon;
            DstFactor.factorheaderbonRow[] drwfactorheaderbon;
            DstFactor.factorheaderdetailRow[] drwfactorheaderdetails;
            DstFactor.factorheadertelRow[] drwfactorheadertel;
            DstFactor.clienteleclubprestigeRow[] drwclienteleclubprestige;
            DstFactor.clienteleclubprestigefactorRow[] drwclienteleclubprestigefactors;
            DstFactor.ClienteleclubPrestigeFactorHeaderRow[] drwClienteleclubPrestigeFactorHeader;
            //
            drwFactorHeaderChenge = (DstFactor.FactorHeaderRow[])dstFactor.FactorHeader.Select();
            drwroozheader = (DstFactor.roozheaderRow[])dstFactor.roozheader.Select();
            drwFactor = (DstFactor.factorRow[])dstFactor.factor.Select();
            drwRoozEsl = (DstFactor.roozRow[])dstFactor.rooz.Select();
            drwTozih = (DstFactor.tozihRow[])dstFactor.tozih.Select();
            drwFactorAvamel = (DstFactor.factoravamelRow[])dstFactor.factoravamel.Select();
            drwFactorAvamelRadifi = (DstFactor.factoravamelradifiRow[])dstFactor.factoravamelradifi.Select();
            drwFactorAvamelRooz = (DstFactor.factoravamelroozRow[])dstFactor.factoravamelrooz.Select();
            drwRoozUser = (DstFactor.roozuserRow[])dstFactor.roozuser.Select();
            drwFactorManufactoringformula = (DstFactor.FactorManufactoringformulaRow[])dstFactor.FactorManufactoringformula.Select();
            drwCostFactorMozdSarbar = (DstFactor.CostFactorMozdSarbarRow[])dstFactor.CostFactorMozdSarbar.Select();
            drwfactorcalaimage = (DstFactor.factorcalaimageRow[])dstFactor.factorcalaimage.Select();
            drwFactorRoozH = (DstFactor.factorroozhRow[])dstFactor.factorroozh.Select();
            drwBon = (DstFactor.bonRow[])dstFactor.bon.Select();
            drwfactorheaderbon = (DstFactor.factorheaderbonRow[])dstFactor.factorheaderbon.Select();
            drwfactorheaderdetails = (DstFactor.factorheaderdetailRow[])dstFactor.factorheaderdetail.Select();
            drwfactorheadertel = (DstFactor.factorheadertelRow[])dstFactor.factorheadertel.Select();
            // Prestige rows are the only snapshot taken in sorted order, ascending by ID with an
            // empty filter. The insert/update loop for clienteleclubprestige therefore walks them
            // in that order.
            drwclienteleclubprestige = (DstFactor.clienteleclubprestigeRow[])dstFactor.clienteleclubprestige.Select("", "ID");
            drwclienteleclubprestigefactors = (DstFactor.clienteleclubprestigefactorRow[])dstFactor.clienteleclubprestigefactor.Select();
            drwClienteleclubPrestigeFactorHeader = (DstFactor.ClienteleclubPrestigeFactorHeaderRow[])dstFactor.ClienteleclubPrestigeFactorHeader.Select();
            //__________________ Deleted Data ____________________________________
            //
            DstFactor.roozDataTable DeletedDt_RoozEsl = (DstFactor.roozDataTable)dstFactor.rooz.GetChanges(DataRowState.Deleted);
            //
            DstFactor.roozuserDataTable DeletedDT_RoozUserEsl = (DstFactor.roozuserDataTable)dstFactor.roozuser.GetChanges(DataRowState.Deleted);
            //
            DstFactor.tozihDataTable DeletedDt_TozihEsl = (DstFactor.tozihDataTable)dstFactor.tozih.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factoravamelradifiDataTable DeletedDt_FactorAvamelRadifi = (DstFactor.factoravamelradifiDataTable)dstFactor.factoravamelradifi.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factoravamelroozDataTable DeletedDt_FactorAvamelRooz = (DstFactor.factoravamelroozDataTable)dstFactor.factoravamelrooz.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factoravamelDataTable DeletedDt_FactorAvamel = (DstFactor.factoravamelDataTable)dstFactor.factoravamel.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorDataTable DeletedDt_Factor = (DstFactor.factorDataTable)dstFactor.factor.GetChanges(DataRowState.Deleted);
            //
            DstFactor.FactorHeaderDataTable DeletedDt_FactorHeader = (DstFactor.FactorHeaderDataTable)dstFactor.FactorHeader.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorheaderbonDataTable DeletedDt_FactorHeaderBon = (DstFactor.factorheaderbonDataTable)dstFactor.factorheaderbon.GetChanges(DataRowState.Deleted);
            //
            DstFactor.bonDataTable DeletedDt_Bon = (DstFactor.bonDataTable)dstFactor.bon.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorheaderdetailDataTable DeletedDt_FactorHeaderDetail = (DstFactor.factorheaderdetailDataTable)dstFactor.factorheaderdetail.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorheadertelDataTable DeletedDt_factorheadertel = (DstFactor.factorheadertelDataTable)dstFactor.factorheadertel.GetChanges(DataRowState.Deleted);
            //
            DstFactor.clienteleclubprestigeDataTable DeletedDt_ClienteleClubPrestige = (DstFactor.clienteleclubprestigeDataTable)dstFactor.clienteleclubprestige.GetChanges(DataRowState.Deleted);
            //
            DstFactor.clienteleclubprestigefactorDataTable DeletedDt_ClienteleClubPrestigeFactor = (DstFactor.clienteleclubprestigefactorDataTable)dstFactor.clienteleclubprestigefactor.GetChanges(DataRowState.Deleted);
            //
            DstFactor.ClienteleclubPrestigeFactorHeaderDataTable DeletedDt_ClienteleClubPrestigeFactorHeader = (DstFactor.ClienteleclubPrestigeFactorHeaderDataTable)dstFactor.ClienteleclubPrestigeFactorHeader.GetChanges(DataRowState.Deleted);
            //
            DataTable DT_FactorHeaderModify = dstFactor.FactorHeader.GetChanges(DataRowState.Modified);
            //
            DstFactor.FactorManufactoringformulaDataTable DeletedDt_FactorManufactoringFormula = (DstFactor.FactorManufactoringformulaDataTable)dstFactor.FactorManufactoringformula.GetChanges(DataRowState.Deleted);
            //
            DstFactor.CostFactorMozdSarbarDataTable DeletedDt_CostFactorMozdSarbar = (DstFactor.CostFactorMozdSarbarDataTable)dstFactor.CostFactorMozdSarbar.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorcalaimageDataTable DeletedDt_FactorCalaImage = (DstFactor.factorcalaimageDataTable)dstFactor.factorcalaimage.GetChanges(DataRowState.Deleted);
            //
            DstFactor.factorroozhDataTable DeletedDt_FactorRoozH = (DstFactor.factorroozhDataTable)dstFactor.factorroozh.GetChanges(DataRowState.Deleted);
            //_______________________________end Void_____________________________________________________________________
            //
            #region ================================================= variable =======================================================
            int AftIndexmax_SH_TTL = max_SH_TTL;
            // IsModified_SH_TTL is how the method tells an edit of a saved factor from a brand-new
            // one: any modified FactorHeader row marks an edit. When editing, AftIndexmax_SH_TTL
            // is replaced by the original sh_ttl of the first modified header row, looked up
            // through the factor table's column name. For a new factor it keeps the caller's
            // max_SH_TTL.
            bool IsModified_SH_TTL = false;
            if (DT_FactorHeaderModify != null)
            {
                IsModified_SH_TTL = true;
                // DataRowVersion.Original gives the value as it was loaded, not as edited. For
                // example, a header saved with sh_ttl 15 and now changed to 18 yields 15 here.
                // That 15 is later reported as OldSH_TTL and used to delete the old factorchane
                // entry when the new sh_ttl is 0.
                AftIndexmax_SH_TTL = Utilities.clsMath.val_int(DT_FactorHeaderModify.Rows[0][dstFactor.factor.sh_ttlColumn.ColumnName, DataRowVersion.Original]);
            }
            //
            int San_No1 = IsModified_SH_TTL ? (drwFactorRoozH.Length > 0 ? (int)drwFactorRoozH.First().san_no : 0) : 0;
            //
            title Title = null;
            // Title and objTitleSetting stay null when there is no header row, when GetTitle finds
            // nothing, or when no setting matches the title's N_factor. The stock, credit and
            // numbering branches below read Title's fields directly.
            nfactorsetting objTitleSetting = null;
            #endregion variable
            // Each guarded createTimeList call records a labelled checkpoint and carries the
            // returned TimeSpan forward to the next one. When no objUTTimeSpan is passed, none of
            // these run, and no other step reads TSpan.
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("Define Variable", TSpan);
            //
            if (drwFactorHeaderChenge.Length > 0)
            {
                // The title is found from the absolute value of the first header row's kh_for. For
                // example, kh_for -12 and 12 both resolve to title 12. Only the first header row
                // is consulted, even if several are present.
                Title = objDBTitle.GetTitle(Math.Abs(Utilities.clsMath.val_int(drwFactorHeaderChenge[0].kh_for)), db);
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("GetTitle", TSpan);
                //
                if (Title != null)
                {
                    // Settings are looked up by the title's N_factor. Only the first entry
                    // returned is kept, and objTitleSetting is later cast for its TypeSerialCount
                    // in the stock query.
                    List<nfactorsetting> lstNfactorSetting = new clsDBNfactorSetting().GetNfactorSetting(Title.N_factor, db);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("GetNfactorSetting", TSpan);

                    if (lstNfactorSetting.Any())
                        objTitleSetting = lstNfactorSetting[0];
                }
                //
            }
            #region ============================================Check Mahyat hesab==========================================================
            // GetChanges(Deleted) returns a separate copy holding only deleted rows, and a deleted
            // row's current values cannot be read. RejectChanges on that copy turns the rows back
            // into readable rows, while the tables inside dstFactor keep their deletions. Every
            // deletion block below repeats this. The factor copy is restored here, early, because
            // the factor-deletion step further down reads it without restoring it again.
            if (DeletedDt_Factor != null)
            {
                DeletedDt_Factor.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_Factor.RejectChanges", TSpan);
            }
            // InnitRokhdad holds the deleted ledger rows as rooz objects carrying only amounts,
            // code and the three level ids. It stays empty when no rooz row was deleted.
            List<rooz> InnitRokhdad = new List<rooz>();

            if (DeletedDt_RoozEsl != null)
            {
                DeletedDt_RoozEsl.RejectChanges();//__وضویت رادیف ترتیب بودن
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_RoozEsl.RejectChanges", TSpan);
                //
                InnitRokhdad = (from p in DeletedDt_RoozEsl
                                select new rooz()
                                        {
                                            bedeh = p.bedeh,
                                            bestan = p.bestan,
                                            code = p.code,
                                            ID_Level1 = p.ID_Level1,
                                            ID_Level2 = p.ID_Level2,
                                            ID_Level3 = p.ID_Level3,
                                        }).ToList();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("from p in DeletedDt_RoozEsl", TSpan);
            }

            // These are the ledger rows still present in the data set, projected the same way as
            // the deleted ones. RowState is tested explicitly because LINQ over the typed table
            // also enumerates rows in Deleted state.
            List<rooz> ListCurrentRooz = (from p in dstFactor.rooz
                                          where p.RowState != DataRowState.Deleted
                                          select new rooz()
                                                            {
                                                                bedeh = p.bedeh,
                                                                bestan = p.bestan,
                                                                code = p.code,
                                                                ID_Level1 = p.ID_Level1,
                                                                ID_Level2 = p.ID_Level2,
                                                                ID_Level3 = p.ID_Level3,
                                                            }).ToList();
            // Dr_Current, on the next line, keeps the current rows whose code has no deleted row
            // and then adds every deleted row. For example, current codes A and B with a deleted
            // row for B gives current A plus the deleted B. This list feeds the account-nature
            // check and both DeleteRooz calls.
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("from p in dstFactor.rooz", TSpan);
            //
            List<rooz> Dr_Current = ListCurrentRooz.Except(InnitRokhdad, new LambdaComparer<rooz>((x, y) => x.code == y.code)).Union(InnitRokhdad).ToList();
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("ListCurrentRooz.Except", TSpan);
            //
            #region ================================= Chek Mahdudiat============================================================
            bool flag;
            // Mogodiat is filled by ChekMahHesab. San_No1 passes the linked document's san_no when
            // editing a saved factor, and 0 for a new one.
            List<ListCode> Mogodiat = new List<ListCode>();
            ClsDBSelects objDBSelects = new ClsDBSelects();
            // flag is reused by the stock checks below. Each check overwrites it before the result
            // is tested, so a stale value is never read.
            flag = objDBSelects.ChekMahHesab(out Mogodiat, Dr_Current, San_No1, false, db);
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("objDBSelects.ChekMahHesab", TSpan);
            //
            if (!flag)
            {
                // No database write has happened yet at this point. A failed account-nature check
                // therefore only reports its list through ChangeSave and returns false.
                ChangeSave.ListMogMahHesab = Mogodiat;
                return false;
            }
            #endregion
            #region ======================================================= چک پلاک ============================================
            // The plight check runs only when HFactor has a row. It reads code_kf, the plight type
            // and date, and the document date from that first row, plus the title's Bargg. Cancel
            // stops the save and WarningOnlyShow lets it continue. In both of those cases the
            // account details are recorded for the caller, and any other result is ignored.
            if (dstFactor.HFactor.Rows.Count > 0)
            {
                clsUtHesab objUtHesab = new clsUtHesab();
                ContinueMode TypeWarning = objUtHesab.ChekPlight(((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).code_kf,
                    (EnTypePlight)((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).CodeKF_TypePlight,
                    ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).CodeKF_DatePlight,
                    ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).date,
                    (bargg)Title.Bargg);
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("objUtHesab.ChekPlight", TSpan);
                //
                if (TypeWarning == ContinueMode.Cancel || TypeWarning == ContinueMode.WarningOnlyShow)
                {
                    ChangeSave.CodeKF_Plight = new clsCodeKF_Plight()
                    {
                        Code_KF = ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).code_kf,
                        Code_KFOnvan = ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).CodeKFOnvan,
                        DatePlight = ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).CodeKF_DatePlight
                    };

                    // WarningOnlyShow falls through with CodeKF_Plight filled in. The caller can
                    // show the warning even though the save goes on.
                    if (TypeWarning == ContinueMode.Cancel)
                        return false;
                }
            }
            #endregion
            #region ======================================================= مانده موجودی ============================================
            // The stock section needs at least one factor row. The nested condition further
            // restricts it to titles whose settings and direction demand a stock check.
            if (drwFactor.Length > 0)
            {
                // The stock check runs only when the title setting has no 'n', has 'N' (or 'X'
                // with composite goods given) anywhere in it, and the document removes goods
                // from stock.
                if (Title.Ssett.IndexOf('n') < 0 &&
                    (Title.Ssett.IndexOf('N') > -1 || (lstKalaTarkibi != null && Title.Ssett.IndexOf('X') > -1)) &&
                    new clsUTCommon().IsKhoroj(Title.Vo_kh, Title.amat, EnVOKHType.Mode1))
                {
                    // The same three level objects are passed to every stock query below. Whatever
                    // level filter they carry is therefore shared by all of those calls.
                    ViewLevelAfloat objViewLevelAfloat1 = new ViewLevelAfloat();
                    ViewLevelAfloat objViewLevelAfloat2 = new ViewLevelAfloat();
                    ViewLevelAfloat objViewLevelAfloat3 = new ViewLevelAfloat();

                    // EditFactor starts empty. For a new factor no previously saved quantities are
                    // counted, and only an edit fills it from the database.
                    List<ViewKalaCodeMojodi> EditFactor = new List<ViewKalaCodeMojodi>();
                    List<ViewKalaCodeMojodi> ListMojudi = null;
                    List<ViewKalaCodeMojodi> ListTkhvil = null;

                    // When HasAnbarRadifi is true, warehouse 0 is passed to the stock queries.
                    // Otherwise the anbar of the first factor row with kh_for > 0 is used, and
                    // First throws if no such row exists.
                    bool HasAnbarRadifi = objDBFactor.HasAnbarRadifi(dstFactor.factor);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("HasAnbarRadifi", TSpan);

                    // When editing, the quantities already saved under the factor's original
                    // kh_for and factor number are fetched. CheckMojudiTahvil and CheckMojudi then
                    // receive both the old and the new quantities.
                    if (IsModified_SH_TTL)
                    {
                        //------------------ModifiedFactor---------------------
                        EditFactor = objDBSelects.SelectGroupTedadInFactor(
                                    IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.kh_forColumn.ColumnName, DataRowVersion.Original]) : 0,
                                    IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.factorColumn.ColumnName, DataRowVersion.Original]) : 0,
                                    0, 0, 0, "", objViewLevelAfloat1, objViewLevelAfloat2, objViewLevelAfloat3,
                                    false, Database);
                        //_______________End sum for calaeditfactor_____________
                        if (objUTTimeSpan != null)
                            TSpan = objUTTimeSpan.createTimeList("SelectGroupTedadInFactor 1", TSpan);
                    }

                    // ListTkhvil holds the quantities this document asks for, built from BFactor
                    // and tozih. The fourth argument is 1 when Ssett contains "mm" and 0
                    // otherwise.
                    ListTkhvil = objDBSelects.SelectGroupTedadInFactor(
                                    dstFactor.BFactor, dstFactor.tozih,
                                    Title.N_factor,
                                    Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, Title.TypeGotr,
                                    (ENTypeSerialCount)objTitleSetting.TypeSerialCount,
                                    0, 0, HasAnbarRadifi ? 0 : Utilities.clsMath.val_int(
                                    drwFactor.First(z => z.kh_for > 0).anbar),
                                    "", objViewLevelAfloat1, objViewLevelAfloat2, objViewLevelAfloat3, false);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("SelectGroupTedadInFactor 2", TSpan);
                    /*-------------------------------For Commit------------------------------*/

                    List<clsChangeSaveKala> tmpListKala = new List<clsChangeSaveKala>();//حذف کالا اضافه معاملاتی
                    // This receives the default stock titles before CheckMojudi runs. Inside the
                    // unit-change branch it is still empty.
                    List<int> drwsetting_MojuidiParent = new List<int>();
                    // This picks the title's child entries of the unit-change document type. The
                    // extra check below runs only when there is at least one of them.
                    var kindTitleCalaChange = Title.titlechilds.Where(p => p.TypeTitleChild == Utilities.clsMath.val_byteEnum(EnTypeTitleChild.تغییرواحد_سند));//نام سند تغییر واحد

                    // A second check through CheckMojudiTahvil runs only when this lock item is
                    // not removed and the title has unit-change children. On failure, the goods
                    // list it produced goes back in ChangeSave.ListKala and the method returns
                    // false, still before any write.
                    if (!new clsFennotroLock().ISRemoveItem(EnSetrr.کنترل_موجودی_تکراری) && kindTitleCalaChange.Any())
                    {
                        //ListFactor همه کالاهای مجاز فیلتر شده
                        ListMojudi = objDBSelects.GetListKala(dstFactor.BFactor,
                            0, 0,
                            HasAnbarRadifi ? 0 : Utilities.clsMath.val_int(drwFactor.First(z => z.kh_for > 0).anbar),//انبار جاری
                            "", objViewLevelAfloat1, objViewLevelAfloat2, objViewLevelAfloat3,
                            true, null);
                        if (objUTTimeSpan != null)
                            TSpan = objUTTimeSpan.createTimeList("GetListKala", TSpan);
                        //
                        flag = objDBFactor.CheckMojudiTahvil(ListMojudi, EditFactor, ListTkhvil, ref tmpListKala,
                            IsModified_SH_TTL,
                            IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.kh_forColumn.ColumnName, DataRowVersion.Original]) : 0,
                            IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.factorColumn.ColumnName, DataRowVersion.Original]) : 0,
                            (int)drwFactor[0].vo_kh,
                            IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.vo_khColumn.ColumnName, DataRowVersion.Original]) : 0, Title.N_factor == clsFenvoTia.GetNameESetrr(EN_Factor.سند_تولید) ? EnTypeCalc.سایر : EnTypeCalc.هیچکدام, Database);
                        if (objUTTimeSpan != null)
                            TSpan = objUTTimeSpan.createTimeList("CheckMojudiTahvil", TSpan);
                        if (!flag)
                        {
                            ChangeSave.ListKala = tmpListKala;
                            return false;
                        }
                    }
                    #endregion
                    #region ======================================================= موحودی ====================================
                    // The goods list is reset so the main check reports only its own entries. The
                    // general stock list is then rebuilt with different trailing arguments from
                    // the one used in the unit-change check.
                    tmpListKala = new List<clsChangeSaveKala>();//حذف کالا اضافه معاملاتی
                    //____________________For Commit______________________
                    //ListFactor همه کالاهای مجاز فیلتر شده
                    ListMojudi = objDBSelects.GetListKala(dstFactor.BFactor,
                        0, 0,
                        HasAnbarRadifi ? 0 : Utilities.clsMath.val_int(drwFactor.First(z => z.kh_for > 0).anbar),//انبار جاری
                        "", objViewLevelAfloat1, objViewLevelAfloat2, objViewLevelAfloat3, new bool?(false), new byte?(0));
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("GetListKala", TSpan);

                    // Composite goods are removed from all three lists when lstKalaTarkibi is
                    // given and the title lacks 'X'. For example, code_cala 501 in lstKalaTarkibi
                    // drops every row of 501. With 'X' present, the composite goods stay in and
                    // are checked.
                    if (lstKalaTarkibi != null && Title.Ssett.IndexOf('X') == -1)
                    {
                        ListMojudi = ListMojudi.Where(z => !lstKalaTarkibi.Contains(z.code_cala)).ToList();
                        EditFactor = EditFactor.Where(z => !lstKalaTarkibi.Contains(z.code_cala)).ToList();
                        ListTkhvil = ListTkhvil.Where(z => !lstKalaTarkibi.Contains(z.code_cala)).ToList();
                    }

                    // The default stock titles come from four configuration constants. CheckMojudi
                    // receives them as drwsetting_Mojuidi.
                    drwsetting_MojuidiParent = objDBTitle.GetDefaultMojudiTitle(clsCnf.___KMAMND, clsCnf.___KPF, clsCnf.___EMADNM, clsCnf.___EPKH, db);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("GetDefaultMojudiTitle", TSpan);
                    // CheckMojudi compares stock against the saved and requested quantities, using
                    // the document date from the first header row. It also gets the current vo_kh
                    // of the first factor row and, when editing, the original vo_kh (0 for a new
                    // factor). IsReturnListKala asks it to fill tmpListKala with the offending
                    // goods.
                    flag = objDBFactor.CheckMojudi(ListMojudi, EditFactor, ListTkhvil, ref tmpListKala,
                        Title.N_factor, drwFactorHeaderChenge[0].date, IsModified_SH_TTL,
                        IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.kh_forColumn.ColumnName, DataRowVersion.Original]) : 0,
                        IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.factorColumn.ColumnName, DataRowVersion.Original]) : 0,
                        (int)drwFactor[0].vo_kh,
                        IsModified_SH_TTL ? Utilities.clsMath.val_int(dstFactor.factor.Rows[0][dstFactor.factor.vo_khColumn.ColumnName, DataRowVersion.Original]) : 0,
                        new bool?(), true, AftIndexChenge: false, IsIdingMojudiForm: false, drwsetting_Mojuidi: drwsetting_MojuidiParent, IsLessDigitalMojudiWarning: true, IsReturnListKala: true, Database: Database);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("CheckMojudi", TSpan);

                    // On failure, the offending goods are handed back in ChangeSave.ListKala and
                    // the method returns false. Nothing has been written yet.
                    if (!flag)
                    {
                        ChangeSave.ListKala = tmpListKala;
                        return false;
                    }
                }
            }
            #endregion
            #region ======================================================= ماندهمدیونحد اعتبار ============================================
            //_____________________________در حال حاضر شماره مستندات نداریم_______________________________________________________________________
            if (((drwroozheader.Length > 0 ||
                                        (Title != null && Title.AllFactorCheckEtebar == Utilities.clsMath.val_byteEnum(Utilities.ENAllFactorCheckEtebar.بله))) &&
                drwFactorHeaderChenge.Length > 0 && Title.Ssett.IndexOf('!') > -1))
            {
                // The credit check needs '!' in Ssett and a header row. It also needs either a
                // ledger header or the title's setting to check credit on every factor.
                List<string> mode = new List<string>();
                decimal sum = 0;
                // z is a deferred query, so each use (Any, First) re-reads the table. It sums
                // bedeh minus bestan over the non-deleted rooz rows whose code is the first factor
                // row's code_kf, giving at most one group. For example, bedeh 500 and bestan 200
                // give 300.
                var z = (from grp in dstFactor.rooz.Where(p => p.RowState != DataRowState.Deleted && p.code == drwFactor[0].code_kf).GroupBy(p => p.code)
                         select new
                         {
                             mande = grp.Sum(p => p.bedeh - p.bestan)
                         });
                // When the customer has no ledger rows and the title checks all factors, the
                // amount comes from the factor rows instead. All rows fall into one group, and
                // each adds floor(tedad × price) − takkh + maliat + avarez. For example, 3 × 10.5
                // = 31.5 floors to 31, and with takkh 1, maliat 2 and avarez 0 the total is 32.
                if (!z.Any() &&
                    Title.AllFactorCheckEtebar == Utilities.clsMath.val_byteEnum(Utilities.ENAllFactorCheckEtebar.بله))
                {
                    z = (from grp in dstFactor.factor.Where(p => p.RowState != DataRowState.Deleted).GroupBy(p => 1)
                         select new
                         {
                             mande = grp.Sum(p =>
                                 Math.Floor(p.tedad * p.price) - p.takkh + p.maliat + p.avarez)
                         });
                }

                if (z.Any())//__for cheking----این شرط برای بیلت مشتریان است و باید در  بیلت فاکتورفروش کار شود
                {
                    // GetMandeEtebar receives the first group's amount, the HFactor credit limit
                    // (or null without an HFactor row), the document date and the ledger san_no (0
                    // without a header). It returns the remaining balance in sum. A true result
                    // leads to the reporting and balance test below; a false result lets the save
                    // continue.
                    bool flag1 = objDBSelects.GetMandeEtebar(out mode, out sum,
                         EnSetrr.قطعی, CalendarType, drwFactor[0].code_kf, drwFactorHeaderChenge[0].date,
                         EnEtebarType.حسابهای_فرعی,
                         dstFactor.HFactor.Rows.Count > 0 ? (decimal?)((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).etebar : null,
                         drwFactorHeaderChenge[0].date,
                         new List<long>(), new List<long>(), new List<long>(),
                         drwroozheader.Any() ? drwroozheader[0].san_no : 0, z.First().mande, dstFactor, IsModified_SH_TTL, db: db);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("GetMandeEtebar", TSpan);
                    //اگر مانده خالی بود فعلا اعتبار دارد
                    if (flag1 == true)//دا دا وجود کالایی که موحودی دارد
                    {
                        // The credit report is filled from the customer code, the HFactor title
                        // and limit, and the balance computed by GetMandeEtebar. The title is
                        // empty and the limit 0 when HFactor has no row.
                        ChangeSave.MandeEtebar = new clsMandeEtebar();
                        ChangeSave.MandeEtebar.Code_KF = Utilities.clsMath.val_long(drwFactor[0].code_kf);
                        ChangeSave.MandeEtebar.Code_KFOnvan = dstFactor.HFactor.Rows.Count > 0 ? ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).CodeKFOnvan : "";
                        ChangeSave.MandeEtebar.Etebar = dstFactor.HFactor.Rows.Count > 0 ? ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).etebar : 0;
                        ChangeSave.MandeEtebar.MandeEtebar = Utilities.clsMath.val_double(sum);
                        // The balance is recomputed without the sale-debit and purchase-credit
                        // cheque rows, unless the configuration counts cheques toward credit. The
                        // save stops when the customer has no such rows or when the balance is not
                        // zero. For example, bedeh 300 against bestan 300 gives 0 and lets it
                        // continue.
                        z = (from grp in dstFactor.rooz.Where(p => p.RowState != DataRowState.Deleted &&
                                 (clsCnf.___EtebarWithChek == EnEtebarChekType.با_چک ||
                                  (p.typeCodeHesab != Utilities.clsMath.val_intEnum(EnTypeCodeHesab.مبلغ_چک_بدهکار_فروش) &&
                                   p.typeCodeHesab != Utilities.clsMath.val_intEnum(EnTypeCodeHesab.مبلغ_چک_بستانکار_خرید))) &&
                                 p.code == drwFactor[0].code_kf).GroupBy(p => p.code)
                             select new
                             {
                                 mande = grp.Sum(p => p.bedeh - p.bestan)
                             });
                        if (!z.Any() || z.First().mande != 0)
                        {
                            return false;
                        }
                    }
                }
            }
            #endregion
            #region =========================================================== FactorSetting ===========================
            // Query is used only by the duplicate-key fallback in the factoravamelradifi block.
            string Query = string.Empty;
            //
            Dictionary<int, int> MagshalChange_KalaVorodiChange = new Dictionary<int, int>();
            Dictionary<int, int> MagshalChange_KalaTabdilOld = new Dictionary<int, int>();
            //
            Dictionary<long, long> dicIndexAH_Chek = new Dictionary<long, long>();
            Dictionary<int, int> dicRadifChek_cheklvel = new Dictionary<int, int>();
            Dictionary<int, int> dicRadifChek_avm_cheklvel = new Dictionary<int, int>();
            #endregion
            #region ======================================================= دیتا ست فاکتور  ==============================================

            #region ==================================== DstFactor.FactorAvamelRooz ==========================================

            // Deletions run first, before any insert or update. Dependent rows go before the rows
            // they refer to: factor items, cheque and loan details and ledger rows come before
            // FactorHeader and roozheader, which are deleted last. A key freed by a deleted row
            // can therefore be reused later in this call by an added or renumbered row.
            if (DeletedDt_FactorAvamelRooz != null)
            {
                DeletedDt_FactorAvamelRooz.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorAvamelRooz.RejectChanges", TSpan);
                //
                foreach (DstFactor.factoravamelroozRow row in DeletedDt_FactorAvamelRooz.Rows)
                {
                    // Each restored row is deleted by its full key: Avamel_ID, factor, kh_for,
                    // san_no and radif, each converted with val_int.
                    objDBFactorAvamelRooz.Delete(row.Avamel_ID, Utilities.clsMath.val_int(row.factor_factor),
                        Utilities.clsMath.val_int(row.factor_kh_for), Utilities.clsMath.val_int(row.san_no),
                        Utilities.clsMath.val_int(row.radif), db == null ? null : db.factoravamelroozs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelroozRow", TSpan);
            }
            #endregion
            #region =========================== DstFactor.cheklevelDataTable =========================

            // Cheque level rows are restored and deleted by their seven-part key plus Event_ID.
            // The restored copy is kept and passed to updateForLogTable after all deletions.
            DstFactor.cheklevelDataTable DT_ChekLevelDeleted = (DstFactor.cheklevelDataTable)dstFactor.cheklevel.GetChanges(DataRowState.Deleted);
            if (DT_ChekLevelDeleted != null)
            {
                DT_ChekLevelDeleted.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_ChekLevelDeleted.RejectChanges", TSpan);
            }
            if (DT_ChekLevelDeleted != null)
            {
                foreach (DstFactor.cheklevelRow row in DT_ChekLevelDeleted.Rows)
                {
                    // The eighth argument is the event id. The ninth is null here, as in the other
                    // cheque deletions.
                    objDBChekLevel.Delete(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.level,Event_ID,
                        null, db == null ? null : db.cheklevels);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.cheklevelRow", TSpan);
            }
            #endregion
            #region ====================================== DstFactor.chekroozRow ====================================
            // Cheque-to-ledger links are deleted by the cheque key together with the linked san_no
            // and Radif. This is unlike the cheque level rows, which carry no ledger position.
            DataTable DT_chekRoozDeleted = dstFactor.chekrooz.GetChanges(DataRowState.Deleted);
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("chekrooz.GetChanges", TSpan);
            if (DT_chekRoozDeleted != null)
                DT_chekRoozDeleted.RejectChanges();
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("DT_chekRoozDeleted.RejectChanges", TSpan);

            if (DT_chekRoozDeleted != null)
            {
                foreach (DstFactor.chekroozRow row in DT_chekRoozDeleted.Rows)
                {
                    // Radif is converted with val_int, while the other key parts are passed as the
                    // row holds them.
                    objDBChekRooz.Delete(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat,
                        row.TypeRadif, row.san_no, Utilities.clsMath.val_int(row.Radif), Event_ID, null, db == null ? null : db.chekroozs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekroozRow", TSpan);
            }
            #endregion
            #region ================================== DstFactor.chekamaliathesabDataTable =============================
            // This restored copy is also handed to updateForLogTable. For that reason it is
            // declared outside the null check.
            DstFactor.chekamaliathesabDataTable DT_ChekAmaliatHesabDeleted = (DstFactor.chekamaliathesabDataTable)dstFactor.chekamaliathesab.GetChanges(DataRowState.Deleted);
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("chekamaliathesab.GetChanges", TSpan);
            if (DT_ChekAmaliatHesabDeleted != null)
            {
                DT_ChekAmaliatHesabDeleted.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_ChekAmaliatHesabDeleted.RejectChanges", TSpan);
            }
            if (DT_ChekAmaliatHesabDeleted != null)
            {
                foreach (DstFactor.chekamaliathesabRow row in DT_ChekAmaliatHesabDeleted.Rows)
                {
                    // Account rows of a cheque operation are keyed by cheque, operation and
                    // TypeRadif. CodeHesab is not part of the delete key.
                    objDBChekAmaliatHesab.Delete(row.radif_ch, row.d_p, row.doreh, row.Amaliat,
                        row.RadifAmaliat, row.TypeRadif,
                                Event_ID, null, db == null ? null : db.chekamaliathesabs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliathesabRow", TSpan);
            }
            #endregion
            #region ================================== DstFactor.chekamaliatTypeDataTable==============================
            // Operation-type rows are deleted before the operations themselves, which follow in
            // the next block.
            DataTable DT_ChekAmaliatTypeDeleted = dstFactor.chekamaliatType.GetChanges(DataRowState.Deleted);
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("chekamaliatType.GetChanges", TSpan);
            if (DT_ChekAmaliatTypeDeleted != null)
            {
                DT_ChekAmaliatTypeDeleted.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_ChekAmaliatTypeDeleted.RejectChanges", TSpan);
            }
            if (DT_ChekAmaliatTypeDeleted != null)
            {
                foreach (DstFactor.chekamaliatTypeRow Row in DT_ChekAmaliatTypeDeleted.Rows)
                {
                    // The key is the same as for the account rows above: cheque, operation and
                    // TypeRadif.
                    objDBChekAmaliatType.Delete(Row.radif_ch, Row.d_p, Row.doreh, Row.Amaliat, Row.RadifAmaliat,
                        Row.TypeRadif, Event_ID, null,db == null ? null : db.chekamaliattypes);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliatTypeRow ", TSpan);
            }
            #endregion
            #region ======================================== DstFactor.chekamaliatDataTable =========================
            // Operations go after their types, accounts, levels and ledger links. They are keyed
            // by cheque and operation only.
            DstFactor.chekamaliatDataTable DT_ChekAmaliatDeleted = (DstFactor.chekamaliatDataTable)dstFactor.chekamaliat.GetChanges(DataRowState.Deleted);

            if (DT_ChekAmaliatDeleted != null)
            {
                DT_ChekAmaliatDeleted.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_ChekAmaliatDeleted.RejectChanges", TSpan);
            }
            if (DT_ChekAmaliatDeleted != null)
            {
                foreach (DstFactor.chekamaliatRow row in DT_ChekAmaliatDeleted.Rows)
                {
                    // Event_ID is passed between the key and the null argument, as in the other
                    // cheque deletions.
                    objDBChekAmaliat.Delete(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat,
                        Event_ID,
                        null, db == null ? null : db.chekamaliats);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliatRow", TSpan);
            }

            #endregion
            #region ================================ DstFactor.roozuser ===============================

            // User stamp rows of the ledger document are deleted by san_no, user and TypeSabt,
            // with Event_ID passed alongside.
            if (DeletedDT_RoozUserEsl != null)
            {
                DeletedDT_RoozUserEsl.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDT_RoozUserEsl.RejectChanges", TSpan);
                //
                foreach (DstFactor.roozuserRow row in DeletedDT_RoozUserEsl.Rows)
                {
                    // All three key parts go through val_int, whatever their type in the typed
                    // row.
                    objDBRoozUser.Delete(Utilities.clsMath.val_int(row.san_no), Event_ID,
                        Utilities.clsMath.val_int(row.userID), Utilities.clsMath.val_int(row.TypeSabt), null, db == null ? null : db.roozusers);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozuserRow", TSpan);
            }
            #endregion _____________
            #region ============================ DstFactor.VamDarParHesabDataTable ===========================
            // The loan tables are cleared from the most dependent upward: account links, cheque
            // links, installment ledger links, installments, document links, and the loan itself
            // last.
            DstFactor.VamDarParHesabDataTable DT_VamDarParHesab_Delete =
                (DstFactor.VamDarParHesabDataTable)dstFactor.VamDarParHesab.GetChanges(DataRowState.Deleted);
            if (DT_VamDarParHesab_Delete != null)
            {
                DT_VamDarParHesab_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarParHesab_Delete.RejectChanges", TSpan);
            }

            if (DT_VamDarParHesab_Delete != null)
            {
                foreach (DstFactor.VamDarParHesabRow row in DT_VamDarParHesab_Delete.Rows)
                {
                    // Account links are keyed by loan id, loan type, code type and account code.
                    objDBVamDarParHesab.Delete(row.IDVam, row.TypeVam, row.TypeCode, row.CodeHesab, null, db == null ? null : db.vamdarparhesabs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParHesabRow", TSpan);
            }
            #endregion
            #region ========================================== DstFactor.VamDarParChekDataTable =====================
            DstFactor.VamDarParChekDataTable DT_VamDarParChek_Delete = (DstFactor.VamDarParChekDataTable)dstFactor.VamDarParChek.GetChanges(DataRowState.Deleted);
            if (DT_VamDarParChek_Delete != null)
            {
                DT_VamDarParChek_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarParChek_Delete.RejectChanges", TSpan);
            }

            if (DT_VamDarParChek_Delete != null)
            {
                foreach (DstFactor.VamDarParChekRow row in DT_VamDarParChek_Delete.Rows)
                {
                    // Cheque links are keyed by the loan and the cheque key (radif_ch, d_p,
                    // doreh).
                    objDBVamDarParChek.Delete(row.IDVam, row.TypeVam, row.radif_ch, row.d_p, row.doreh, null, db == null ? null : db.vamdarparcheks);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParChekRow", TSpan);
            }
            #endregion
            #region ========================================= DstFactor.VamDarParDetailRoozDataTable =================
            DstFactor.VamDarParDetailRoozDataTable DT_VamDarParDetailRooz_Delete =
                (DstFactor.VamDarParDetailRoozDataTable)dstFactor.VamDarParDetailRooz.GetChanges(DataRowState.Deleted);
            if (DT_VamDarParDetailRooz_Delete != null)
            {
                DT_VamDarParDetailRooz_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarParDetailRooz_Delete.RejectChanges", TSpan);
            }
            if (DT_VamDarParDetailRooz_Delete != null)
            {
                foreach (DstFactor.VamDarParDetailRoozRow row in DT_VamDarParDetailRooz_Delete.Rows)
                {
                    // Installment-to-ledger links are keyed by loan, installment radif, san_no and
                    // ledger Radif.
                    objDBVamDarParDetailRooz.Delete(row.IDVam, row.TypeVam, row.RadifVam, row.san_no, row.Radif, null, db == null ? null : db.vamdarpardetailroozs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParDetailRoozRow", TSpan);
            }
            #endregion
            #region ========================================= DstFactor.VamDarParDetailDataTable =====================
            DstFactor.VamDarParDetailDataTable DT_VamDarParDetail_Delete =
                (DstFactor.VamDarParDetailDataTable)dstFactor.VamDarParDetail.GetChanges(DataRowState.Deleted);
            if (DT_VamDarParDetail_Delete != null)
            {
                DT_VamDarParDetail_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarParDetail_Delete.RejectChanges", TSpan);
            }
            if (DT_VamDarParDetail_Delete != null)
            {
                foreach (DstFactor.VamDarParDetailRow row in DT_VamDarParDetail_Delete.Rows)
                {
                    // Installments are keyed by loan id, type and installment radif.
                    objDBVamDarParDetail.Delete(row.IDVam, row.TypeVam, row.RadifVam, null
                       , db == null ? null : db.vamdarpardetails);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParDetailRow", TSpan);
            }
            #endregion
            #region ========================================== DstFactor.VamDarParRoozDataTable =======================
            DstFactor.VamDarParRoozDataTable DT_VamDarParRooz_Delete =
                (DstFactor.VamDarParRoozDataTable)dstFactor.VamDarParRooz.GetChanges(DataRowState.Deleted);
            if (DT_VamDarParRooz_Delete != null)
            {
                DT_VamDarParRooz_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarParRooz_Delete.RejectChanges", TSpan);
            }
            if (DT_VamDarParRooz_Delete != null)
            {
                foreach (DstFactor.VamDarParRoozRow row in DT_VamDarParRooz_Delete.Rows)
                {
                    // Loan-to-document links are keyed by loan and san_no. Unlike the other loan
                    // deletions, no null argument is passed before the table.
                    objDBVamDarParRooz.Delete(row.IDVam, row.TypeVam, row.san_no, db == null ? null : db.vamdarparroozs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParRoozRow", TSpan);
            }
            #endregion
            #region ========================================== DstFactor.VamDarParDataTable ===========================
            DstFactor.VamDarParDataTable DT_VamDarPar_Delete =
                (DstFactor.VamDarParDataTable)dstFactor.VamDarPar.GetChanges(DataRowState.Deleted);
            if (DT_VamDarPar_Delete != null)
            {
                DT_VamDarPar_Delete.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_VamDarPar_Delete.RejectChanges", TSpan);
            }
            if (DT_VamDarPar_Delete != null)
            {
                foreach (DstFactor.VamDarParRow row in DT_VamDarPar_Delete.Rows)
                {
                    // The loan itself goes last, after every loan detail has been removed above.
                    objDBVamDarPar.Delete(row.IDVam, row.TypeVam, null, db == null ? null : db.vamdarpars);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParRow", TSpan);
            }
            #endregion
            #region ================================== DstFactor.chekheaderDataTable ==================================
            // Cheque headers are deleted after all their operations, levels and loan links, and
            // only when the restored copy has rows.
            DataTable DT_ChekHeaderDeleted = dstFactor.chekheader.GetChanges(DataRowState.Deleted);
            if (DT_ChekHeaderDeleted != null)
            {
                DT_ChekHeaderDeleted.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_ChekHeaderDeleted.RejectChanges", TSpan);
            }

            if (DT_ChekHeaderDeleted != null && DT_ChekHeaderDeleted.Rows.Count > 0)
            {
                foreach (DstFactor.chekheaderRow row in DT_ChekHeaderDeleted.Rows)
                {
                    // The header key is radif_ch, d_p and doreh.
                    objDBChekHeader.Delete(row.radif_ch, row.d_p, row.doreh, Event_ID, null, db == null ? null : db.chekheaders);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekheaderRow", TSpan);
            }
            #endregion
            #region ========================================== DstFactor.factorRooz ===========================
            #region getlist by delete
            // Both lists start empty and outlive this block. ForDelete is used by the final
            // DeleteRooz. ForUpdateAfterUpdate later also receives modified ledger rows that kept
            // their position, and the chekrooz update consults it.
            List<clsRowRoozForUpdate> ListRowRoozForUpdateAfterUpdate = new List<clsRowRoozForUpdate>();
            List<clsRowRoozForDelete> ListRowRoozForDeleteAfterUpdate = new List<clsRowRoozForDelete>();
            if (DeletedDt_RoozEsl != null)
            {
                // Each deleted ledger row contributes its san_no and radif, which are the
                // positions DeleteRooz removes.
                ListRowRoozForDeleteAfterUpdate = (from p in DeletedDt_RoozEsl.AsEnumerable()
                                                   select new clsRowRoozForDelete
                                                   {
                                                       San_on = p.san_no,
                                                       Radif = p.radif
                                                   }).ToList();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("from p in DeletedDt_RoozEsl.AsEnumerable()", TSpan);

                // Deleted rows enter this list with new equal to old. A cheque link that still
                // points at such a position is treated later as pointing at a row that did not
                // move.
                ListRowRoozForUpdateAfterUpdate = (from p in DeletedDt_RoozEsl.AsEnumerable()
                                        select new clsRowRoozForUpdate
                                            {
                                                NewSan_on = p.san_no,
                                                NewRadif = p.radif,
                                                OldSan_on = p.san_no,
                                                OldRadif = p.radif
                                            }).ToList();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("from p in DeletedDt_RoozEsl.AsEnumerable()", TSpan);

                // This first pass runs with IsDeleteInDRuz false and the context's rooz table. The
                // second pass, after all writes, runs with IsDeleteInDRuz true and no table.
                objDBRooz.DeleteRooz(Dr_Current, ListRowRoozForDeleteAfterUpdate, IsDeleteInDRuz: false, db:db == null ? null : db.roozs);
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("objDBRooz.DeleteRooz", TSpan);
            }
            #endregion
            #endregion
            #region ====================================== DstFactor.tozihRow ======================================
            // Description rows are restored and deleted one by one, keyed by kh_for, factor, radif
            // and seri.
            if (DeletedDt_TozihEsl != null)
            {
                DeletedDt_TozihEsl.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_TozihEsl.RejectChanges", TSpan);
                //foreach 
                foreach (DstFactor.tozihRow row in DeletedDt_TozihEsl.Rows)
                {
                    System.Data.DataRow[] foundrows = dstFactor.tozih.Select("" +
                     dstFactor.tozih.kh_forColumn.ColumnName + "=" + row.kh_for +
                     " AND " + dstFactor.tozih.factorColumn.ColumnName + "=" + row.factor +
                     " AND " + dstFactor.tozih.seriColumn.ColumnName + "='" + row.seri + "'");

                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("DeletedDt_RoozEsl.RejectChanges", TSpan);

                    System.Data.DataRow[] foundrows1 = dstFactor.tozih.Select("" +
                    dstFactor.tozih.kh_forColumn.ColumnName + "=" + row.kh_for +
                    " AND " + dstFactor.tozih.factorColumn.ColumnName + "=" + row.factor
                    );

                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("DeletedDt_RoozEsl.RejectChanges", TSpan);

                    // The two null arguments sit between the key and the context's tozih table.
                    objDBTozih.Delete(
                        row.kh_for, row.factor, row.radif, row.seri, null,
                        null, db == null ? null : db.tozihs);
                }

                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.tozihRow", TSpan);
            }
            #endregion
            #region ====================================== DstFactor.factoravamelradifiRow ======================================
            // Per-item factor factors are deleted by Event_ID and their own ID. Neither the factor
            // number nor kh_for is part of the key.
            if (DeletedDt_FactorAvamelRadifi != null)
            {
                DeletedDt_FactorAvamelRadifi.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorAvamelRadifi.RejectChanges", TSpan);
                //foreach 
                foreach (DstFactor.factoravamelradifiRow row in DeletedDt_FactorAvamelRadifi.Rows)
                {
                    objDBFactorAvamelRadifi.Delete(Event_ID, row.ID, db == null ? null : db.factoravamelradifis);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelradifiRow", TSpan);
            }
            #endregion
            #region ============================ DstFactor.FactorAvamel ========================================
            // Factor-level factors are deleted by Event_ID, Avamel_ID, factor and kh_for, with the
            // factor and kh_for converted through val_int.
            if (DeletedDt_FactorAvamel != null)
            {
                DeletedDt_FactorAvamel.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorAvamel.RejectChanges", TSpan);
                //foreach 

                foreach (DstFactor.factoravamelRow FactoravamelRow in DeletedDt_FactorAvamel.Rows)
                {
                    objDBFactorAvamel.Delete(Event_ID, FactoravamelRow.Avamel_ID,
                        Utilities.clsMath.val_int(FactoravamelRow.factor_factor),
                        Utilities.clsMath.val_int(FactoravamelRow.factor_kh_for), db == null ? null : db.factoravamels);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelRow", TSpan);
            }
            #endregion
            #region==================================================DstFactor.FactorManufactoringFormula==========================================
            // Manufacturing formula rows are keyed by kh_for, factor, radif and CodeFormul.
            if (DeletedDt_FactorManufactoringFormula != null)
            {
                DeletedDt_FactorManufactoringFormula.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorManufactoringFormula.RejectChanges", TSpan);

                foreach (DstFactor.FactorManufactoringformulaRow row in DeletedDt_FactorManufactoringFormula.Rows)
                {
                    objDBFactorManufactoringformula.Delete(Utilities.clsMath.val_int(row.kh_for), Utilities.clsMath.val_int(row.factor), Utilities.clsMath.val_int(row.radif), row.CodeFormul,
                        null, db == null ? null : db.factormanufactoringformulas);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.FactorManufactoringFormulaRow", TSpan);
            }
            #endregion
            #region ================================================ DstFactor.CostFactorMozdSarbar============================================
            // Wage/overhead cost rows are keyed by Kh_for, Factor, Radif and Code_cala.
            if (DeletedDt_CostFactorMozdSarbar != null)
            {
                DeletedDt_CostFactorMozdSarbar.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_CostFactorMozdSarbar.RejectChanges", TSpan);

                foreach (DstFactor.CostFactorMozdSarbarRow row in DeletedDt_CostFactorMozdSarbar.Rows)
                {
                    objDBCostFactorMozdSarbar.Delete(Utilities.clsMath.val_int(row.Kh_for), Utilities.clsMath.val_int(row.Factor), Utilities.clsMath.val_int(row.Radif),
                        Utilities.clsMath.val_int(row.Code_cala),
                    null, db == null ? null : db.costfactormozdsarbars);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.CostFactorMozdSarbarRow", TSpan);
            }
            #endregion
            #region ================================================ DstFactor.clienteleclubprestigefactor============================================
            // Prestige-per-item rows are keyed by kh_for, factor, radif and ID. Only the key is
            // passed, with no table.
            if (DeletedDt_ClienteleClubPrestigeFactor != null)
            {
                DeletedDt_ClienteleClubPrestigeFactor.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_ClienteleClubPrestigeFactor.RejectChanges", TSpan);

                foreach (DstFactor.clienteleclubprestigefactorRow row in DeletedDt_ClienteleClubPrestigeFactor.Rows)
                {
                    objDBClienteleclubPrestigeFactor.Delete(Utilities.clsMath.val_int(row.kh_for), Utilities.clsMath.val_int(row.factor), Utilities.clsMath.val_int(row.radif), row.ID);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.clienteleclubprestigefactorRow", TSpan);
            }
            #endregion
            #region ================================================ DstFactor.FactorCalaImage============================================
            // Image links are keyed by kh_for, factor, radif and CalaImage_ID. Both trailing
            // arguments are null, so the context's table is not passed even when db is given.
            if (DeletedDt_FactorCalaImage != null)
            {
                DeletedDt_FactorCalaImage.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorCalaImage.RejectChanges", TSpan);

                foreach (DstFactor.factorcalaimageRow row in DeletedDt_FactorCalaImage.Rows)
                {
                    objDBFactorCalaImage.Delete(Utilities.clsMath.val_int(row.kh_for), Utilities.clsMath.val_int(row.factor), Utilities.clsMath.val_int(row.radif), row.CalaImage_ID,
                        null, null);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.FactorCalaImageRow", TSpan);
            }
            #endregion
            #region ======================================== DstFactor.factorRow =======================================
            // This copy was already restored when the account-nature check began, so it is read
            // directly.
            if (DeletedDt_Factor != null)
            {
                foreach (DstFactor.factorRow row in DeletedDt_Factor.Rows)
                {
                    // Each item is deleted by Event_ID, kh_for, factor and radif. The fifth
                    // argument is 0.
                    objDBFactor.Delete(
                        Event_ID,
                        row.kh_for,
                        row.factor,
                        row.radif, 0, null, db == null ? null : db.factors);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorRow", TSpan);
            }
            #endregion
            #region ======================================== DstFactor.factorroozhRow ========================
            // Factor-to-ledger links are removed per deleted row by kh_for and factor only. Each
            // call therefore targets every link of that factor, whatever its san_no.
            if (DeletedDt_FactorRoozH != null)
            {
                if (DeletedDt_FactorRoozH != null)
                    DeletedDt_FactorRoozH.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorRoozH.RejectChanges", TSpan);
                //
                foreach (DstFactor.factorroozhRow derow in DeletedDt_FactorRoozH.Rows)
                {
                    objDBFactorRoozH.Delete(null, derow.kh_for, derow.factor, null, db == null ? null : db.factorroozhs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorroozhRow", TSpan);
            }
            #endregion
            #region ======================================== DstFactor.factorheaderbonRow ====================
            // Factor-voucher links go before the vouchers they reference, which the next block
            // deletes.
            if (DeletedDt_FactorHeaderBon != null)
            {
                if (DeletedDt_FactorHeaderBon != null)
                    DeletedDt_FactorHeaderBon.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorHeaderBon.RejectChanges", TSpan);
                //
                //
                foreach (DstFactor.factorheaderbonRow derow in DeletedDt_FactorHeaderBon.Rows)
                {
                    // The link is deleted by its own ID alone. The context table is the fifth
                    // argument.
                    objDBFactorHeaderBon.Delete(derow.ID,
                        null, null, null, db == null ? null : db.factorheaderbons, null);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorheaderbonRow", TSpan);
                //
            }
            #endregion
            //__________________ DstFactor.Bon _____________________________
            if (DeletedDt_Bon != null)
            {
                if (DeletedDt_Bon != null)
                    DeletedDt_Bon.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_Bon.RejectChanges", TSpan);
                //
                //
                foreach (DstFactor.bonRow derow in DeletedDt_Bon.Rows)
                {
                    // Vouchers are deleted by their ID, converted with val_int.
                    objDBBon.Delete(Utilities.clsMath.val_int(derow.ID), 
                        db == null ? null : db.bons, null);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.bonRow", TSpan);
                //
            }
            //__________________ DstFactor.factorheaderdetailRow _____________
            if (DeletedDt_FactorHeaderDetail != null)
            {
                if (DeletedDt_FactorHeaderDetail != null)
                    DeletedDt_FactorHeaderDetail.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorHeaderDetail.RejectChanges", TSpan);
                //
                //
                foreach (DstFactor.factorheaderdetailRow dr in DeletedDt_FactorHeaderDetail.Rows)
                {
                    // Header detail rows are deleted by kh_for and factor. Each call covers every
                    // detail row of that factor.
                    objDBFactorHeaderDetail.Delete(Utilities.clsMath.val_int(dr.kh_for),
                        Utilities.clsMath.val_int(dr.factor));
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorheaderdetailRow", TSpan);
            }
            //__________________ DstFactor.factorheadertelRow _____________
            if (DeletedDt_factorheadertel != null)
            {
                if (DeletedDt_factorheadertel != null)
                    DeletedDt_factorheadertel.RejectChanges();

                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_factorheadertel.RejectChanges", TSpan);

                foreach (DstFactor.factorheadertelRow dr in DeletedDt_factorheadertel.Rows)
                {
                    // Phone links are keyed by kh_for, factor and Tel_ID.
                    objDBFactorHeaderTel.Delete(dr.kh_for,
                        dr.factor, dr.Tel_ID, null);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorheadertelRow", TSpan);
            }
            //___________________ clienteleclubprestigefactorHeader__
            if (DeletedDt_ClienteleClubPrestigeFactorHeader != null)
            {
                if (DeletedDt_ClienteleClubPrestigeFactorHeader != null)
                    DeletedDt_ClienteleClubPrestigeFactorHeader.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_ClienteleClubPrestigeFactorHeader.RejectChanges", TSpan);

                foreach (DstFactor.ClienteleclubPrestigeFactorHeaderRow dr in DeletedDt_ClienteleClubPrestigeFactorHeader.Rows)
                {
                    // Prestige header links are deleted before the prestige rows they point to,
                    // which follow.
                    objDBClienteleclubPrestigeFactorHeader.Delete(dr.kh_for,
                        dr.factor, dr.ID);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.clienteleclubprestigefactorHeaderRow", TSpan);
            }
            //___________________ clienteleclubprestige__
            if (DeletedDt_ClienteleClubPrestige != null)
            {
                if (DeletedDt_ClienteleClubPrestige != null)
                    DeletedDt_ClienteleClubPrestige.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_ClienteleClubPrestige.RejectChanges", TSpan);

                foreach (DstFactor.clienteleclubprestigeRow dr in DeletedDt_ClienteleClubPrestige.Rows)
                {
                    // Each prestige row is deleted through a one-element id list.
                    objDBClienteleClubPrestige.Delete(new List<long>() { dr.ID });
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.clienteleclubprestigeRow", TSpan);
            }
            //
            //
            #region  ===============================DstFactor.FactorHeader======================================================___________
            if (DeletedDt_FactorHeader != null)
            {
                // Factor headers are deleted after every row that hangs under them, keyed by
                // kh_for and factor.
                DeletedDt_FactorHeader.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DeletedDt_FactorHeader.RejectChanges", TSpan);

                foreach (DstFactor.FactorHeaderRow row in DeletedDt_FactorHeader.Rows)
                {
                    // Both key parts go through val_int. The context table is the last argument.
                    objDBFactorHeader.Delete(
                        Utilities.clsMath.val_int(row.kh_for), Utilities.clsMath.val_int(row.factor),
                        null, db == null ? null : db.factorheaders);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.FactorHeaderRow", TSpan);
                //
            }
            //
            #endregion

            #region  ===============================DstFactor.roozheader======================================================___________
            DataTable DeletedDt_roozHeader = dstFactor.roozheader.GetChanges(DataRowState.Deleted);
            // The ledger header is deleted last of all, after its rows, cheque links, loan links
            // and user stamps.
            if (DeletedDt_roozHeader != null)
            {
                DeletedDt_roozHeader.RejectChanges();
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("DT_roozHeaderDeleted.RejectChanges", TSpan);
            }
            if (DeletedDt_roozHeader != null && DeletedDt_roozHeader.Rows.Count > 0)
            {
                foreach (DstFactor.roozheaderRow row in DeletedDt_roozHeader.Rows)
                {
                    // Each header is deleted by its san_no alone.
                    objDBRoozHeader.DELETE(Utilities.clsMath.val_int(row.san_no), null, db == null ? null : db.roozheaders);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozheaderRow", TSpan);
                //
            }
            //
            #endregion
            //____________________________End DStFactor_______________________________
            #endregion End delete the datase 
            //
            objDBChekAmaliat.updateForLogTable(dstFactor, DT_ChekLevelDeleted, DT_ChekAmaliatHesabDeleted);
            // After the deletions, the restored cheque level and cheque account copies are handed
            // over together with the whole data set. Either copy may be null when nothing of that
            // kind was deleted.
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("updateForLogTable", TSpan);
            #region ======================================================== define variable==============

            // Old and new values start equal. A new number appears only when a duplicate key
            // forces renumbering or when a new factor takes the next daily number, and ChangeSave
            // reports both values.
            int OldFactor_InsExForUpd = 0;
            int NewFactor_InsExForUpd = 0;
            int old_factorrooz = 0;
            int new_factorrooz = 0;
            // San_No keeps the document number the caller sent. San_No_InsExForUpd starts equal to
            // it and changes only if the ledger header write hits a duplicate key. Every later
            // ledger-linked write uses San_No_InsExForUpd.
            int San_No = 0;
            int San_No_InsExForUpd = 0;
            // clientelcode stays 0 when there are no factor rows. It is used for the list entry
            // and the workflow links near the end.
            int clientelcode = 0;
            int MaxFactorRooz = 0;
            //
            if (drwroozheader.Length > 0)
            {
                // The number comes from the first ledger header row. Without a ledger header both
                // variables stay 0.
                San_No = San_No_InsExForUpd = Utilities.clsMath.val_int(drwroozheader[0]["san_no"]);
            }
            // Count_userid counts the ledger rows actually updated and is passed to the user-stamp
            // writes. It is then reset and reused as a running position for description and
            // per-item factor rows.
            int Count_userid = 0;

            #endregion  define variable
            #region ====================================================DstFactor.FactorHeader======================
            // The header section needs factor rows and reads the first header row and the first
            // factor row. With no factor rows, the factor numbers stay 0 and ObjChangeFactor is
            // not touched.
            if (drwFactor.Length > 0)
            {
                OldFactor_InsExForUpd = NewFactor_InsExForUpd = (int)drwFactorHeaderChenge[0].factor;
                old_factorrooz = new_factorrooz = (int)drwFactor[0].factorRooz;
                clientelcode = (int)drwFactorHeaderChenge[0].kh_for;
                if (!IsModified_SH_TTL)
                {
                    // Only a new factor gets a daily number. When the incoming factorRooz is not
                    // above the current maximum, it becomes maximum + 1. For example, factorRooz 5
                    // with maximum 7 becomes 8, while 9 with maximum 7 stays 9.
                    MaxFactorRooz = objDBFactorHeader.GetMaxFactorRooz(
                        (int)drwFactor[0].code_ser, drwFactorHeaderChenge[0].date,
                        Title.RecIdxFactorRoozReset,
                        "", db);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("objDBFactorHeader.GetMaxFactorRooz", TSpan);
                    //
                    if (!(new_factorrooz > MaxFactorRooz))
                        new_factorrooz = MaxFactorRooz + 1;
                }
                //___________DFacrorChene________

                clsDBFactorChane objDBFactorChene = new clsDBFactorChane();

                // An sh_ttl number is reserved only for a new factor with max_SH_TTL > 0, and the
                // factorchane insert runs only when isLastChaneFactor is set. A duplicate key
                // makes the loop retry with the stored maximum + 1; for example, 40 already taken
                // with maximum 44 retries with 45. The final number goes back through ref and into
                // every factor row.
                if (max_SH_TTL > 0)
                {
                    if (!IsModified_SH_TTL)
                    {
                        if (objUTTimeSpan != null)
                            TSpan = objUTTimeSpan.createTimeList("befor while (true)", TSpan);
                        // Without isLastChaneFactor, the try body does nothing and the loop ends
                        // on its first pass.
                        while (true)
                        {
                            try
                            {
                                if (isLastChaneFactor)
                                    objDBFactorChene.Insert(max_SH_TTL, tb: db == null ? null : db.factorchanes);
                            }
                            catch (SqlException ERO)
                            {
                                // 2627 is SQL Server's error number for a primary key or unique
                                // constraint violation. Any other SQL error, or any other
                                // exception, is rethrown unchanged.
                                if (ERO.Number == 2627)//for PrimaryKey
                                    max_SH_TTL = objDBFactorChene.GetMaxShTTL(db: db) + 1;
                                else
                                {
                                    throw;
                                }
                                continue;
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                            break;
                        }
                        if (objUTTimeSpan != null)
                            TSpan = objUTTimeSpan.createTimeList("end while (true)", TSpan);

                    }

                }
                // Each header row gets its own retry loop. A modified row is updated from its
                // original kh_for and factor, read through the factor table's column names. An
                // added row is inserted, and Insert takes the factor and daily numbers by ref, so
                // it can change both. Unchanged rows break out without writing.
                foreach (DstFactor.FactorHeaderRow row in drwFactorHeaderChenge)
                {
                    while (true)
                    {
                        try
                        {
                            if (row.RowState == DataRowState.Modified)
                            {
                                objDBFactorHeader.Update(
                                    Utilities.clsMath.val_int(row[dstFactor.factor.kh_forColumn.ColumnName, DataRowVersion.Original]),
                                    Utilities.clsMath.val_int(row[dstFactor.factor.factorColumn.ColumnName, DataRowVersion.Original]),
                                    row.kh_for, NewFactor_InsExForUpd, max_SH_TTL, 0,
                                    row.date, new_factorrooz, Event_ID,
                                    (EnTypeStatusParcel)row.TypeStatusParcel, null, null,
                                    row.UserID, null, row.SharhHeader, row.DayCount, row.TimeCount,
                                    row.CostDomain_ID, row.Miz,
                                    db == null ? null : db.factorheaders,
                                    row.Currency,
                                    row.CostWorkStation_ID, row.TypeTasvieh,
                                    row.MablagBedBes,
                                    row.MablagNaghd,
                                    row.MablagPishPardakht,
                                    row.WaznBarname,
                                    row.CurrencyUnitsID,
                                    row.ExchangeRate,
                                    row.NumberKotaz, row.DateKotaz,
                                    row.TaxBillIDParent
                                    );
                            }
                            else if (row.RowState == DataRowState.Added)
                            {
                                // The record id is kept if the row has one; an empty Guid gets a
                                // fresh one. A null IDSubstation is sent as 0.
                                objDBFactorHeader.Insert(
                                    (int)row.kh_for, ref NewFactor_InsExForUpd, max_SH_TTL, 0,
                                    row.date, ref new_factorrooz, Event_ID,
                               Utilities.clsMath.val_int(Title.Code_ser), Title.RecIdxFactorRoozReset,
                                    row.IsIDSubstationNull() ? (byte)0 : row.IDSubstation, (EnTypeStatusParcel)row.TypeStatusParcel,
                                    row.UserID, row.timeOutput,
                                    row.RecordID == Guid.Empty ? Guid.NewGuid() : row.RecordID,
                                    row.SharhHeader, row.DayCount, row.TimeCount,
                                    row.CostDomain_ID, row.Miz,
                                    row.Currency, row.IsCostWorkStation_IDNull() ? 0 : row.CostWorkStation_ID,
                                    row.TypeTasvieh,
                                    row.MablagBedBes,
                                    row.MablagNaghd,
                                    row.MablagPishPardakht,
                                    row.WaznBarname,
                                    row.CurrencyUnitsID,
                                    row.ExchangeRate,
                                    row.NumberKotaz, row.DateKotaz,
                                    row.TaxBillIDParent, row.RowIndex, null, (EnTypeFactor)row.TypeFactor,
                                    db == null ? null : db.factorheaders
                                    );
                            }
                        }
                        catch (System.Data.SqlClient.SqlException ERO)
                        {
                            // On a duplicate key, the factor number becomes the maximum for the
                            // first factor row's code_ser + 1. For a new factor the daily number
                            // is refreshed as well. Other errors are rethrown.
                            if (ERO.Number == 2627)//for PrimaryKey
                            {
                                NewFactor_InsExForUpd = objDBFactorHeader.GetMaxFactor((int)drwFactor[0].code_ser, db: db) + 1;
                                if (!IsModified_SH_TTL)
                                {
                                    MaxFactorRooz = objDBFactorHeader.GetMaxFactorRooz(
                                        (int)drwFactor[0].code_ser, drwFactorHeaderChenge[0].date,
                               Title.RecIdxFactorRoozReset,
                                        "", db) + 1;
                                    // The daily number is pushed past the refreshed maximum only
                                    // if it still equals the caller's value. For example, old 5,
                                    // new 5 and a stored maximum of 7 gives MaxFactorRooz 8 and a
                                    // new number of 9. A number already raised at the start is
                                    // left alone.
                                    if (new_factorrooz <= MaxFactorRooz && new_factorrooz == old_factorrooz)
                                        new_factorrooz = MaxFactorRooz + 1;
                                }
                            }
                            else
                            {
                                throw;
                            }
                            continue;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        break;
                    }

                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.FactorHeaderRow", TSpan);

                // When an edit clears sh_ttl (the caller sends 0) and the factor had one, the old
                // factorchane entry is removed. For example, original 15 and now 0 deletes entry
                // 15.
                if (IsModified_SH_TTL && max_SH_TTL == 0 && AftIndexmax_SH_TTL > 0)
                {
                    objDBFactorChene.Delete(AftIndexmax_SH_TTL, db == null ? null : db.factorchanes);
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("DFactorChane.Delete", TSpan);
                }

                // The caller learns the final factor, daily and sh_ttl numbers here. It gets them
                // before and after this call's renumbering, together with the kh_for of the first
                // factor row.
                if (ChangeSave.ObjChangeFactor == null)
                    ChangeSave.ObjChangeFactor = new clsChangeSaveFactor();

                ChangeSave.ObjChangeFactor.OldFactor = OldFactor_InsExForUpd;
                ChangeSave.ObjChangeFactor.NewFactor = NewFactor_InsExForUpd;
                ChangeSave.ObjChangeFactor.OldFactorRooz = old_factorrooz;
                ChangeSave.ObjChangeFactor.NewFactorRooz = new_factorrooz;
                ChangeSave.ObjChangeFactor.Kh_for = drwFactor[0].kh_for;
                ChangeSave.ObjChangeFactor.OldSH_TTL = AftIndexmax_SH_TTL;
                ChangeSave.ObjChangeFactor.NewSH_TTL = max_SH_TTL;
                //
            }

            #region ========================================== BayganiList_Factor =====================================================
            // The list link is written only for a new factor and only when a list id (≥ 0) was
            // passed. It uses the final factor number.
            if (!IsModified_SH_TTL && bayganiList_ID > -1)
            {
                clsDBBayganiList_Factor objDBBayganiList_Factor = new clsDBBayganiList_Factor();
                objDBBayganiList_Factor.Insert(bayganiList_ID, clientelcode, NewFactor_InsExForUpd);
            }
            #endregion
            #region ========================================== factorheadertel =====================================================
            // Added phone links get the final factor number. Modified ones are moved from their
            // original kh_for, factor and Tel_ID to the current kh_for, the final factor number
            // and the current Tel_ID.
            foreach (DstFactor.factorheadertelRow dr in drwfactorheadertel)
            {
                if (dr.RowState == DataRowState.Added)
                    objDBFactorHeaderTel.Insert(dr.kh_for, NewFactor_InsExForUpd, dr.Tel_ID, null,
                        null);
                else if (dr.RowState == DataRowState.Modified)
                    objDBFactorHeaderTel.Update(Utilities.clsMath.val_int(dr["kh_for", DataRowVersion.Original]),
                     Utilities.clsMath.val_int(dr["factor", DataRowVersion.Original]),
                     Utilities.clsMath.val_long(dr["Tel_ID", DataRowVersion.Original]),
                     dr.kh_for, NewFactor_InsExForUpd, dr.Tel_ID, null);
            }
            #endregion
            #region ========================================== clienteleclubprestige =====================================================
            // Prestige rows are written in ascending ID order, from the sorted snapshot.
            clienteleclubprestige objClientelePrestig = new clienteleclubprestige();
            foreach (DstFactor.clienteleclubprestigeRow dr in drwclienteleclubprestige)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    objClientelePrestig = objDBClienteleClubPrestige.Insert(dr.DatePrestige, (EnTypePrestigeClienteleClubPrestige)dr.TypePrestige,
                        dr.ValuePrestige, dr.PatternID, dr.Tel_ID, null, null);
                    // The database id replaces the row's ID inside the data set. Later reads of
                    // this row see the stored value.
                    dr.ID = objClientelePrestig.ID;
                }
                else if (dr.RowState == DataRowState.Modified)
                    objDBClienteleClubPrestige.Update(dr.ID, dr.DatePrestige,
                        (EnTypePrestigeClienteleClubPrestige)dr.TypePrestige,
                        dr.ValuePrestige, dr.PatternID, dr.Tel_ID, null);
            }
            #endregion
            #region ========================================== Bon =====================================================
            // Vouchers are written before the factor-voucher links that point to them.
            foreach (DstFactor.bonRow BonRow in drwBon)
            {
                if (BonRow.RowState == DataRowState.Added)
                {
                    bon BonTmp = objDBBon.Insert((EnTypeStatusBon)BonRow.Status,
                        BonRow.Mablag, null, null, null, null, null, false);
                    // DBID remembers the stored id of a newly inserted voucher. The link loop
                    // below uses it.
                    BonRow.DBID = BonTmp.ID;
                }
                else if (BonRow.RowState == DataRowState.Modified)
                {
                    objDBBon.Update(Utilities.clsMath.val_int(BonRow.ID), BonRow.Mablag, (EnTypeStatusBon)BonRow.Status,
                         null, db == null ? null : db.bons);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.bonRow", TSpan);
            #endregion

            #region ========================================== factorheaderbon =====================================================
            // Each link takes its voucher id from the parent voucher row through the data set
            // relation. It uses DBID when the voucher was inserted above, and the row's own Bon_ID
            // when DBID is 0. Both inserts and updates get the final factor number.
            foreach (DstFactor.factorheaderbonRow row in drwfactorheaderbon)
            {
                if (row.RowState == DataRowState.Added)
                    objDBFactorHeaderBon.Insert(row.bonRow.DBID == 0 ? row.Bon_ID : row.bonRow.DBID,
                        Utilities.clsMath.val_int(row.kh_for),
                     NewFactor_InsExForUpd, (EnTypeFactorBon)row.Type, null,
                        null, null, null, null);
                else if (row.RowState == DataRowState.Modified)
                    objDBFactorHeaderBon.Update(Utilities.clsMath.val_int(row.ID),
                        Utilities.clsMath.val_int(row.bonRow.DBID == 0 ? row.Bon_ID : row.bonRow.DBID), row.kh_for,
                        NewFactor_InsExForUpd, (EnTypeFactorBon)row.Type, null,
                        db == null ? null : db.factorheaderbons);

            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorheaderbonRow", TSpan);
            #endregion
            #region ========================================== factorheaderdetaildetail =====================================================
            // Added detail rows are inserted under the final factor number. A modified row throws,
            // ending the method with an exception. Unchanged rows are skipped.
            foreach (DstFactor.factorheaderdetailRow row in drwfactorheaderdetails)
            {
                if (row.RowState == DataRowState.Added)
                    objDBFactorHeaderDetail.Insert(Utilities.clsMath.val_int(row.kh_for),
                     NewFactor_InsExForUpd, row.img);
                else if (row.RowState == DataRowState.Modified)
                    throw new Exception("factor header detail don't have update method");
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorheaderdetailRow", TSpan);


            #endregion
            #region ============================================= DstFactor.roozheader ===============================
            // Each ledger header row gets a retry loop like the factor header's. On a duplicate
            // key the document number becomes the stored maximum + 1 and the write is retried; for
            // example, 300 taken with maximum 310 becomes 311. The resulting number is used by
            // every later ledger-linked write.
            foreach (DstFactor.roozheaderRow row in drwroozheader)
            {
                while (true)
                {
                    try
                    {
                        if (row.RowState == DataRowState.Modified)
                        {
                            // The old key always comes from the table's first row: its original
                            // san_no if that row is modified, otherwise its current san_no. The
                            // new key is San_No_InsExForUpd.
                            objDBRoozHeader.Update(
                     (dstFactor.roozheader.Rows[0].RowState == DataRowState.Modified ?
                                                    Utilities.clsMath.val_int(dstFactor.roozheader.Rows[0][dstFactor.roozheader.san_noColumn.ColumnName,
                                                    DataRowVersion.Original])
                                                    : Utilities.clsMath.val_int(dstFactor.roozheader.Rows[0][dstFactor.roozheader.san_noColumn.ColumnName,
                                                    DataRowVersion.Current])),
                                             San_No_InsExForUpd, row.date,
                                             row.sharhSanad,
                                            Event_ID, 0, Utilities.clsMath.val_int(row.vazz),
                                            Utilities.clsMath.val_byte(row.TypeSanad),
                                                0, row.CostDomain_ID, null
                                            , db == null ? null : db.roozheaders);
                        }
                        else if (row.RowState == DataRowState.Added)
                        {
                            objDBRoozHeader.insert((decimal)San_No_InsExForUpd, row.date,
                                row.IsIDSubstationNull() ? (byte)0 : row.IDSubstation, row.RecordID == Guid.Empty ? Guid.NewGuid() : row.RecordID,
                                (byte)row.vazz, row.sharhSanad, row.TypeSanad, 0,
                                 Event_ID, 0, row.CostDomain_ID, null, db == null ? null : db.roozheaders
                                );
                        }


                    }

                    catch (System.Data.SqlClient.SqlException ERO)
                    {
                        // Only a duplicate key is retried. Any other SQL error is rethrown, as are
                        // all other exceptions.
                        if (ERO.Number == 2627)//for PrimaryKey
                            San_No_InsExForUpd = Utilities.clsMath.val_int(objDBRoozHeader.GetMaxSan_no(null, false, DB: db)) + 1;
                        else
                        {
                            throw;
                        }
                        continue;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    break;
                }
            }
            // The caller is told both the document number it sent and the one actually written.
            // They differ only after a duplicate-key renumbering.
            if (ChangeSave.ObjChangeSanad == null)
                ChangeSave.ObjChangeSanad = new clsChangeSaveSanad();
            ChangeSave.ObjChangeSanad.OldSanad = San_No;
            ChangeSave.ObjChangeSanad.NewSanad = San_No_InsExForUpd;
            //___
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozheaderRow", TSpan);
            #endregion
            #region ========================================== factorroozh =====================================================
            // Factor-to-ledger links are written with the final factor and document numbers. A
            // modified link is moved from its original kh_for, factor and san_no.
            foreach (DstFactor.factorroozhRow row in drwFactorRoozH)
            {
                if (row.RowState == DataRowState.Added)
                {
                    objDBFactorRoozH.Insert(row.kh_for, NewFactor_InsExForUpd, San_No_InsExForUpd, Event_ID,
                        0, null, db == null ? null : db.factorroozhs);

                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objDBFactorRoozH.Update(
                        Utilities.clsMath.val_int(row[dstFactor.factorroozh.kh_forColumn.ColumnName, DataRowVersion.Original]),
                        Utilities.clsMath.val_int(row[dstFactor.factorroozh.factorColumn.ColumnName, DataRowVersion.Original]),
                        Utilities.clsMath.val_int(row[dstFactor.factorroozh.san_noColumn.ColumnName, DataRowVersion.Original]),
                        row.kh_for, NewFactor_InsExForUpd, San_No_InsExForUpd,
                        null, Event_ID,
                        db == null ? null : db.factorroozhs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorroozhRow", TSpan);
            #endregion
            #endregion

            #region ====================================================DstFactor.roozEsl======================
            // Modified ledger rows are collected with their original san_no and radif. The new
            // san_no is always San_No_InsExForUpd, and the new radif is the row's current one.
            List<clsRowRoozForUpdate> ListRowRoozForUpdate = new List<clsRowRoozForUpdate>();
            //
            if (dstFactor.rooz != null)
            {
                // This takes a copy holding only the modified rows. Each entry keeps a reference
                // to its copied row in Dr for the update call.
                DstFactor.roozDataTable Dt_RoozModified = (DstFactor.roozDataTable)dstFactor.rooz.GetChanges(DataRowState.Modified);
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("dstFactor.rooz.GetChanges", TSpan);
                //
                if (Dt_RoozModified != null)
                {
                    foreach (DstFactor.roozRow modifiedRow in Dt_RoozModified.Rows)
                    {
                        clsRowRoozForUpdate EslRozRowForUpdate = new clsRowRoozForUpdate();
                        EslRozRowForUpdate.OldRadif = Utilities.clsMath.val_Decimal(modifiedRow[dstFactor.rooz.radifColumn.ColumnName,
                            DataRowVersion.Original]);
                        EslRozRowForUpdate.OldSan_on = Utilities.clsMath.val_Decimal(modifiedRow[dstFactor.rooz.san_noColumn.ColumnName,
                            DataRowVersion.Original]);
                        EslRozRowForUpdate.NewRadif = modifiedRow.radif;
                        EslRozRowForUpdate.NewSan_on = San_No_InsExForUpd;
                        EslRozRowForUpdate.Recindex = modifiedRow.recIndex;
                        EslRozRowForUpdate.Dr = modifiedRow;
                        ListRowRoozForUpdate.Add(EslRozRowForUpdate);
                        // A row that keeps both radif and san_no joins the list built from the
                        // deleted rows. The chekrooz update treats links at that position as
                        // staying where they are.
                        if (EslRozRowForUpdate.OldRadif == EslRozRowForUpdate.NewRadif && EslRozRowForUpdate.OldSan_on == EslRozRowForUpdate.NewSan_on)
                            ListRowRoozForUpdateAfterUpdate.Add(EslRozRowForUpdate);
                    }
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozRow", TSpan);
                    // The distinct original and new document numbers among the modified rows. The
                    // next test refuses a save whose changed rows come from, or go to, more than
                    // one document.
                    var sanCount = (from p in ListRowRoozForUpdate
                                    group p by p.OldSan_on into grp
                                    select grp.Key).ToList();
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("from p in ListRowRoozForUpdate", TSpan);

                    var newSanCount = (from p in ListRowRoozForUpdate
                                       group p by p.NewSan_on into grp
                                       select grp.Key).ToList();
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("from p in ListRowRoozForUpdate", TSpan);
                    // The Persian message is returned in ChangeSave.Description. The data set is
                    // written to disk by WriteError, and false is returned.
                    if (sanCount.Count > 1 || newSanCount.Count > 1)
                    {
                        ChangeSave.Description = "بیشتر از دو سند در حال تغییر است.امکان ثبت وجود ندارد";
                        WriteError(dstFactor, Event_ID);
                        return false;
                    }
                    //
                    while (ListRowRoozForUpdate.Count != 0)
                    {
                        // Rows are updated in an order that avoids radif collisions. A row goes
                        // first only when no pending row, itself included, still has an old radif
                        // equal to its new radif. For example, with A 1→2 and B 2→3, B moves
                        // first, then A.
                        List<clsRowRoozForUpdate> first =
                            ListRowRoozForUpdate.Where(p =>
                                !(ListRowRoozForUpdate.Contains(p, new LambdaComparer<clsRowRoozForUpdate>((x, y) => x.OldRadif == y.NewRadif)))
                                ).ToList();
                        //
                        if (!first.Any())
                        {
                            // When every pending row is blocked, as in a swap 1→2 and 2→1, all are
                            // tried. A duplicate-key failure leaves a row in the list for the next
                            // round.
                            first = ListRowRoozForUpdate.Select(p => p).ToList();
                        }
                        // کدام سند
                        foreach (clsRowRoozForUpdate row in first)
                        {
                            try
                            {
                                // The old radif identifies the stored row, and the new san_no and
                                // radif are written. Code and amounts pass through val_long before
                                // the decimal cast.
                                objDBRooz.Update(
                                    Utilities.clsMath.val_int(row.NewSan_on), Utilities.clsMath.val_int(row.NewSan_on), Utilities.clsMath.val_int(row.NewRadif),
                                    (decimal)Utilities.clsMath.val_long(row.Dr.code), (decimal)Utilities.clsMath.val_long(row.Dr.bedeh),
                                    (decimal)Utilities.clsMath.val_long(row.Dr.bestan),
                                    row.Dr.sharh, Event_ID, row.Dr.Event_Row, Utilities.clsMath.val_int(row.OldRadif),
                                    null, row.Dr.Star_Sharh, (EnChecked)row.Dr._checked, null,
                                    row.Dr.ISGhanone,
                                    (EnTypeCodeHesab)Utilities.clsMath.val_byte(row.Dr.typeCodeHesab), EnTypeCodeHesab.non,
                                    row.Dr.ID_Level1, "", "", "", 0, 0, 0, "", "", "",
                                    row.Dr.ID_Level2, "", "", "", 0, 0, 0, "", "", "",
                                    row.Dr.ID_Level3, "", "", "", 0, 0, 0, "", "", "", "", "", "",
                                    Utilities.clsMath.val_double(row.Dr.MablagAshari), null, null,
                                    db == null ? null : db.roozs, "", ""
                                    );
                                // A successful update is counted and the row leaves the pending
                                // list. The foreach walks the separate first list, so removing
                                // rows here does not disturb it.
                                Count_userid += 1;
                                ListRowRoozForUpdate.Remove(row);
                            }
                            catch (SqlException error)
                            {
                                // A duplicate key is swallowed and the row stays pending. Any
                                // other SQL error is rethrown.
                                if (error.Number != 2627)
                                    throw;
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                    if (objUTTimeSpan != null)
                        TSpan = objUTTimeSpan.createTimeList("while (ListRowRoozForUpdate.Count != 0)", TSpan);
                }
                //
            }
            // Added ledger rows are inserted under the final document number, each with a new
            // record Guid and EnChecked.non.
            DstFactor.roozDataTable Dt_RoozAdded = (DstFactor.roozDataTable)dstFactor.rooz.GetChanges(DataRowState.Added);

            if (Dt_RoozAdded != null)
            {
                foreach (DstFactor.roozRow row in Dt_RoozAdded.Rows)
                {
                    objDBRooz.insert(
                        San_No_InsExForUpd,
                        Utilities.clsMath.val_int(row.radif),
                        (decimal)Utilities.clsMath.val_long(row.code),
                        (decimal)Utilities.clsMath.val_long(row.bedeh),
                        (decimal)Utilities.clsMath.val_long(row.bestan),
                        row.sharh, Event_ID, 0, Guid.NewGuid(), row.mandeh,
                        row.Star_Sharh, EnChecked.non, 0, false,
                        (EnTypeCodeHesab)Utilities.clsMath.val_byte(row.typeCodeHesab),
                        row.ID_Level1, "", "", "", 0, 0, 0, "", "", "",
                        row.ID_Level2, "", "", "", 0, 0, 0, "", "", "",
                        row.ID_Level3, "", "", "", 0, 0, 0, "", "", "", "", "", "",
                        Utilities.clsMath.val_double(row.MablagAshari), null,
                        db == null ? null : db.roozs, null, "", ""
                        );
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozRow", TSpan);
            }
            #endregion
            #region ========================================== DstFactor.chekheader =====================================================
            // Only added or modified cheque headers are written. Old and new keys start out equal,
            // and TypeChek is derived from d_p through GetED_P.
            foreach (DstFactor.chekheaderRow row in dstFactor.chekheader)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    StruPkChek OldPkChek = new StruPkChek();
                    StruPkChek NewPkChek = new StruPkChek();

                    NewPkChek.radif_ch = OldPkChek.radif_ch = row.radif_ch;
                    NewPkChek.TypeChek = OldPkChek.TypeChek = new clsUTChekHeader().GetED_P(row.d_p, true);
                    NewPkChek.doreh = OldPkChek.doreh = row.doreh;
                    NewPkChek.mem = OldPkChek.mem = row.mem;

                    while (true)
                    {
                        try
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                objDBChekHeader.Insert(row.radif_ch, row.d_p, row.doreh, row.shobe,
                                    (long)row.number, row.SayadNumber, row.date_ch, (long)row.mablag, row.sh_hesab,
                                    row.mem, row.ElectronicCheck, row.chek_Serial, 0, null, Event_ID, false, null, db == null ? null : db.chekheaders, "");
                            }

                            else if (row.RowState == DataRowState.Modified)
                            {
                                objDBChekHeader.Update(Utilities.clsMath.val_int(row["radif_ch", DataRowVersion.Original]),
                                    row["d_p", DataRowVersion.Original].ToString(), Utilities.clsMath.val_Byte(row["doreh", DataRowVersion.Original]),
                                    NewPkChek.radif_ch, NewPkChek.TypeChek.ToString(), Utilities.clsMath.val_Byte(NewPkChek.doreh),
                                    Utilities.clsMath.val_long(row.number), row.SayadNumber, row.date_ch, Utilities.clsMath.val_long(row.mablag),
                                    Event_ID,
                                    row.shobe, row.sh_hesab, row.mem, row.BusyUser, row.chek_Serial, row.ElectronicCheck, null, db == null ? null : db.chekheaders);
                            }
                            // Every successfully written cheque adds an old/new key pair. Both
                            // lists are created together the first time.
                            if (ChangeSave.ObjChangeChek == null)
                                ChangeSave.ObjChangeChek = new clsChangeSaveChek();
                            if (ChangeSave.ObjChangeChek.OldCheks == null)
                            {
                                ChangeSave.ObjChangeChek.OldCheks = new List<StruPkChek>();
                                ChangeSave.ObjChangeChek.NewCheks = new List<StruPkChek>();
                            }
                            ChangeSave.ObjChangeChek.OldCheks.Add(OldPkChek);
                            ChangeSave.ObjChangeChek.NewCheks.Add(NewPkChek);
                            // When a duplicate forced a new radif_ch, the cheque's description in
                            // the ledger document is updated with the new key, date and number.
                            if (NewPkChek.radif_ch != OldPkChek.radif_ch)
                            {
                                clsDBChekEditDelete objDBChekEditDelete = new clsDBChekEditDelete();
                                objDBChekEditDelete.UpDateSharhChekFroSanad((decimal)San_No_InsExForUpd, dstFactor,
                                    NewPkChek, row.date_ch, (long)row.number);
                            }
                        }
                        catch (System.Data.SqlClient.SqlException ERO)
                        {
                            if (ERO.Number == 2627)//for PrimaryKey
                            {
                                var Error = new List<string>();
                                // The new radif_ch is written into the data set row and into
                                // NewPkChek, while OldPkChek keeps the original. A result of 0
                                // ends the save with false.
                                row.radif_ch = NewPkChek.radif_ch =
                                    objDBSelects.GetMaxRadifChek(out Error, OldPkChek.TypeChek,
                                    (byte)OldPkChek.doreh, dstFactor.chekheader, db);
                                if (NewPkChek.radif_ch == 0)
                                    return false;
                                //
                            }
                            else
                            {
                                throw;
                            }
                            continue;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        break;
                    }

                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekheaderRow", TSpan);
            #endregion
            #region ========================================== DstFactor.chekamaliat =====================================================
            foreach (DstFactor.chekamaliatRow row in dstFactor.chekamaliat)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // An added operation gets a row index from the database only when a context is
                    // present and its own RowIndex is not positive.
                    if (db != null && row.RowIndex <= 0)
                    {
                        row.RowIndex = objDBChekAmaliat.GetMaxRowIndexDtChek(db);
                    }
                    objDBChekAmaliat.Insert(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat,
                        row.UserID, row.Time_Log, row.DateAmaliat, row.barat, 0, row.IsIDSubstationNull() ? (byte)0 : row.IDSubstation, row.SayadCode, row.SayadName, row.BusyUser, null, Event_ID, false, db == null ? null : db.chekamaliats, row.RowIndex);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // The same key is passed as old and new. Only the non-key fields (user, time,
                    // date, barat, Sayad fields, BusyUser) change.
                    objDBChekAmaliat.Update(
                            row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.radif_ch, row.d_p, row.doreh,
                        row.Amaliat, row.RadifAmaliat, row.UserID, row.Time_Log, row.DateAmaliat, row.barat,
                         row.SayadCode, row.SayadName, row.BusyUser,
                            Event_ID, Ex: db == null ? null : db.chekamaliats);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliatRow", TSpan);
            #endregion
            #region =========================================== DstFactor.chekamaliatType ====================================================
            foreach (DstFactor.chekamaliatTypeRow row in dstFactor.chekamaliatType)
            {
                if (row.RowState == DataRowState.Added)
                {
                    objDBChekAmaliatType.Insert(row.radif_ch, row.d_p, row.doreh,
                        row.Amaliat, row.RadifAmaliat, row.TypeRadif, 0, null, Event_ID, false, db == null ? null : db.chekamaliattypes);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objDBChekAmaliatType.Update(
                        row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.radif_ch, row.d_p, row.doreh,
                        row.Amaliat, row.RadifAmaliat, row.TypeRadif, Event_ID, db == null ? null : db.chekamaliattypes);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliatTypeRow", TSpan);
            #endregion
            #region ============================ DstFactor.chekamaliathesab =================================================
            // This maps each newly inserted account row's recIndex to the id the database
            // returned. An added row whose AftIndexAH is negative points at an earlier row added
            // in this same save.
            dicIndexAH_Chek = new Dictionary<long, long>();
            //
            foreach (DstFactor.chekamaliathesabRow row in dstFactor.chekamaliathesab)
            {
                if (row.RowState == DataRowState.Added)
                {
                    long AftIndexAH1 = row.AftIndexAH;
                    // A negative reference is replaced by the stored id of the row it names. For
                    // example, a row with recIndex -3 inserted as id 120 makes a later AftIndexAH
                    // -3 become 120. An unknown key gives 0, because TryGetValue sets its output
                    // to 0 when it misses.
                    if (AftIndexAH1 < 0)
                        dicIndexAH_Chek.TryGetValue(row.AftIndexAH, out AftIndexAH1);
                    //
                    long ID = objDBChekAmaliatHesab.Insert(row.radif_ch, row.d_p, row.doreh, row.Amaliat,
                        row.RadifAmaliat, row.TypeRadif, (long)row.CodeHesab, "", 0, 0, AftIndexAH1, null, Event_ID,
                        tb: db == null ? null : db.chekamaliathesabs);
                    // Add throws on a repeated recIndex. The mapping also only works for
                    // references to rows that come earlier in table order.
                    dicIndexAH_Chek.Add(row.recIndex, ID);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objDBChekAmaliatHesab.Update(
                        row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.radif_ch, row.d_p, row.doreh,
                        row.Amaliat, row.RadifAmaliat, row.TypeRadif, (long)row.CodeHesab, "", 0, Event_ID, null, db == null ? null : db.chekamaliathesabs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekamaliathesabRow", TSpan);
            #endregion
            #region ================================== DstFactor.cheklevel =====================================================
            // Cheque levels use the same scheme as the account rows: negative AftIndexL values are
            // resolved through the ids stored for earlier rows added in this loop.
            Dictionary<long, long> dicIndexL_Chek = new Dictionary<long, long>();

            foreach (DstFactor.cheklevelRow row in dstFactor.cheklevel)
            {
                if (row.RowState == DataRowState.Added)
                {
                    long AftIndexL1 = row.AftIndexL;
                    // An unresolved negative reference becomes 0. This is again TryGetValue's miss
                    // result.
                    if (AftIndexL1 < 0)
                        dicIndexL_Chek.TryGetValue(row.AftIndexL, out AftIndexL1);
                    //
                    long ID = objDBChekLevel.Insert(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif,
                        row.level, row.ID_level, 0, AftIndexL1, null, Event_ID, 0, 0, "", "", "", "", "", "", "", 0, null, db == null ? null : db.cheklevels);
                    dicIndexL_Chek.Add(row.recIndex, ID);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objDBChekLevel.Update(
                        row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.level, row.radif_ch, row.d_p, row.doreh,
                        row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.level, row.IDLevelAfloat, Event_ID, null, null, db == null ? null : db.cheklevels);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.cheklevelRow", TSpan);
            #endregion
            #region ============================= DstFactor.chekrooz ======================================================
            // Added links go to the final document number and the row's Radif. Modified links may
            // keep their old position, as worked out below.
            foreach (DstFactor.chekroozRow row in dstFactor.chekrooz)
            {
                if (row.RowState == DataRowState.Added)
                {
                    objDBChekRooz.Insert(row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif,
                        San_No_InsExForUpd, Utilities.clsMath.val_int(row.Radif), 0, null,
                        Event_ID, db == null ? null : db.chekroozs);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    #region check new_sanadrooz and new_sanadradif
                    int New_Sanadrooz = San_No_InsExForUpd;
                    int New_SanadRadif = Utilities.clsMath.val_int(row.Radif);
                    // The original san_no and radif are read through the rooz table's column
                    // names. This relies on chekrooz having columns with the same names.
                    int OldSanadrooz = Utilities.clsMath.val_int(row[dstFactor.rooz.san_noColumn.ColumnName, DataRowVersion.Original]);
                    int OldSanadradif = Utilities.clsMath.val_int(row[dstFactor.rooz.radifColumn.ColumnName, DataRowVersion.Original]);
                    //
                    var ListOriginalRecord = ListRowRoozForUpdateAfterUpdate.Where(p =>
                        p.NewSan_on == OldSanadrooz && p.NewRadif == OldSanadradif).ToList();
                    // If the old position belongs to a deleted ledger row, or to a modified one
                    // that kept its place, the link keeps its old san_no and radif. Otherwise it
                    // follows the row to the final document number.
                    if (ListOriginalRecord.Any())
                    {
                        New_Sanadrooz = OldSanadrooz;
                        New_SanadRadif = OldSanadradif;
                    }
                    #endregion
                    objDBChekRooz.Update(
                        row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, New_Sanadrooz, New_SanadRadif,
                        row.radif_ch, row.d_p, row.doreh, row.Amaliat, row.RadifAmaliat, row.TypeRadif, row.san_no,
                        Utilities.clsMath.val_int(row.Radif), Event_ID, null, db == null ? null : db.chekroozs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.chekroozRow", TSpan);
            #endregion

            #endregion
            #region ============= Delete_Rooz ==========================================================================
            // This second pass runs after every update and insert, with IsDeleteInDRuz true and no
            // table argument, over the same Dr_Current and deleted positions as the first.
            objDBRooz.DeleteRooz(Dr_Current, ListRowRoozForDeleteAfterUpdate, IsDeleteInDRuz: true);
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("objDBRooz.DeleteRooz", TSpan);
            #endregion
            #region ============================= DstFactor.VamDarPar ======================================================
            foreach (DstFactor.VamDarParRow row in dstFactor.VamDarPar)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    // Column names are used to read the original id and type of a modified loan.
                    string IDVam = dstFactor.VamDarPar.IDVamColumn.ColumnName,
                        TypeVam = dstFactor.VamDarPar.TypeVamColumn.ColumnName;

                    // The loan id starts as the row's own. It is replaced by the stored maximum +
                    // 1 for its type whenever a duplicate key is hit.
                    int AftIndexVamDarPar = row.IDVam;
                    while (true)
                    {
                        try
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                objDBVamDarPar.INSERT(AftIndexVamDarPar, row.TypeVam, row.dateVam,
                                    row.Mablag, row.dar_sud, row.TedadGest, row.TedadRuz,
                                    row.sharhVam, null, 0, false, (EnDarParProfitType)row.profitType, false, db == null ? null : db.vamdarpars);
                            }
                            else if (row.RowState == DataRowState.Modified)
                            {
                                objDBVamDarPar.UPDATE(Utilities.clsMath.val_int(row[IDVam, DataRowVersion.Original]),
                                    Utilities.clsMath.val_Byte(row[TypeVam, DataRowVersion.Original]),
                                    AftIndexVamDarPar, row.TypeVam, row.dateVam,
                                    row.Mablag, row.dar_sud, row.TedadGest, row.TedadRuz,
                                    row.sharhVam, null, 0, null, (EnDarParProfitType)row.profitType, db == null ? null : db.vamdarpars);
                            }
                            // objChangeVam is overwritten for each loan written, so after the loop
                            // it describes only the last one.
                            if (ChangeSave.objChangeVam == null)
                                ChangeSave.objChangeVam = new clsChangeSaveVam();
                            ChangeSave.objChangeVam.oldIDVam = row.IDVam;
                            ChangeSave.objChangeVam.IDVam = AftIndexVamDarPar;
                            ChangeSave.objChangeVam.EDarParVam = (EnDarParVam)row.TypeVam;
                            // The data set row takes the renumbered id. The reported oldIDVam was
                            // read just before this assignment.
                            if (AftIndexVamDarPar != row.IDVam)
                                row.IDVam = AftIndexVamDarPar;
                        }
                        catch (Exception ex)
                        {
                            if (ex is SqlException && (ex as SqlException).Number == 2627)
                            {
                                // Only a SQL duplicate-key error is retried. Any other exception
                                // is rethrown.
                                AftIndexVamDarPar = objDBVamDarPar.GetMaxID((EnDarParVam)row.TypeVam, db) + 1;
                                continue;
                            }
                            else
                                throw;
                        }
                        break;
                    }
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParRow", TSpan);
            #endregion
            #region ================================ DstFactor.VamDarParHesab =============================================
            foreach (DstFactor.VamDarParHesabRow item in dstFactor.VamDarParHesab)
            {
                if (item.RowState == DataRowState.Added)
                {
                    objDBVamDarParHesab.INSERT(item.IDVam, item.TypeVam, item.TypeCode,
                        item.CodeHesab, null, "", db == null ? null : db.vamdarparhesabs);
                }
                else if (item.RowState == DataRowState.Modified)
                {
                    // GetPropertName turns each property expression into its name, which is used
                    // as the column name. This works because the typed row's properties carry
                    // their columns' names.
                    string IDVam = Utilities.clsStaticFunction.GetPropertName(() => item.IDVam);
                    string TypeVam = Utilities.clsStaticFunction.GetPropertName(() => item.TypeVam);
                    string TypeCode = Utilities.clsStaticFunction.GetPropertName(() => item.TypeCode);
                    string CodeHesab = Utilities.clsStaticFunction.GetPropertName(() => item.CodeHesab);
                    objDBVamDarParHesab.UPDATE(Utilities.clsMath.val_int(item[IDVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeCode, DataRowVersion.Original]),
                        Utilities.clsMath.val_Decimal(item[CodeHesab, DataRowVersion.Original]),
                        item.IDVam, item.TypeVam, item.TypeCode, item.CodeHesab, null, "",
                        db == null ? null : db.vamdarparhesabs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParHesabRow", TSpan);
            #endregion
            #region ============================ DstFactor.VamDarParRooz =================================================
            foreach (DstFactor.VamDarParRoozRow item in dstFactor.VamDarParRooz)
            {
                if (item.RowState == DataRowState.Added)
                {
                    // Loan-document links are inserted and updated with the final document number,
                    // not the row's own san_no.
                    objDBVamDarParRooz.Insert(item.IDVam, item.TypeVam, San_No_InsExForUpd,
                        null, db == null ? null : db.vamdarparroozs);
                }
                else if (item.RowState == DataRowState.Modified)
                {
                    string IDVam = Utilities.clsStaticFunction.GetPropertName(() => item.IDVam);
                    string TypeVam = Utilities.clsStaticFunction.GetPropertName(() => item.TypeVam);
                    string san_no = Utilities.clsStaticFunction.GetPropertName(() => item.san_no);

                    objDBVamDarParRooz.UpDate(Utilities.clsMath.val_int(item[IDVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Decimal(item[san_no, DataRowVersion.Original]), item.IDVam,
                        item.TypeVam, San_No_InsExForUpd, db == null ? null : db.vamdarparroozs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParRoozRow", TSpan);
            #endregion
            #region =========================== DstFactor.VamDarParDetail ============================================================
            foreach (DstFactor.VamDarParDetailRow item in dstFactor.VamDarParDetail)
            {
                if (item.RowState == DataRowState.Added)
                {
                    objDBVamDarParDetail.Insert(item.IDVam, item.TypeVam, item.RadifVam, item.MablagGest, item.dateGhest, null, 0
                        , false, item.MablagDarPar
                        , db == null ? null : db.vamdarpardetails);
                }
                else if (item.RowState == DataRowState.Modified)
                {
                    string IDVam = Utilities.clsStaticFunction.GetPropertName(() => item.IDVam);
                    string TypeVam = Utilities.clsStaticFunction.GetPropertName(() => item.TypeVam);
                    string RadifVam = Utilities.clsStaticFunction.GetPropertName(() => item.RadifVam);

                    objDBVamDarParDetail.UpDate(Utilities.clsMath.val_int(item[IDVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_int(item[RadifVam, DataRowVersion.Original]), item.IDVam,
                        item.TypeVam, item.RadifVam, item.MablagGest, item.dateGhest, item.MablagDarPar,
                        null, 0,
                        db == null ? null : db.vamdarpardetails);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParDetailRow", TSpan);
            #endregion
            #region ======================= DstFactor.VamDarParDetailRooz ================================================================
            foreach (DstFactor.VamDarParDetailRoozRow item in dstFactor.VamDarParDetailRooz)
            {
                if (item.RowState == DataRowState.Added)
                {
                    // The id comes from GetMaxID and is passed straight to Insert. Each added row
                    // makes its own GetMaxID call.
                    long ID = objDBVamDarParDetailRooz.GetMaxID(db);
                    objDBVamDarParDetailRooz.Insert(ID, item.IDVam, item.TypeVam, item.RadifVam, San_No_InsExForUpd, item.Radif, item.dateVOsPar, null, 0, false,
                        db == null ? null : db.vamdarpardetailroozs);
                }
                else if (item.RowState == DataRowState.Modified)
                {
                    string IDVam = Utilities.clsStaticFunction.GetPropertName(() => item.IDVam);
                    string TypeVam = Utilities.clsStaticFunction.GetPropertName(() => item.TypeVam);
                    string RadifVam = Utilities.clsStaticFunction.GetPropertName(() => item.RadifVam);
                    string san_no = Utilities.clsStaticFunction.GetPropertName(() => item.san_no);
                    string Radif = Utilities.clsStaticFunction.GetPropertName(() => item.Radif);

                    objDBVamDarParDetailRooz.UpDate(Utilities.clsMath.val_int(item[IDVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_int(item[RadifVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Decimal(item[san_no, DataRowVersion.Original]),
                        Utilities.clsMath.val_Decimal(item[Radif, DataRowVersion.Original]),
                    item.IDVam, item.TypeVam, item.RadifVam, San_No_InsExForUpd, item.Radif, item.dateVOsPar,
                        null, 0, null,
                        db == null ? null : db.vamdarpardetailroozs);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParDetailRoozRow", TSpan);
            #endregion
            #region ============================== DstFactor.VamDarParChek ============================================
            foreach (DstFactor.VamDarParChekRow item in dstFactor.VamDarParChek)
            {
                if (item.RowState == DataRowState.Added)
                {
                    objDBVamDarParChek.Insert(item.IDVam, item.TypeVam, item.radif_ch, item.d_p, item.doreh, tb: db == null ? null : db.vamdarparcheks);
                }
                else if (item.RowState == DataRowState.Modified)
                {
                    string IDVam = Utilities.clsStaticFunction.GetPropertName(() => item.IDVam);
                    string TypeVam = Utilities.clsStaticFunction.GetPropertName(() => item.TypeVam);
                    string radif_ch = Utilities.clsStaticFunction.GetPropertName(() => item.radif_ch);
                    string d_p = Utilities.clsStaticFunction.GetPropertName(() => item.d_p);
                    string doreh = Utilities.clsStaticFunction.GetPropertName(() => item.doreh);
                    objDBVamDarParChek.UpDate(Utilities.clsMath.val_int(item[IDVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_Byte(item[TypeVam, DataRowVersion.Original]),
                        Utilities.clsMath.val_int(item[radif_ch, DataRowVersion.Original]),
                        item[d_p, DataRowVersion.Original].ToString(),
                        Utilities.clsMath.val_Decimal(item[doreh, DataRowVersion.Original]),
                        item.IDVam, item.TypeVam, item.radif_ch, item.d_p, item.doreh, null, db == null ? null : db.vamdarparcheks);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.VamDarParChekRow", TSpan);
            #endregion
            #region ============================ DstFactor.roozuser ===================================================
            foreach (DstFactor.roozuserRow row in dstFactor.roozuser)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // Added and modified user stamps get the final document number. They also get
                    // Count_userid, which by now counts the ledger rows updated above.
                    objDBRoozUser.Insert(San_No_InsExForUpd, row.userID, row.Time, row.TypeSabt, row.Date, Event_ID,
                       Count_userid, null, db == null ? null : db.roozusers);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    objDBRoozUser.Update(
                        Utilities.clsMath.val_int(row["san_no", DataRowVersion.Original]),
                        Utilities.clsMath.val_int(row["TypeSabt", DataRowVersion.Original]),
                        San_No_InsExForUpd, row.userID, row.Time, Utilities.clsMath.val_long(row.TypeSabt), row.Date, Event_ID, Count_userid,
                        null, null, db == null ? null : db.roozusers, null);
                }
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.roozuserRow", TSpan);
            #endregion

            // Modified factor items are collected with their original radif, kh_for and factor.
            // They then move to the final factor number, in the same collision-avoiding order used
            // for ledger rows.
            List<clsRowFactorForUpdate> ListRowFactorForUpdate = new List<clsRowFactorForUpdate>();
            //
            DstFactor.factorDataTable Dt_FactorModified = (DstFactor.factorDataTable)dstFactor.factor.GetChanges(DataRowState.Modified);
            if (Dt_FactorModified != null)
            {
                foreach (DstFactor.factorRow modifiedFactorRow in Dt_FactorModified.Rows)
                {
                    clsRowFactorForUpdate EslRozRowForUpdate = new clsRowFactorForUpdate();
                    // The original key is read from the copied row's Original version through the
                    // factor table's column names.
                    EslRozRowForUpdate.OldRadif = Utilities.clsMath.val_Decimal(modifiedFactorRow[dstFactor.factor.radifColumn.ColumnName,
                        DataRowVersion.Original]);
                    EslRozRowForUpdate.Oldkh_for = Utilities.clsMath.val_Decimal(modifiedFactorRow[dstFactor.factor.kh_forColumn.ColumnName,
                        DataRowVersion.Original]);
                    EslRozRowForUpdate.Oldfactor = Utilities.clsMath.val_Decimal(modifiedFactorRow[dstFactor.factor.factorColumn.ColumnName,
                        DataRowVersion.Original]);
                    //
                    EslRozRowForUpdate.NewRadif = modifiedFactorRow.radif;
                    EslRozRowForUpdate.NewKh_for = modifiedFactorRow.kh_for;
                    // Every modified item moves to the final factor number, whatever factor it
                    // came from.
                    EslRozRowForUpdate.Newfactor = NewFactor_InsExForUpd;
                    //
                    EslRozRowForUpdate.Recindex = modifiedFactorRow.recIndex;
                    EslRozRowForUpdate.Dr = modifiedFactorRow;
                    ListRowFactorForUpdate.Add(EslRozRowForUpdate);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorRow", TSpan);
                //
                #region for_update_Esl

                while (ListRowFactorForUpdate.Count != 0)
                {
                    // An item goes first only when no pending item still holds its new radif as an
                    // old radif. If all are blocked, all are tried and duplicate-key failures stay
                    // pending.
                    List<clsRowFactorForUpdate> first = ListRowFactorForUpdate.Where(p =>
                    !(ListRowFactorForUpdate.Contains(p, new LambdaComparer<clsRowFactorForUpdate>((x, y) => x.OldRadif == y.NewRadif)))).ToList();

                    if (!first.Any())
                    {
                        first = ListRowFactorForUpdate.Select(p => p).ToList();
                    }

                    foreach (clsRowFactorForUpdate row in first)
                    {
                        try
                        {
                            // Memo fields have the text "(old factor)" replaced with "(new
                            // factor)". For example, factor 120 becoming 125 turns "Ref (120)"
                            // into "Ref (125)". A parent_kh_for or parent_factor of 0 keeps the
                            // row's own value. The final sh_ttl and daily number go to every item.
                            objDBFactor.Update(Utilities.clsMath.val_int(row.NewKh_for), NewFactor_InsExForUpd, Event_ID, row.Dr.Event_Row,
                                                        Utilities.clsMath.val_int(row.OldRadif), row.Dr.kh_for,
                                                        Utilities.clsMath.val_int(row.Dr.code_cala), NewFactor_InsExForUpd, row.Dr.sh_san_f, (long)row.Dr.code_kf, (double)row.Dr.tedad,
                                                        (double)row.Dr.price, row.Dr.mem5,
                                                        row.Dr.mem.Replace("(" + row.Dr.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                        row.Dr.mem2.Replace("(" + row.Dr.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                        row.Dr.mem3.Replace("(" + row.Dr.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                        (long)row.Dr.taraff, row.Dr.sharhh, row.Dr.sharhh2, (int)row.Dr.anbar, (int)row.Dr.vo_kh,
                                                        row.Dr.mem4.Replace("(" + row.Dr.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                        (int)row.Dr.bargg, (int)row.Dr.code_ser, (int)row.Dr.other, (int)row.Dr.ttoll,
                                                        max_SH_TTL,
                                                        (int)row.Dr.baste, (double)row.Dr.modat, null, (long)row.Dr.takkh, Utilities.clsMath.val_int(
                                                        row.Dr.reval), (int)row.Dr.sh_rel, row.Dr.code_kkk.ToString(), (long)row.Dr.code_other, row.Dr.gotr,
                                                        row.Dr.tull, row.Dr.arzz, row.Dr.mass, (int)row.Dr.barname,
                                                        (int)row.Dr.baskul, row.Dr.kamun.ToString(), row.Dr.rann, (int)row.Dr.madan, row.Dr.gatee,
                                                        row.Dr.fi_ker, row.Dr.anaam, (long)row.Dr.cod_rann, (int)row.Dr.amat, (long)row.Dr.kod_for, (double)row.Dr.dars_bas,
                                                        row.Dr.Time_Log.ToString(), "", new_factorrooz, (int)row.Dr.synehKar, Utilities.clsMath.val_int(
                                                        row.NewRadif), (double)row.Dr.Porsant,
                                                        (double)row.Dr.maliat, (double)row.Dr.avarez, (long)row.Dr.takkhHF, row.Dr.mem6,
                                                        (int)row.Dr.ID_Level1,
                                                        (int)row.Dr.ID_Level2,
                                                        (int)row.Dr.ID_Level3,
                                                        row.Dr.mem7, row.Dr.date2,
                                                        default(double?),
                                                        row.Dr.TedadInOut, parent_kh_for == 0 ? row.Dr.parent_kh_for : parent_kh_for,
                                                        parent_factor == 0 ? row.Dr.parent_factor : parent_factor,
                                                        row.Dr.parent_radif,
                                                        row.Dr.ZaribGotr, row.Dr.Cost, row.Dr.TypeRadif,
                                                        row.Dr.GoodsUnit_IDChild, row.Dr.CurrencyValue, row.Dr.RialValue, row.Dr.NetWeight, row.Dr.IDHag,
                                     Ex: db == null ? null : db.factors);
                            // Only successful updates are counted and removed. A duplicate key
                            // leaves the item for the next round.
                            Count_userid += 1;
                            ListRowFactorForUpdate.Remove(row);
                        }
                        catch (SqlException error)
                        {
                            if (error.Number != 2627)//for Primarykey_cin
                                throw;
                        }
                        catch (Exception)
                        {
                            throw;
                        }

                    }
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("while (ListRowFactorForUpdate.Count != 0)", TSpan);

            }
            #endregion

            #region for_delete_insert_Factor

            // Added items are inserted under the final factor number, with the same memo rewrite
            // and parent rules as the updates above.
            DstFactor.factorDataTable New_Dt_Factor = (DstFactor.factorDataTable)dstFactor.factor.GetChanges(DataRowState.Added);
            if (New_Dt_Factor != null)
            {
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("Before foreach (DstFactor.factorRow", TSpan);
                //
                foreach (DstFactor.factorRow row in New_Dt_Factor.Rows)
                {
                    objDBFactor.Insert(row.kh_for, (decimal)Utilities.clsMath.val_int(row.code_cala), NewFactor_InsExForUpd, row.sh_san_f, (long)row.code_kf,
                        (double)row.tedad,
                                                    (double)row.price, row.mem5,
                                                    row.mem.Replace("(" + row.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                    row.mem2.Replace("(" + row.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                    row.mem3.Replace("(" + row.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                    (long)row.taraff, row.sharhh, row.sharhh2, (int)row.anbar, (int)row.vo_kh,
                                                    row.mem4.Replace("(" + row.factor + ")", "(" + NewFactor_InsExForUpd.ToString() + ")"),
                                                    (int)row.bargg, (int)row.code_ser, (int)row.other, (int)row.ttoll, max_SH_TTL, (int)row.baste, (double)row.modat, (long)row.takkh,
                                                    Utilities.clsMath.val_int(row.reval), (int)row.sh_rel, row.code_kkk.ToString(), (long)row.code_other, row.gotr,
                                                    row.tull, row.arzz, row.mass, (int)row.barname, (int)row.baskul, row.kamun.ToString(), row.rann, (int)row.madan, row.gatee,
                                                    row.fi_ker, row.anaam, (long)row.cod_rann, (int)row.amat, (long)row.kod_for, (double)row.dars_bas,
                                                    row.Time_Log.ToString(), "", new_factorrooz, (int)row.synehKar, Utilities.clsMath.val_int(row.radif), (double)row.Porsant,
                                                    (double)row.maliat, (double)row.avarez, (long)row.takkhHF, row.mem6,
                                                    Event_ID, row.Event_Row,
                                                     row.ID_Level1,
                                                     row.ID_Level2,
                                                     row.ID_Level3,
                                                    row.mem7, row.date2,
                                                     row.TedadInOut, parent_kh_for == 0 ? row.parent_kh_for : parent_kh_for,
                                                     parent_factor == 0 ? row.parent_factor : parent_factor,
                                                     row.parent_radif,
                                                     row.ZaribGotr, row.LastPriceKh, row.Cost, row.TypeRadif, row.RecordID,
                                                     row.GoodsUnit_IDChild, row.CurrencyValue, row.RialValue, row.NetWeight, row.IDHag,
                     Ex: db == null ? null : db.factors, AftIndexChenge: true);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("After foreach (DstFactor.factorRow", TSpan);
            }
            #endregion

            #region ============================ DstFactor.tozih ===============================================

            // The counter restarts at 1 and advances for every description row, written or not.
            // For example, the third row in the snapshot is numbered 3 even if the first two were
            // unchanged.
            Count_userid = 1;
            foreach (DstFactor.tozihRow row in drwTozih)
            {
                #region Insert_tmp_raporDrTozih_R5
                if (row.RowState == DataRowState.Added)
                {
                    objDBTozih.Insert(Event_ID, Count_userid, //dar sourat afzodne tozih
                        row.kh_for, NewFactor_InsExForUpd, row.seri, row.codeRahgiri,
                        Utilities.clsMath.val_int(clsPublicUtilityVariable.point), row.radif, null, db == null ? null : db.tozihs);
                }
                #endregion
                Count_userid += 1;
            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.tozihRow", TSpan);


            #endregion
            #region============================= ClienteleclubPrestigeFactorHeader =============================
            foreach (DstFactor.ClienteleclubPrestigeFactorHeaderRow row in drwClienteleclubPrestigeFactorHeader)
            {
                // A row still pointing at the factor's original number is redirected to the final
                // one. Modified rows are updated by their original ID with the row's own factor
                // value.
                if (row.RowState == DataRowState.Added)
                    objDBClienteleclubPrestigeFactorHeader.Insert(row.ID, row.CCP_ID, row.kh_for,
                        row.factor == OldFactor_InsExForUpd ? NewFactor_InsExForUpd : row.factor, row.UsePrice,
                        null, null);
                else if (row.RowState == DataRowState.Modified)
                    objDBClienteleclubPrestigeFactorHeader.Update(Utilities.clsMath.val_long(row["ID", DataRowVersion.Original]), row.ID, row.CCP_ID, row.kh_for,
                        row.factor, row.UsePrice, null);

            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.clienteleclubprestigeHeaderRow", TSpan);
            #endregion
            #region============================= ClienteleclubPrestigeFactor =============================
            foreach (DstFactor.clienteleclubprestigefactorRow row in drwclienteleclubprestigefactors)
            {
                // The same redirect applies to item-level prestige rows. For example, factor 120
                // renumbered to 125 stores 125.
                if (row.RowState == DataRowState.Added)
                    objDBClienteleclubPrestigeFactor.Insert(row.ID, row.CCP_ID, row.kh_for,
                        row.factor == OldFactor_InsExForUpd ? NewFactor_InsExForUpd : row.factor, row.radif, row.UsePrice, null, null);
                else if (row.RowState == DataRowState.Modified)
                    objDBClienteleclubPrestigeFactor.Update(Utilities.clsMath.val_long(row["ID", DataRowVersion.Original]), row.ID, row.CCP_ID, row.kh_for,
                        row.factor, row.radif, row.UsePrice, null);

            }
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.clienteleclubprestigeRow", TSpan);
            #endregion

            #region ============================ DstFactor.FactorAvamel ===============================================
            // Only added factor-level rows are written, under the final factor number.
            if (dstFactor.factoravamel != null && drwFactorAvamel.Length > 0)
            {
                foreach (DstFactor.factoravamelRow row in drwFactorAvamel)
                {
                    if (row.RowState == DataRowState.Added)//KalaChange
                    {
                        objDBFactorAvamel.Insert(Event_ID, 0, row.Avamel_ID, NewFactor_InsExForUpd,
                            Utilities.clsMath.val_int(row.factor_kh_for), row.value, row.mablagh, row.Bed_Code, row.Bes_Code, row.Type, row.DefaultValue,
                            row.Sharh, row.code_cala, null, db == null ? null : db.factoravamels);
                        Count_userid += 1;
                    }
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelRow", TSpan);
            }
            #endregion
            #region ============================ DstFactor.FactorAvamelRadifi ===============================================
            if (dstFactor.factoravamelradifi != null && drwFactorAvamelRadifi.Length > 0)
            {
                // avmID is taken from the first row's ID and then reused for every later row.
                // Count_userid restarts at 1 and numbers the rows that are inserted.
                int avmID = 0;
                Count_userid = 1;
                foreach (DstFactor.factoravamelradifiRow row in drwFactorAvamelRadifi)
                {
                    if (avmID == 0)
                        avmID = Utilities.clsMath.val_int(row["ID"]);
                    while (true)
                    {
                        try
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                objDBFactorAvamelRadifi.Insert(Event_ID, Count_userid, avmID, row.Avamel_ID, NewFactor_InsExForUpd,
                                    Utilities.clsMath.val_int(row.factor_kh_for), Utilities.clsMath.val_int(row.factor_radif), row.mablagh, db == null ? null : db.factoravamelradifis);
                                Count_userid += 1;
                            }
                        }
                        catch (SqlException ERO)
                        {
                            // On a duplicate key, avmID becomes MAX(ID) + 1. It is read directly
                            // from the factoravamelradifi table through clsDAL rather than through
                            // the data context.
                            if (ERO.Number == 2627)
                            {
                                object maxID = null;
                                Query = "select MAX(ID) from factoravamelradifi ";
                                clsDAL._DoScalar(ref maxID, Query);
                                avmID = Utilities.clsMath.val_int(maxID) + 1;
                            }
                            else
                            {
                                throw;
                            }
                            continue;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        break;
                    }

                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelradifiRow", TSpan);
            }
            #endregion
            #region ============================ DstFactor.factoravamelrooz ===============================================
            if (dstFactor.factoravamelrooz != null && drwFactorAvamelRooz.Length > 0)
            {
                foreach (DstFactor.factoravamelroozRow row in drwFactorAvamelRooz)
                {
                    if (row.RowState == DataRowState.Added)//KalaChange
                        objDBFactorAvamelRooz.Insert(row.Avamel_ID, NewFactor_InsExForUpd, Utilities.clsMath.val_int(row.factor_kh_for),
                            San_No_InsExForUpd, Utilities.clsMath.val_int(row.radif), null, db == null ? null : db.factoravamelroozs);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factoravamelroozRow", TSpan);
            }
            #endregion
            #region==================================================DstFactor.FactorManufactoringFormula==========================================
            // Added formulas go to the final factor number. A modified one is located by its
            // original CodeFormul and rewritten with the current formula under the final factor
            // number.
            if (dstFactor.FactorManufactoringformula != null && drwFactorManufactoringformula.Length > 0)
            {
                foreach (DstFactor.FactorManufactoringformulaRow row in drwFactorManufactoringformula)
                {
                    if (row.RowState == DataRowState.Added)
                        objDBFactorManufactoringformula.Insert(Utilities.clsMath.val_int(row.kh_for), NewFactor_InsExForUpd,
                            Utilities.clsMath.val_int(row.radif), row.CodeFormul, null, db == null ? null : db.factormanufactoringformulas);
                    else if (row.RowState == DataRowState.Modified)
                        objDBFactorManufactoringformula.Update(Utilities.clsMath.val_int(row.kh_for),
                            Utilities.clsMath.val_int(row.factor), Utilities.clsMath.val_int(row.radif),
                            Utilities.clsMath.val_int(row[dstFactor.FactorManufactoringformula.CodeFormulColumn.ColumnName, DataRowVersion.Original]),
                            Utilities.clsMath.val_int(row.kh_for), NewFactor_InsExForUpd, Utilities.clsMath.val_int(row.radif), row.CodeFormul, null, db == null ? null : db.factormanufactoringformulas);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.FactorManufactoringFormulaRow", TSpan);

            }
            #endregion
            #region================================================= DstFactor.CostFactorMozdSarbar ==========================================
            // A modified cost row is located by its original Code_cala and moved to the final
            // factor number. The three numeric arguments are passed as 0.
            if (dstFactor.CostFactorMozdSarbar != null && drwCostFactorMozdSarbar.Length > 0)
            {
                foreach (DstFactor.CostFactorMozdSarbarRow row in drwCostFactorMozdSarbar)
                {
                    if (row.RowState == DataRowState.Added)
                        objDBCostFactorMozdSarbar.Insert(Utilities.clsMath.val_int(row.Kh_for), NewFactor_InsExForUpd,
                            Utilities.clsMath.val_int(row.Radif), Utilities.clsMath.val_int(row.Code_cala), row.CodeHesab, row.Mablag, (byte)row.Type, row.Date,
                            null, db == null ? null : db.costfactormozdsarbars);
                    else if (row.RowState == DataRowState.Modified)
                        objDBCostFactorMozdSarbar.Update(Utilities.clsMath.val_int(row.Kh_for),
                            Utilities.clsMath.val_int(row.Factor), Utilities.clsMath.val_int(row.Radif),
                            Utilities.clsMath.val_int(row[dstFactor.CostFactorMozdSarbar.Code_calaColumn.ColumnName, DataRowVersion.Original]),
                            Utilities.clsMath.val_int(row.Kh_for), NewFactor_InsExForUpd, Utilities.clsMath.val_int(row.Radif), row.Code_cala,
                            0, 0, 0,
                            null, null, db == null ? null : db.costfactormozdsarbars);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.CostFactorMozdSarbarRow", TSpan);

            }
            #endregion

            #region ============================= DstFactor.FactorCalaImage ==========================================================
            // A modified image link is located by its original CalaImage_ID and moved to the final
            // factor number.
            if (dstFactor.factorcalaimage != null && drwfactorcalaimage.Length > 0)
            {
                foreach (DstFactor.factorcalaimageRow row in drwfactorcalaimage)
                {
                    if (row.RowState == DataRowState.Added)
                        objDBFactorCalaImage.Insert(Utilities.clsMath.val_int(row.kh_for), NewFactor_InsExForUpd,
                            Utilities.clsMath.val_int(row.radif), row.CalaImage_ID, null, db == null ? null : db.factorcalaimages);
                    else if (row.RowState == DataRowState.Modified)
                        objDBFactorCalaImage.Update(Utilities.clsMath.val_int(row.kh_for),
                            Utilities.clsMath.val_int(row.factor), Utilities.clsMath.val_int(row.radif),
                            Utilities.clsMath.val_int(row[dstFactor.factorcalaimage.CalaImage_IDColumn.ColumnName, DataRowVersion.Original]),
                            Utilities.clsMath.val_int(row.kh_for), NewFactor_InsExForUpd, Utilities.clsMath.val_int(row.radif), row.CalaImage_ID,
                            null, db == null ? null : db.factorcalaimages);
                }
                if (objUTTimeSpan != null)
                    TSpan = objUTTimeSpan.createTimeList("foreach (DstFactor.factorcalaimageRow", TSpan);

            }
            #endregion

            #region ============================= CostOfGoodsSold ==========================================================
            // Stored warehouse prices for this factor are cleared first, keyed by HFactor's kh_for
            // and the final factor number. Then, for titles with Vo_kh 1, each BFactor row with
            // both prices above 0 is inserted again.
            if (dstFactor.BFactor != null && dstFactor.HFactor != null &&
            dstFactor.BFactor.Rows.Count > 0 && dstFactor.HFactor.Rows.Count > 0)
            {
                new clsDBPriceAnbardari().Delete(Utilities.clsMath.val_Decimal(dstFactor.HFactor.Rows[0]["kh_for"]),
                    (decimal)NewFactor_InsExForUpd);

                if (Title.Vo_kh == 1)
                    foreach (DstFactor.BFactorRow row in dstFactor.BFactor)
                    {
                        if (Utilities.clsMath.val_double(row.price1Anbardari) > 0
                            && Utilities.clsMath.val_double(row.price2Anbardari) > 0)
                            new clsDBPriceAnbardari().Insert(Title.Code, (decimal)NewFactor_InsExForUpd,
                                Utilities.clsMath.val_Decimal(row.radif),
                                Utilities.clsMath.val_Decimal(row.codeKalaFactor),
                                Utilities.clsMath.val_long(row.IDLevelAfloat),
                                row.price1Anbardari, Utilities.clsMath.val_double(row.price2Anbardari), db == null ? null : db.priceAnbardaris);
                    }
            }
            #endregion

            // The final factor number goes back to the caller through the ref parameter.
            parent_factor = NewFactor_InsExForUpd;

            #region ==================================== BFactor bayganiList BalanceFactor ==================================________
            if (lstBalanceFactorID != null && lstBalanceFactorID.Any())
            {
                clsDBBalanceFactor objDBBalanceFactor = new clsDBBalanceFactor();
                foreach (long ID in lstBalanceFactorID)
                {
                    // Each listed balance factor id is updated with false once the factor has been
                    // written.
                    objDBBalanceFactor.Update(ID, false);
                }
            }
            #endregion

            #region  ==================================== crmTodo ==============================________
            if (lstWorkflow != null && lstWorkflow.Any())
            {
                // The customer's phone id is looked up from the first HFactor row's code_kf and is
                // shared by every task created below.
                long? SND_customerID = new clsDBTel().selectTelIdHesab(((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).code_kf);
                foreach (clsViewWorkflow item in lstWorkflow)
                {
                    clsDBWorkflowTask objWorkFlowTask = new clsDBWorkflowTask();

                    int? WorkFlowid = item.ID;
                    List<workflowtask> lstTasks = objWorkFlowTask.Select(WorkFlowid);
                    // Each workflow yields one to-do, named after the first task of that workflow
                    // and dated with the server's date converted by CalendarType. The first task
                    // must exist, because First throws on an empty list.
                    crmtodo ToDo = new clsDBCRMTodo().Insert(Event_ID, SND_customerID,
                        Utilities.clsMath.val_byteEnum(EnCRMTodoType.Task),
                        Utilities.clsMath.val_byteEnum(EnCRMTodoStatus.انجام_نشده), lstTasks.First().Name, User_ID, (byte)1,
                        Utilities.clsUtDateTime.GetPersianDate(CalendarType, clsDBDateTime.GetServerDate()),
                        clsDBDateTime.GetServerTime(), string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty);
                    // The to-do is linked to the first task, to the customer code and to the final
                    // factor number.
                    new clsDBCRMTodoWorkflow().Insert(ToDo.ID, lstTasks.First().ID,
                        clientelcode, NewFactor_InsExForUpd, new clsDBCRMTodoWorkflow().GetMaxFlow_ID(), null);
                    // The cartable entry goes to the task's receiver, or to the current user when
                    // no receiver is set.
                    new clsDBCRMCartable().Insert(Event_ID, ToDo.ID,
                        (lstTasks.First().ReceiverUser_ID == null) ? User_ID : lstTasks.First().ReceiverUser_ID,
                        Utilities.clsUtDateTime.GetPersianDate(CalendarType, clsDBDateTime.GetServerDate()),
                        clsDBDateTime.GetServerTime(),
                        0, 0, 0, string.Empty, string.Empty, string.Empty);

                    // The created to-do ids are returned in ChangeSave.CrmTodo_ID, which must
                    // already hold a list.
                    ChangeSave.CrmTodo_ID.Add(ToDo.ID);
                }
            }
            #endregion
            //
            if (objUTTimeSpan != null)
                TSpan = objUTTimeSpan.createTimeList("*** end Insert_Tran_Factor ***", TSpan);
            //
            return true;
        }
        //

        #region ===  Insert_Tran_FactorRoozH ====
        public void Insert_Tran_FactorRoozH(int kh_for, int factor, int san_no, long Event_ID = -1, int Event_Row = 0)
        {
            // Writes one factor-to-ledger link for the given kh_for, factor and san_no. It passes
            // null where the main method passes the context's factorroozh table.
            clsDBFactorRoozH objDBFactorRoozH = new clsDBFactorRoozH();
            objDBFactorRoozH.Insert(kh_for, factor, san_no, Event_ID, 0, null);
        }
        #endregion
    }
}
