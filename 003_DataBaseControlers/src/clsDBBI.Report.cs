using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    internal partial class clsDBBI
    {
        /// <summary>
        /// The report dispatcher of the BI assistants: reportCode is the EnSetrr item whose name is the
        /// select that builds the report (the account vouchers or the invoice items of an account after
        /// the last tracking number, both keyed by CodeHesab and TrakingNumber in ListSearchField). The
        /// other search fields filter the rows, ArrclsOrderby orders them and ESumData picks rows,
        /// totals or both. False, with one message, for an unknown report, a missing account or an error.
        /// </summary>
        public bool GetReport(out DataTable dtResult, out List<ViewDashboardMessage> ListDashboardMessage, ref List<clsColumnTotalOperation> lstColumnTotalOperation,
            string DBName, string reportCode, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex,
            EnSumData ESumData, EnOrderSendAs ERegistrationBy, bool isOnlyComplexReport)
        {
            bool result = false;
            dtResult = new DataTable();
            ListDashboardMessage = new List<ViewDashboardMessage>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            EnSetrr ESetrr = (EnSetrr)clsMath.val_long(reportCode);
            bool isComplexReport = ESetrr == EnSetrr.selectViewTempReportSanadBI || ESetrr == EnSetrr.selectViewFactorItemsForWebAssistant;
            if (!isComplexReport)
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"گزارش [{0}] تعریف نشده است", clsStaticFunction.ToStringNull(reportCode)),
                    ExpMessage = String.Empty
                });
                return result;
            }

            // The key of a complex report: the account (mandatory) and the last tracking number
            // the assistant holds (none given reads from the start).
            List<string> ListMessage = new List<string>();
            List<object> ListCodeHesab;
            new clsUTDashboard().GetFieldValue(ref ListSearchField, out ListCodeHesab, ref ListMessage,
                new clsSearchField { ColumnName = "CodeHesab", TextHeader = "کد حساب", EColumnDataType = EnColumnDataType.@int, EOperator = EnOperator.Equals },
                clsCnf.___ECalendarType, true);
            if (ListMessage.Any())
            {
                ListDashboardMessage.AddRange(ListMessage.Select(p => new ViewDashboardMessage { Message = p, ExpMessage = String.Empty }));
                return result;
            }
            decimal CodeHesab = clsMath.val_Decimal(ListCodeHesab.First());
            long TrakingNumber = ListSearchField.Where(p => p.ColumnName == "TrakingNumber" && p.ColumnValue != null && p.ColumnValue.Any())
                                                .Select(p => clsMath.val_long(p.ColumnValue.First())).FirstOrDefault();
            // The other fields filter the report's rows.
            ListSearchField = ListSearchField.Where(p => p.ColumnName != "TrakingNumber").ToList();

            try
            {
                DBName = new clsUTDataBase().correctDBName(DBName);
                if (ESetrr == EnSetrr.selectViewTempReportSanadBI)
                    dtResult = ToReport(new clsDBRooz().selectViewTempReportSanadBI(CodeHesab, TrakingNumber, DBName), ListSearchField, ArrclsOrderby, ref lstColumnTotalOperation, pageSize, pageIndex, ESumData);
                else
                    dtResult = ToReport(new clsDBFactor().selectViewFactorItemsForWebAssistant(CodeHesab, TrakingNumber, DBName), ListSearchField, ArrclsOrderby, ref lstColumnTotalOperation, pageSize, pageIndex, ESumData);
                result = true;
            }
            catch (Exception ex)
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = @"خطا در اجرای گزارش",
                    ExpMessage = ex.Message
                });
            }
            return result;
        }

        /// <summary>
        /// The rows left by the search fields, in the order asked, one page of them (all rows when
        /// pageSize or pageIndex is not positive) as a table, and the column totals over every such
        /// row on the first page. Sum gives the totals with an empty table, Data the rows without
        /// totals.
        /// </summary>
        private DataTable ToReport<T>(List<T> ListRow, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, ref List<clsColumnTotalOperation> lstColumnTotalOperation, int pageSize, int pageIndex, EnSumData ESumData)
        {
            ListRow = ListRow.AsQueryable().Where(new FilterSearch<T>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).ToList();
            if (ESumData != EnSumData.Data)
            {
                clsUTCommon objUTCommon = new clsUTCommon();
                string cmdTotal = objUTCommon.SetTotalOperation<T>(lstColumnTotalOperation, false);
                objUTCommon.SetTotalOperationValue(ListRow.AsQueryable(), cmdTotal, pageIndex, lstColumnTotalOperation);
            }
            if (ESumData == EnSumData.Sum)
                return new List<T>().ToDataTable();
            if (pageSize > 0 && pageIndex > 0)
                ListRow = ListRow.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
            return ListRow.ToDataTable();
        }
    }
}
