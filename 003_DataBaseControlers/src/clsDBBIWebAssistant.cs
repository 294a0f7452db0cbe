/*
 * Exposes the web assistant's entry points: one report query, saving customer account details sent
 * from the web, saving an order, and two read queries keyed by an account code and a tracking
 * number. Each public method first asks clsFennotroLock.ISRemoveItem whether its EnSetrr item is
 * removed for the running version. If it is, the method adds one dashboard message naming the item
 * and the version and returns its default result. Otherwise it hands the work to clsDBBI,
 * clsDBRooz or clsDBFactor. Only saveAccountDetail does its own database work: for each item it
 * runs one TransactionScope that finds or creates the customer and then inserts or updates the
 * account detail row.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// for web assistant
    /// </summary>
    public class clsDBBIWebAssistant
    {

        /// <summary>
        /// گزارش های داشبورد با کلید پیچیده
        /// </summary>
        public bool GetWebAssistantReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation, string DBName, string reportCode, List<clsSearchField> ListSearchField
        , List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex, EnSumData ESumData)
        {
            // Output stays false on the locked path. The two out values are created here so the
            // caller always gets non-null objects, even when the lock blocks the report.
            bool Output = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            dtResult = new DataTable();

            // The numeric value of reportCode is cast straight to EnSetrr, so the lock is checked
            // per report and the same code is then passed on unchanged to GetReport.
            EnSetrr _enSetrr = (EnSetrr)clsMath.val_long(reportCode);
            var fennotroLock = new clsFennotroLock();
            // True means the item is not available in this version. Only the message is produced,
            // and false is returned with an empty table.
            if (fennotroLock.ISRemoveItem(_enSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage
                {
                    Message = string.Format("امکان استفاده از {0} در ورژن {1} نمی باشد"
                                 , clsFenvoTia.GetNameESetrr(_enSetrr)
                                 , clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = string.Empty
                });
            }
            else
            {
                // isOnlyComplexReport and the online-shop EnOrderSendAs value are passed through
                // to GetReport, which decides how they shape the query.
                var obj = new clsDBBI();
                var isOnlyComplexReport = true;
                // GetReport assigns both out parameters itself, so the table and message list
                // created at the top are replaced on this path.
                Output = obj.GetReport(out dtResult, out ListDashboardMessage,ref lstColumnTotalOperation, DBName, reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_فروشگاه_اینترنتی, isOnlyComplexReport);

            }
            return Output;

        }

        /// <summary>
        /// Returns the state of the last item that either committed or threw. Items skipped by
        /// validation or by a continue leave it unchanged. Example: item A commits and item B
        /// throws, so the result is false. If A throws and B commits, the result is true. An empty
        /// list returns false with no messages.
        /// </summary>
        public bool saveAccountDetail(List<accountdetail> ListAccountDetail, string DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool Output = false;
            // The lock item is fixed here, unlike the report method, which derives it from its
            // input.
            EnSetrr _enSetrr = EnSetrr.saveClientInfoFromWebAssistantWS;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            var fennotroLock = new clsFennotroLock();
            if (fennotroLock.ISRemoveItem(_enSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage
                {
                    Message = string.Format("امکان استفاده از {0} در ورژن {1} نمی باشد"
                                 , clsFenvoTia.GetNameESetrr(_enSetrr)
                                 , clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = string.Empty
                });
            }
            else
            {
                // The name is normalised once, before it reaches SetLinqTransaction inside the
                // loop.
                DBName = new clsUTDataBase().correctDBName(DBName);
                
                // The settings are reloaded first so that ClienteleClubGroupID, which is used
                // below for every new or re-typed customer, reflects the stored value.
                clsDBCnf.RestoreCnf();
                // With no club group set, the method returns false before touching any item and
                // adds no dashboard message.
                if (clsCnf.ClienteleClubGroupID == 0)
                    return Output;

                // These helper objects are created once and reused for every item in the list.
                var _clsDBAccountDetail = new clsDBAccountDetail();

                var _clsDBTel = new clsDBTel();
                var _clsDBTelDetails = new clsDBTelDetails();
                var _clsDBHesabTel = new ClsDBHesabTel();
                var _clsDBTelMobile = new clsDBTelMobile();
                var _clsUTTelMobile = new clsUTTelMobile();

                // Items are independent. A failed item adds a message and the loop moves on to the
                // next one, so one bad record never stops the rest.
                foreach (var objaccountdetail in ListAccountDetail)
                {
                    List<string> lstMessages;
                    // The mobile is checked before any transaction opens. On failure the
                    // validator's own messages are joined under a generic heading.
                    if (!_clsUTTelMobile.IsValidMobileNunmber(out lstMessages, objaccountdetail.Mobile))
                    {                                          
                        ListDashboardMessage.Add(new ViewDashboardMessage
                        {
                            Message = "خطا در ثبت مشترک" + Environment.NewLine + string.Join(Environment.NewLine, lstMessages),
                        });
                        continue;
                    }                        

                    // Every exit that skips Complete, meaning a continue or an exception, disposes
                    // the scope uncommitted, so the item's partial writes are rolled back.
                    using (TransactionScope objTransactionScope = new TransactionScope())
                    {
                        try
                        {
                            // This event code is threaded into every Add and UpDate call below. A
                            // value of -1 skips the item silently, with no dashboard message, and
                            // leaves Output unchanged.
                            long TTMPCode = clsDAL.GetEvent(EventTypes.ثبت_حساب_از_ثبت_مشترکين_وب_سايت, 1, true);
                            if (TTMPCode == -1)
                                continue;

                            // All reads and writes for this item go through this context, and
                            // nothing reaches the database until SubmitChanges near the end.
                            LinqDataBaseDataContext _LinqDataBaseDataContext = clsDAL.SetLinqTransaction(DBName: DBName);

                            // The lookup is by mobile number. When several customers share the
                            // number, only the first tuple is used.
                            List<Tuple<long, EnTypeTel>> listCustomerID = _clsDBTelMobile.selectTelIDTypeTel(objaccountdetail.Mobile, _LinqDataBaseDataContext);
                            if (listCustomerID.Any())
                            {
                                // For an existing customer, CustomerID becomes the matched tel ID.
                                // Example: a match of (57, some other type) gives CustomerID 57,
                                // the record is re-typed below, and the account detail step
                                // proceeds.
                                objaccountdetail.CustomerID = listCustomerID.First().Item1;
                                // A customer already in the club keeps its record untouched. Any
                                // other type is switched to ClienteleClub under the configured
                                // group.
                                if (listCustomerID.First().Item2 != EnTypeTel.ClienteleClub)
                                {
                                    new clsDBTel().UpDate(pTTMPCode: TTMPCode, pTelID: listCustomerID.First().Item1
                              , ptypeTel: EnTypeTel.ClienteleClub, ImportCode: clsCnf.ClienteleClubGroupID, _LinqDataBaseDataContext: _LinqDataBaseDataContext);
                                }
                            }
                            else
                            {
                                // This path runs when no customer owns the mobile. It builds the
                                // tel row, its mobile, its optional dates and the ledger account,
                                // all within the same context.
                                tel _telphone = null;
                                teldetail _teldetail = null;
                                List<telmobile> _listIntmobile = new List<telmobile>();

                                #region ------------------------------- Insert  

                                // The new customer is typed as ClienteleClub in the configured
                                // group, and the item's RecordID is stored as the tel GUID. The
                                // incoming CustomerID is passed as pID.
                                _telphone = _clsDBTel.AddTel(
                                    pTTMPCode: TTMPCode
                                    , pID: clsMath.val_long(objaccountdetail.CustomerID)
                                    , pName: clsStaticFunction.ToStringNull(objaccountdetail.CustomerName)
                                    , pAddress: clsStaticFunction.ToStringNull(objaccountdetail.Address)
                                    , pCreditLimit: null
                                    , pBlock: 0
                                    , pEmail: clsStaticFunction.ToStringNull(objaccountdetail.Email)
                                    , pFormSite: clsStaticFunction.ToStringNull(objaccountdetail.webSite)
                                    , pOfficeNo: string.Empty
                                    , pCodeMeli: clsStaticFunction.ToStringNull(objaccountdetail.codeMeli)
                                    , pPostCode: clsStaticFunction.ToStringNull(objaccountdetail.Postcode)
                                    , pMarks: string.Empty
                                    , pDebit: 0
                                    , ptypeTel: EnTypeTel.ClienteleClub
                                    , pguidTelID: objaccountdetail.RecordID
                                    , pTownshipID: objaccountdetail.TownshipID
                                    , ptblTel: null
                                   , UpdateDescription: true
                                    , WC_UserID: 0
                                    , WC_GroupID: clsCnf.ClienteleClubGroupID
                                    , WC_UpdaterID: null);
                                #region Insert Mobiletel

                                // The mobile has already passed validation, so this is normally
                                // true. The row is collected so that InsertHesabTafzil receives it
                                // together with the tel record.
                                if (objaccountdetail.Mobile != string.Empty)
                                {
                                    int ptypeMobiletel = 1;
                                    var _telmobile = _clsDBTelMobile.Add(
                                        TTMPCode
                                        , _telphone.telId
                                        , ptypeMobiletel
                                        , string.Empty
                                        , objaccountdetail.Mobile);
                                    _listIntmobile.Add(_telmobile);
                                }
                                #endregion


                                #region Insert teldetails

                                // The detail row is created only when at least one of the nine
                                // date fields is filled. Otherwise _teldetail stays null and null
                                // is passed to InsertHesabTafzil.
                                if (!string.IsNullOrEmpty(objaccountdetail.BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.MarriageDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.SpouseBirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn1BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn2BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn3BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn4BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn5BirthDate) ||
                                    !string.IsNullOrEmpty(objaccountdetail.Bairn6BirthDate))
                                {
                                    // The detail row shares the new tel ID and the same event
                                    // code, and its card number is left empty.
                                    _teldetail = _clsDBTelDetails.
                                        AddTelDetails(Event_ID: TTMPCode
                                        , telDetailsId: _telphone.telId
                                        , BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.BirthDate)
                                        , MarriageDate: clsStaticFunction.ToStringNull(objaccountdetail.MarriageDate)
                                        , SpouseBirthDate: clsStaticFunction.ToStringNull(objaccountdetail.SpouseBirthDate)
                                        , Bairn1BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn1BirthDate)
                                        , Bairn2BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn2BirthDate)
                                        , Bairn3BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn3BirthDate)
                                        , Bairn4BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn4BirthDate)
                                        , Bairn5BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn5BirthDate)
                                        , Bairn6BirthDate: clsStaticFunction.ToStringNull(objaccountdetail.Bairn6BirthDate)
                                        , cardNumber: string.Empty);
                                }
                                #endregion


                                /// مشتری هنوز در جدول تل وجود ندارد 
                                /// باید مشتری اضافه شود
                                var Tuple_HesabTel = _clsDBHesabTel.InsertHesabTafzil
                                    (
                                    out lstMessages,
                                    1,
                                    EventTypes.ثبت_حساب_از_ثبت_مشترکين_وب_سايت,
                                    null,
                                    null,
                                    _telphone,
                                    _listIntmobile,
                                    null,
                                    _teldetail,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                   false,
                                    _LinqDataBaseDataContext);

                                // CustomerID takes the ledger ID when the ledger insert succeeds.
                                // Otherwise it is set to zero, so the check below reports the
                                // customer and the account detail is not written.
                                if (Tuple_HesabTel.Item1)
                                {
                                    /// حسابهای معین در قسمت ثبت فاکتور در هنگام ثبت مشتری دستی اضافه میشود
                                    objaccountdetail.CustomerID = (long)Tuple_HesabTel.Item3;
                                }
                                else
                                {
                                    // When this branch runs, lstMessages no longer holds the
                                    // validator's messages. It holds those returned by
                                    // InsertHesabTafzil, which the error message below appends.
                                    objaccountdetail.CustomerID = 0;
                                }

                                #endregion

                            }

                            // Both paths meet here. CustomerID is the matched tel ID for an
                            // existing customer, or the ledger ID or zero for a new one. Any value
                            // of zero or less skips the account detail write.
                            if (objaccountdetail.CustomerID > 0)
                            {
                                // The match is on RecordID together with WC_UserID, so sending the
                                // same record again for the same user updates its row instead of
                                // adding a second one.
                                if (_clsDBAccountDetail.ExistsRecordID(objaccountdetail.RecordID, clsMath.val_long(objaccountdetail.WC_UserID), _LinqDataBaseDataContext))
                                {
                                    // The update resets the status to awaiting approval, casts
                                    // registrationBy to EnOrderSendAs, passes EnOrderSendAs.non as
                                    // the next send-as value and records updater 0. A null picture
                                    // stays null; otherwise it is copied to an array.
                                    _clsDBAccountDetail.UpDate(objaccountdetail.RecordID,
                                    objaccountdetail.CustomerID,
                                    clsStaticFunction.ToStringNull(objaccountdetail.CustomerName),
                                    clsStaticFunction.ToStringNull(objaccountdetail.codeMeli),
                                    clsStaticFunction.ToStringNull(objaccountdetail.CityCode),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Phone),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Mobile),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Email),
                                    clsStaticFunction.ToStringNull(objaccountdetail.webSite),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Address),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Postcode),
                                   objaccountdetail.picture == null ? null : objaccountdetail.picture.ToArray(),
                                    clsStaticFunction.ToStringNull(objaccountdetail.BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.MarriageDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.SpouseBirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn1BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn2BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn3BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn4BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn5BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn6BirthDate),
                                    EnAccountStatus.در_انتظار_تائید,
                                    (EnOrderSendAs)objaccountdetail.registrationBy,
                                    EnOrderSendAs.non,
                                    objaccountdetail.TownshipID,
                                    Lat: objaccountdetail.Lat,
                                    Lan: objaccountdetail.Lan,
                                    DatePint: objaccountdetail.DatePint,
                                    TimePint: objaccountdetail.TimePint,
                                    Provider: objaccountdetail.Provider,
                                    Accuracy: objaccountdetail.Accuracy,
                                    Distance: objaccountdetail.Distance,
                                    Speed: objaccountdetail.Speed,
                                    WC_UpdaterID: 0,
                                    accountdetails: _LinqDataBaseDataContext.accountdetails);
                                }
                                else
                                {
                                    // The insert uses the same status and fields, but takes the
                                    // updater ID from the item instead of 0.
                                    _clsDBAccountDetail.Insert(objaccountdetail.RecordID,
                                objaccountdetail.CustomerID,
                                clsStaticFunction.ToStringNull(objaccountdetail.CustomerName),
                                clsStaticFunction.ToStringNull(objaccountdetail.codeMeli),
                                clsStaticFunction.ToStringNull(objaccountdetail.CityCode),
                                clsStaticFunction.ToStringNull(objaccountdetail.Phone),
                                clsStaticFunction.ToStringNull(objaccountdetail.Mobile),
                                clsStaticFunction.ToStringNull(objaccountdetail.Email),
                                clsStaticFunction.ToStringNull(objaccountdetail.webSite),
                                clsStaticFunction.ToStringNull(objaccountdetail.Address),
                                clsStaticFunction.ToStringNull(objaccountdetail.Postcode),
                                objaccountdetail.picture==null?null:objaccountdetail.picture.ToArray(),
                                clsStaticFunction.ToStringNull(objaccountdetail.BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.MarriageDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.SpouseBirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn1BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn2BirthDate),
                                     clsStaticFunction.ToStringNull(objaccountdetail.Bairn3BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn4BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn5BirthDate),
                                    clsStaticFunction.ToStringNull(objaccountdetail.Bairn6BirthDate),
                                EnAccountStatus.در_انتظار_تائید,
                                objaccountdetail.WC_UpdaterID,
                                _LinqDataBaseDataContext.accountdetails,
                                registrationBy: (EnOrderSendAs)objaccountdetail.registrationBy,
                                TownShipID: objaccountdetail.TownshipID,
                                Lat: objaccountdetail.Lat,
                                Lan: objaccountdetail.Lan,
                                DatePint: objaccountdetail.DatePint,
                                TimePint: objaccountdetail.TimePint,
                                Provider: objaccountdetail.Provider,
                                Accuracy: objaccountdetail.Accuracy,
                                Distance: objaccountdetail.Distance,
                                Speed: objaccountdetail.Speed);
                                }

                                // SubmitChanges writes the pending changes inside the scope, and
                                // Complete then marks the scope to commit on dispose. Without
                                // either step the item is not saved.
                                _LinqDataBaseDataContext.SubmitChanges();
                                objTransactionScope.Complete();
                                // This is the only place Output becomes true, so one committed
                                // item is enough for a true result unless a later item throws.
                                Output = true;
                            }
                            else
                            {
                                // The message names the mobile and the customer, and it adds the
                                // ledger insert's messages only when there are any.
                                ListDashboardMessage.Add(new ViewDashboardMessage
                                {
                                    Message = "خطا در ثبت مشترک. همراه " + objaccountdetail.Mobile + " به نام " + objaccountdetail.CustomerName+" "+
                                    (lstMessages.Any() ? (Environment.NewLine + string.Join(Environment.NewLine, lstMessages)) : ""),
                                });
                                // The item is skipped without Complete, so anything already
                                // written for it, such as a new tel row, is rolled back.
                                continue;
                            }
                        }
                        catch (Exception exp)
                        {
                            // Any exception marks the result false and reports the exception text.
                            // The scope is then disposed uncommitted and the loop continues with
                            // the next item.
                            Output = false;
                            ListDashboardMessage.Add(new ViewDashboardMessage
                            {
                                Message = "خطا در ثبت اطلاعات",
                                ExpMessage = exp.Message,
                            });
                        }
                    }
                }

            }
            return Output;
        }

        /// <summary>
        /// Returns the order output object. When the lock blocks the call, the result is unsaved
        /// and one message explains why.
        /// </summary>
        public clsOrderOut SaveWebAssistantFactor(clsOrders SaveOrders, string DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            clsOrderSave objClsOrderSave = new clsOrderSave();
            Utilities.clsFennotroLock fennotroLock = new Utilities.clsFennotroLock();
            // Saved is preset to false so that the locked path returns an explicit unsaved result.
            objClsOrderSave.ObjOrderOut.Saved = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            EnSetrr _enSetrr = EnSetrr.FactorForWebAssistantWS;
            if (fennotroLock.ISRemoveItem(_enSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage
                {
                    Message = string.Format("امکان استفاده از {0} در ورژن {1} نمی باشد"
                                 , clsFenvoTia.GetNameESetrr(_enSetrr)
                                 , clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = string.Empty
                });
            }
            else
            {
                clsDBBI objClsDBBI = new clsDBBI();

                // The save type and the settle-only save type come from clsCnf, together with the
                // TaminKhareji check mode and the online-shop send-as value. SaveServiceFactor
                // also assigns the message list, replacing the one created above.
                objClsOrderSave = objClsDBBI.SaveServiceFactor(SaveOrders, DBName, out ListDashboardMessage
                    ,clsCnf.___ETypeSaveOrder,false,EnCheckedSand.TaminKhareji, EnOrderSendAs.از_فروشگاه_اینترنتی, clsCnf.___ETypeSaveOrderAllOnlyTasvieh);

                return objClsOrderSave.ObjOrderOut;
            }
            return objClsOrderSave.ObjOrderOut;

        }


        /// <summary>
        /// Reads the report rows for one account code and tracking number. When the item is locked
        /// it returns an empty list and one message.
        /// </summary>
        public List<ClsViewTempReportSanadBI> selectViewTempReportSanadBI(decimal CodeHesab, long TrakingNumber, string DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            clsOrderSave objClsOrderSave = new clsOrderSave();
            Utilities.clsFennotroLock fennotroLock = new Utilities.clsFennotroLock();
            objClsOrderSave.ObjOrderOut.Saved = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            EnSetrr _enSetrr = EnSetrr.selectViewTempReportSanadBI;
            // An empty list, not null, is returned on the locked path.
            List<ClsViewTempReportSanadBI> Output = new List<ClsViewTempReportSanadBI>();
            if (fennotroLock.ISRemoveItem(_enSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage
                {
                    Message = string.Format("امکان استفاده از {0} در ورژن {1} نمی باشد"
                                 , clsFenvoTia.GetNameESetrr(_enSetrr)
                                 , clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = string.Empty
                });
            }
            else
            {
                // The query itself, including how DBName is used, is handled by clsDBRooz.
                Output=new clsDBRooz().selectViewTempReportSanadBI(CodeHesab, TrakingNumber, DBName);

            }
            return Output;
        }
        /// <summary>
        /// Mirrors the previous method for order items, delegating to clsDBFactor. When locked it
        /// returns an empty list and one message.
        /// </summary>
        public List<clsViewFactorItemsForWebAssistant> selectViewFactorItemsForWebAssistant(decimal CodeHesab, long TrakingNumber, string DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            clsOrderSave objClsOrderSave = new clsOrderSave();
            Utilities.clsFennotroLock fennotroLock = new Utilities.clsFennotroLock();
            objClsOrderSave.ObjOrderOut.Saved = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            EnSetrr _enSetrr = EnSetrr.selectViewFactorItemsForWebAssistant;
            List<clsViewFactorItemsForWebAssistant> Output = new List<clsViewFactorItemsForWebAssistant>();
            if (fennotroLock.ISRemoveItem(_enSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage
                {
                    Message = string.Format("امکان استفاده از {0} در ورژن {1} نمی باشد"
                                 , clsFenvoTia.GetNameESetrr(_enSetrr)
                                 , clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = string.Empty
                });
            }
            else
            {
                // CodeHesab, TrakingNumber and DBName are passed through unchanged to clsDBFactor.
                Output=new clsDBFactor().selectViewFactorItemsForWebAssistant(CodeHesab, TrakingNumber, DBName);

            }
            return Output;
        }
    }
}
