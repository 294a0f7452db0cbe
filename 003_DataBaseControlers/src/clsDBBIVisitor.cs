/*
 * Fronts the visitor assistant's operations: reports, factor saves, GPS points, account details,
 * lookups by visitor and tracking-code pairs, and visit records. Most methods follow one pattern.
 * They check a fixed or report-derived EnSetrr value with clsFennotroLock.ISRemoveItem and return
 * a single message plus an empty or default result when it is removed. Otherwise they delegate to
 * clsDBBI, clsDBRooz or clsDBFactor, passing EnOrderSendAs.از_دستیار_ویزیتور where a send-as value
 * is taken. saveVisitorAccountDetail skips the local check, and saveVisitVisitor writes its rows
 * itself inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utilities;
using System.Transactions;
namespace DataBaseControlers
{
    public class clsDBBIVisitor
    {
        public bool GetVisitorReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation,
            String DBName, String reportCode, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex, EnSumData ESumData)
        {
            bool result = false;

            ListDashboardMessage = new List<ViewDashboardMessage>();
            dtResult = new DataTable();

            EnSetrr EnSetrrCode = (EnSetrr)clsMath.val_long(reportCode);
            clsFennotroLock objLock = new clsFennotroLock();
            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                // The last argument is true here but false in the dashboard, locator and
                // restaurant report calls. Apart from the send-as value, that is the only
                // difference between these GetReport calls.
                result = new clsDBBI().GetReport(out dtResult, out ListDashboardMessage, ref lstColumnTotalOperation, DBName, 
                                       reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_دستیار_ویزیتور,true);
            }

            return result;
        }
        /// <summary>
        /// Returns only the ObjOrderOut part of the clsOrderSave. On rejection that is the
        /// unchanged ObjOrderOut of the new instance created below.
        /// </summary>
        public clsOrderOut SaveVisitorFactor(clsOrders SaveOrders, String DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            clsFennotroLock objLock = new clsFennotroLock();
            clsOrderSave objOrderSave = new clsOrderSave();

            ListDashboardMessage = new List<ViewDashboardMessage>();

            EnSetrr EnSetrrCode = (EnSetrr)504251;
            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                // Compared with the restaurant save, this passes true and
                // EnCheckedSand.بررسی_تنظیمات, and it has no IMEI or device-limit gate.
                objOrderSave = new clsDBBI().SaveServiceFactor(SaveOrders, DBName, out ListDashboardMessage, 
                                                            EnTypeSaveOrder.جداول_سفارشات_و_فاکتور, true, EnCheckedSand.بررسی_تنظیمات,
                                                            EnOrderSendAs.از_دستیار_ویزیتور, EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات);

            }

            return objOrderSave.ObjOrderOut;
        }
        /// <summary>
        /// Reuses clsDBBI.saveGPSPoint, the same call as clsDBBIGPS.saveGPSPoint. It differs only
        /// in the fixed EnSetrr value used for the lock check and in the visitor send-as value.
        /// </summary>
        public bool saveVisitorPoint(List<clsViewMarketerPoint> ListViewMarketerPoint, String DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool result = false;
            EnSetrr EnSetrrCode = (EnSetrr)504273;
            ListDashboardMessage = new List<ViewDashboardMessage>();

            clsFennotroLock objLock = new clsFennotroLock();
            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                result = new clsDBBI().saveGPSPoint(ListViewMarketerPoint, DBName, out ListDashboardMessage, EnOrderSendAs.از_دستیار_ویزیتور);
                
            }
             
            return result;
        }
        /// <summary>
        /// No lock check is made and no message list is created here.
        /// EnSetrr.BisaveVisitorAccountDetail is passed to saveBIAccountDetail, which must assign
        /// ListDashboardMessage through its out parameter.
        /// </summary>
        public bool saveVisitorAccountDetail(List<clsViewAccountDetail> ListViewAccountDetail, String DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool result = false;
           
            result = new clsDBBI().saveBIAccountDetail(ListViewAccountDetail, DBName, out ListDashboardMessage, EnSetrr.BisaveVisitorAccountDetail,EnOrderSendAs.از_دستیار_ویزیتور);

            return result;
        }


        /// <summary>
        /// Returns ClsViewTempReportSanadBI rows from clsDBRooz for IDVisitor and the (decimal,
        /// long) pairs in ListCodeTraking. Results are paged by the nullable PageIndex and
        /// PageSize, and lstColumnTotalOperation is updated by ref. A rejected call returns an
        /// empty list and leaves lstColumnTotalOperation as passed.
        /// </summary>
        public List<ClsViewTempReportSanadBI> selectViewVisitorReportSanadBI(long IDVisitor, List<Tuple<decimal, long>> ListCodeTraking, String DBName, out List<ViewDashboardMessage> ListDashboardMessage, int? PageIndex, int? PageSize, ref List<clsColumnTotalOperation> lstColumnTotalOperation)
        {
            clsOrderSave objOrderSave = new clsOrderSave();
            clsFennotroLock objLock = new clsFennotroLock();
            objOrderSave.ObjOrderOut.Saved = false;

            ListDashboardMessage = new List<ViewDashboardMessage>();
            EnSetrr EnSetrrCode = (EnSetrr)504458;

            List<ClsViewTempReportSanadBI> ListReportSanadBI = new List<ClsViewTempReportSanadBI>();

            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                ListReportSanadBI = new clsDBRooz().selectViewTempReportSanadBI(IDVisitor, ListCodeTraking, DBName, ref lstColumnTotalOperation, PageIndex, PageSize);
            }
            return ListReportSanadBI;
        }
        /// <summary>
        /// Same shape as selectViewVisitorReportSanadBI, but it checks a different fixed EnSetrr
        /// value and reads factor items through clsDBFactor. A rejection again yields an empty
        /// list.
        /// </summary>
        public List<clsViewFactorItemsForWebAssistant> selectViewFactorItemsForVisitorAssistant(long IDVisitor, List<Tuple<decimal, long>> ListCodeTraking, String DBName, out List<ViewDashboardMessage> ListDashboardMessage, int? PageIndex, int? PageSize, ref List<clsColumnTotalOperation> lstColumnTotalOperation)
        {
            clsOrderSave objOrderSave = new clsOrderSave();
            clsFennotroLock objLock = new clsFennotroLock();
            objOrderSave.ObjOrderOut.Saved = false;

            ListDashboardMessage = new List<ViewDashboardMessage>();
            EnSetrr EnSetrrCode = (EnSetrr)504457;

            List<clsViewFactorItemsForWebAssistant> ListViewFactorItemsForWebAssistant = new List<clsViewFactorItemsForWebAssistant>();

            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                ListViewFactorItemsForWebAssistant = new clsDBFactor().selectViewFactorItemsForVisitorAssistant(IDVisitor, ListCodeTraking, DBName, ref lstColumnTotalOperation, PageIndex, PageSize);
            }
            return ListViewFactorItemsForWebAssistant;
        }

       
        /// <summary>
        /// Inserts every visit in ListVisitVisitor as one unit. Either all rows are submitted and
        /// the scope is completed, or nothing is kept and false is returned with a message.
        /// </summary>
        public bool saveVisitVisitor(List<clsViewSaveVisitVisitor> ListVisitVisitor, String DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool result = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();

            clsFennotroLock objLock = new clsFennotroLock();
            var EnSetrrCode = EnSetrr.BisaveVisitVisitor;
            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                // The corrected name is used for the data context below. The caller's DBName is
                // not changed, since the string is passed by value.
                DBName = new clsUTDataBase().correctDBName(DBName);

                try
                {
                    clsDBVisitVisitor objdbvisitvisitor = new clsDBVisitVisitor();
                    // If anything inside throws, Complete is never reached, and disposing the
                    // scope rolls back the work, including rows SubmitChanges already sent.
                    using (TransactionScope ts = new TransactionScope())
                    {
                        LinqDataBaseDataContext objLinqDataBaseDataContext = clsDAL.SetLinqTransaction(null, null, DBName); 
                        
                        // An empty list inserts nothing and still returns true. A null list throws
                        // on foreach and lands in the catch, returning false.
                        foreach (var item in ListVisitVisitor)
                        {
                            // Each row's date goes through clsUtDateTime.GetCorrectedDate and its
                            // Description through ToStringNull before Insert receives the
                            // context's visitvisitors table.
                            objdbvisitvisitor.Insert(clsUtDateTime.GetCorrectedDate(item.VisitDate), item.VisitTime, item.IDLevelAfloat, item.CodeHesab, item.Ssharh_RecordID, clsStaticFunction.ToStringNull(item.Description, true), objLinqDataBaseDataContext.visitvisitors, null);
                        }
                        
                        // result is set only after both SubmitChanges and Complete succeed, so a
                        // failure in either leaves it false.
                        objLinqDataBaseDataContext.SubmitChanges();
                        ts.Complete();
                        result = true;
                    }
                    
                }
                catch (Exception ex)
                {
                    // The message text is fixed, and the exception's own text goes to ExpMessage.
                    // The exception is not rethrown.
                    ListDashboardMessage.Add(new ViewDashboardMessage()
                    {
                        Message = @"خطا در ثبت اطلاعات  مشتری",
                        ExpMessage = ex.Message
                    });
                }
            }
            return result;
        }

    }
}
