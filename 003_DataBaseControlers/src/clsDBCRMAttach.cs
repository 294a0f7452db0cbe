/*
 * Adds, edits, deletes and reads crmattach rows through LINQ to SQL. Update and Delete only queue
 * changes on a Table the caller passes in, so nothing reaches the database until the caller calls
 * SubmitChanges on its own context. Insert queues the same way when given a table, but writes at
 * once through its own context when it is not. Update and Delete do nothing when no table is
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBCRMAttach
    {
        /// <summary>
        /// Builds one new row from the arguments. A null telId leaves that field at its default,
        /// and Event_Row always starts at -1, while Update sets it to 0.
        /// </summary>
        public void Insert(
            Int64 Event_ID
            , Int64? telId
            , Int32? CRMEmail_ID
            , string Date
            , string Time
            , byte SendType
            , string Comment
            , string FileName=""
            , byte[] FileByte = null
            , Table<crmattach> tb = null
            )
        {
            var p = new crmattach();
            if (telId != null) p.telId = (Int64)telId;
            p.CRMEmail_ID = CRMEmail_ID; p.Date = Date; p.Time = Time;
            p.SendType = SendType; p.Comment = Comment; p.FileName = FileName; p.FileByte = FileByte; 
            p.Event_ID = Event_ID;p.Event_Row = -1;

            if (tb != null)
            {
                tb.InsertOnSubmit(p);
            }
            else
            {
                // With no table the row is written at once through a fresh context.
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
                db.crmattaches.InsertOnSubmit(p);
                db.SubmitChanges();
            }
        }
        public void Update(
            Int64 Event_ID
            , Int32? ID = null
            , Int64? telId = null
            , Int32? CRMEmail_ID = null
            , string Date = null
            , string Time = null
            , byte? SendType = null
            , string Comment = null
            , string FileName = null
            , byte[] FileByte = null
            , Table<crmattach> tb = null
            )
        {
            if (tb != null)
            {
                // A null ID matches every row. So an Update call with no ID rewrites Event_ID and
                // Event_Row on every row in the table.
                var query = from p in tb
                            where
                            (ID == null ? true : p.ID == ID)
                            select p;

                // Only non-null arguments replace stored values, so null means keep the current
                // value. The exceptions are Event_ID and Event_Row, which are written on every
                // matched row.
                foreach (var p in query)
                {
                    p.Event_ID = Event_ID; p.Event_Row = 0;
                    if (Comment != null) p.Comment = Comment;
                    if (CRMEmail_ID != null) p.CRMEmail_ID = CRMEmail_ID;
                    if (Date != null) p.Date = Date;
                    if (SendType != null) p.SendType = (byte)SendType;
                    if (telId != null) p.telId = (Int64)telId;
                    if (Time != null) p.Time = Time;
                    if (FileName != null) p.FileName = FileName;
                    if (FileByte != null) p.FileByte = FileByte;
                }
            }
        }
        public void Delete(
            Int32? ID = null
            , Table<crmattach> tb = null
            )
        {

            if (tb != null)
            {
                // With ID null, every row in the table is queued for deletion.
                var query = from p in tb
                            where
                            ((ID == null) ? true : p.ID == ID)
                            select p;

                foreach (var p in query)
                {
                    tb.DeleteOnSubmit(p);
                }
            }

        }
        public List<crmattach> Select(
          LinqDataBaseDataContext db
            , Int32? ID=null
            , Int64? telId = null
            , Int32? WithoutID = null
            )
        {
            
            // Each null filter is skipped. WithoutID leaves out one row: for example, telId 5 with
            // WithoutID 3 returns every telId 5 row except ID 3. The query runs once, at ToList.
            var query = from p in db.crmattaches
                            where
                            (ID == null ? true : p.ID == ID)
                            && (telId == null ? true : p.telId == telId)
                            && (WithoutID == null ? true : p.ID != WithoutID)
                            select p;
            return query.ToList();
        }
    }
}
