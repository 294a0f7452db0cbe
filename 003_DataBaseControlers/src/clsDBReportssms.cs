/*
 * Reads and writes rows of the reportssms table, which holds SMS messages with their send,
 * delivery and read details. Writes build SQL text that is run through clsDAL, and some can target
 * another database named by salMali through correctDBName. Reads use LINQ over a
 * LinqDataBaseDataContext, either passed in or obtained from clsDAL.SetLinqTransaction. InsertTo
 * returns the new recIndex, the key that Update, UpdateBarresi and DeleteWithRecindex use to reach
 * a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsDBReportssms
    {
        /// <summary>
        /// Shared helper used by Update and GetMaxRecIndex to turn salMali into a database name;
        /// InsertTo creates its own instance instead.
        /// </summary>
        clsUTDataBase objDBDB = new clsUTDataBase();

        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal. A null stays
        /// null, and concatenating null adds nothing, so a null argument is written as N''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row and returns its recIndex. SMSService_ID, SMSPatternID, UserID and
        /// parentIndex are written only when they have a value other than zero. The test that adds
        /// each column name must match the test that adds its value, or the two lists fall out of
        /// step. Example: SMSService_ID = 5 and SMSPatternID = null add ",[SMSService_ID]" and
        /// ",5", and leave out the pattern column.
        /// </summary>
        public Int64 InsertTo(string salMali, string date, string SentDate, string SentTime, string txtMes, string SentMesRef, string DeliveryDate, string DeliveryTime, string SentErrorDes, string strKey, bool SenclResult, Int64 SentErrorCode, int DeliveryMesRef, bool Status, long? telId, string mobile, int? telmobile_Id, EnCRMInOut ECRMInOut, string SenderNumber, EnSMSReadStatus EnSMSReadStatus, Int64 futureTime, Int64 Event_ID, int? SMSService_ID, EnSendSmsType ESendSmsType = EnSendSmsType.هیچکدام, int? SMSPatternID = null, long? UserID = null, long? parentIndex = null)
        {
            // Every inserted row gets Event_Row -1; Update later sets it to 0.
            int EventRow = -1;
            // The batch inserts the row, captures the generated recIndex through OUTPUT into the
            // table variable @T, and then selects from @T, so one scalar call both writes the row
            // and returns the key. A telId or telmobile_Id that is missing or zero is stored as
            // NULL.
            string Query = "declare @T table(recindex bigint )  " +
            "INSERT INTO [" + new clsUTDataBase().correctDBName(salMali) + "].[dbo].[reportssms]" +
            "([telId],[date],[SentDate],[SentTime],[txtMes],[SentMesRef],[DeliveryDate],[DeliveryTime],[SentErrorDes]" +
                ",[strKey],[SenclResult],[SentErrorCode],[DeliveryMesRef],[Status],[mobile],[telmobile_Id],[InOut],[SenderNumber],[ReadStatus],[futureTime],[Event_ID],[Event_Row]" + 
            (SMSService_ID == 0 || !SMSService_ID.HasValue ? "" : ",[SMSService_ID]") +
            ",[SendSmsType] " +
            (SMSPatternID == 0 || !SMSPatternID.HasValue ? "" :",[SMSPatternID]") +
            (UserID == 0 || !UserID.HasValue ? "" : ",[UserID]") +
            (parentIndex == 0 || !parentIndex.HasValue ? "" : ",[parentIndex]") + ") OUTPUT INSERTED.recIndex into @T VALUES(" +
            (telId.HasValue && telId!=0 ?  telId.ToString() : "NULL") + ",N'" + EscapeSql(date) + "',N'" + EscapeSql(SentDate) + "',N'" + EscapeSql(SentTime) + "',N'" + EscapeSql(txtMes) + "',N'" + EscapeSql(SentMesRef) + "',N'" +
            EscapeSql(DeliveryDate) + "',N'" + EscapeSql(DeliveryTime) + "',N'" + EscapeSql(SentErrorDes) + "',N'" + EscapeSql(strKey) + "'," + clsMath.val_intBool(SenclResult) + "," +
            SentErrorCode + "," + DeliveryMesRef + "," + clsMath.val_intBool(Status) + ",N'" + EscapeSql(mobile) + "'," + (telmobile_Id.HasValue && telmobile_Id != 0 ? telmobile_Id.ToString() : "NULL") +","
            + clsMath.val_byteEnum(ECRMInOut) + ",N'" + EscapeSql(SenderNumber) + "'," + clsMath.val_byteEnum(EnSMSReadStatus) + "," + futureTime + "," + Event_ID + "," + EventRow 
            + (SMSService_ID == 0 || !SMSService_ID.HasValue ? "" : "," + SMSService_ID.ToString())
            + "," +clsMath.val_intEnum(ESendSmsType)
            + (SMSPatternID== 0 || !SMSPatternID.HasValue ? "" : "," + SMSPatternID.ToString())
            + (UserID == 0 || !UserID.HasValue ? "" : "," + UserID.ToString())
            + (parentIndex == 0 || !parentIndex.HasValue ? "" : "," + parentIndex.ToString())
            +") select * from @T ";
            object value = 0;
            // _DoScalar writes the first value of the result into value by reference; val_long
            // then converts it to the returned key.
            clsDAL._DoScalar(ref value, Query, false);
            return clsMath.val_long(value);
        }
        /// <summary>
        /// Builds the SET list only from the arguments that were supplied. Each piece starts with a
        /// comma, and Event_Row is always added, so the list is never empty. ReadStatus is left
        /// unchanged when ESMSReadStatus is همه, and so is Event_ID when it is 0. Example:
        /// DeliveryMesRef = 3 with nothing else gives ",[DeliveryMesRef] = 3,[Event_Row] =0".
        /// </summary>
        public void Update(Int64 Event_ID, string salMali, Int64 recindex, string SentMesRef = null, string DeliveryDate = null, string DeliveryTime = null, string SentErrorDes = null, string strKey = null, bool? SenclResult = null, Int64? SentErrorCode = null, int? DeliveryMesRef =null, bool? Status = null, EnSMSReadStatus ESMSReadStatus = EnSMSReadStatus.همه, Int64? futureTime = null, string SentDate = null, string SentTime = null, bool? Barresi = null)
        {
            int EventRow = 0;
            string Querytype =
            (SentDate != null ? ",[SentDate] =N'" + EscapeSql(SentDate) + "'" : "")
            + (SentTime != null ? ",[SentTime] =N'" + EscapeSql(SentTime) + "'" : "")
            + (SentMesRef != null ? ",[SentMesRef] =N'" + EscapeSql(SentMesRef) + "'" : "")
            + (DeliveryDate != null ? ",[DeliveryDate] =N'" + EscapeSql(DeliveryDate) + "'" : "")
            + (DeliveryTime != null ? ",[DeliveryTime] = N'" + EscapeSql(DeliveryTime) + "'" : "")
            + (SentErrorDes != null ? ",[SentErrorDes] =N'" + EscapeSql(SentErrorDes) + "'" : "")
            + (strKey != null ? ",[strKey] =N'" + EscapeSql(strKey) + "'" : "")
            + (SenclResult != null ? ",[SenclResult] =" + clsMath.val_intBool(SenclResult) + "" : "")
            + (SentErrorCode != null ? ",[SentErrorCode] =" + SentErrorCode + "" : "")
            + (Status != null ? ",[Status] =" + clsMath.val_intBool(Status) + "" : "")
            + (DeliveryMesRef != null ? ",[DeliveryMesRef] = " + DeliveryMesRef : "")
            + (ESMSReadStatus != EnSMSReadStatus.همه ? ",[ReadStatus] = " + clsMath.val_intEnum(ESMSReadStatus) + "" : "") + ",[Event_Row] ="+EventRow+""
            + (Event_ID != 0 ? ",[Event_ID] =" + Event_ID : "")
            + (futureTime != null ? ",[futureTime] =" + futureTime : "")
            + (Barresi != null ? ",[Barresi] =" + clsMath.val_intBool(Barresi) : "");

            // A null or empty salMali drops the database prefix, so the table in the connection's
            // current database is updated.
            string Query =
                "UPDATE " + (!string.IsNullOrEmpty(salMali) ? "[" + objDBDB.correctDBName(salMali) + "]." : "") +
                "[dbo].[reportssms]  SET " +
                Querytype.Remove(0, 1) + //remove the first character since it is comma
                " WHERE recindex =" + recindex + "";

            clsDAL._DoCommand(Query, false);
        }

        /// <summary>
        /// Sets only the Barresi flag, and always in the connection's current database.
        /// </summary>
        public void UpdateBarresi(Int64 recindex, bool Barresi)
        {
            string Query =
                "UPDATE [dbo].[reportssms]  SET "+
                "[Barresi] ="+ clsMath.val_intBool(Barresi)+" WHERE recindex =" + recindex + "";

            clsDAL._DoCommand(Query, false);
        }
        /// <summary>
        /// Removes every row whose TelId matches.
        /// </summary>
        public void Delete(long telID)
        {
            clsDAL._DoCommand("DELETE FROM ReportsSms WHERE TelId= " + telID, false);
        }
        /// <summary>
        /// Removes the rows whose recindex is in the list; the ids are joined with commas into one
        /// IN clause.
        /// </summary>
        public void DeleteWithRecindex(List<long> ListRecindex)
        {
            clsDAL._DoCommand("DELETE FROM ReportsSms WHERE Recindex in( " + string.Join(",", ListRecindex) + ")", false);
        }

        /// <summary>
        /// Groups all rows under the constant key 1 to get a single min and max over the date text
        /// column, compared as strings. An empty table produces no group, so both outputs fall back
        /// to clsDBDateTime.pjts(CalendarType) and the method returns false.
        /// </summary>
        public bool GetMinMaxDate(EnCalendarType CalendarType, out string minDate, out string maxDate) 
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var result = from r in db.reportssms
                         group r by 1 into grp
                         select new { 
                             minDate = grp.Min(p => p.date)
                             , maxDate = grp.Max(p => p.date) 
                         };

            var list = result.ToList();
            if (list.Any()) 
            {
                minDate = clsStaticFunction.ToStringNull(list.First().minDate);
                maxDate=clsStaticFunction.ToStringNull(list.First().maxDate);

                return true;
            }
            
            minDate=maxDate=clsDBDateTime.pjts(CalendarType);
            return false;
          
        }


        /// <summary>
        /// Reads the largest recIndex, from the salMali database unless salMali is empty, and
        /// converts the scalar with val_int.
        /// </summary>
        public int GetMaxRecIndex(string salMali)
        {
            object ObjMaxRecIndex = "";
            clsDAL._DoScalar(ref ObjMaxRecIndex,

            "select max(recIndex) from " +
            (salMali != string.Empty ? objDBDB.correctDBName(salMali) + ".dbo." : "")
            + "reportssms",
            false);

            return clsMath.val_int(ObjMaxRecIndex);
        }

        /// <summary>
        /// Returns outgoing messages whose DeliveryMesRef is one of the five listed EnSendSmsStatus
        /// values. Each result gets its Dargah from its sender number.
        /// </summary>
        public List<ViewSmsDeliver> SelectViewSmsDeliver(LinqDataBaseDataContext db=null)
        {
            List<ViewSmsDeliver> query;

            List<int> ListESendSmsStatus = new List<int>();
            ListESendSmsStatus.Add(clsMath.val_intEnum(EnSendSmsStatus._ارسال_شده_به_مخابرات));
            ListESendSmsStatus.Add(clsMath.val_intEnum(EnSendSmsStatus.درحال_ارسال));
            ListESendSmsStatus.Add(clsMath.val_intEnum(EnSendSmsStatus.رسیده_به_مخابرات));
            ListESendSmsStatus.Add(clsMath.val_intEnum(EnSendSmsStatus._رسیده_به_مخابرات));
            ListESendSmsStatus.Add(clsMath.val_intEnum(EnSendSmsStatus.ارسال_شده_به_مخابرات));

            // A context is created only when the caller did not pass one.
            if (db == null) db = clsDAL.SetLinqTransaction();
            query = (from p in db.reportssms
                     where (p.InOut == clsMath.val_intEnum(EnCRMInOut.خروجی)
                     &&
                     (ListESendSmsStatus.Count == 0 || ListESendSmsStatus.Contains(p.DeliveryMesRef)))

                     select new ViewSmsDeliver
                     {
                         RecIndex = p.recIndex,
                         SmsID = p.strKey,
                         SenderNumber = p.SenderNumber
                     }).ToList();

            clsUTSMS objUTSMS = new clsUTSMS();
            // Joins the list with itself on RecIndex. The selector sets Dargah on V1 from V2's
            // SenderNumber through GetDargah and returns V1, so the elements themselves are filled
            // in.
            query = query.Join(query, V1 => new { V1.RecIndex }, V2 => new { V2.RecIndex },
                  (V1, V2) => { V1.Dargah = objUTSMS.GetDargah(V2.SenderNumber); return V1; }).ToList();

            return query;
        }

        /// <summary>
        /// Returns outgoing messages with the given pattern, send type and mobile whose date starts
        /// with CurrentYear. Example: CurrentYear "1402" matches the date "1402/05/01", because its
        /// first four characters equal "1402". The length check first keeps shorter dates out.
        /// </summary>
        public List<reportssm> Select(LinqDataBaseDataContext db, Int32 SMSPatternID, string Mobile, EnSendSmsType ESendSmsType, string CurrentYear) 
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            int j = CurrentYear.Length;
            var query = (from p in db.reportssms
                         where (p.InOut == clsMath.val_intEnum(EnCRMInOut.خروجی) &&
                         p.SendSmsType == clsMath.val_intEnum(ESendSmsType) &&
                         p.SMSPatternID == SMSPatternID &&
                         p.mobile.CompareTo(Mobile) == 0 &&
                         p.date.Length >= CurrentYear.Length &&
                         p.date.Substring(0, CurrentYear.Length).CompareTo(CurrentYear)==0
                         ) select p).ToList();

            return query;
        }

        /// <summary>
        /// Each of strKey, SentMesRef and Mobile filters only when it is not null. SentMesRef
        /// matches a stored value that is equal to it or that ends in a comma followed by it.
        /// Example: "77" gives ",77", of length 3, so the stored "12,77" matches, since its length
        /// 5 is greater than 3 and its last three characters are ",77".
        /// </summary>
        public List<reportssm> Select(string strKey, string SentMesRef, string Mobile)
        {
            string newSentMesRef = "," + clsStaticFunction.ToStringNull(SentMesRef);
           int lenNewSentMesRef= clsStaticFunction.ToStringNull(newSentMesRef).Length;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var res = (from p in db.reportssms
                       where (p.InOut == clsMath.val_intEnum(EnCRMInOut.خروجی) &&
                       (strKey != null ? p.strKey.CompareTo(strKey) == 0 : true) &&
                       (SentMesRef != null ?
                        (p.SentMesRef.CompareTo(SentMesRef) == 0
                        ||
                          (p.SentMesRef.Length > lenNewSentMesRef && p.SentMesRef.Substring(p.SentMesRef.Length - lenNewSentMesRef, lenNewSentMesRef).CompareTo(newSentMesRef) == 0)
                        ) : true) &&
                       (Mobile != null ? p.mobile.CompareTo(Mobile) == 0 : true)
                       )
                       select p).ToList();

            return res;
        }

        /// <summary>
        /// Counts outgoing messages that have a SentDate, no DeliveryDate yet and SentErrorCode 0:
        /// sent without an error code, with delivery still unrecorded.
        /// </summary>
        public int GetCountSmsNotSetDelivery(LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();


            int res = (from p in db.reportssms
                       where (p.InOut == clsMath.val_intEnum(EnCRMInOut.خروجی) &&
                           p.SentDate.Length>0 &&
                           p.DeliveryDate.Length==0 &&
                           p.SentErrorCode==0 
                       )
                       select p.recIndex).Count();

            return res;
        }
    }
}
