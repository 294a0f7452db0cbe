/*
 * Creates, edits, deactivates, deletes and reads rows of the crmcartable table. Most methods work
 * on a LINQ to SQL Table or EntitySet that the caller passes in, so their changes are only queued
 * until the caller submits the owning data context. Insert is the exception when neither
 * collection is given: it builds an INSERT statement and runs it at once through
 * clsDAL._DoCommand. Correct1300Date also runs its own SQL directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DataBaseControlers
{
    /// <summary>
    /// Cartableye faal ra piade sazi nemod
    /// </summary>
    public class clsDBCRMCartable
    {
        /// <summary>
        /// Picks one of three paths in order: the table if given, else the entity set, else
        /// immediate SQL. Either collection path only adds the new row to that collection. Both
        /// paths store Event_Row as -1, while Update later sets it to 0.
        /// </summary>
        public void Insert(long Event_ID, int CRMTodo_ID, long? Receiver_UserID, string Date, string Time, int TotalDelayDay, int TotalDelayHour, int TotalDelayMinute, string Comment, string RefText, string CommentOldTask, System.Data.Linq.Table<crmcartable> tb = null, System.Data.Linq.EntitySet<crmcartable> es = null)
        {
            crmcartable Item = new crmcartable();
            Item.CRMTodo_ID = CRMTodo_ID;
            // When Receiver_UserID is null the property is not set, and the SQL path writes the
            // literal NULL for that column.
            if (Receiver_UserID != null)
                Item.Receiver_UserID = Utilities.clsMath.val_long(Receiver_UserID);
            Item.Date = Date;
            Item.Time = Time;
            Item.TotalDelayDay = TotalDelayDay;
            Item.TotalDelayHour = TotalDelayHour;
            Item.TotalDelayMinute = TotalDelayMinute;
            Item.Comment = Comment;
            Item.RefText = RefText;
            Item.CommentOldTask = CommentOldTask;
            Item.Event_ID = Event_ID;
            Item.Event_Row = -1;
            if (tb != null)
            {
                tb.InsertOnSubmit(Item);
            }
            else if (es != null)
            {
                es.Add(Item);
            }
            else
            {
                // Each string value goes through EscapeSql and is wrapped in N'...', so a null
                // string is stored as an empty string rather than NULL. Numbers are written as
                // their plain ToString form.
                string Sql = "INSERT INTO [dbo].[crmcartable] (CRMTodo_ID,Receiver_UserID,Date,Time,Comment,RefText,Event_ID,Event_Row,TotalDelayDay,TotalDelayHour,TotalDelayMinute,CommentOldTask) " +
                    "VALUES (" + CRMTodo_ID + ", " + (Receiver_UserID.HasValue ? Receiver_UserID.Value.ToString() : "NULL") + ", N'" + EscapeSql(Date) + "', N'" + EscapeSql(Time) + "', N'" + EscapeSql(Comment) + "', N'" + EscapeSql(RefText) + "', " + Event_ID + ", " + (-1) + ", " + TotalDelayDay + ", " + TotalDelayHour + ", " + TotalDelayMinute + ", N'" + EscapeSql(CommentOldTask) + "' )";
                clsDAL._DoCommand(Sql, false);
            }
        }

        /// <summary>
        /// Doubles every single quote so the text stays inside its SQL literal, for example it's
        /// becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies the same changes to every row matching ID, and with ID left null the filter
        /// matches every row. Returns the last row it changed, or null when tb is null or no row
        /// matched.
        /// </summary>
        public crmcartable Update(long Event_ID, int? ID = null, int? CRMTodo_ID = null, long? Receiver_UserID = null, string Date = null, string Time = null, 
            string Comment = null, string RefText = null, int Deactive = 0, string DoDate=null , string DoTime=null , int DelayDay=0 , int DelayHour=0, int DelayMinute=0,
            int TotalDelayDay=0 , int TotalDelayHour=0 , int TotalDelayMinute=0, System.Data.Linq.Table<crmcartable> tb = null)
        {
            crmcartable Item = null;
            if (tb != null)
            {
                var items = from p in tb
                            where ((ID == null || p.ID == ID))
                            select p;
                foreach (var item in items)
                {
                    item.Event_ID = Event_ID;
                    // Event_Row is reset to 0 on each edited row, whatever it was before.
                    item.Event_Row = 0;
                    if (CRMTodo_ID != null)
                        item.CRMTodo_ID = CRMTodo_ID.Value;
                    if (Receiver_UserID!= null)
                    item.Receiver_UserID = Receiver_UserID.Value;
                    if (Date != null)
                        item.Date = Date.ToString();
                    if (Time != null)
                        item.Time = Time.ToString();
                    if (DoDate != null)
                        item.DoDate = DoDate.ToString();
                    if (DoTime != null)
                        item.DoTime = DoTime.ToString();
                    if (Comment != null)
                        item.Comment = Comment.ToString();
                    if (RefText != null)
                        item.RefText = RefText.ToString();
                        // The three Delay values are always overwritten, so leaving them out
                        // writes 0.
                        item.DelayDay = DelayDay ;
                        item.DelayHour =DelayHour ;
                        item.DelayMinute =DelayMinute ;
                    // Totals are only written when greater than zero, so a call cannot set a total
                    // back to zero.
                    if (TotalDelayDay > 0)
                        item.TotalDelayDay = TotalDelayDay ;
                    if (TotalDelayHour > 0)
                        item.TotalDelayHour=TotalDelayHour ;
                    if (TotalDelayMinute > 0)
                        item.TotalDelayMinute= TotalDelayMinute ;

                    Item = item;

                }
            }
            return Item;
        }
        /// <summary>
        /// Dar farakhoni haye mokhtalef faal ya ghair faal kardan ye item az cartable musti ast
        /// </summary>
        public void UpdateDeactive(int ID,int Deactive,System.Data.Linq.Table<crmcartable> tb = null)
        {
            if (tb != null)
            {
                var items = from p in tb
                            where (p.ID == ID)
                            select p;
                foreach (var item in items)
                {
                    item.Deactive = (byte)Deactive;
                }
            }
        }

        /// <summary>
        /// Queues every matching row for deletion on the next submit. A null ID matches every row
        /// in the table.
        /// </summary>
        public void Delete(int? ID = null, System.Data.Linq.Table<crmcartable> tb = null)
        {
            if (tb != null)
            {
                var items = from p in tb
                            where ((ID == null || p.ID == ID))
                            select p;
                foreach (var item in items)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
        }

        /// <summary>
        /// The three filters combine with AND, and each null filter is skipped. WithoutID leaves
        /// out the row with that ID. ToList runs the query at once.
        /// </summary>
        public List<crmcartable> Select(LinqDataBaseDataContext db, int? ID = null, int? Todo_ID = null, int? WithoutID = null)
        {
            var items = from p in db.crmcartables
                        where ((ID == null || p.ID == ID) && (Todo_ID == null || p.CRMTodo_ID == Todo_ID) && (WithoutID == null || p.ID != WithoutID))
                        select p;
            return items.ToList();
        }

        public void Correct1300Date()
        {
            // Prepends the characters 13 to each Date exactly 8 characters long, making it 10
            // long. Rows changed once no longer match, so a second run leaves them as they are.
            clsDAL._DoCommand("update crmcartable set Date='13'+Date where len(Date)=8 ", false);
        }
    }
    
}
