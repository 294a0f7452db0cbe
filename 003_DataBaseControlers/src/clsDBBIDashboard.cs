/*
 * Checks whether the report named by reportCode is available under the current lock before running
 * it. clsMath.val_long turns the code string into an EnSetrr value. When
 * clsFennotroLock.ISRemoveItem reports that value as removed, the method returns false with one
 * message naming the item and objLockValues.StrVersion. Otherwise clsDBBI.GetReport does the work
 * with the از_دستیار_مدیر send-as value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBBIDashboard
    {
        public bool GetDashboardReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation,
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
                // The out parameters here replace the empty table and list made above, so on this
                // path every message comes from GetReport.
                result = new clsDBBI().GetReport(out dtResult, out ListDashboardMessage, ref lstColumnTotalOperation, DBName, 
                                        reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_دستیار_مدیر, false);
            }

            return result;
        }
    }
}
