/*
 * Reads and writes the telmobile table, whose rows are mobile numbers keyed by Tel_ID plus a
 * per-record ID. Each write method works with one of three back ends: a LINQ to SQL Table, where
 * changes are only queued until the caller submits the context; a typed TaldeTor DataTable, which
 * is edited in memory; or, when neither is passed, raw SQL run through clsDAL._DoCommand.
 * insertupDateDelete picks insert, upDate or Delete from the old ID and the new number. Its ref
 * argument carries a running ID counter, so repeated calls for one Tel_ID hand out consecutive
 * IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBTelMobile
    {

        #region insert update delete

        /// <summary>
        /// بر اساس ورودی این متد تشخیص می دهد که در جدول تلفن همراه برای یک شماره تلفن
        /// ردیف جدید وارد شود
        /// ردیف ویرایش شود
        /// ویا اینکه عملیات ویرایش و ورود و پاک کردن ردیفی صورت نگیرد
        /// </summary>
        /// <param name="oldIDMobile">برای اضافه کردن میباشد0در صورتیکه </param>
        /// <param name="IDMobile"> اگر با ورودی ستون پیشفرض ایندکس مقدار برگشتی در آن پر خواهد شد که بسته به نیاز در خارج از متد مقدار جدید هنگام عملیات اضافه کردن نیاز داشته باشد</param>
        public bool insertupDateDelete(long Event_ID, long maxTelId, int oldIDMobile, ref int IDMobile, string onvan, string Mobile, Table<telmobile> tb = null)
        {
            bool ret = false;
            // A zero oldIDMobile means no stored row exists yet, so a non-empty number is added as
            // a new row.
            if (oldIDMobile == 0 && Mobile != string.Empty)
            {
                // The first insert of a batch starts from the stored maximum, and later calls
                // count on from the value passed back. Example: stored max 3 and IDMobile 0 gives
                // 4, and the next call with 4 gives 5.
                if (IDMobile == 0)
                    IDMobile = GetMaxID(maxTelId) + 1;
                else IDMobile = IDMobile + 1;
                ret = insert(Event_ID, maxTelId, IDMobile, onvan, Mobile, tb);
            }
            else if (oldIDMobile != 0 && Mobile != string.Empty)
            {
                // An existing row keeps its ID, which is reported back through IDMobile.
                IDMobile = oldIDMobile;
                ret = upDate(Event_ID, maxTelId, IDMobile, onvan, Mobile, tb);
            }
            else if (oldIDMobile != 0 && Mobile == string.Empty)
            {
                ret = Delete(maxTelId, oldIDMobile, tb);
                IDMobile = IDMobile - 1;
            }
            // When oldIDMobile is zero and Mobile is empty, nothing is changed and false is
            // returned.
            return ret;
        }

        /// <summary>
        /// A non-null tb wins over dtbl, and SQL is used only when both are null. With tb, true
        /// only means the row was queued, not written.
        /// </summary>
        public bool insert(long Event_ID, long tel_ID, int ID, string onvan, string Mobile, Table<telmobile> tb = null, TaldeTor.telmobileDataTable dtbl = null)
        {
            bool ret = false;
            if (tb != null)
            {
                var mobile = Add(Event_ID, tel_ID, ID, onvan, Mobile);

                tb.InsertOnSubmit(mobile);
                ret = true;
            }
            else if (dtbl != null)
            {
                TaldeTor.telmobileRow row = dtbl.NewtelmobileRow();
                row.tel_Id = tel_ID;
                row.ID = ID;
                row.onvan = onvan;
                row.Mobile = Mobile;
                dtbl.AddtelmobileRow(row);
                ret = true;
            }
            else
            {
                // Text values are embedded as N'...' Unicode literals after SqlText doubles their
                // quotes, and numeric keys are concatenated directly.
                string strCommand = "INSERT INTO [telmobile] ([Tel_ID],[ID],[onvan],[Mobile],[Event_ID]) " +
                    " VALUES (" + tel_ID + "," + ID + ",N'" + SqlText(onvan) + "',N'" + SqlText(Mobile) + "'," + Event_ID + ")";
                clsDAL._DoCommand(strCommand);
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Every entity is queued on the same Table, and nothing reaches the database until that
        /// Table's context submits its changes.
        /// </summary>
        public void insert(List<telmobile> ListTelmobile, Table<telmobile> tb)
        {
            foreach (var mobile in ListTelmobile)
                tb.InsertOnSubmit(mobile);
        }

        /// <summary>
        /// Builds a detached entity with a fresh RecordID GUID, and the caller must still queue or
        /// attach it.
        /// </summary>
        public telmobile Add(long Event_ID, long tel_ID, int ID, string onvan, string Mobile)
        {
            telmobile newTelmobile = new telmobile()
            {
                tel_Id = tel_ID,
                ID = ID,
                onvan = onvan,
                Mobile = Mobile,
                RecordID = Guid.NewGuid(),
                Event_ID = Event_ID
            };
            return newTelmobile;
        }

        /// <summary>
        /// A null onvan or Mobile leaves that column unchanged, and an Event_ID of -1 leaves the
        /// event fields alone. The Table and DataTable branches return true only when a value
        /// actually changed.
        /// </summary>
        public bool upDate(long Event_ID, long oldTelID, int oldID, string onvan, string Mobile, Table<telmobile> tb = null, TaldeTor.telmobileDataTable dtbl = null)
        {
            bool ret = false;
            if (tb != null)
            {
                // A query on the Table reads the database and does not see rows queued for insert
                // in the same context, so the pending inserts are searched when the query finds
                // nothing.
                var selMobile = SelectInTB(oldTelID, oldID, tb);
                if (!selMobile.Any())
                    selMobile = SelectInTB(oldTelID, oldID, null, tb.Context.GetChangeSet().Inserts.OfType<telmobile>());

                foreach (var tele in selMobile)
                {
                    if (onvan != null && tele.onvan != onvan)
                    {
                        tele.onvan = onvan;
                        ret = true;
                    }
                    if (Mobile != null && tele.Mobile != Mobile)
                    {
                        tele.Mobile = Mobile;
                        ret = true;
                    }
                    // The event stamp moves, and Event_Row resets to 0, only after a column really
                    // changed.
                    if (ret && Event_ID != -1 && tele.Event_ID != Event_ID)
                    { tele.Event_ID = Event_ID; tele.Event_Row = 0; }
                }
            }
            else if (dtbl != null)
            {
                // Rows marked Deleted are skipped because reading their current values throws.
                var selMobile = dtbl.Where(p => p.RowState != DataRowState.Deleted && p.tel_Id == oldTelID && p.ID == oldID);

                foreach (var tele in selMobile)
                {
                    if (onvan != null && tele.onvan != onvan)
                    {
                        tele.onvan = onvan;
                        ret = true;
                    }
                    if (Mobile != null && tele.Mobile != Mobile)
                    {
                        tele.Mobile = Mobile;
                        ret = true;
                    }
                }
            }
            else
            {
                // Every SET clause begins with a comma, and Remove(0, 1) drops the first one. At
                // least one of onvan, Mobile or a non -1 Event_ID must be given, or Remove has
                // nothing to cut.
                string strUpdateTelmobile = (onvan != null ? ",[onvan] =N'" + SqlText(onvan) + "'" : "") +
                (Mobile != null ? ",[Mobile] =N'" + SqlText(Mobile) + "'" : "") +
                ((Event_ID != -1) ? ",[Event_Row]=0 ,[Event_ID] =" + Event_ID : "");
                // The " 1=2 " seed lets each difference test be appended with Or, so only rows
                // whose text really differs get updated. Example: onvan "A", Mobile null, Event_ID
                // 5 gives SET [onvan]=N'A',[Event_Row]=0,[Event_ID]=5 ... And ( 1=2 Or [onvan] !=
                // N'A'). With only Event_ID given, the condition stays 1=2 and no row matches.
                string StrOrTelmobile = " 1=2 " + (onvan != null ? " Or [onvan] != N'" + SqlText(onvan) + "'" : "") +
                (Mobile != null ? " Or [Mobile] !=N'" + SqlText(Mobile) + "'" : "");
                string strUpdateComand = "UPDATE [telmobile] "
                + " SET " + strUpdateTelmobile.Remove(0, 1) +
                " where  Tel_ID=" + oldTelID + " And ID =" + oldID
                + ((string.IsNullOrEmpty(StrOrTelmobile)) ? "" : " And (" + StrOrTelmobile + ")");

                clsDAL._DoCommand(strUpdateComand);
                // The SQL branch reports true even when no row matched.
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// In the Table and SQL branches, a tel_ID or ID of zero or less acts as a wildcard, so ID
        /// 0 removes every mobile of that tel_ID.
        /// </summary>
        public bool Delete(long tel_ID, int ID, Table<telmobile> tb = null, TaldeTor.telmobileDataTable dtbl = null)
        {
            bool ret = false;
            if (tb != null)
            {
                var selMobile = SelectInTB(tel_ID, ID, tb);
                if (!selMobile.Any())
                    selMobile = SelectInTB(tel_ID, ID, null, tb.Context.GetChangeSet().Inserts.OfType<telmobile>());

                foreach (var tele in selMobile)
                {
                    tb.DeleteOnSubmit(tele);
                    ret = true;
                }
            }
            else if (dtbl != null)
            {
                var selMobile = dtbl.Where(p => p.RowState != DataRowState.Deleted && p.tel_Id == tel_ID && p.ID == ID);
                // The Where query is evaluated again on each pass. A deleted row drops out of it,
                // either by turning Deleted or by being removed if it was only Added, so the loop
                // ends once no matching row is left and never changes a collection while
                // enumerating it.
                while (selMobile.Count() > 0)
                {
                    selMobile.First().Delete();
                }
            }
            else
            {
                // Example: tel_ID 7 and ID 0 give "where  Tel_ID=7 And 1=1", which removes every
                // row of record 7.
                string strCommand = "Delete from [telmobile]  where " + ((tel_ID > 0) ? " Tel_ID=" + tel_ID : " 1=1 ") + " And " + ((ID > 0) ? " ID =" + ID : "1=1 ");
                clsDAL._DoCommand(strCommand);
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside an N'...' literal, and null passes
        /// through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Searches tb first and falls back to itbl only when tb is absent or matched nothing. A
        /// key of zero or less matches every row.
        /// </summary>
        private IEnumerable<telmobile> SelectInTB(long Tel_ID, int ID, Table<telmobile> tb, IEnumerable<telmobile> itbl = null)
        {
            IEnumerable<telmobile> selMobile = null;
            if (tb != null)
            {
                selMobile = tb.Where(p =>
                                 ((Tel_ID > 0) ? p.tel_Id == Tel_ID : true) &&
                                 ((ID > 0) ? p.ID == ID : true)
                                );
            }
            if ((selMobile == null || selMobile.Any() == false) && itbl != null)
            {
                selMobile = itbl.Where(p =>
                               (Tel_ID > 0 ? p.tel_Id == Tel_ID : true) &&
                               ((ID > 0) ? p.ID == ID : true)
                              );
            }
            return selMobile;
        }

        /// <summary>
        /// Grouping on a constant key yields a single aggregate row. With no rows for Tel_ID the
        /// list is empty, 0 is returned, and the caller's first new ID becomes 1.
        /// </summary>
        public int GetMaxID(long Tel_ID, LinqDataBaseDataContext db = null)
        {
            int maxIndex = 0;
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            var selMaxCode = db.telmobiles.Where(p => p.tel_Id == Tel_ID).GroupBy(p => 1)
                .Select(grp => new { MaxID = grp.Max(z => z.ID) }).ToList();
            if (selMaxCode.Any()) maxIndex = selMaxCode.First().MaxID;

            return maxIndex;
        }

        /// <summary>
        /// A tel_Id of 0, a null ID and an empty ListMobile each mean no filter. A null list is
        /// replaced by an empty one so that Count and Contains can be used in the query.
        /// </summary>
        public List<telmobile> select(long tel_Id, int? ID = null, LinqDataBaseDataContext db = null, List<string> ListMobile = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            if (ListMobile == null) ListMobile = new List<string>();
            var selMobile = db.telmobiles.Where(p => (tel_Id == 0 ? true : p.tel_Id==tel_Id) &&
                                (ID == null ? true : p.ID == ID) &&
                                (ListMobile.Count == 0 ? true : ListMobile.Contains(p.Mobile))).ToList();
            return selMobile;
        }

        /// <summary>
        /// Grouping on tel_Id and TypeTel yields each distinct record and type pair that holds this
        /// number. The cast to EnTypeTel is done after ToList, in memory.
        /// </summary>
        public List<Tuple<long, EnTypeTel>> selectTelIDTypeTel(string Mobile, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var tuleTypeTelCol = db.telmobiles.Where(p => p.Mobile.CompareTo(Mobile) == 0)
                .GroupBy(p => new { p.tel_Id, p.tel.TypeTel })
                .Select(grp => new { grp.Key.tel_Id, grp.Key.TypeTel }).ToList();


            var ListReturn = tuleTypeTelCol.Select(p => Tuple.Create(p.tel_Id, (Utilities.EnTypeTel)p.TypeTel)).ToList();
            return ListReturn;
        }

        /// <summary>
        /// An in-memory filter on an exact, case-sensitive match of Mobile.
        /// </summary>
        public List<telmobile> select(List<telmobile> ListTelmobile, string Mobile)
        {
            var ret = ListTelmobile.Where(p => p.Mobile == Mobile).ToList();
            return ret;
        }

        #endregion insert update delete

        /// <summary>
        /// The table name comes from the DataTable's ToString. A null telId loads every telmobile
        /// row.
        /// </summary>
        public void FillByTelID(TaldeTor dst, long? telId)
        {
            clsDAL._Select((DataSet)dst, dst.telmobile.ToString(),
                "select * from " + dst.telmobile.ToString() + " WHERE " +
            (!telId.HasValue ?
            " 1=1 " : dst.telmobile.tel_IdColumn.ColumnName + "=" + telId)
            );
        }

        /// <summary>
        /// An empty list yields "1=1", so the result can always be dropped into a WHERE clause.
        /// Otherwise it is an "in" list over the tel_Id column, built by
        /// clsDBTel.GetStrConditionCode.
        /// </summary>
        public string GetStrConditionTelID(List<decimal> ListCodeHesab)
        {
            string res = "1=1";
            if (ListCodeHesab.Any())
                res = Utilities.clsStaticFunction.GetPropertName(() => (new telmobile()).tel_Id) + " in ( " + (new clsDBTel()).GetStrConditionCode(ListCodeHesab) + ")";
            return res;
        }

        /// <summary>
        /// Renumbers the IDs of each tel_Id to 1..n in the order of the existing IDs, and stamps
        /// Event_ID only on rows whose ID changes. Example: IDs 1,3,4 become 1,2,3, and row 1 is
        /// left untouched.
        /// </summary>
        public void correctTelMobile(long Event_ID)
        {
            clsDAL._DoCommand("update [dbo].[telmobile]" +
                    "\nset ID =New_ID" +
                    "\n,Event_ID =" + Event_ID +
                    "\nfrom [dbo].[telmobile] join(" +
            "SELECT [tel_Id]" +
                    "\n\t\t,[ID]" +
                    "\n\t\t,(row_number()over(PARTITION by tel_id  order by tel_ID,ID ))[New_ID]" +
                    "\n\t  FROM [dbo].[telmobile]" +
    "\n) as selTel" +
                    "\non selTel.tel_id=[telmobile].tel_Id And selTel.ID =[telmobile].ID " +
                    "\nwhere selTel.ID !=  selTel.NEW_ID "
                     );
        }

        /// <summary>
        /// Returns true when the number exists under a tel record other than telID. A telID of zero
        /// or less checks against every record.
        /// </summary>
        public bool ExsitMobile(string mobile, long telID)
        {
            bool ret = false;
            var db = clsDAL.SetLinqTransaction();

            var selExsitM = from p in db.telmobiles
                            where p.Mobile == mobile &&
                                    (telID > 0 ? telID != p.tel_Id : true)
                            select p.ID;

            if (selExsitM.Any())
            {
                ret = true;
            }
            return ret;
        }
    }
}
