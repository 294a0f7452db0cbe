/*
 * Checks the licence first and returns before opening any database context when the item has been
 * removed. Otherwise it opens one context under a TransactionScope. For each record it asks
 * clsDBAccountDetail whether the record exists under user 0, then either overwrites it with UpDate
 * or queues it with Insert. After the loop a single SubmitChanges writes all the queued work, and
 * only then is the scope completed.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Utilities;

namespace DataBaseControlers
{
    internal partial class clsDBBI
    {
        /// <summary>
        /// Saves the customer details an assistant sent (ERegistrationBy) behind licence item
        /// ESetrr: a record already stored under its RecordID is overwritten, any other is added,
        /// each waiting for approval, all inside one TransactionScope (every record or none). A
        /// removed item returns false with one message; any failure returns false with the
        /// exception text.
        /// </summary>
        public bool saveBIAccountDetail(List<clsViewAccountDetail> ListViewAccountDetail, String DBName, out List<ViewDashboardMessage> ListDashboardMessage, EnSetrr ESetrr, EnOrderSendAs ERegistrationBy)
        {
            // result becomes true only after the transaction is completed, so every early return
            // and every caught error reports false.
            bool result = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            // The licence check runs before any database work. On this path the out list carries
            // just the one message.
            if (new clsFennotroLock().ISRemoveItem(ESetrr))
            {
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = String.Format(@"امکان استفاده از {0} در ورژن {1} نمی باشد", clsFenvoTia.GetNameESetrr(ESetrr),
                        clsPublicUtilityVariable.objLockValues.StrVersion),
                    ExpMessage = String.Empty
                });
                return result;
            }
            // The corrected name is the one the context is opened with further down.
            DBName = new clsUTDataBase().correctDBName(DBName);
            try
            {
                clsDBAccountDetail objDBAccountDetail = new clsDBAccountDetail();
                // If the scope is disposed without Complete, any work done under it is rolled
                // back.
                using (TransactionScope ts = new TransactionScope())
                {
                    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
                    foreach (clsViewAccountDetail item in ListViewAccountDetail)
                    {
                        // The picture is copied out as a byte array, and a null picture stays
                        // null. SetValues wraps it back into Binary.
                        byte[] picture = item.picture == null ? null : item.picture.ToArray();
                        // Passing user 0 matches stored rows with no user or with user 0. Passing
                        // non as the old registration overwrites the record whoever registered it,
                        // then stamps ERegistrationBy on it. An ID_Level1 of 0 or less is sent as
                        // null, so an update keeps the stored level. ExistsRecordID reads the
                        // database, not the pending inserts, so an unsaved RecordID that appears
                        // twice in the list is queued for insertion twice.
                        if (objDBAccountDetail.ExistsRecordID(item.RecordID, 0, db))
                            objDBAccountDetail.UpDate(item.RecordID, item.CustomerID, item.CustomerName, item.codeMeli, item.CityCode, item.Phone, item.Mobile,
                                item.Email, item.webSite, item.Address, item.Postcode, picture, item.BirthDate, item.MarriageDate, item.SpouseBirthDate,
                                item.Bairn1BirthDate, item.Bairn2BirthDate, item.Bairn3BirthDate, item.Bairn4BirthDate, item.Bairn5BirthDate, item.Bairn6BirthDate,
                                EnAccountStatus.در_انتظار_تائید, EnOrderSendAs.non, ERegistrationBy, null, item.Lat, item.Lan, item.DatePint, item.TimePint,
                                item.Provider, item.Accuracy, item.Distance, item.Speed, null, db.accountdetails, item.ID_Level1 > 0 ? item.ID_Level1 : (long?)null);
                        else
                            objDBAccountDetail.Insert(item.RecordID, item.CustomerID, item.CustomerName, item.codeMeli, item.CityCode, item.Phone, item.Mobile,
                                item.Email, item.webSite, item.Address, item.Postcode, picture, item.BirthDate, item.MarriageDate, item.SpouseBirthDate,
                                item.Bairn1BirthDate, item.Bairn2BirthDate, item.Bairn3BirthDate, item.Bairn4BirthDate, item.Bairn5BirthDate, item.Bairn6BirthDate,
                                EnAccountStatus.در_انتظار_تائید, null, db.accountdetails, ERegistrationBy, null, item.Lat, item.Lan, item.DatePint, item.TimePint,
                                item.Provider, item.Accuracy, item.Distance, item.Speed, item.ID_Level1 > 0 ? item.ID_Level1 : (long?)null);
                    }
                    // Every update and insert was only queued in the loop; this single call writes
                    // them all.
                    db.SubmitChanges();
                    // If SubmitChanges throws, this line is skipped and disposing the scope rolls
                    // everything back, so no record of the batch is kept.
                    ts.Complete();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // A failure leaves this single entry as the only message.
                ListDashboardMessage.Add(new ViewDashboardMessage()
                {
                    Message = @"خطا در ثبت اطلاعات",
                    ExpMessage = ex.Message
                });
            }
            return result;
        }
    }
}
