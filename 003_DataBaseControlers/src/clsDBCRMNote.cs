/*
 * Creates, updates, deletes and reads crmnote rows through LINQ to SQL. Insert, Update and Delete
 * only stage changes on the Table passed as tb, and the database sees them once the caller submits
 * that table's data context. With a null tb these three do nothing, apart from Insert returning a
 * fresh entity. Select queries db.crmnotes directly, and Correct1300Date runs a raw SQL update at
 * once, outside any staged changes.
 */
using System.Linq;
using System.Data.SqlClient;
using Utilities;
using System.Collections.Generic;
using System.Data.Linq;
namespace DataBaseControlers
{
    public class clsDBCRMNote
    {
        #region Insert Medthod

        /// <summary>
        /// Returns the new note. When tb is null the entity comes back unattached with none of its
        /// fields set. Inserts mark Event_Row as -1, while Update marks it 0.
        /// </summary>
        public crmnote Insert(long Event_ID,
            long telId, string Title, string txt, string date, string time,
            System.Data.Linq.Table<crmnote> tb = null)
        {
            crmnote res = new crmnote();

            if (tb != null)
            {
                res.telId = telId;
                res.Title = Title;
                res.txt = txt;
                res.Date = date;
                res.Time = time;
                res.Event_ID = Event_ID;
                res.Event_Row = -1;//برای اینکه تغییری در دیتاست ایجاد شده و بعدأ تغییرات به سمت سرور فرستاده شوند

                tb.InsertOnSubmit(res);
            }
            return res;

        }

        #endregion

        #region Update Medthod

        /// <summary>
        /// A null ID matches every row, so a call without ID rewrites Event_ID and Event_Row on all
        /// notes. Any other null argument leaves its field unchanged. Example: Update(5, ID: 3,
        /// Title: "x") sets Event_ID=5, Event_Row=0 and Title="x" on note 3 only.
        /// </summary>
        public void Update(long Event_ID,
            int? ID = null,
            long? telId = null, string Title = null, string txt = null, string date = null, string time = null,
            System.Data.Linq.Table<crmnote> tb = null)
        {

            if (tb != null)
            {
                var notify = from p in tb
                             where (ID == null || p.ID == ID)
                             select p;

                foreach (var item in notify)
                {
                    item.Event_ID = Event_ID;
                    item.Event_Row = 0;//برای اینکه تغییری در دیتاست ایجاد شده و بعدأ تغییرات به سمت سرور فرستاده شوند

                    if (telId != null) item.telId = telId.Value;
                    if (Title != null) item.Title = Title.ToString();
                    if (txt != null) item.txt = txt.ToString();
                    if (date != null) item.Date = date.ToString();
                    if (time != null) item.Time = time.ToString();
                }

            }
        }
        #endregion

        #region Delete Medthod

        /// <summary>
        /// A null ID matches every row, so every note is marked for deletion.
        /// </summary>
        public void Delete(int? ID = null, System.Data.Linq.Table<crmnote> tb = null)
        {
            if (tb != null)
            {
                var notify = from p in tb
                             where (ID == null || p.ID == ID)
                             select p;

                foreach (var item in notify)
                    tb.DeleteOnSubmit(item);

            }
        }
        #endregion

        #region Select Medthod

        /// <summary>
        /// Each null filter is skipped. WithoutID drops a single ID from the result. Example:
        /// telId=10 and WithoutID=4 returns every note of tel 10 except note 4.
        /// </summary>
        public List<crmnote> Select(LinqDataBaseDataContext db, int? ID = null, long? telId = null, int? WithoutID = null)
        {
            var notify = from p in db.crmnotes
                         where (ID == null || p.ID == ID)
                         && (telId == null || p.telId == telId) && (WithoutID == null || p.ID != WithoutID)
                         select p;
            return notify.ToList();

        }

        #endregion
        //این متد موقتی است
        public void Correct1300Date()
        {
            // Prefixes "13" to every Date exactly 8 characters long, so "99/01/05" becomes
            // "1399/01/05". Dates of any other length are untouched.
            clsDAL._DoCommand("update CRMNote set Date='13'+Date where len(Date)=8 ");
        }
    }

}
