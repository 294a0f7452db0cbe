/*
 * Guards the sale-assistant entry points (reports, order saving, serial duplicate checks and
 * account detail saving), then hands the work to clsDBBI or clsDBTozih. The first three methods
 * run the same guard chain in the same order. The feature's EnSetrr item must not be removed by
 * clsFennotroLock, the IMEI must be non-empty, and, when AccessSaleAssitstant is removed, the
 * device must pass scrutinyUser against the version's UserLimetSaleAssistant. A failed guard adds
 * one message to ListDashboardMessage and skips the database work; when the chain passes, the
 * delegate's message list replaces the local one. saveSaleAccountDetail runs none of these guards
 * itself and passes its feature item on instead.
 */
using System.Data;
using Utilities;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
public class clsDBBISaleAssistant
    {
        /// <summary>
        /// Returns false with an empty dtResult when any guard fails; otherwise it returns
        /// clsDBBI.GetReport's result with the sale-assistant send source. lstColumnTotalOperation
        /// is changed only by GetReport.
        /// </summary>
        public bool GetSaleAssistantReport(out DataTable dtResult,  out List<ViewDashboardMessage>  ListDashboardMessage, ref List<clsColumnTotalOperation>  lstColumnTotalOperation , string DBName,
               string reportCode,
               List<clsSearchField> ListSearchField,
               List<clsOrderby> ArrclsOrderby, int pageSize, int pageIndex, EnSumData ESumData, string IMEI)
        {
            bool result =false;
            ListDashboardMessage = new List<ViewDashboardMessage >();
           dtResult = new DataTable();
           // The report code doubles as the feature item to check: it is parsed as a long,
           // narrowed to int and cast, so "12" checks EnSetrr value 12.
           EnSetrr eSetrr = (EnSetrr)(int)clsMath.val_long(reportCode);
           clsFennotroLock  objclsFennotroLock = new clsFennotroLock();
           if (objclsFennotroLock.ISRemoveItem(eSetrr))
           {
               // The message names the blocked feature through GetNameESetrr and the version
               // string from the lock values.
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("امکان استفاده از {0} در ورژن {1} نمی باشد"), clsFenvoTia.GetNameESetrr(eSetrr), clsPublicUtilityVariable.objLockValues.StrVersion), ExpMessage = string.Empty });
           }
           else if (string.IsNullOrEmpty(IMEI))
           {
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("شناسه دستگاه نامعتبر است [{0}] "), clsStaticFunction.ToStringNull(IMEI, true)), ExpMessage = string.Empty });
           }

           else if (objclsFennotroLock.ISRemoveItem(EnSetrr.AccessSaleAssitstant) && (!new clsDBTabTempSR().scrutinyUser(IMEI, EnTypeTempSR.S, clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant)))
           {
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("حداکثر دستگاه قابل استفاده در این ورژن [{0}] دستگاه می باشد. "), clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant), ExpMessage = string.Empty });
           }

           else
           {
               // True when AccessSaleAssitstant is kept; GetReport receives this as its last
               // argument.
               bool objArr = !(objclsFennotroLock.ISRemoveItem(EnSetrr.AccessSaleAssitstant));
               result = new clsDBBI().GetReport(out dtResult, out ListDashboardMessage, ref lstColumnTotalOperation, DBName, reportCode, ListSearchField, ArrclsOrderby, pageSize, pageIndex, ESumData, EnOrderSendAs.از_دستیار_فروش, objArr);

           }
           return result;
        }

        /// <summary>
        /// Uses the same guard chain keyed on AccessSaleAssistant. On success it saves through
        /// SaveServiceFactor with EnCheckedSand.Account and the sale-assistant source, and returns
        /// that result's ObjOrderOut.
        /// </summary>
        public clsOrderOut SaveSaleAssistantFactor(clsOrders SaveOrders, string DBName, out List<ViewDashboardMessage> ListDashboardMessage, string IMEI)
        {
            ListDashboardMessage = new List<ViewDashboardMessage>();
            clsFennotroLock objclsFennotroLock = new clsFennotroLock();
            EnSetrr eSetrr=EnSetrr.AccessSaleAssistant;
         // Created up front so the method has an ObjOrderOut to return even when a guard fails and
         // no save runs.
         clsOrderSave objclsOrderSave= new  clsOrderSave ();
           if (objclsFennotroLock.ISRemoveItem(eSetrr))
           {
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("امکان استفاده از {0} در ورژن {1} نمی باشد"), clsFenvoTia.GetNameESetrr(eSetrr), clsPublicUtilityVariable.objLockValues.StrVersion), ExpMessage = string.Empty });
           }
           else if (string.IsNullOrEmpty(IMEI))
           {
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("شناسه دستگاه نامعتبر است [{0}] "), clsStaticFunction.ToStringNull(IMEI, true)), ExpMessage = string.Empty });
           }

           else if (objclsFennotroLock.ISRemoveItem(EnSetrr.AccessSaleAssitstant) && (!new clsDBTabTempSR().scrutinyUser(IMEI, EnTypeTempSR.S, clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant)))
           {
               ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("حداکثر دستگاه قابل استفاده در این ورژن [{0}] دستگاه می باشد. "), clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant), ExpMessage = string.Empty });
           }
           else
           {
               EnTypeSaveOrder enTypeSaveOrder= EnTypeSaveOrder.جداول_سفارشات_و_فاکتور;
               EnOrderSendAs enOrderSendAs= EnOrderSendAs.از_دستیار_فروش ;
               // The order and its invoice are saved from the sale assistant whether
               // AccessSaleAssitstant is kept or not (the device-limited case).
               if (!objclsFennotroLock.ISRemoveItem(EnSetrr.AccessSaleAssitstant))
               {
                   enTypeSaveOrder = EnTypeSaveOrder.جداول_سفارشات_و_فاکتور;
                   enOrderSendAs = EnOrderSendAs.از_دستیار_فروش;
               }
               objclsOrderSave = new clsDBBI().SaveServiceFactor(SaveOrders, DBName, out ListDashboardMessage,
                   enTypeSaveOrder, false,
                   EnCheckedSand.Account, enOrderSendAs, EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات);
           }
            // After a failed guard, this is the ObjOrderOut of the default-constructed
            // clsOrderSave, not of a save.
            return objclsOrderSave.ObjOrderOut;
        }

        /// <summary>
        /// Returns true only when at least one serial in lstSerials for item code_cala is already
        /// recorded as PishForosh or Khoroj. A failed guard and an empty lookup both return false;
        /// the caller can tell them apart only by whether a message was added.
        /// </summary>
        public bool CheckDuplicateSaleAssistant(int code_cala,List<string> lstSerials , out List<ViewDashboardMessage> ListDashboardMessage, string IMEI)
        {
            ListDashboardMessage = new List<ViewDashboardMessage>();
            clsFennotroLock objclsFennotroLock = new clsFennotroLock();
            EnSetrr eSetrr = EnSetrr.AccessSaleAssistantCheckDuplicate;
            bool resutl = false;
           
            if (objclsFennotroLock.ISRemoveItem(eSetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("امکان استفاده از {0} در ورژن {1} نمی باشد"), clsFenvoTia.GetNameESetrr(eSetrr), clsPublicUtilityVariable.objLockValues.StrVersion), ExpMessage = string.Empty });
            }
            else if (string.IsNullOrEmpty(IMEI))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("شناسه دستگاه نامعتبر است [{0}] "), clsStaticFunction.ToStringNull(IMEI, true)), ExpMessage = string.Empty });
            }

            else if (objclsFennotroLock.ISRemoveItem(EnSetrr.AccessSaleAssitstant) && (!new clsDBTabTempSR().scrutinyUser(IMEI, EnTypeTempSR.S, clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant)))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage { Message = string.Format(("حداکثر دستگاه قابل استفاده در این ورژن [{0}] دستگاه می باشد. "), clsPublicUtilityVariable.objLockValues.UserLimetSaleAssistant), ExpMessage = string.Empty });
            }
            else
            {
                clsDBTozih objclsDBTozih = new clsDBTozih();
                // Looks up the given serials of this item that are pre-sold or sold; the remaining
                // filters are left unset.
                List<tozih> objlsttozih = objclsDBTozih.SelectTozih(code_cala, lstSerials, new List<int>() {
                  clsMath.val_intEnum(EnVo_Kh.PishForosh),
                  clsMath.val_intEnum(EnVo_Kh.Khoroj)
                }, default(int?), default(int?), default(int?), default(int?), null, null, null,
                    default(int?)
                );
                // A non-empty result means duplicates exist; no match leaves the message list
                // empty and the result false.
                if (objlsttozih.Count > 0)
                {
                    // Found serials are joined with '-', so serials A1 and B2 appear as "A1-B2"
                    // after the heading text.
                    ListDashboardMessage.Add(new ViewDashboardMessage { Message = ("سریالهای زیر موجود می باشند:") + string.Join("-", objlsttozih.Select(p => p.seri)), ExpMessage = string.Empty });

                    resutl = true;

                }
            }

            return resutl;
        }

        /// <summary>
        /// Runs no IMEI or device-limit check here. It passes AccessSaleAssistantAccountDetail and
        /// the sale-assistant source to saveBIAccountDetail, and returns that method's result and
        /// messages unchanged.
        /// </summary>
        public bool saveSaleAccountDetail(List<clsViewAccountDetail> ListViewAccountDetail, string DBName, out List<ViewDashboardMessage> ListDashboardMessage)
        {
            bool result = false;
            result = new clsDBBI().saveBIAccountDetail(ListViewAccountDetail, 
                DBName, out ListDashboardMessage, EnSetrr.AccessSaleAssistantAccountDetail, EnOrderSendAs.از_دستیار_فروش );
            return result;
        }
    }
}
