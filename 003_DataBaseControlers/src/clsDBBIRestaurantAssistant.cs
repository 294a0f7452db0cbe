/*
 * Serves the restaurant assistant's report and factor-save requests, and each request must pass
 * three gates in order before clsDBBI is called. The first gate is the lock check on an EnSetrr
 * value, the second is a non-empty IMEI, and the third is clsDBTabTempSR.scrutinyUser for that
 * IMEI with type R against objLockValues.UserLimetRestaurantAssistant. The first gate that fails
 * adds one message and stops, so later gates are not evaluated. Allowed calls go to clsDBBI with
 * EnOrderSendAs.از_دستیار_رستوران.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBBIRestaurantAssistant
    {
        public bool GetRestaurantAssistantReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation,
               String DBName, String reportCode, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex, EnSumData ESumData, String IMEI)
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
            else if (String.IsNullOrEmpty(IMEI))
            {
                // IMEI is checked before scrutinyUser so that call never receives a null or empty
                // device id. The message echoes the value through ToStringNull.
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"شناسه دستگاه نامعتبر است [{0}] ", clsStaticFunction.ToStringNull(IMEI, true)),
                    ExpMessage = String.Empty
                });
            }
            else if (!new clsDBTabTempSR().scrutinyUser(IMEI, EnTypeTempSR.R, clsPublicUtilityVariable.objLockValues.UserLimetRestaurantAssistant))
            {
                // Reached when scrutinyUser returns false for this IMEI. The message quotes the
                // device limit from objLockValues.
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"حداکثر دستگاه قابل استفاده در این ورژن [{0}] دستگاه می باشد. ", clsPublicUtilityVariable.objLockValues.UserLimetRestaurantAssistant),
                    ExpMessage = String.Empty
                });
            }
            else
            {
                // The report call passes false as its last argument, as the dashboard and locator
                // paths do. Only the visitor report passes true.
                result = new clsDBBI().GetReport(out dtResult, out ListDashboardMessage, ref lstColumnTotalOperation, DBName, 
                                   reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_دستیار_رستوران,false);
            }

            return result;
        }
        /// <summary>
        /// Returns a clsOrderSave in every case. When a gate fails it is the new instance made
        /// below, with whatever defaults it carries, so ListDashboardMessage is what tells a
        /// rejection apart from a save.
        /// </summary>
        public clsOrderSave SaveRestaurantAssistantFactor(clsOrders SaveOrders, String DBName, out List<ViewDashboardMessage> ListDashboardMessage, String IMEI)
        {
            ListDashboardMessage = new List<ViewDashboardMessage>();

            clsFennotroLock objLock = new clsFennotroLock();
            
            EnSetrr EnSetrrCode = (EnSetrr)EnSetrr.BiSaveFactorRestaurantAssistant;

            clsOrderSave objOrderSave = new clsOrderSave();

            if (objLock.ISRemoveItem(EnSetrrCode))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(EnSetrrCode),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
            }
            else if (String.IsNullOrEmpty(IMEI))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"شناسه دستگاه نامعتبر است [{0}] ", clsStaticFunction.ToStringNull(IMEI, true)),
                    ExpMessage = String.Empty
                });
            }
            else if (!new clsDBTabTempSR().scrutinyUser(IMEI, EnTypeTempSR.R, clsPublicUtilityVariable.objLockValues.UserLimetRestaurantAssistant))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"حداکثر دستگاه قابل استفاده در این ورژن [{0}] دستگاه می باشد. ", clsPublicUtilityVariable.objLockValues.UserLimetRestaurantAssistant),
                    ExpMessage = String.Empty
                });
            }

            else
            {
                // Passes EnTypeSaveOrder.جداول_سفارشات_و_فاکتور with false and
                // EnCheckedSand.هیچکدام, whereas SaveVisitorFactor passes true and
                // EnCheckedSand.بررسی_تنظیمات. The out list from SaveServiceFactor replaces the
                // one created above.
                objOrderSave = new clsDBBI().SaveServiceFactor(SaveOrders, DBName, out ListDashboardMessage, EnTypeSaveOrder.جداول_سفارشات_و_فاکتور, false,
                                                            EnCheckedSand.هیچکدام, EnOrderSendAs.از_دستیار_رستوران, EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات);

            }

            return objOrderSave;
        }
    }
}
