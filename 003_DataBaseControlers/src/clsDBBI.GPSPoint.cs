using System;
using System.Collections.Generic;
using System.Transactions;
using Utilities;

namespace DataBaseControlers
{
    internal partial class clsDBBI
    {
        /// <summary>
        /// Saves the points a marketer's locator sent as levelafloatpoint rows of that marketer (the
        /// marketer code is its level ID), all inside one TransactionScope: either every point is
        /// saved or none is. Any failure returns false with one message carrying the exception text.
        /// </summary>
        public bool saveGPSPoint(List<clsViewMarketerPoint> ListViewMarketerPoint, String DBName, out List<ViewDashboardMessage> ListDashboardMessage, EnOrderSendAs ERegistrationBy)
        {
            bool result = false;
            ListDashboardMessage = new List<ViewDashboardMessage>();
            DBName = new clsUTDataBase().correctDBName(DBName);
            try
            {
                clsDBLevelAfloatPoint objDBLevelAfloatPoint = new clsDBLevelAfloatPoint();
                using (TransactionScope ts = new TransactionScope())
                {
                    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
                    foreach (clsViewMarketerPoint item in ListViewMarketerPoint)
                    {
                        // GetMaxID counts the points already queued, so each point takes the next ID.
                        objDBLevelAfloatPoint.Insert(objDBLevelAfloatPoint.GetMaxID(db) + 1, item.MarketerCode, item.Lat, item.Lan,
                            clsUtDateTime.GetPersianDate(clsCnf.___ECalendarType, item.TimePint), clsUtDateTime.GetCurrPersianTime(item.TimePint),
                            item.Provider, item.Accuracy, item.Distance, item.Speed, db.levelafloatpoints, ERegistrationBy);
                    }
                    db.SubmitChanges();
                    ts.Complete();
                    result = true;
                }
            }
            catch (Exception ex)
            {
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
