/*
 * Saves a customer order, its sales invoice, or both, inside one database transaction, and reports
 * the outcome through a clsOrderSave result and a list of dashboard messages. The method first
 * waits until the shared transaction in clsDAL is free and begins it. It then resolves the user,
 * the customer code and the operation code, and fills the invoice dataset DstFactor with defaults
 * and marketer levels. Lock and permission checks follow, then a new event id is read. After that
 * it syncs the order tables (items, levels, serials, costs, points, payments, cheques, documents),
 * builds and saves the invoice rows, links the order to the invoice, submits the LINQ changes, and
 * commits or rolls back depending on the Saved flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;
using System.Windows.Forms;
using DataBaseControlers.Class;
using ARM;
using DataBaseControlers.Class.F_Orders;
using System.Diagnostics;

namespace DataBaseControlers
{
    partial class clsDBBI
    {
        #region SaveServiceFactor

        /// <summary>
        /// ETypeSaveOrder picks the tables that are written: every mode except فقط_فاکتور syncs the
        /// order tables, and an invoice is built only when SaveFactor is set below. ERegistrationBy
        /// picks the source-specific steps. CheckMarketer makes a missing marketer level block the
        /// save. ETypeSaveOrderAllOnlyTasvieh can drop the invoice for orders without payments. The
        /// result's ObjOrderOut.Saved is true only after a commit. Exceptions thrown inside the
        /// main try do not leave the method; each one becomes a dashboard message followed by a
        /// rollback.
        /// </summary>
        internal clsOrderSave SaveServiceFactor(clsOrders SaveOrders, string DBName, out List<ViewDashboardMessage> ListDashboardMessage,EnTypeSaveOrder ETypeSaveOrder, bool CheckMarketer, EnCheckedSand ECheckedSand , EnOrderSendAs ERegistrationBy, EnTypeSaveOrderAllOnlyTasvieh ETypeSaveOrderAllOnlyTasvieh = EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات)
        {

            #region *** Define variableret ***

            // The calendar type is fixed to میلادی. The same value goes to SetDefaultSpeedFactor,
            // SetDefaultValue, CheckPermission, AddRadifSanadChek and SaveSpeedFactor, so every
            // date in one save is read in the same calendar.
            EnCalendarType ECalendarType = EnCalendarType.میلادی;

            // The out list is created before anything else, so every return path hands the caller
            // a non-null list, even the early return further down.
            ListDashboardMessage = new List<ViewDashboardMessage>();
            clsOrderSave ObjClsOrderSave = new clsOrderSave();
            // Saved starts false. Only two things set it true: the SaveSpeedFactor result, or the
            // forced assignment in the جداول_سفارشات_و_فاکتور mode just before the commit. Every
            // other path leaves it false and ends in a rollback.
            ObjClsOrderSave.ObjOrderOut.Saved = false;

            // A non-empty name is normalized by correctDBName. An empty name is passed unchanged
            // to SetLinqTransaction further down.
            if (DBName != "")
                DBName = new clsUTDataBase().correctDBName(DBName);

            // An invoice is built only in the modes that include it (orders and invoice, invoice only).
            bool SaveFactor = ((ETypeSaveOrder == EnTypeSaveOrder.جداول_سفارشات_و_فاکتور) || (ETypeSaveOrder == EnTypeSaveOrder.فقط_فاکتور));
            // In the فقط_سفارشات_تسویه_شده mode the invoice is skipped when ListPay is null or
            // empty. For example, such an order with no payments saves only its order tables, as
            // long as the mode includes them.
            if (SaveFactor) 
                if (ETypeSaveOrderAllOnlyTasvieh == EnTypeSaveOrderAllOnlyTasvieh.فقط_سفارشات_تسویه_شده)
                    if ((SaveOrders.ListPay == null) || (!SaveOrders.ListPay.Any()))
                        SaveFactor = false;
            int I = 0;
            Random rnd = new Random();

            #endregion

            #region Begin Transection

            // Spins until no transaction is held in the shared clsDAL.tn and
            // _BeginTransaction(true) succeeds. An exception from either call is swallowed and
            // counts as a failed try. The loop ends only through the break, so concurrent saves
            // queue here one behind another. The rest of the method depends on the transaction
            // that is opened here.
            while (true)
            {
                try
                {
                    if ((clsDAL.tn == null) && (clsDAL._BeginTransaction(true)))
                    {
                        ListDashboardMessage.Add(new ViewDashboardMessage { Message = " while Count [" + I + "] : " });
                        break;
                    }
                }
                catch
                {
                }
                // rnd.Next(1, 5) returns 1 to 4, and TimeSpan(0, 0, ms) reads that value as
                // seconds. Each failed try therefore waits 1 to 4 whole seconds. The random spread
                // means concurrent callers do not retry at the same moments.
                int ms = rnd.Next(1, 5);
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, ms));
            }

            #endregion

            // All three flags come from the single ERegistrationBy value, so at most one of them
            // is true. IsOrderRequest turns on the request-only steps: the operation code from the
            // shop settings, the customer lookup by phone record, the address detail, the order
            // points, and the default customer code for payments.
            bool IsOrderRequest = ERegistrationBy == EnOrderSendAs.Request;
            bool IsBasket = ERegistrationBy == EnOrderSendAs.از_فروشگاه_اینترنتی;
            bool IsOrderSale = ERegistrationBy == EnOrderSendAs.OrderSale;

            // ListErr is filled through the out parameters of isDramaticVersion and
            // CheckPermission. Its entries are turned into dashboard messages.
            List<string> ListErr = new List<string>();

            // The helper objects are created fresh for every call. tTitle is filled by full_Title
            // only when an invoice is saved. TUser stays an empty user unless SelectUser returns a
            // row.
            clsDBCnfHesab ClsDBCnFHesab = new clsDBCnfHesab();
            clsFennotroLock clsFennotroLock = new clsFennotroLock();
            clsDBFactor clsDBFactor = new clsDBFactor();
            clsDBOrders ClsDBOrders = new clsDBOrders();
            clsDBTozih ClsDBTozih = new clsDBTozih();
            clsDBOrdersFactor ClsDBOrdersFactor = new clsDBOrdersFactor();
            clsDBOrdersItemFactor ClsDBOrdersItemFactor = new clsDBOrdersItemFactor();
            clsDBOrdersItem ClsDBOrdersItem = new clsDBOrdersItem();
            clsDBOrdersItemLevel ClsDBOrdersItemLevel = new clsDBOrdersItemLevel();
            stHelpMe StHelpMe = new stHelpMe();
            stTitle tTitle = new stTitle();
            user TUser = new user();

            // DTotlawal, OperationCode and Factor are set only on the edit path. They are passed
            // to SaveSpeedFactor and later to UnlockTransaction. Factor and radif are replaced
            // with the saved invoice and document numbers after a successful save.
            int DTotlawal = 0;
            int OperationCode = 0;
            int Factor = 0;
            int radif = 0;
            // IsNormal gates every write. It becomes false when the marketer check fails, when
            // isDramaticVersion reports a block, or when CheckPermission refuses. In any of those
            // cases the method goes straight to a rollback.
            bool IsNormal = true;
            if (!IsNormal)
            {
                ObjClsOrderSave.ObjOrderOut.Saved = false;
                ListDashboardMessage.Add(new ViewDashboardMessage { Message = "خطا در شروع Transaction" , ExpMessage = "" });
                return ObjClsOrderSave;
            }
            try
            {
                // DstFactor is the typed dataset for the invoice. HFactor row 0 is the header that
                // every later step reads and writes, BFactor holds the body rows, and tozih holds
                // the serial rows. FillStart, LoadFactors or the default setters must leave a
                // header row in place before Rows[0] is used.
                DstFactor DstFactor = new DstFactor();

                // RestoreCnf runs before the LINQ context is opened, so the configuration is in
                // place for the lookups and defaults that follow.
                clsDBCnf.RestoreCnf();

                // The LINQ context is bound to the transaction begun above. Changes queued on its
                // tables and entity sets reach the database only at SubmitChanges near the end,
                // and the commit or rollback then decides whether they stay.
                LinqDataBaseDataContext DataBase = clsDAL.SetLinqTransaction(DBName: DBName);

                //get Code Campos
                ClsDBCnFHesab.LoadeCnfHesab(DataBase);
                //get User
                var user = new clsDBUsers().SelectUser(EnUserIsActive.non, SaveOrders.IDUserr  == 0 ? 1 : SaveOrders.IDUserr).ToList();
                // An IDUserr of 0 is looked up as user 1. If no user is found, TUser remains a
                // new, empty user object, and that object is used for defaults, permission checks
                // and saving.
                if (user.Count > 0)
                    TUser = user.First();



                List<cnftitle> Listcnftitle;
                // For a Request, the operation code is replaced by the first title of type
                // تنظیمات_فروشگاه_اینترنتی. If there is no such title, the caller's operation code
                // is kept.
                if (IsOrderRequest)
                {
                    Listcnftitle = new clsDBCnfTitle().GetOperationTypeTitle(
                        EnTitleOperationType.تنظیمات_فروشگاه_اینترنتی, DataBase);
                    if (Listcnftitle.Count > 0)
                        SaveOrders.OperationCode = Listcnftitle.First().TitleCode;
                }


                // The flag is true only for a basket or OrderSale order that carries a non-empty
                // CustomerRecordID. Such an order skips the customer-code lookup here, and later
                // also skips the ordersaccountdetail insert.
                bool IsCustomerRecordIDNotEmpty = (((IsBasket) || (IsOrderSale)) && (SaveOrders.CustomerRecordID != Guid.Empty));
                // CheckTel becomes true when the customer code comes from a phone record or from
                // the default customer account. It then makes the invoice header store the
                // customer name in CodeKFOnvan and mem2.
                bool CheckTel = false;
                // The customer code is resolved only when the caller sent 0. For example, a
                // Request with customerID 12 whose phone row has code 3005 gets CustomerCode 3005,
                // and CheckTel becomes true. If that row's code is null or 0, the code stays 0 and
                // the lookup falls through to the default account.
                if (SaveOrders.CustomerCode == 0)
                {
                    if (!IsCustomerRecordIDNotEmpty)
                    {
                        if (IsOrderRequest)
                        {
                            if (SaveOrders.customerID > 0)
                            {
                                var LTel = new clsDBTel().selectTel(SaveOrders.customerID);
                                if (LTel.Any())
                                {
                                    CheckTel = LTel.First().code != null && LTel.First().code > 0;
                                    if (CheckTel)
                                        SaveOrders.CustomerCode = clsMath.val_long(LTel.First().code);

                                    // The name is copied from the first phone row whether or not
                                    // that row had a usable code, and it fills both CustomerName
                                    // and CustomerClubName.
                                    SaveOrders.CustomerName = SaveOrders.CustomerClubName = clsStaticFunction.ToStringNull(LTel.First().name);
                                }
                            }
                        }

                        // Fallback when no phone code was found: the account configured as
                        // کد_حساب_مشتریان_دستیار becomes the customer code.
                        if (!CheckTel)
                        {
                            //Open cnfHesab With TypeCnfHesab.CustomerCard
                            var LViewcnfhesab = new ViewCnfHesab();
                            bool HasCnfHesab = ClsDBCnFHesab.GetCodeCnfHesab(EnTypeCnfHesab.کد_حساب_مشتریان_دستیار, out LViewcnfhesab);
                            // When the code is not in the loaded configuration, the configuration
                            // is reloaded once and the lookup is retried. CheckTel is set true
                            // here before the retry result is known, so the name goes into the
                            // header even if the code stays 0.
                            if (!HasCnfHesab)
                            {
                                ClsDBCnFHesab.LoadeCnfHesab(DataBase);
                                HasCnfHesab = ClsDBCnFHesab.GetCodeCnfHesab(EnTypeCnfHesab.کد_حساب_مشتریان_دستیار, out LViewcnfhesab);
                                CheckTel = true;

                            }
                            if (HasCnfHesab)
                            {
                                // Hesab_Code is converted with val_long and becomes the order's
                                // customer code for both the order rows and the invoice header.
                                SaveOrders.CustomerCode = clsMath.val_long(LViewcnfhesab.Hesab_Code);
                                CheckTel = true;
                            }
                        }

                    }
                }

                // Invoice preparation. full_Title loads tTitle for the operation code. tTitle then
                // drives the defaults, the level setup, the sums, the discount split and the save.
                if (SaveFactor)
                {
                    //get setdefltvalues
                    new clsDBTitle().full_Title((int)SaveOrders.OperationCode, ref tTitle, DataBase:  DataBase);
                  


                    // FillStart prepares DstFactor for the current user and the order's HasPos
                    // flag before either the edit load or the default setter fills the header.
                    clsDBFactor.FillStart(DstFactor, TUser, SaveOrders.HasPos, false);

                    // For an edit, the stored invoice is loaded and a copy of its body rows is
                    // kept in DtFactorSabtShodeh before any change is made. The old total sh_ttl
                    // and the old keys are kept so that SaveSpeedFactor and UnlockTransaction
                    // refer to the invoice as it was.
                    if (SaveOrders.IsEdit)
                    {
                        clsDBFactor.LoadFactors((int)SaveOrders.OperationCode, SaveOrders.Factor_No, DstFactor);
                        ObjClsOrderSave.DtFactorSabtShodeh = DstFactor.BFactor.Copy();

                        new ClsDBSelects().SelectSand(ref DstFactor, kh_for: (int)SaveOrders.OperationCode,
                                                      factor: SaveOrders.Factor_No);

                        // This reads header row 0 as LoadFactors filled it. It is the total before
                        // this save.
                        DTotlawal = ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).sh_ttl;
                        OperationCode = (int)SaveOrders.OperationCode;
                        Factor = SaveOrders.Factor_No;
                    }
                    else if ((tTitle.TypeUse & clsMath.val_byteEnum(EnTypeUseNFactor.فاکتور_سریع)) > 0)
                    {
                        // Reached when ANDing tTitle.TypeUse with the فاکتور_سریع bit gives a
                        // non-zero value. The speed defaults also receive the order's Miz value.
                        clsDBFactor.SetDefaultSpeedFactor(ECalendarType, DstFactor, tTitle, TUser, SaveOrders.Miz, DataBase);

                    }
                    else
                    {
                        // Ordinary defaults for a new invoice in FormState.New. The header's
                        // current sh_ttl is passed in and only the HFactor part is filled.
                        clsDBFactor.SetDefaultValue(ECalendarType, DstFactor, tTitle, tTitle, FormState.New, TUser,
                             ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).sh_ttl, ENSetDefaultMode.HFactor);
                    }
                    ((DstFactor.HFactorRow) DstFactor.HFactor.Rows[0]).mem = SaveOrders.Description;

                    // The description has already been written to mem. CheckTel adds the customer
                    // name to both CodeKFOnvan and mem2 of the header.
                    if (CheckTel)
                    {
                        ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).CodeKFOnvan = ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).mem2 =
                            clsStaticFunction.ToStringNull(SaveOrders.CustomerName);
                    }

                    // A store code replaces the default anbar1 only when it is present and
                    // positive. A null or 0 code keeps the store set by the defaults. code_kf and
                    // Miz are always written.
                    if ((SaveOrders.StoreCode != null) && (SaveOrders.StoreCode > 0))
                        ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).anbar1 = (int)SaveOrders.StoreCode;
                    ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).code_kf = SaveOrders.CustomerCode;
                    ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).Miz = SaveOrders.Miz;


                    // Runs after code_kf, anbar1 and Miz are written into header row 0, so the
                    // level setup sees the final customer and store.
                    clsDBFactor.SetLevelCodeKF(DstFactor, tTitle, true, DataBase);
                    #region Marketer
                  
                       
                    // Marketer levels: the float-account levels of type Visitor are fetched for
                    // this customer code and operation code, limited to the level item code.
                    ClsDBSelectsLevel dbsellevel = new ClsDBSelectsLevel();

                    var ListLevels = dbsellevel.slectViewLevelAfloatHesabTitle(
                            codekf: ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).code_kf,
                            operationcode: SaveOrders.OperationCode,
                            listlevelitem: new List<int> { clsMath.val_intEnum(EnlevelItem.code) },
                            
                            listtypeafloat: new List<byte>() { clsMath.val_byteEnum(EnTypeAfloat.Visitor) },
                            DataBase: DataBase);
                    // Only the first level among 1, 2 and 3 whose table is both visible and
                    // enabled is examined. For example, if level 1 is hidden and level 2 is
                    // visible and enabled, only l2 is checked, and level 3 is never tried even
                    // when l2 has no float id. The marketer fields go into that level's columns
                    // only when IDLevelAfloat is above 0.
                    if (ListLevels.Count > 0)
                    {
                        // The variable stays null only when no level table is both visible and
                        // enabled. A level that is found but has IDLevelAfloat 0 leaves it
                        // non-null and passes the marketer check below.
                        ViewLevelAfloatHesabTitle LevelAfloatHesabTitle = null;
                        if (((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel1Visible
                           && ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel1Enable)
                        {
                            dbsellevel.SelectFixLevelAfloat(out LevelAfloatHesabTitle, ListLevels, level: EnLevel.l1);
                            // MarketerCode is cast to int for ID_Level1, and the concat code goes
                            // through val_long. The same mapping is repeated for levels 2 and 3.
                            if (LevelAfloatHesabTitle.IDLevelAfloat > 0)
                            {
                                ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).ID_Level1 = (int)SaveOrders.MarketerCode;
                                ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).nameLevel1 = SaveOrders.MarketerName;
                                ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).CodeCancat_Level1 = clsMath.val_long(SaveOrders.MarketerCodeConcat);
                                ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).TypeLevel1 = SaveOrders.MarketerTAfloat;
                            }
                        }
                        else
                            if (((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel2Visible
                                && ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel2Enable)
                            {
                                dbsellevel.SelectFixLevelAfloat(out LevelAfloatHesabTitle, ListLevels, level: EnLevel.l2);
                                if (LevelAfloatHesabTitle.IDLevelAfloat > 0)
                                {
                                    ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).ID_Level2 = (int)SaveOrders.MarketerCode;
                                    ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).nameLevel2 = SaveOrders.MarketerName;
                                    ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).CodeCancat_Level2 = clsMath.val_long(SaveOrders.MarketerCodeConcat);
                                    ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).TypeLevel2 = SaveOrders.MarketerTAfloat;
                                }
                            }
                            else
                                if (((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel3Visible
                           && ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).tblLevel3Enable)
                                {
                                    dbsellevel.SelectFixLevelAfloat(out LevelAfloatHesabTitle, ListLevels, level: EnLevel.l3);
                                    if (LevelAfloatHesabTitle.IDLevelAfloat > 0)
                                    {
                                        ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).ID_Level3 = (int)SaveOrders.MarketerCode;
                                        ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).nameLevel3 = SaveOrders.MarketerName;
                                        ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).CodeCancat_Level3 = clsMath.val_long(SaveOrders.MarketerCodeConcat);
                                        ((DstFactor.HFactorRow)(DstFactor.HFactor.Rows[0])).TypeLevel3 = SaveOrders.MarketerTAfloat;
                                    }
                                }
                        // With CheckMarketer, a missing usable level adds a message and clears
                        // IsNormal, which blocks every write and leads to a rollback.
                        if ((LevelAfloatHesabTitle == null) && (CheckMarketer))
                        {
                            ListDashboardMessage.Add(new ViewDashboardMessage { Message = "برای این عملیات فاکتور شناور حسابی از نوع بازاریاب فعال نمی باشد" });
                            IsNormal = false;

                        }

                    }
                    else if (CheckMarketer)
                    {
                        // This branch is reached when the Visitor level query returned no rows at
                        // all. The message differs from the one above, and the effect on IsNormal
                        // is the same.
                        ListDashboardMessage.Add(new ViewDashboardMessage { Message = "برای این عملیات فاکتور شناور حسابی از نوع بازاریاب مشخص نشده است" });
                        IsNormal = false;
                    }
                    
                    #endregion

                

                }

                // اصلاح for edits and ثبت for new saves. The value is passed to both the lock
                // check and the permission check.
                EnCheckNamayeshi ECheckNamayeshi = SaveOrders.IsEdit
                                                       ? EnCheckNamayeshi.اصلاح
                                                       : EnCheckNamayeshi.ثبت;

                // A true result from isDramaticVersion blocks the save and adds its messages. The
                // permission check runs only when that lock check passes and an invoice is being
                // saved, and it is evaluated against the order date.
                if (clsFennotroLock.isDramaticVersion(out ListErr, ECheckNamayeshi))
                {
                    IsNormal = false;
                    ListDashboardMessage.AddRange(ListErr.Select(item => new ViewDashboardMessage{Message = item, ExpMessage = ""}));
                }
                else 
                    if (SaveFactor && !new clsDBUsers().CheckPermission(ECalendarType, out ListErr, TUser, ECheckNamayeshi, true, SaveOrders.OrderDate))
                    {
                        IsNormal = false;
                        ListDashboardMessage.AddRange(ListErr.Select(item => new ViewDashboardMessage { Message = item, ExpMessage = "" }));
                    }

                // Every table write, the event id and the invoice save sit under IsNormal. When it
                // is false the else branch at the end rolls the transaction back.
                if (IsNormal)
                {
                    // LastIDRecord starts at -1, and GetLastEvent fills it by ref. Edits request
                    // an event of type Delete and new saves one of type ثبت_فاکتور_دستیار. Both
                    // reset flags are passed as false.
                    long LastIDRecord = -1;
                    bool AutomaticResetSequence = false;
                    bool ResetSequnceFirstMonth = false;
                    clsDAL.GetLastEvent(SaveOrders.IsEdit ? EventTypes.Delete : EventTypes.ثبت_فاکتور_دستیار, ref LastIDRecord, SaveOrders.IDUserr, true, AutomaticResetSequence, ResetSequnceFirstMonth);


                    // A value still at -1 means no event was obtained. The else branch adds a
                    // message and rolls back without touching any table.
                    if (LastIDRecord != -1)
                    {
                        #region tables

                        // row is a placeholder until the order is loaded or inserted. Cost, item,
                        // point, level and link rows attach through its entity sets. In the
                        // فقط_فاکتور mode it stays a new order that is not attached to the
                        // context.
                        var row = new order();

                        // The order tables are skipped in the فقط_فاکتور mode. They are also
                        // skipped when LstOrdersItem is null or empty, and in that case costs,
                        // points, payments, cheques and documents are left untouched as well.
                        if (ETypeSaveOrder != EnTypeSaveOrder.فقط_فاکتور)
                        {
                            if (SaveOrders.LstOrdersItem != null && SaveOrders.LstOrdersItem.Any())
                            {
                                #region LstOrdersItem

                                // For an edit, the stored order must exist. First throws when no
                                // order has this RecordID, and the catch then rolls everything
                                // back.
                                if (SaveOrders.IsEdit)
                                {
                                    {
                                        row = DataBase.orders.First(p => p.RecordID == SaveOrders.RecordID);

                                        ClsDBOrders.Update(SaveOrders.RecordID,
                                                           SaveOrders.CustomerCode,
                                                           SaveOrders.Description,
                                                           clsUtDateTime.GetCorrectedDate(SaveOrders.OrderDate),
                                                           SaveOrders.RecordID,
                                                           (EnStatusApproved) SaveOrders.StatusApproved,
                                                           SaveOrders.OrderDiscount,
                                                           SaveOrders.StoreCode,
                                                           DataBase.orders,
                                                           null, null, EnOrderSendAs.هیچکدام, EnOrderSendAs.هیچکدام,
                                                           SaveOrders.CustomerName,
                                                            SaveOrders.Order_No);
                                    }
                                }
                                else
                                {
                                    // A new order row is inserted with the order's date corrected
                                    // by GetCorrectedDate, its time, Miz, order type and
                                    // registration source. The returned entity becomes row.
                                    row = ClsDBOrders.Insert(SaveOrders.RecordID,
                                                             SaveOrders.CustomerCode,
                                                             SaveOrders.Description,
                                                             clsUtDateTime.GetCorrectedDate(SaveOrders.OrderDate),
                                                             0, SaveOrders.OrderDiscount,
                                                             SaveOrders.StoreCode,
                                                             ERegistrationBy,
                                                             SaveOrders.CustomerName,
                                                             SaveOrders.Order_No,
                                                             SaveOrders.OrderTime,
                                                             SaveOrders.Miz,
                                                             SaveOrders.EOrderType,
                                                             DataBase.orders);
                                }

                                // The account detail row is inserted only for orders not covered
                                // by IsCustomerRecordIDNotEmpty that still carry a
                                // CustomerRecordID. For example, a Request with a CustomerRecordID
                                // gets a row, and an OrderSale with one does not. No existing row
                                // is looked up first.
                                if ( (!IsCustomerRecordIDNotEmpty) && (SaveOrders.CustomerRecordID != Guid.Empty))
                                {
                                    new clsDBOrdersAccountDetail().Insert(SaveOrders.RecordID, SaveOrders.CustomerRecordID, null, DataBase.ordersaccountdetails);
                                }

                                // For OrderSale, a title row with the operation code and a user
                                // row with IDUserr are linked to the order, each under a new Guid.
                                if (ERegistrationBy == EnOrderSendAs.OrderSale)
                                {
                                    new clsDBOrdersTitle().Insert(Guid.NewGuid(), row.RecordID, SaveOrders.OperationCode, DataBase.orderstitles);
                                    new clsDBOrdersUsers().Insert(Guid.NewGuid(), row.RecordID, SaveOrders.IDUserr, DataBase.ordersusers);
                                }

                                // The detail row is written for a Request or OrderSale with a
                                // non-empty image, or for a Request whose address has a non-empty
                                // OrderID. For example, an OrderSale without an image gets no
                                // detail row even when it has an address. In the image case a
                                // missing address is replaced by an empty clsViewOrderAddress so
                                // its fields can be read.
                                if ((((ERegistrationBy == EnOrderSendAs.Request) || (ERegistrationBy == EnOrderSendAs.OrderSale))
                                    && (SaveOrders.OrderImage != null) && (SaveOrders.OrderImage.LongLength > 0))
                                     ||
                                    ((IsOrderRequest)
                                    && (SaveOrders.ViewOrderAddress != null) && (SaveOrders.ViewOrderAddress.OrderID != System.Guid.Empty)))
                                {
                                    if (SaveOrders.ViewOrderAddress == null)
                                        SaveOrders.ViewOrderAddress = new clsViewOrderAddress();

                                    new clsDBOrdersDetail().Insert(Guid.NewGuid(), row.RecordID, SaveOrders.OrderImage,
                                        SaveOrders.ViewOrderAddress.PostalCode,
                                        SaveOrders.ViewOrderAddress.DeliveryMessage,
                                        SaveOrders.ViewOrderAddress.DeliveryTime,
                                        SaveOrders.ViewOrderAddress.FullName,
                                        SaveOrders.ViewOrderAddress.Location,
                                        SaveOrders.ViewOrderAddress.Address,
                                        SaveOrders.ViewOrderAddress.Mobile,
                                        SaveOrders.ViewOrderAddress.Phone,
                                        SaveOrders.ViewOrderAddress.CodeCity,
                                        SaveOrders.ViewOrderAddress.ZoneName,
                                        DataBase.ordersdetails);
                                    
                                }

                                // One clientele-club row per order is kept in step with
                                // customerID. A positive id updates the first stored row or
                                // inserts one, and an id of 0 or less deletes the first stored row
                                // if there is one. The hesab block below follows the same pattern
                                // with CustomerCode, and the level block with MarketerCode.
                                var clsdbclienteleclub = new clsDBOrdersClienteleClub();
                                var ViewClientLisstClubOrder = clsdbclienteleclub.Select(OrderID: SaveOrders.RecordID, db: DataBase);
                                if (SaveOrders.customerID > 0)
                                {
                                    if (ViewClientLisstClubOrder.Any())
                                    {
                                        clsdbclienteleclub.Update(ViewClientLisstClubOrder.First().RecordID, ViewClientLisstClubOrder.First().RecordID, SaveOrders.RecordID, SaveOrders.customerID, row.ordersclienteleclubs);
                                    }
                                    else
                                    {
                                        clsdbclienteleclub.insert(Guid.NewGuid(), SaveOrders.RecordID, SaveOrders.customerID, row.ordersclienteleclubs);
                                    }
                                }
                                else
                                    if (ViewClientLisstClubOrder.Any())
                                        clsdbclienteleclub.Delete(ViewClientLisstClubOrder.First().RecordID, row.ordersclienteleclubs);


                                // Account link kept in step with CustomerCode: a positive code is
                                // written, and 0 or less removes the first stored link.
                                var orderhesab = new clsDBOrdersHesab();
                                var viewhesab = orderhesab.Select(OrderID: SaveOrders.RecordID, db: DataBase);
                                if (SaveOrders.CustomerCode > 0)
                                {
                                    if (viewhesab.Any())
                                        orderhesab.Update(viewhesab.First().RecordID, viewhesab.First().RecordID, SaveOrders.RecordID, SaveOrders.CustomerCode, row.ordershesabs);
                                    else
                                        orderhesab.insert(Guid.NewGuid(), SaveOrders.RecordID, SaveOrders.CustomerCode, row.ordershesabs);
                                }
                                else
                                    if (viewhesab.Any())
                                        orderhesab.Delete(viewhesab.First().RecordID, row.ordershesabs);



                                // Level link kept in step with MarketerCode, using the same
                                // update, insert or delete rule as the two blocks above.
                                var orderlevel = new clsDBOrdersLevel();
                                var viewlevel = orderlevel.Select(OrderID: SaveOrders.RecordID, db: DataBase);
                                if (SaveOrders.MarketerCode > 0)
                                {
                                    if (viewlevel.Any())
                                        orderlevel.Update(viewlevel.First().RecordID, viewlevel.First().RecordID, SaveOrders.RecordID, SaveOrders.MarketerCode, row.orderslevels);
                                    else
                                        orderlevel.insert(Guid.NewGuid(), SaveOrders.RecordID, SaveOrders.MarketerCode, row.orderslevels);
                                }
                                else
                                    if (viewlevel.Any())
                                        orderlevel.Delete(viewlevel.First().RecordID, row.orderslevels);



                                // An incoming cost whose RecordID is already stored is sent to
                                // Update; any other cost is inserted. A null list deletes all cost
                                // rows of the order. An empty but non-null list leaves them
                                // unchanged.
                                var clsdbcost = new clsDBOrdersCost();
                                var viewcost = clsdbcost.Select(OrderID: SaveOrders.RecordID, db: DataBase);
                                if (SaveOrders.ListOrderCost != null)
                                {
                                    foreach (var item in SaveOrders.ListOrderCost)
                                    {
                                        if (viewcost.Any(p => p.RecordID == item.RecordID))
                                            clsdbcost.Update(item.RecordID, item.RecordID, SaveOrders.RecordID, item.Cost, item.CostTitle, item.CostType, row.orderscosts);
                                        else
                                            clsdbcost.insert(item.RecordID, SaveOrders.RecordID, item.Cost, item.CostTitle, item.CostType, row.orderscosts);
                                    }
                                }
                                else
                                    if (viewcost.Any())
                                        clsdbcost.Delete(OrderID: SaveOrders.RecordID, entitySet: row.orderscosts);



                                // Syncs the order's items. The stored items are loaded once,
                                // before the deletions below, and the same list is used both for
                                // choosing deletions and for matching the incoming items.
                                List<ordersitem> ListOrdersItem;
                                var ListOF = new clsDBOrdersItemFactor();
                                ListOrdersItem = ClsDBOrdersItem.Select(SaveOrders.RecordID, DataBase);
                                // Stored items are selected for deletion when TypeApproved is
                                // above GoodEnter and is not Edited. For از_فروشگاه_اینترنتی
                                // orders an item must also have a null Parent_RecordID. Other
                                // sources have no parent condition.
                                var ListOrdersItemV = ListOrdersItem.Where(SO => 
                                        (
                                            SO.TypeApproved > clsMath.val_ENTypeApprovedEnum(ENTypeApproved.GoodEnter) 
                                            &&
                                            SO.TypeApproved != clsMath.val_ENTypeApprovedEnum(ENTypeApproved.Edited))
                                            &&
                                            (
                                                (ERegistrationBy != EnOrderSendAs.از_فروشگاه_اینترنتی)
                                                || 
                                                (
                                                    SO.Parent_RecordID == null
                                                    &&
                                                    (
                                                       SO.RecordID != SO.Parent_RecordID
                                                    )
                                                )
                                             )).ToList();

                                // Each selected item is deleted together with its links to invoice
                                // items, so no ordersitemfactor row points at a removed item.
                                foreach (var itYt in ListOrdersItemV)
                                {
                                    ClsDBOrdersItem.Delete(itYt.RecordID, DataBase.ordersitems);
                                    ListOF.Delete(OrdersItemRecordID: itYt.RecordID, tb: DataBase.ordersitemfactors);
                                }


                                // An incoming item counts as already stored when a stored item has
                                // Parent_RecordID equal to the incoming RecordID. A match is
                                // updated; otherwise a new item is inserted.
                                foreach (var OrderItem in SaveOrders.LstOrdersItem)
                                {
                                    var OIT = ListOrdersItem.Where(p => p.Parent_RecordID == OrderItem.RecordID).ToList();
                                    ordersitem insert = null;
                                    if (OIT.Any())
                                    {

                                        #region Level
                                        // ListLev is read before the level-2 rows are deleted, so
                                        // the Any checks below still see those rows. For each of
                                        // levels 1 to 3, the stored level row is updated when the
                                        // incoming id is above 0 and such a row exists. In every
                                        // other case a new row is inserted, including one with id
                                        // 0.
                                        var ListLev = ClsDBOrdersItemLevel.Select(OrderItemID: OrderItem.RecordID, db: DataBase);
                                        foreach (var itL in ListLev.Where(p => p.Level == clsMath.val_intEnum(EnLevel.l2)).ToList())
                                        {
                                            ClsDBOrdersItemLevel.Delete(RecordID: itL.RecordID, db: DataBase);
                                        }
                                        // insert holds the matched stored item, and its entity
                                        // sets receive the new level and serial rows.
                                        insert = OIT.First();
                                        ClsDBOrdersItem.Update(OIT.First().RecordID, SaveOrders.RecordID, OrderItem.RecordID,
                                                               OrderItem.ItemCode, OrderItem.Description,
                                                               OrderItem.Discount, OrderItem.Dues,
                                                               OrderItem.UnitPrice,
                                                               OrderItem.Tax, OrderItem.Total, 0,
                                                               OrderItem.Packet, OrderItem.ETypePrice,
                                                               OrderItem.Diagonal, OrderItem.CoefficientDiagonal,
                                                               OrderItem.Length, OrderItem.Width, OrderItem.Area,
                                                               OrderItem.Piece, OrderItem.Code_Rang,
                                                              OrderItem.Parent_RecordID, null,
                                                              row.ordersitems);
                                        if ((OrderItem.IDLevel1 > 0)
                                            && (ListLev.Any(z => z.Level == clsMath.val_intEnum(EnLevel.l1))))
                                            ClsDBOrdersItemLevel.Update(ListLev.First(z => z.Level == clsMath.val_intEnum(EnLevel.l1)).RecordID,
                                                                         OrderItemID: OrderItem.RecordID, ID_Level: OrderItem.IDLevel1,
                                                                         ELevel: EnLevel.l1, entitySet: insert.ordersitemlevels);
                                        else
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), OrderItem.RecordID, OrderItem.IDLevel1, EnLevel.l1, insert.ordersitemlevels);
                                        if ((OrderItem.IDLevel2 > 0)
                                            && (ListLev.Any(z => z.Level == clsMath.val_intEnum(EnLevel.l2))))
                                            ClsDBOrdersItemLevel.Update(ListLev.First(z => z.Level == clsMath.val_intEnum(EnLevel.l2)).RecordID,
                                                                         OrderItemID: OrderItem.RecordID, ID_Level: OrderItem.IDLevel2,
                                                                         ELevel: EnLevel.l2, entitySet: insert.ordersitemlevels);
                                        else
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), OrderItem.RecordID, OrderItem.IDLevel2, EnLevel.l2, insert.ordersitemlevels);
                                        if ((OrderItem.IDLevel3 > 0)
                                            && (ListLev.Any(z => z.Level == clsMath.val_intEnum(EnLevel.l3))))
                                            ClsDBOrdersItemLevel.Update(ListLev.First(z => z.Level == clsMath.val_intEnum(EnLevel.l3)).RecordID,
                                                                         OrderItemID: OrderItem.RecordID, ID_Level: OrderItem.IDLevel3,
                                                                         ELevel: EnLevel.l3, entitySet: insert.ordersitemlevels);
                                        else
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), OrderItem.RecordID, OrderItem.IDLevel3, EnLevel.l3, insert.ordersitemlevels);
                                        #endregion
                                    }
                                    else
                                    {
                                        // A new item is inserted into the order's item set. Its
                                        // level rows are added only for ids above 0, with a null
                                        // OrderItemID, and are attached through the item's level
                                        // set.
                                        insert = ClsDBOrdersItem.Insert(OrderItem.RecordID, OrderItem.ItemCode,
                                                                     OrderItem.Description, OrderItem.Discount,
                                                                     OrderItem.Dues,
                                                                     OrderItem.UnitPrice,
                                                                     OrderItem.Tax, OrderItem.Total, 0,

                                                                     OrderItem.Packet, OrderItem.ETypePrice,
                                                                     OrderItem.Diagonal, OrderItem.CoefficientDiagonal,
                                                                     OrderItem.Length,
                                                                     OrderItem.Width, OrderItem.Area,
                                                                     OrderItem.Piece, OrderItem.Code_Rang,
                                                                     OrderItem.Parent_RecordID,null,
                                                                     row.ordersitems);
                                        #region Level

                                        if (OrderItem.IDLevel1 > 0)
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), null, OrderItem.IDLevel1, EnLevel.l1, insert.ordersitemlevels);
                                        if (OrderItem.IDLevel2 > 0)
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), null, OrderItem.IDLevel2, EnLevel.l2, insert.ordersitemlevels);

                                        if (OrderItem.IDLevel3 > 0)
                                            ClsDBOrdersItemLevel.insert(Guid.NewGuid(), null, OrderItem.IDLevel3, EnLevel.l3, insert.ordersitemlevels);
                                        #endregion
                                    }
                                    // Every stored serial of the item is deleted first. Each
                                    // incoming serial whose RecordID matches one of those loaded
                                    // rows is then sent to Update, and the others are inserted
                                    // into the item's serial set.
                                    var Listserial = new clsDBordersitemserial()
                                        .Select(OrdersItemRecordID: OrderItem.RecordID, db: DataBase)
                                        .Where(p => p.OrdersItemRecordID == OrderItem.RecordID).ToList();
                                    foreach (var item in Listserial)
                                    {
                                        new clsDBordersitemserial().Delete(item.RecordID, tb: DataBase.ordersitemserials);
                                    }
                                    if (OrderItem.LstSerial != null)
                                    {
                                        foreach (var itemSerial in OrderItem.LstSerial)
                                        {
                                            var dommyItserial = Listserial.Where(p => p.RecordID == itemSerial.RecordID).ToList();
                                            if (dommyItserial.Any())
                                            {
                                                new clsDBordersitemserial()
                                                    .Update(OldRecordID: dommyItserial.First().RecordID, RecordID: dommyItserial.First().RecordID,
                                                            Serial: itemSerial.Serial, tb: DataBase.ordersitemserials);
                                            }
                                            else
                                            {
                                                new clsDBordersitemserial().Insert(itemSerial.RecordID, itemSerial.Serial, es: insert.ordersitemserials);
                                            }
                                        }
                                    }

                                }

                                // Request only: points are matched by RecordID, then updated or
                                // inserted. A null list deletes all stored points of the order,
                                // and an empty but non-null list leaves them unchanged.
                                if (IsOrderRequest)
                                {
                                    var ClsViewOrdersPoint = new clsDBOrdersPoint();
                                    var ViewOrdersPoint = ClsViewOrdersPoint.Select(SaveOrders.RecordID,
                                                                                    db: DataBase);

                                    if (SaveOrders.ListViewOrdersPoint != null)
                                    {
                                        foreach (var itemPoint in SaveOrders.ListViewOrdersPoint)
                                        {
                                            if (ViewOrdersPoint.Any(p => p.RecordID == itemPoint.RecordID))
                                            {
                                                ClsViewOrdersPoint.Update(itemPoint.RecordID, SaveOrders.RecordID,
                                                                          itemPoint.EPointType, itemPoint.Lat,
                                                                          itemPoint.Lan, itemPoint.DatePint, itemPoint.TimePint,
                                                                          itemPoint.Provider, itemPoint.Accuracy, itemPoint.Distance, itemPoint.Speed, Table: row.orderspoints);
                                            }
                                            else
                                            {
                                                ClsViewOrdersPoint.Insert(itemPoint.RecordID, SaveOrders.RecordID,
                                                                       itemPoint.EPointType, itemPoint.Lat, itemPoint.Lan,
                                                                       itemPoint.DatePint, itemPoint.TimePint,
                                                                       itemPoint.Provider, itemPoint.Accuracy, itemPoint.Distance, itemPoint.Speed,
                                                                       row.orderspoints, null);
                                            }
                                        }
                                    }
                                    else if (ViewOrdersPoint.Any())
                                    {
                                        //Delete
                                        var delitem = ViewOrdersPoint.Where(p => p.OrderID == SaveOrders.RecordID).ToList();

                                        foreach (var item in delitem)
                                        {
                                            ClsViewOrdersPoint.Delete(item.RecordID, DataBase.orderspoints);

                                        }
                                    }
                                }
                                // Payments are written only when ListPay has entries, so an empty
                                // or null list leaves the stored payments unchanged.
                                if ((SaveOrders.ListPay != null) && (SaveOrders.ListPay.Any()))
                                {
                                    var ClsDBOrdersPay = new clsDBOrdersPay();
                                    var clsdbOrdersPayHesab = new clsDBOrdersPayHesab();
                                    var DBOrdersPayTarafHesab = new clsDBOrdersPayTarafHesab();

                                    var clsdbOrdersPayLevel = new clsDBOrdersPayLevel();

                                    

                                    if (SaveFactor)
                                    {
                                        // When an invoice is saved, the payments are also passed
                                        // to PayTo_PosNaghd together with DstFactor, before the
                                        // invoice rows are built.
                                        clsDBFactor.PayTo_PosNaghd(SaveOrders.ListPay, DstFactor);

                                    }

                                    var ViewOrdersPay = ClsDBOrdersPay.Select(OrderID: SaveOrders.RecordID, db: DataBase);

                                    // Stored payments of every type except Tasvieh are deleted.
                                    // Tasvieh payments stay and can still be matched by the loop
                                    // below.
                                    foreach (var item in ViewOrdersPay.Where(p => p.PayType != clsMath.val_byteEnum(EnTypeOrdersPay.Tasvieh))
                                                                       .ToList())
                                        ClsDBOrdersPay.Delete(item.RecordID, tb: DataBase.orderspays);

                                    
                                    foreach (var PayItem in SaveOrders.ListPay)
                                    {
                                        orderspay orderspay = null;
                                        // An incoming payment matches a stored one only when both
                                        // PayType and PayID agree. A match is updated and anything
                                        // else is inserted. Either way, orderspay ends up holding
                                        // the entity that the link rows attach to.
                                        var ViewPayItem = ViewOrdersPay.Where(p => p.PayType == PayItem.PayType && p.RecordID == PayItem.PayID).ToList();
                                        if (ViewPayItem.Any())
                                        {
                                            orderspay = ViewPayItem.First();
                                            ClsDBOrdersPay.Update(ViewPayItem.First().RecordID,
                                                                  PayItem.PayID,
                                                                 (EnTypeOrdersPay)PayItem.PayType, PayItem.DateReg,
                                                                 PayItem.Price, clsStaticFunction.ToStringNull(PayItem.Description),
                                                                 null, row.RecordID, DataBase.orderspays);
                                        }
                                        else
                                        {
                                            orderspay = ClsDBOrdersPay.Insert(PayItem.PayID, (EnTypeOrdersPay)PayItem.PayType,
                                                                             PayItem.DateReg, PayItem.Price,
                                                                            clsStaticFunction.ToStringNull(PayItem.Description),
                                                                            null, row.RecordID, DataBase.orderspays, ERegistrationBy);
                                        }

                                        // For a Request, a payment without its own customer code
                                        // takes the order's customer code, which may have been
                                        // resolved earlier in this method.
                                        if ((IsOrderRequest) && (PayItem.CustomerCode == 0))
                                        {
                                            PayItem.CustomerCode = SaveOrders.CustomerCode;
                                        }

                                        // Customer, cash and marketer links of a payment are each
                                        // updated when a row exists for the payment and inserted
                                        // otherwise. A code of 0 or less leaves any stored link as
                                        // it is.
                                        if (PayItem.CustomerCode > 0)
                                        {
                                            var item = clsdbOrdersPayHesab.Select(PayID: orderspay.RecordID, db: DataBase);
                                            if (item.Any())
                                                clsdbOrdersPayHesab.Update(item.First().RecordID, orderspay.RecordID,
                                                    PayItem.CustomerCode, table: orderspay.orderspayhesabs);
                                            else
                                                clsdbOrdersPayHesab.insert(Guid.NewGuid(), orderspay.RecordID,
                                                    PayItem.CustomerCode, orderspay.orderspayhesabs, null);
                                        }

                                        if (PayItem.CodeNaghd > 0)
                                        {
                                            var item = DBOrdersPayTarafHesab.Select(PayID: orderspay.RecordID, db: DataBase);
                                            if (item.Any())
                                                DBOrdersPayTarafHesab.Update(item.First().RecordID, orderspay.RecordID,
                                                    PayItem.CodeNaghd, table: orderspay.orderspaytarafhesabs);
                                            else
                                                DBOrdersPayTarafHesab.insert(Guid.NewGuid(), orderspay.RecordID,
                                                    PayItem.CodeNaghd, orderspay.orderspaytarafhesabs, null);
                                        }

                                        if (PayItem.MarketerCode > 0)
                                        {
                                            var item = clsdbOrdersPayLevel.Select(PayID: orderspay.RecordID, db: DataBase);
                                            if (item.Any())
                                                clsdbOrdersPayLevel.Update(item.First().RecordID, orderspay.RecordID,
                                                    PayItem.MarketerCode, table: orderspay.orderspaylevels);
                                            else
                                                clsdbOrdersPayLevel.insert(Guid.NewGuid(), orderspay.RecordID,
                                                    PayItem.MarketerCode, orderspay.orderspaylevels);
                                        }
                                    }
                                }

                                // Cheques are written only when ListCheque has entries.
                                if ((SaveOrders.ListCheque != null) && (SaveOrders.ListCheque.Any()))
                                {
                                    var ClsDBOrdersCheque = new clsDBOrdersCheque();
                                    var clsdbOrdersChequeHesab = new clsDBOrdersChequeHesab();
                                    var clsdbOrdersChequeLevel = new clsDBOrdersChequeLevel();

                                    var ViewOrdersCheque = ClsDBOrdersCheque.Select(OrderID: SaveOrders.RecordID, db: DataBase).ToList();

                                    // Only cheque rows without an id (RecordID, which insert takes from the
                                    // ChequeID) are deleted. Incoming cheques are then matched to stored rows by it and
                                    // updated, or inserted when no row matches.
                                    foreach (var item in ViewOrdersCheque.Where(p => p.RecordID == Guid.Empty).ToList())
                                        ClsDBOrdersCheque.Delete(item.RecordID, DataBase.orderscheques);

                                    

                                    foreach (var ChequeItem in SaveOrders.ListCheque)
                                    {
                                        orderscheque orderscheque = null;
                                        var ViewChequeItem = ViewOrdersCheque.Where(p => p.RecordID == ChequeItem.ChequeID)
                                                                             .ToList();
                                        if (ViewChequeItem.Any())
                                        {
                                            orderscheque = ViewChequeItem.First();
                                            ClsDBOrdersCheque.Update(ViewChequeItem.First().RecordID,
                                                                     ChequeItem.ChequeID,
                                                                  (EnTypeOrdersCheque)ChequeItem.ChequeType,
                                                                     ChequeItem.DateReg,
                                                                     ChequeItem.ChequeDate, ChequeItem.ChequeNumber,
                                                                     ChequeItem.Price, ChequeItem.AccountNo,
                                                                     ChequeItem.Description, ChequeItem.Bank,
                                                                     null, null,
                                                                     null, row.RecordID, DataBase.orderscheques);
                                        }
                                        else
                                        {
                                            orderscheque = ClsDBOrdersCheque.insert(ChequeItem.ChequeID,
                                                                 (EnTypeOrdersCheque)ChequeItem.ChequeType,
                                                                 ChequeItem.DateReg, ChequeItem.ChequeDate,
                                                                 ChequeItem.ChequeNumber, ChequeItem.Price,
                                                                 ChequeItem.AccountNo, ChequeItem.Description,
                                                                 ChequeItem.Bank, null, null, null, row.RecordID,
                                                                 DataBase.orderscheques, ERegistrationBy);
                                        }
                                        // Customer and marketer links of a cheque follow the same
                                        // rule as those of payments: update the stored row, insert
                                        // when none exists, and leave the link alone when the code
                                        // is 0 or less.
                                        if (ChequeItem.CustomerCode > 0)
                                        {
                                            var item = clsdbOrdersChequeHesab.Select(ChequeID: orderscheque.RecordID, db: DataBase);
                                            if (item.Any())
                                                clsdbOrdersChequeHesab.Update(item.First().RecordID, orderscheque.RecordID,
                                                    ChequeItem.CustomerCode, table: orderscheque.orderschequehesabs);
                                            else
                                                clsdbOrdersChequeHesab.insert(Guid.NewGuid(), orderscheque.RecordID,
                                                    ChequeItem.CustomerCode, orderscheque.orderschequehesabs, null);
                                        }

                                        if (ChequeItem.MarketerCode > 0)
                                        {
                                            var item = clsdbOrdersChequeLevel.Select(ChequeID: orderscheque.RecordID, db: DataBase);
                                            if (item.Any())
                                                clsdbOrdersChequeLevel.Update(item.First().ChequeID, orderscheque.RecordID,
                                                    ChequeItem.MarketerCode, table: orderscheque.orderschequelevels);
                                            else
                                                clsdbOrdersChequeLevel.insert(Guid.NewGuid(), orderscheque.RecordID,
                                                    ChequeItem.MarketerCode, orderscheque.orderschequelevels);
                                        }

                                    }
                                }

                                // OrderSale documents: each document gets an id of
                                // GetMaxID(DataBase) plus one. Its items are inserted into the new
                                // document's item set.
                                if ((ERegistrationBy == EnOrderSendAs.OrderSale) && (
                                            (SaveOrders.ListOrdersDoc != null)
                                            && (SaveOrders.ListOrdersDoc.Any())))
                                {
                                    var ClsOrdersDoc = new clsDBOrdersDoc();
                                    foreach (var vw in SaveOrders.ListOrdersDoc)
                                    {
                                        long id = ClsOrdersDoc.GetMaxID(DataBase) + 1;
                                        var ot = ClsOrdersDoc.Insert(id, vw.docNo,
                                            clsUtDateTime.GetCorrectedDate(vw.date), null, ERegistrationBy);
                                        var ClsOrdersDocItem = new clsDBOrdersDocItem();
                                        foreach (var litem in vw.ListOrdersDocItem)
                                            ClsOrdersDocItem.Insert(litem.RecordID, litem.OrdersDocID, litem.radif,
                                                                      litem.code, litem.bedeh, litem.bestan, litem.sharh,
                                                                      null, ot.ordersdocitems);
                                    }
                                }

                            }
                            #endregion

                            #endregion

                            // Builds the invoice body from the order items, adds the cheque
                            // document rows, computes the sums, splits the discount and saves the
                            // invoice.
                            if (SaveFactor)
                            {
                                #region Factor

                                #region Insert All Item
                                // drBody is the body row being filled for the current item, and
                                // the serial inserts read its radif.
                                DstFactor.BFactorRow drBody = null;
                                foreach (var OrderItem in  SaveOrders.LstOrdersItem)
                                {
                                    // RecIndex 0 means the item has no body row yet, so a cleared
                                    // row is added and AddCala fills it using the title's
                                    // settings, the header customer, the store and the price type.
                                    // Any other RecIndex must match an existing body row, or First
                                    // throws and the catch rolls back.
                                    if (OrderItem.RecIndex == 0)
                                    {
                                        drBody = clsDBFactor.AddClearRow(DstFactor.BFactor);
                                        clsDBFactor.AddCala(OrderItem.ItemCode, DstFactor, tTitle.N_factor, tTitle.Ttoll, true, drBody, ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).code_kf, ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).anbar1, (EnTypePrice)tTitle.Pricc);

                                    }
                                    else
                                        drBody = DstFactor.BFactor.First(p => p.recIndex == OrderItem.RecIndex);
                                    
                                    // The incoming values overwrite whatever AddCala or the loaded
                                    // invoice put in the row.
                                    drBody.codeKalaFactor = OrderItem.ItemCode;
                                    drBody.radif = OrderItem.Radif;
                                    drBody.sharhStarFactor = OrderItem.Description;
                                    drBody._takkh = OrderItem.Discount;
                                    drBody.Avarez = OrderItem.Dues;
                                    drBody.Maliat = OrderItem.Tax;
                                    // For example, a tax of 900 and dues of 300 give a combined
                                    // value of 1200.
                                    drBody.maliAvaFactor = drBody.Maliat + drBody.Avarez;
                                    drBody.priceVahedFactor = OrderItem.UnitPrice;
                                    drBody.tedadFactor = OrderItem.Total;
                                    drBody.basteFactor = OrderItem.Packet;
                                    drBody._reval = clsMath.val_intEnum(OrderItem.ETypePrice);
                                    drBody.ZaribGotr = OrderItem.CoefficientDiagonal;
                                    drBody.gotrFactor = OrderItem.Diagonal;
                                    drBody.tullFactor = OrderItem.Length;
                                    drBody.arzzFactor = OrderItem.Width;
                                    drBody.masahatFactor = OrderItem.Area;
                                    drBody.gateFactor = OrderItem.Piece;
                                    // The colour code is stored as text only when it is above 0.
                                    // Otherwise an empty string is written.
                                    drBody.codeKala2Factor = clsMath.val_int(OrderItem.Code_Rang) > 0 ? OrderItem.Code_Rang.ToString() : "";

                                    // Every body row written in this save carries the event id
                                    // obtained before the table writes.
                                    drBody.Event_ID = LastIDRecord;

                                    // Each dataset serial row with recIndex 0 or less is passed to
                                    // Delete without the dataset, so it runs as SQL, where stored
                                    // recIndex values are positive; serials that the loop below
                                    // added to the dataset for earlier items stay.
                                    var listtozih = DstFactor.tozih.Where(p => (p.recIndex <= 0)).Select(p => new { p.recIndex, p.radif }).ToList();
                                    foreach (var item in listtozih)
                                    {
                                        ClsDBTozih.Delete(recindex: item.recIndex);
                                    }
                                    
                                    if (OrderItem.LstSerial != null)
                                    {
                                        foreach (var serial in OrderItem.LstSerial)
                                        {
                                            // A serial with RecIndex 0 is inserted with the
                                            // header's factor number and the row's radif. Any
                                            // other serial updates the stored row with that
                                            // recIndex, and both calls record the event id.
                                            if (serial.RecIndex == 0)
                                                // ReSharper disable PossibleNullReferenceException
                                                ClsDBTozih.Insert(EventID: LastIDRecord, code: tTitle.Code,
                                                                factor: ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).factor,
                                                                serial: serial.Serial, radif: drBody.radif,
                                                                dstFactorTozih: DstFactor.tozih);
                                                // ReSharper restore PossibleNullReferenceException
                                            else
                                                ClsDBTozih.Update(EventID: LastIDRecord, recindex: serial.RecIndex,
                                                                    code: tTitle.Code,
                                                                    factor: ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).factor,
                                                                    serial: serial.Serial, radif: drBody.radif,
                                                                    dstFactorTozih: DstFactor.tozih);
                                               
                                            
                                        }
                                    }



                                }
                                #endregion

                                #region Insert Sanad Chek
                                // Each cheque becomes a received-cheque document row in DstFactor.
                                // The header's san_no is passed as a decimal, and the cheque
                                // number is cast to long. ChequeID is passed last, and the
                                // header-row lookup after the save relies on it.
                                if (SaveOrders.ListCheque != null)
                                foreach (clsViewCheque item in SaveOrders.ListCheque)
                                {
                                    var ClsDBChekEditDelete = new clsDBChekEditDelete();
                                    clsUTChekHeader clsUTChekHeader = new clsUTChekHeader();

                                    ClsDBChekEditDelete.AddRadifSanadChek(ECalendarType,
                                        item.Radif_ch,
                                        clsUTChekHeader.GetED_P(item.D_p),
                                        item.Doreh,
                                        (long)item.ChequeNumber,
                                        0,
                                        clsStaticFunction.ToStringNull(item.Bank),
                                        item.ChequeDate,
                                        clsMath.val_long(item.Price),
                                        clsStaticFunction.ToStringNull(item.AccountNo),
                                        clsStaticFunction.ToStringNull(item.Description),

                                        string.Empty,
                                        item.ElectronicCheck,
                                        EnAmaliatChek.دريافت_چک,
                                        EnAmaliatChek.هیچکدام, 1, item.DateReg, clsDBDateTime.GetServerTime(false),
                                        TUser.ID, string.Empty, string.Empty, TUser.IDSubstation, 0, item.CodeTaraf,
                                        item.OnvanTaraf, 0, item.MahHesabTarafHesab, item.ID_Level1Taraf, 0,
                                        item.OnvanTypeAfloat1Taraf, item.CConcatLevel1Taraf, item.NameLevel1Taraf,
                                        item.TALevel1Taraf, item.ID_Level2Taraf, 0, item.OnvanTypeAfloat2Taraf,
                                        item.CConcatLevel2Taraf, item.NameLevel2Taraf, item.TALevel2Taraf,
                                        item.ID_Level3Taraf, 0, item.OnvanTypeAfloat3Taraf, item.CConcatLevel3Taraf,
                                        item.NameLevel3Taraf, item.TALevel3Taraf, (long)item.CustomerCode, item.OnvanCustomer,
                                        0, item.MahHesabGirandeChek, item.ID_Level1DarPar, 0,
                                        item.OnvanTypeAfloat1DarPar, item.CConcatLevel1DarPar, item.NameLevel1DarPar,
                                        item.TALevel1DarPar, item.ID_Level2DarPar, 0, item.OnvanTypeAfloat2DarPar,
                                        item.CConcatLevel2DarPar, item.NameLevel2DarPar, item.TALevel2DarPar,
                                        item.ID_Level3DarPar, 0, item.OnvanTypeAfloat3DarPar, item.CConcatLevel3DarPar,
                                        item.NameLevel3DarPar, item.TALevel3DarPar, String.Empty, String.Empty, 0,
                                        string.Empty, 0, 0, DstFactor, false, (EnSanadType)6,
                                        0, (EnDarParVam)0, (decimal)((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).san_no,
                                        false, default(EnCallAsAghsat), string.Empty, item.ChequeID);
                                }
                                #endregion

                                // CalculateSum totals the body rows into StHelpMe. The flag
                                // argument is 1 when tTitle.Ssett contains "mm" and 0 otherwise.
                                clsDBFactor.CalculateSum(DstFactor.BFactor,
                                    ref StHelpMe, tTitle.Ssett.IndexOf("mm") > -1 ? 1 : 0,
                                    tTitle.N_factor, tTitle.TypeGotr, tTitle.Metermokaab);

                                //'------------------ takhfif
                                clsDBFactor.TashimTakhfif(tTitle, DstFactor.BFactor,
                                    clsMath.val_long(SaveOrders.OrderDiscount), StHelpMe.sum_priceNakhales);
                                //'------------------ takhfif

                                var ObjChangeSave = new clsChangeSave();
                                // e is passed by ref, so SaveSpeedFactor can replace it. Its
                                // Message is attached to every change message and to the failure
                                // message.
                                Exception e = new Exception();

                                // SaveSpeedFactor writes the invoice using the edit keys and the
                                // old total taken earlier and the event id. It records the changes
                                // in ObjChangeSave, and its result becomes Saved.
                                ObjClsOrderSave.ObjOrderOut.Saved = clsDBFactor.SaveSpeedFactor(
                                    ECalendarType,
                                    SaveOrders, ECheckedSand,
                                    SaveOrders.IsEdit,
                                    SaveOrders.OperationCode, DstFactor,
                                    TUser, ObjChangeSave,
                                    ref e, ref DTotlawal, OperationCode, Factor,
                                    LastIDRecord,
                                    
                                    tTitle: tTitle, activeuser: TUser, DataBase: DataBase);

                                // MablagAvamel is copied from the header whether or not the save
                                // succeeded.
                                ObjClsOrderSave.MablagAvamel = ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).MablagAvamel;
                                List<string> ListMessage = new List<string>();
                                // All six visibility switches take the single title setting
                                // ShowMessageChangeFactor, so that one setting shows or hides
                                // every category of change message.
                                if (ObjChangeSave != null)
                                {
                                    bool Showatfer = tTitle.ShowMessageChangeFactor;
                                    bool Showbefer = tTitle.ShowMessageChangeFactor;
                                    bool Showcustomer = tTitle.ShowMessageChangeFactor;
                                    bool ShowMessageChangeSanad = tTitle.ShowMessageChangeFactor;
                                    bool Showstore = tTitle.ShowMessageChangeFactor;
                                    bool ShowSanadOriginal = tTitle.ShowMessageChangeFactor;

                                    ListMessage = new clsDBCommon().GetChangeSaveList(ObjChangeSave, Showbefer, Showatfer,
                                        Showcustomer, ShowMessageChangeSanad, Showstore, ShowSanadOriginal);
                                }

                                // Each change message gets e.Message as its ExpMessage.
                                foreach (string strMessage in ListMessage)
                                {
                                    ListDashboardMessage.Add(new ViewDashboardMessage { Message = strMessage, ExpMessage = e.Message });
                                }

                                // On success, the order and daily numbers come from the change
                                // record, and the dataset, title and user are handed to the
                                // caller.
                                if (ObjClsOrderSave.ObjOrderOut.Saved)
                                {
                                    ObjClsOrderSave.ObjOrderOut.Order_No = ObjChangeSave.ObjChangeFactor.NewFactor;
                                    ObjClsOrderSave.ObjOrderOut.Fish_No = ObjChangeSave.ObjChangeFactor.NewFactorRooz;

                                    ObjClsOrderSave.DstFactor = DstFactor;
                                    ObjClsOrderSave.Title = tTitle;
                                    ObjClsOrderSave.ActiveUser = TUser;


                                    // Factor and radif take the new invoice and document numbers.
                                    // When no change record exists they fall back to the header's
                                    // factor and san_no.
                                    Factor = ObjChangeSave.ObjChangeFactor != null
                                                 ? ObjChangeSave.ObjChangeFactor.NewFactor
                                                 : ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).factor;
                                    radif = ObjChangeSave.ObjChangeFactor != null
                                                 ? ObjChangeSave.ObjChangeSanad.NewSanad
                                                 : ((DstFactor.HFactorRow)DstFactor.HFactor.Rows[0]).san_no;
                                    // The order-to-invoice links are written only when the order
                                    // tables are part of this save.
                                    if (ETypeSaveOrder != EnTypeSaveOrder.فقط_فاکتور)
                                    {
                                        #region Insert Orders Factor

                                        // The ordersfactor row is looked up by order, operation
                                        // code and the caller's Factor_No. It is then updated to
                                        // the new invoice number or inserted, and item2 becomes
                                        // the parent of the item links.
                                        var ListOrdersFactor = ClsDBOrdersFactor.Select(DataBase, OrderRecordID: SaveOrders.RecordID, kh_for: SaveOrders.OperationCode, factor: SaveOrders.Factor_No);

                                        ordersfactor item2 = null;
                                        if (ListOrdersFactor.Any())
                                        {
                                            item2 = ListOrdersFactor.First();
                                            ClsDBOrdersFactor.Update(item2.RecordID, clsMath.val_int(SaveOrders.OperationCode), Factor, SaveOrders.RecordID, DataBase.ordersfactors);
                                        }
                                        else
                                        {
                                            item2 = ClsDBOrdersFactor.Insert(clsMath.val_int(SaveOrders.OperationCode), Factor, SaveOrders.RecordID, DataBase.ordersfactors);
                                        }

                                        #endregion

                                        #region Insert Orders Item Factor

                                        // Each incoming item gets a link to the invoice, updated
                                        // or inserted, and then has its approval type, price type
                                        // and parent written back.
                                        var ListOrdersItemFactor = ClsDBOrdersItemFactor.Select(DataBase, OrdersFactorRecordID: item2.RecordID);

                                        foreach (var OrderItem in SaveOrders.LstOrdersItem)
                                        {
                                            var item = ListOrdersItemFactor.Where(p => p.OrdersItemRecordID == OrderItem.RecordID).ToList();
                                            if (item.Any())
                                                ClsDBOrdersItemFactor.Update(item.First().RecordID, item2.RecordID, OrderItem.RecordID, DataBase.ordersitemfactors);
                                            else
                                                ClsDBOrdersItemFactor.Insert(item2.RecordID, OrderItem.RecordID, DataBase.ordersitemfactors);

                                            ClsDBOrdersItem.Update(OrdersID: OrderItem.RecordID, TypeApproved: (ENTypeApproved)OrderItem.TypeApproved, ETypeReval: OrderItem.ETypePrice, Parent_RecordID: OrderItem.Parent_RecordID, table: DataBase.ordersitems);
                                        }

                                        #endregion

                                        // The order's status is set to the value 1 once its items
                                        // are linked to the saved invoice.
                                        ClsDBOrders.Update(SaveOrders.RecordID, StatusApproved: (EnStatusApproved)1, tb: DataBase.orders);
                                        #region Insert Chek
                                        var ClsDBOrdersPay = new clsDBOrdersPay();
                                        if ((SaveOrders.ListPay != null) && SaveOrders.ListPay.Any())
                                        {
                                            // Only the first payment receives the document number
                                            // (San_no).
                                            ClsDBOrdersPay.Update(SaveOrders.ListPay.First().PayID,
                                                                  null,
                                                                  (EnTypeOrdersPay)0,
                                                                  San_no: radif,
                                                                  torderspay: DataBase.orderspays
                                                );

                                        }

                                        // For each cheque, the document header row that
                                        // AddRadifSanadChek placed in DstFactor is found by
                                        // ChequeID. Its d_p, doreh and radif_ch are written back
                                        // to the order cheque, and First throws if the row is
                                        // missing.
                                        if (SaveOrders.ListCheque != null)
                                        foreach (var ChequeItem in SaveOrders.ListCheque)
                                        {
                                            var ClsDBOrdersCheque = new clsDBOrdersCheque();
                                            var ListPhq = new clsDBChekHeader().SelectInDT(DstFactor, ChequeID: ChequeItem.ChequeID);
                                            ClsDBOrdersCheque.Update(ChequeItem.ChequeID,
                                                null,
                                                EnTypeOrdersCheque.non,
                                                null, null,
                                                null, null, null, null, null,
                                                ListPhq.First().d_p, ListPhq.First().doreh,
                                                ListPhq.First().radif_ch,
                                                null, DataBase.orderscheques);
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {

                                    // A failed save adds an error message only when e carries a
                                    // non-empty message.
                                    if (e.Message != string.Empty)
                                        ListDashboardMessage.Add(new ViewDashboardMessage
                                            {
                                                Message = "خطا در ثبت اطلاعات",
                                                ExpMessage = e.Message
                                            });
                                }

                                #endregion
                            }
                        }

                        // SubmitChanges runs inside the open transaction whether or not the
                        // invoice save succeeded. The commit or rollback below decides whether the
                        // changes stay.
                        DataBase.SubmitChanges();
                        // In the جداول_سفارشات_و_فاکتور mode, Saved is forced true and Order_No is
                        // taken from row, replacing the values set after SaveSpeedFactor. In other
                        // modes Saved keeps the invoice save result, or stays false when no
                        // invoice was saved.
                        if (ETypeSaveOrder == EnTypeSaveOrder.جداول_سفارشات_و_فاکتور)
                        {
                            ObjClsOrderSave.ObjOrderOut.Order_No = row.Order_No;
                            ObjClsOrderSave.ObjOrderOut.Saved = true;
                        }

                        // The transaction opened in the retry loop is always closed here on this
                        // path, with a commit or a rollback depending on Saved.
                        if (ObjClsOrderSave.ObjOrderOut.Saved)
                            clsDAL._CommitTransaction(true);
                        else
                            clsDAL._RollBackTransaction(true);

                        // After an edit with a known invoice number, the invoice is unlocked with
                        // its document number, keys, old total and user, after the transaction has
                        // been committed or rolled back.
                        if (SaveOrders.IsEdit && Factor > 0)
                            clsDBFactor.UnlockTransaction(radif, Factor, OperationCode, DTotlawal,
                                                          TUser.ID);
                    }
                    else
                    {
                        // No event id was obtained, so nothing has been written yet. The message
                        // is added and the transaction is released.
                        ListDashboardMessage.Add(new ViewDashboardMessage
                            {
                                Message = "خطا در گرفتن رخداد جدید",
                                ExpMessage = string.Empty
                            });
                        clsDAL._RollBackTransaction(true);
                    }
                }
                else
                    clsDAL._RollBackTransaction(true);

            }
            catch (Exception e)
            {
                // Any exception inside the main try, including a failing First lookup or a failing
                // SubmitChanges, lands here. The message carries the exception's text, source,
                // stack trace, target site and help link, and the shared transaction is rolled
                // back.
                ObjClsOrderSave.ObjOrderOut.Saved = false;
                ListDashboardMessage.Add(new ViewDashboardMessage
                    {
                        Message = "خطا در ثبت اطلاعات",
                        ExpMessage = e.Message + System.Environment.NewLine + @" Source  =  " + e.Source +
                                     System.Environment.NewLine +
                                     @" StackTrace =  " + e.StackTrace + System.Environment.NewLine + @" TargetSite =  " +
                                     e.TargetSite +
                                     System.Environment.NewLine + @" HelpLink =  " + e.HelpLink +
                                     System.Environment.NewLine
                    });


                clsDAL._RollBackTransaction(true);
            }



            // Saved and the numbers in ObjOrderOut describe the outcome. The reasons for a failure
            // are carried in the out message list.
            return ObjClsOrderSave;

        }
        #endregion

    }
}
