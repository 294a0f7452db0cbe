/*
 * Guards the locator's report and point-saving requests with the same lock check and forwards
 * allowed ones to clsDBBI. GetGPSReport turns the report code into an EnSetrr value, while
 * saveGPSPoint checks one fixed EnSetrr value. In both methods a removed item yields a false
 * result and a single message with the item name and version string. Both pass
 * EnOrderSendAs.از_موقعیت_یاب to clsDBBI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBBIGPS
    {
        public bool GetGPSReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation,
            String DBName, String reportCode, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex, EnSumData ESumData)
        {
            bool result = false;

            ListDashboardMessage = new List<ViewDashboardMessage>();
            // dtResult is assigned before the lock check because an out parameter must be set on
            // every path, and a rejected request returns this empty table.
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
                result = new clsDBBI().GetReport(out dtResult, out ListDashboardMessage, ref lstColumnTotalOperation, DBName,
                                       reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_موقعیت_یاب,false);
            }

            return result;
        }
        /// <summary>
        /// Unlike GetGPSReport, the EnSetrr value checked here does not depend on input, so the
        /// lock decision is the same for every call. A rejection returns false without reading
        /// ListViewMarketerPoint.
        /// </summary>
        public bool saveGPSPoint(List<clsViewMarketerPoint> ListViewMarketerPoint, String DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool result = false;
            EnSetrr EnSetrrCode = (EnSetrr)504349;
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
                // The out list from clsDBBI.saveGPSPoint replaces the empty list created above, so
                // the caller sees only the messages that call produced.
                result = new clsDBBI().saveGPSPoint(ListViewMarketerPoint, DBName, out ListDashboardMessage, EnOrderSendAs.از_موقعیت_یاب);

            }

            return result;
        }
    }
}
