/*
 * Reads and writes roozheader rows, which are keyed by san_no, and runs maintenance SQL on them
 * and on the related rooz, factorroozh and roozuser tables. The write methods (insert, Update,
 * DELETE) each take up to three optional targets and use the first one that is not null: a LINQ to
 * SQL table, whose changes wait until its context submits; a typed DstFactor DataTable, whose row
 * states record the edit; or neither, in which case they build SQL text and run it through clsDAL
 * at once. Most queries get their LINQ context from clsDAL.SetLinqTransaction unless a caller
 * passes one in. BusyUser is a per-header lock that SetBusyUser claims and SetBusyUserNull
 * releases. An instance also keeps a list of timing messages that createTimeList adds to and
 * SelectDailySanNo resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Transactions;



namespace DataBaseControlers
{
    /// <summary>
    /// Holds no state apart from the timing list, so one instance can serve any of these calls in
    /// any order. Only the timing helpers read or change that list.
    /// </summary>
    public class clsDBRoozHeader
    {
        #region time list func

        /// <summary>
        /// This list is per instance. GetTimeMessage returns the list itself and not a copy, so a
        /// later ClearTimeMessage or GetTimeM also empties whatever a caller is holding.
        /// </summary>
        private List<string> listTimeMessage = new List<string>();

        private void ClearTimeMessage()
        {
            listTimeMessage.Clear();
        }
        public List<string> GetTimeMessage()
        {
            return listTimeMessage;
        }
        /// <summary>
        /// Empties the timing list, the same as ClearTimeMessage.
        /// </summary>
        private void GetTimeM()
        {
            listTimeMessage.Clear();

        }
        /// <summary>
        /// Adds one line, "Mseage =&gt; elapsed", and returns the current time so that the next
        /// call can measure from it. Both values are ticks since DateTime's zero point, turned into
        /// milliseconds. For example, if beforeTimeSpan is 1000 ms on that scale and now is 1250
        /// ms, the line ends in "=&gt; 250".
        /// </summary>
        public TimeSpan createTimeList(string Mseage, TimeSpan beforeTimeSpan)
        {
            TimeSpan currentTimeSpan = new TimeSpan(DateTime.Now.Ticks);
            listTimeMessage.Add(Mseage + " => " + (currentTimeSpan.TotalMilliseconds - beforeTimeSpan.TotalMilliseconds).ToString());
            return currentTimeSpan;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so that the value can sit inside an N'...' literal. For
        /// example, O'Neil becomes O''Neil. A null input stays null, and string concatenation then
        /// adds nothing to the text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any ] inside it, using
        /// SqlCommandBuilder.QuoteIdentifier, so that the name can be used as a database prefix in
        /// a three-part name. A null name is treated as empty.
        /// </summary>
        private static string SqlDatabaseName(string name)
        {
            return new SqlCommandBuilder().QuoteIdentifier(name ?? string.Empty);
        }

        #region Insert
        /// <summary>
        /// درج هدر سند
        /// </summary>
        /// <returns></returns>
        public roozheader insert(decimal san_no, string date, byte? IDSubstation,
                Guid RecordID,
                byte EVazzSanad = (byte)EnVazzSanad.ثبت_موقت, string SharhSanad = "", byte ESanadType = 0,
                long BusyUser = 0, long Event_ID = -1, int Event_Row = -1, long CostDomain_ID = 0,
                DstFactor.roozheaderDataTable roozheader = null,
                System.Data.Linq.Table<roozheader> tb = null)
        {
            // Only the tb branch fills this entity. The dataset and SQL branches return it blank,
            // so the returned object is meaningful only when tb was given.
            roozheader DBIroozheader = new roozheader();
            // The Event_Row argument is replaced at this point, so every branch below stores -1
            // whatever the caller passed.
            Event_Row = -1;
            // LINQ mode. The entity is only queued with InsertOnSubmit, so nothing reaches the
            // database until the owning DataContext calls SubmitChanges.
            if (tb != null)
            {
                DBIroozheader.San_no = san_no;
                DBIroozheader.date = date;
                DBIroozheader.vazz = EVazzSanad;
                DBIroozheader.sharhSanad = SharhSanad;
                DBIroozheader.TypeSanad = ESanadType;
                DBIroozheader.BusyUser = BusyUser;
                DBIroozheader.Event_ID = Event_ID;
                DBIroozheader.Event_Row = Event_Row;
                // A zero substation and a non-positive CostDomain_ID are stored as NULL here and
                // in the SQL branch. The dataset branch below stores CostDomain_ID as given.
                DBIroozheader.IDSubstation = IDSubstation > 0 ? IDSubstation : null;
                DBIroozheader.RecordID = RecordID;
                DBIroozheader.CostDomain_ID = CostDomain_ID > 0 ? (long?)CostDomain_ID : null;
                tb.InsertOnSubmit(DBIroozheader);
            }
            else if (roozheader != null)
            {
                // Dataset mode. The new row enters the table in the Added state, ready for a later
                // table-adapter update.
                DstFactor.roozheaderRow RoozheaderRow = roozheader.NewroozheaderRow();
                RoozheaderRow.san_no = san_no;
                RoozheaderRow.date = date;
                RoozheaderRow.vazz = EVazzSanad;
                RoozheaderRow.sharhSanad = SharhSanad;
                RoozheaderRow.TypeSanad = ESanadType;
                RoozheaderRow.BusyUser = BusyUser;
                RoozheaderRow.Event_ID = Event_ID;
                RoozheaderRow.Event_Row = Event_Row;
                RoozheaderRow.RecordID = RecordID;
                RoozheaderRow.CostDomain_ID = CostDomain_ID;
                RoozheaderRow.IDSubstation = clsMath.val_Byte(IDSubstation);
                roozheader.AddroozheaderRow(RoozheaderRow);

            }
            else
            {
                // SQL mode. The INSERT is built as text and run at once. Text values pass through
                // SqlText, and RecordID is written as a quoted Guid string.
                new clsDemo().IsDemo(EnSetrr.easy_Asset);
                clsUtHesab utHesab = new clsUtHesab();
                // Worked example: IDSubstation 0 and CostDomain_ID 0 both become the literal Null,
                // while IDSubstation 3 is written as 3.
                string strSql = "INSERT INTO [roozheader]" +
                    "([san_no],[date],[sharhSanad],[vazz],[BusyUser],[Event_ID],[Event_Row],[TypeSanad],[IDSubstation],[RecordID],[CostDomain_ID])" +
                    "VALUES(" +
                     san_no +
                    ",N'" + SqlText(date) + "'" +
                    ",N'" + SqlText(SharhSanad) + "'" +
                    "," + EVazzSanad +
                    "," + BusyUser +
                    "," + Event_ID +
                    "," + Event_Row +
                    "," + ESanadType +
                    "," + ((IDSubstation > 0) ? IDSubstation.ToString() : "Null") +
                    ",'" + RecordID +
                    "'," + ((CostDomain_ID > 0) ? CostDomain_ID.ToString() : "Null") +
                    ")";
                bool Raiseerror = false;
                bool OnlineCon = true;
                clsDAL._DoCommand(strSql, Raiseerror, OnlineCon
                     );
            }
            return DBIroozheader;
        }
        #endregion
        #region update
        /// <summary>
        /// 
        /// </summary>
        /// <param name="OldSan_no"></param>
        /// <param name="san_no"></param>
        /// <param name="date"></param>
        /// <param name="sharhSanad"></param>
        /// <param name="Event_ID"></param>
        /// <param name="Event_Row"></param>
        /// <param name="vazz"></param>
        /// <param name="ESanadType"></param>
        /// <param name="BusyUser"></param>
        /// <param name="CostDomain_ID"></param>
        /// <param name="roozheader"></param>
        /// <param name="tb"></param>
        public void Update(int OldSan_no, int san_no,
            string date = null, string sharhSanad = null, long Event_ID = -1, int Event_Row = 1, int? vazz = null,
            byte? ESanadType = null, long BusyUser = 0, long? CostDomain_ID = 0,
            DstFactor.roozheaderDataTable roozheader = null,
            System.Data.Linq.Table<roozheader> tb = null)
        {
            // Event_Row is forced to 0. As a result, the LINQ branch always writes 0 (because 0 !=
            // 1), the SQL branch always sets [Event_Row] = 0, and the dataset branch never changes
            // it (because its guard needs a value other than 0).
            Event_Row = 0;
            #region linq
            // LINQ mode. Every row whose San_no equals OldSan_no is changed in memory and saved
            // when the context submits. Unlike the other two branches, this one never writes
            // san_no.
            if (tb != null)
            {

                System.Linq.IQueryable<roozheader> roozheaderTemp = from p in tb
                                                                    where p.San_no == OldSan_no
                                                                    select p;
                foreach (roozheader tempRoozheader in roozheaderTemp)
                {
                    // Every field except BusyUser has a "leave alone" value: null for the nullable
                    // ones, and 1 for Event_Row. Assigning only when the value differs keeps
                    // unchanged rows out of the context's change set.
                    if (date != null && tempRoozheader.date != date)
                        tempRoozheader.date = date;

                    if (sharhSanad != null && tempRoozheader.sharhSanad != sharhSanad)
                        tempRoozheader.sharhSanad = sharhSanad;

                    // -1 leaves Event_ID as it is here and in the SQL branch; the dataset branch
                    // leaves it for 0 as well.
                    if (Event_ID != -1 && tempRoozheader.Event_ID != Event_ID)
                        tempRoozheader.Event_ID = Event_ID;

                    if (Event_Row != 1 && tempRoozheader.Event_Row != Event_Row)
                        tempRoozheader.Event_Row = Event_Row;

                    if (vazz != null && tempRoozheader.vazz != vazz)
                        tempRoozheader.vazz = (byte)vazz;

                    if (ESanadType != null && tempRoozheader.TypeSanad != ESanadType)
                        tempRoozheader.TypeSanad = (byte)ESanadType;

                    // BusyUser is always written, so the default of 0 clears the lock.
                    if (tempRoozheader.BusyUser != BusyUser)
                        tempRoozheader.BusyUser = BusyUser;

                    // A null CostDomain_ID passes this test and is written as null. Only 0 leaves
                    // the stored value as it is.
                    if (CostDomain_ID != 0 && CostDomain_ID != tempRoozheader.CostDomain_ID)
                        tempRoozheader.CostDomain_ID = CostDomain_ID;
                }
            }
            #endregion
            #region dataset
            else if (roozheader != null)
            {
                // Dataset mode. Deleted rows are skipped because reading their columns would
                // throw. Only the first non-deleted match is updated.
                System.Data.EnumerableRowCollection<DstFactor.roozheaderRow> roozHeadertemp =
                    from p in roozheader
                    where p.RowState != DataRowState.Deleted && p.san_no == OldSan_no
                    select p;
                if (roozHeadertemp.Any())
                {
                    DstFactor.roozheaderRow RoozheaderRow = roozHeadertemp.First();

                    // The row is renumbered from OldSan_no to san_no whenever the two differ.
                    if (RoozheaderRow.san_no != san_no)
                        RoozheaderRow.san_no = san_no;

                    if (date != null && RoozheaderRow.date != date)
                        RoozheaderRow.date = date;

                    if (vazz != null && RoozheaderRow.vazz != vazz)
                        RoozheaderRow.vazz = (byte)vazz;

                    if (sharhSanad != null && RoozheaderRow.sharhSanad != sharhSanad)
                        RoozheaderRow.sharhSanad = sharhSanad;

                    if (ESanadType != null && RoozheaderRow.TypeSanad != ESanadType)
                        RoozheaderRow.TypeSanad = (byte)ESanadType;

                    if (RoozheaderRow.BusyUser != BusyUser)
                        RoozheaderRow.BusyUser = BusyUser;

                    if (Event_ID != 0 && Event_ID != -1)
                        RoozheaderRow.Event_ID = Event_ID;

                    if (Event_Row != 0)
                        RoozheaderRow.Event_Row = Event_Row;

                    // Here both 0 and null leave CostDomain_ID unchanged.
                    if (CostDomain_ID != 0 && CostDomain_ID != null)
                        RoozheaderRow.CostDomain_ID = (long)CostDomain_ID;
                }
            }
            #endregion
            #region sql server
            else
            {
                // SQL mode. san_no, BusyUser and Event_Row are always set, and each other column
                // is added only when it is not in its "leave alone" state. For CostDomain_ID, 0
                // leaves it out, a positive value is written, and null or a negative value is
                // written as Null. For example, with OldSan_no 10, san_no 12 and CostDomain_ID
                // null, the statement renumbers header 10 to 12 and sets CostDomain_ID to Null.
                string strSql = "UPDATE [roozheader] SET [san_no] = " + san_no + " " +
                                                       (date == null ? " " : ",[date] = N'" + SqlText(date) + "' ") +
                                                       (sharhSanad == null ? " " : ",[sharhSanad] = N'" + SqlText(sharhSanad) + "' ") +
                                                       (vazz == null ? " " : ",[vazz] = " + vazz + " ") +
                                                       ",[BusyUser] = " + BusyUser +
                                                       (Event_ID == -1 ? " " : ",[Event_ID] = " + Event_ID) + " ,[Event_Row] = " + Event_Row + " " +
                                                       (ESanadType == null ? " " : ",[TypeSanad] = " + ESanadType + " ") +
                                                       ((CostDomain_ID == 0) ? " " : ",[CostDomain_ID] = " + (CostDomain_ID > 0 ? CostDomain_ID.ToString() : "Null") + " ") +
                                                       "WHERE [san_no] = " + OldSan_no;

                bool Raiseerror = false;
                bool OnlineCon = true;
                clsDAL._DoCommand(strSql, Raiseerror, OnlineCon, null, null, null, true);
            }
            #endregion
        }

        #endregion
        #region delete
        /// <summary>
        /// 
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="tb"></param>
        public void DELETE(int san_no = 0, DstFactor.roozheaderDataTable dtRoozHeader = null, System.Data.Linq.Table<roozheader> tb = null)
        {
            #region tb
            // LINQ mode. Rows are looked up in the table first. If none are found, the context's
            // pending inserts are searched instead, so a header that was added but not yet
            // submitted can still be removed. A san_no of 0 matches every row in either source.
            if (tb != null)
            {
                IEnumerable<roozheader> temp = SelectInTB(san_no, tb);
                if (!temp.Any()) temp = SelectInTB(san_no, null, tb.Context.GetChangeSet().Inserts.OfType<roozheader>());

                foreach (roozheader row in temp)
                {
                    // DeleteOnSubmit only marks the row for deletion. The row leaves the database
                    // when the context submits.
                    tb.DeleteOnSubmit(row);
                }
            }
            #endregion
            #region dt
            else if (dtRoozHeader != null)
            {
                // Dataset mode. A san_no of 0 matches any non-deleted row. Only the first match is
                // deleted, so a second row with the same number stays. DataRow.Delete marks an
                // existing row Deleted but removes an Added row outright.
                System.Data.EnumerableRowCollection<DstFactor.roozheaderRow> temp =
                                from p in dtRoozHeader
                                where p.RowState != DataRowState.Deleted && (san_no == 0 || p.san_no == san_no)
                                select p;
                if (temp.Any())
                {
                    temp.First().Delete();
                }
            }
            #endregion
            #region sql
            else
            {
                clsDBCommon clscommon = new clsDBCommon();
                // SQL mode. There is no special case for 0, so san_no 0 deletes only the rows
                // whose san_no is 0.
                string str = "DELETE FROM [roozheader] where san_no =" + san_no;
                bool Raiseerror = false;
                bool OnlineCon = true;
                clsDAL._DoCommand(str, Raiseerror, OnlineCon);
            }
            #endregion
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="tb"></param>
        /// <param name="itbl"></param>
        /// <returns></returns>
        private static IEnumerable<roozheader> SelectInTB(decimal san_no, System.Data.Linq.Table<roozheader> tb, IEnumerable<roozheader> itbl = null)
        {
            // Returns a deferred query rather than a list, so each enumeration or Any call runs it
            // again against its source.
            IEnumerable<roozheader> SelectedTBRoozHeader = null;

            if (tb != null)
            {
                IQueryable<roozheader> SelectedRoozheader;
                // A san_no of 0 or below removes the filter and selects every header.
                SelectedRoozheader = from p in tb
                                     where ((san_no > 0 ? p.San_no == san_no : true))
                                     select p;
                SelectedTBRoozHeader = SelectedRoozheader;
            }

            // Falls back to itbl, which is usually the context's pending inserts, when no table
            // was given or the table query found nothing. If the fallback also finds nothing, the
            // empty query is returned. The result is null only when both tb and itbl are null.
            if (((SelectedTBRoozHeader == null || !SelectedTBRoozHeader.Any()) && itbl != null))
                SelectedTBRoozHeader = (from p in itbl
                                        where ((san_no > 0 ? p.San_no == san_no : true))
                                        select p);
            return SelectedTBRoozHeader;
        }
        #endregion
        #region others
        public void copyRoozToroozHeader()
        {
            // Creates one header for each san_no that has rooz lines but no roozHeader row yet.
            // Lines are first grouped by san_no, date, vazz and san_code. ROW_NUMBER, partitioned
            // by san_no and ordered by date descending, then keeps the group with the latest date.
            // The CASE maps the old san_code values in EnOldSanadType to EnSanadType codes: the
            // five listed negative codes each map to their matching type, a code of sanadFactor
            // (10) or more maps to the factor type, and anything else maps to the accounting type.
            // Columns that are not listed, such as BusyUser, take their table defaults.
            string strSql =
                " INSERT INTO roozHeader ([san_no],[date],[vazz],[TypeSanad])" +
                " select [san_no],[date],[vazz],[TypeSanad]" +                
                " from(select" +

                " ROW_NUMBER() over (PARTITION by [san_no] order by [san_no],[date] " +
                " desc)" +
                "as r ,[san_no],[date],[vazz]" +
                "  ,(case when san_code=" + (clsMath.val_intEnum(EnOldSanadType.sanadEfAntegalBDoreh)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_افتتاحیه_انتقال_به_دوره) +
                " else (case when san_code=" + (clsMath.val_intEnum(EnOldSanadType.sanadEkhAntegalBDoreh)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_اختتامیه_انتقال_به_دوره) +
                " else (case when san_code=" + (clsMath.val_intEnum(EnOldSanadType.sanadEf)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_افتتاحیه) +
                " else (case when san_code=" + (clsMath.val_intEnum(EnOldSanadType.sanadEkh)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_اختتامیه) +
                " else (case when san_code=" + (clsMath.val_intEnum(EnOldSanadType.sanadHoghough)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_حقوق) +
                " else (case when san_code>=" + (clsMath.val_intEnum(EnOldSanadType.sanadFactor)) +
                " then " + clsMath.val_intEnum(EnSanadType.سند_فاکتور) +
                " else " + clsMath.val_intEnum(EnSanadType.سند_حسابداری)  +
                "  end) end)end)end)end)end)" +
                "as [TypeSanad]" +

                " from rooz where " +                  
                " san_no not in (select san_no from roozHeader) " +
                " group by [san_no],[date],[vazz],[san_code])as tt where tt.r =1 " +
                " order by date,san_no " ;
            clsDAL._DoCommand(strSql);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="San_no"></param>
        /// <param name="roozheaderDataTable"></param>
        /// <returns></returns>
        public bool Exist(int San_no, DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            // Delegates to SelectInDT, so a San_no of 0 means "any non-deleted row" and Deleted
            // rows never count.
            List<DstFactor.roozheaderRow> roozheaderRow = SelectInDT(roozheaderDataTable, San_no);
            return roozheaderRow.Any();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="San_no"></param>
        /// <returns></returns>
        public bool ExistInDB(decimal San_no)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Any turns into an EXISTS query, so no rows are loaded.
            return (from z in db.roozheaders where z.San_no == San_no select z).Any();
        }
        /// <summary>
        /// درصورتی که کاربر هیج کاربری باشد صفر می شود
        /// </summary>
        /// <param name="User"></param>
        /// <param name="san_no"></param>
        /// <param name="sqlCon"></param>
        /// <param name="sqlTn"></param>
        /// <returns></returns>
        public void SetBusyUserNull(long? User = 0, int san_no = 0, SqlConnection sqlCon = null, SqlTransaction sqlTn = null)
        {

            // The caller's connection and transaction are passed to clsDAL, so the release can run
            // inside the caller's transaction.
            SqlTransaction sqlTnTemp = sqlTn;
            SqlConnection sqlConTemp = sqlCon;
            // The WHERE clause follows User. null clears every row, 0 clears every row that is
            // currently locked, and any other value clears only that user's locks. A san_no other
            // than 0 also limits the update to that header. For example, User 5 with san_no 12
            // gives a WHERE clause of BusyUser =5 And san_no =12.
            string strSql = "UPDATE roozheader SET BusyUser = 0" +
                "where " + (User != null ? "BusyUser " + ((User == 0) ? " <> 0 " : " =" + User) : "1=1 ") +
                " " + ((san_no == 0) ? " " : " And san_no =" + san_no);

            clsDAL._DoCommand(strSql, false, true, null, sqlConTemp, sqlTnTemp, true);
        }
        /// <summary>
        /// درصورتی که بدهکار نباشد  قفل قبلی را نگه می دارد
        /// </summary>
        /// <param name="IDUsers"></param>
        /// <param name="san_no"></param>
        /// <param name="CurrentBusyUser"></param>
        /// <param name="sqlCon"></param>
        /// <param name="sqlTn"></param>
        /// <returns></returns>
        public bool SetBusyUser(long IDUsers, decimal san_no, out long CurrentBusyUser, out string CurrentBusyUserName, SqlConnection sqlCon = null, SqlTransaction sqlTn = null)
        {
            bool Exeqt = false;
            // One batch both checks and claims the lock. It reads the highest BusyUser for the
            // header, sets it to IDUsers only when that value is 0, reads it again, and returns
            // the users row for whoever now holds the lock. If the header does not exist,
            // @BusyUser is NULL, the IF fails, and no user row comes back.
            string strSql = @"declare @BusyUser bigint;
set @BusyUser=(select top 1 BusyUser from roozheader where san_no = " + san_no + @" order by BusyUser desc);

if(@BusyUser= 0)
    UPDATE roozheader SET BusyUser = " + IDUsers + @" where san_no= " + san_no + @"
set @BusyUser=(select top 1 BusyUser from roozheader where san_no=" + san_no + @" order by BusyUser desc);
  
select username,id from users where id= @BusyUser";

            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, strSql, false, true, sqlTn, sqlCon, true);

            // The returned row names the current holder, and success means the holder is the
            // caller. Example: IDUsers 7 on a header with BusyUser 0 claims the lock and returns
            // true. On a header held by 3, nothing changes, CurrentBusyUser is 3, and the method
            // returns false.
            if (dt.Rows.Count > 0)
            {
                // Column names come from the user entity's ID and UserName properties through
                // GetPropertName, so they must match the users columns in the SELECT.
                CurrentBusyUser = clsMath.val_long(dt.Rows[0][clsStaticFunction.GetPropertName(() => new user().ID)]);
                CurrentBusyUserName = clsStaticFunction.ToStringNull(dt.Rows[0]
                    [clsStaticFunction.GetPropertName(() => new user().UserName)]);
                Exeqt = CurrentBusyUser == IDUsers;
            }
            else
            {
                // No row means there is nobody to defer to, either because the header is missing
                // or because the holder has no users row, so the call reports success with holder
                // 0.
                CurrentBusyUser = 0;
                CurrentBusyUserName = string.Empty;
                Exeqt = true;
            }
            return Exeqt;
        }

        #endregion
        #region select
        /// <summary>
        /// 
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="ListTypeSanad"></param>
        /// <param name="EVazzSanad"></param>
        /// <returns></returns>
        public List<roozheader> GetRoozHeader(int? san_no = null, List<byte> ListTypeSanad = null,
            EnVazzSanad EVazzSanad = EnVazzSanad._)
        {
            List<roozheader> res = new List<roozheader>();
            // An empty list turns off the type filter, and a null list is made empty so that
            // Contains can be used in the query.
            if (ListTypeSanad == null)
                ListTypeSanad = new List<byte>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Each filter is switched off by its neutral value: a null san_no, an empty type list,
            // or EVazzSanad equal to the value -1. The conditions are translated into one SQL
            // WHERE clause.
            res = (from p in db.roozheaders
                   where ((san_no == null) ? true : p.San_no == san_no)
                          && ((ListTypeSanad.Count == 0) ? true : ListTypeSanad.Contains(p.TypeSanad))
                          && ((EVazzSanad == (EnVazzSanad)(-1)) ? true : p.vazz == clsMath.val_intEnum(EVazzSanad))
                   select p).ToList();
            return res;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="listEnSanadType"></param>
        /// <param name="withOutSan_no">با شماره سند موردنظر</param>
        /// <returns></returns>
        public List<DstFactor.roozheaderRow> SelectInDT(DstFactor.roozheaderDataTable roozheaderDataTable, int San_no = 0, List<int> listEnSanadType = null, int withOutSan_no = 0)
        {
            // Works only on rows in memory, and Deleted rows are always left out. A 0 in San_no or
            // withOutSan_no switches that filter off, and a null or empty type list does the same.
            // For example, San_no 0 with withOutSan_no 8 returns every non-deleted row except
            // header 8.
            List<DstFactor.roozheaderRow> roozheaderRow = (from p in roozheaderDataTable
                                                           where p.RowState != DataRowState.Deleted
                   && (San_no == 0 ? true : p.san_no == San_no)
                   && ((withOutSan_no == 0 ? true : p.san_no != withOutSan_no))
                   && ((listEnSanadType == null || listEnSanadType.Count == 0) ? true : listEnSanadType.Contains(p.TypeSanad))
                                                           select p).ToList();
            return roozheaderRow;
        }
        /// <summary>
        /// جستجوی ایونت در سند  موردنظر
        /// </summary>
        /// <returns></returns>
        public  List<long> SelectEventIDInDB(decimal San_no, LinqDataBaseDataContext DB)
        {
            // Uses the caller's context when given one, so the query runs in that caller's
            // connection. The list holds one Event_ID per matching header row.
            List<long> roozheaderRow = null;
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            roozheaderRow = (from p in DB.roozheaders
                             where p.San_no == San_no
                             select p.Event_ID).ToList();
            return roozheaderRow;
        }

        /// <summary>
        /// جستجوی ایونت در سند  موردنظر
        /// </summary>
        /// <returns></returns>
        public List<long> SelectEventIDInDT(DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            // Collects the Event_ID of every non-deleted row in the table, not just those of one
            // san_no.
            List<long> roozheaderRow = (from p in roozheaderDataTable
                                        where p.RowState != DataRowState.Deleted
                                        select p.Event_ID).ToList();
            return roozheaderRow;
        }

        public List<roozheader> SelectNotBalance()
        {
            List<roozheader> res = new List<roozheader>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Raw SQL that ExecuteQuery maps onto roozheader entities by column name. A header is
            // returned when the bedeh and bestan totals of its rooz lines differ. A header with no
            // rooz lines has no group and is therefore not returned.
            var sql = " SELECT * FROM roozheader " +
                      " WHERE san_no in(select san_no from rooz group by san_no HAVING (SUM(bedeh) <> SUM(bestan))) ";
            res = db.ExecuteQuery<roozheader>(sql).ToList();
            return res;
        }
        /// <summary>
        /// لیست سند های جاافتاده
        /// </summary>
        /// <returns></returns>
        public List<roozheader> ListSanadJaoftade()
        {
            List<roozheader> res = new List<roozheader>();
            // Loads every header number into memory. Decimal San_no values are cut down to int for
            // the range arithmetic.
            List<int> list = GetRoozHeader().Select(p => (int)p.San_no).ToList();
            if (list.Count > 0)
            {
                int maxsan = list.Max();
                // Lists the numbers from 1 to the highest number that have no header. For example,
                // headers 1, 2 and 5 give 3 and 4, each returned as a roozheader with only San_no
                // set. Numbers of 0 or below never appear.
                res = Enumerable.Range(1, maxsan).ToList().Except(list).Select(p => new roozheader { San_no = p }).ToList();
            }
            return res;
        }
        /// <summary>
        /// تاریخ حداکثر
        /// </summary>
        /// <returns></returns>
        public string GetMaxDate(int Year = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The current date from clsPublicUtilityVariable is the answer when no header matches.
            string res = clsPublicUtilityVariable.cur_date;

            // Grouping by the constant 1 puts all rows into one group, so Max runs as one
            // aggregate query. A Year above 0 keeps only dates whose leading characters equal
            // Year's digits, so a four-digit Year checks the first four characters of the date
            // string.
            var grp =
                from p in db.roozheaders
                where (Year > 0 ? p.date.Substring(0, Year.ToString().Length) == Year.ToString() : true)
                group p by 1 into g
                select new
                {
                    // Dates are strings, so Max is a text comparison. It matches time order only
                    // when every date has the same year-first, fixed-width form.
                    MaxDate = g.Max(z => z.date)
                };

            if (grp.Any())
                res = grp.First().MaxDate;

            return res;
        }
        /// <summary>
        /// تاریخ حداقل
        /// </summary>
        /// <returns></returns>
        public string GetMinDate(DstFactor DstBodySanad = null)
        {
            if (DstBodySanad == null)
            {
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
                // Without a dataset, the minimum comes from the database. Otherwise it comes from
                // the dataset's roozheader table. An empty source gives the current date.
                return (db.roozheaders.Any()) ? db.roozheaders.Min(p => p.date) : clsPublicUtilityVariable.cur_date;
            }
            else
            {
                string res =
                    DstBodySanad.roozheader.Any()
                        ? DstBodySanad.roozheader.Min(p => p.date)
                        : clsPublicUtilityVariable.cur_date;
                return res;
            }
        }
        /// <summary>
        /// تاریخ حداقل و حداکثر
        /// </summary>
        /// <param name="MinDate"></param>
        /// <param name="MaxDate"></param>
        public void GetMinMaxDate(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // Gets both extremes in one query by grouping all rows under the constant 1. An empty
            // table gives no group, so both outputs fall back to the current date.
            var grp =
                from p in db.roozheaders
                group p by 1 into g
                select new
                {
                    MinDate = g.Min(z => z.date),
                    MaxDate = g.Max(z => z.date)
                };
            if (grp.Any())
            {
                MinDate = grp.First().MinDate;
                MaxDate = grp.First().MaxDate;
            }
            else
            {
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;
            }
            // Only this method disposes the context it obtained, so that context must not be
            // reused after this call.
            db.Dispose();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="DstBodySanad"></param>
        /// <param name="onlyAdd">in this case DstBodySanad is not null</param>
        /// <returns></returns>
        public decimal GetMaxSan_no(DstFactor DstBodySanad = null, bool onlyAdd = false, LinqDataBaseDataContext DB = null)
        {
            decimal res = 0;
            // Database mode. The stored maximum is compared with the context's pending inserts, so
            // numbers handed out but not yet submitted are counted. For example, a stored maximum
            // of 120 with pending inserts 121 and 122 gives 122.
            if (DstBodySanad == null)
            {
                if (DB == null)
                    DB = clsDAL.SetLinqTransaction();

                res = DB.roozheaders.Any() ? DB.roozheaders.Max(p => p.San_no) : 0;

                IEnumerable<roozheader> SelectedTBRoozHeader = SelectInTB(0, null, DB.GetChangeSet().Inserts.OfType<roozheader>());

                if (SelectedTBRoozHeader.Any()) res = SelectedTBRoozHeader.Max(z => z.San_no) > res ? SelectedTBRoozHeader.Max(p => p.San_no) : res;
            }
            else
            {
                // Dataset mode. onlyAdd limits the search to rows added since the last
                // AcceptChanges, and otherwise every non-deleted row counts. No match leaves the
                // result at 0.
                System.Data.EnumerableRowCollection<DstFactor.roozheaderRow> roozHeadertemp =
                    from p in DstBodySanad.roozheader
                    where p.RowState != DataRowState.Deleted &&
                          (onlyAdd ? p.RowState == DataRowState.Added : true)
                    select p;
                if (roozHeadertemp.Any())
                    res = roozHeadertemp.Max(z => z.san_no);
            }
            return res;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="MinSanNumm"></param>
        /// <param name="MaxSanNum"></param>
        public void GetMinMaxSan_no(out decimal MinSanNumm, out decimal MaxSanNum)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // Loads every San_no into memory and takes both extremes there. An empty table gives 0
            // for both.
            List<decimal> san_nos = (from p in db.roozheaders select p.San_no).ToList();
            if (san_nos.Any())
            {
                MinSanNumm = san_nos.Min();
                MaxSanNum = san_nos.Max();
            }
            else
            {
                MinSanNumm = MaxSanNum = 0;
            }
        }
        public long GetDailySanNo(EnSanadISGhanone ESanadISGhanone, string Date_san)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            long res = 0;
            // Takes the highest-numbered daily entry whose date string is on or before Date_san.
            // With none, the count starts at 1. An entry on the same day gives its own number. An
            // entry on an earlier day gives the next number: for example, number 4 on an earlier
            // day gives 5.
            var daily = (from p in db.TFDailySanNo()
                         where p.date.CompareTo(Date_san) <= 0
                         orderby p.number descending
                         select p).FirstOrDefault();
            if(daily == null)
            {
                res = 1;
            }
            else
            {
                if(daily.date.CompareTo(Date_san)==0)
                {
                    res = clsMath.val_long(daily.number);
                }
                else if (daily.date.CompareTo(Date_san) > 0)
                {

                }
                else
                {
                    res = clsMath.val_long(daily.number)+1;
                }

            }

            return res;


        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ESanadISGhanone"></param>
        /// <returns></returns>
        public List<TFDailySanNoResult> SelectDailySanNo(EnSanadISGhanone ESanadISGhanone)
        {
            // Each call resets the timing list, so GetTimeMessage afterwards holds only this
            // call's single entry.
            ClearTimeMessage();
            TimeSpan beforetimeSpan = new TimeSpan(DateTime.Now.Ticks);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<TFDailySanNoResult> res = (from p in db.TFDailySanNo() orderby p.number select p).ToList();
            beforetimeSpan = createTimeList("SelectDailySanNo", beforetimeSpan);
            return res;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ESanadType"></param>
        /// <param name="db"></param>
        /// <param name="IDSubStaion"></param>
        /// <returns></returns>
        public List<roozheader> Select(EnSanadType ESanadType,
            LinqDataBaseDataContext db = null,
            byte? IDSubStaion = 0)
        {
            List<roozheader> res = new List<roozheader>();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // The substation filter comes from FilterSearch.GetExpSubStation and is applied before
            // the type filter. EnSanadType.هیچکدام switches the type filter off.
            res = (from p in db.roozheaders.Where(new FilterSearch<roozheader>().GetExpSubStation(IDSubStaion))
                   where ((int)ESanadType == (int)EnSanadType.هیچکدام) ? true : p.TypeSanad == clsMath.val_intEnum(ESanadType)
                   select p
                    ).ToList();
            return res;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool isThereEfSanads(LinqDataBaseDataContext db = null)
        {
            List<roozheader> roozheader = new List<roozheader>();
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // The set of types comes from clsUTRooz.GetListTypeSanadEf. The result is true when
            // any header has one of them.
            List<int> listOfEfTypes = new clsUTRooz().GetListTypeSanadEf();
            roozheader = (from x in db.roozheaders where listOfEfTypes.Contains(x.TypeSanad) select x).ToList();
            return roozheader.Any();
        }
        /// <summary>
        /// وجود سند خارج از حسابداري
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool isThereEkhSanads(LinqDataBaseDataContext db = null)
        {
            List<roozheader> roozheader = new List<roozheader>();
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // Same check as isThereEfSanads, using the types from GetListTypeSanadEkh(true).
            List<int> listOfEkhTypes = new clsUTRooz().GetListTypeSanadEkh(true);
            roozheader = (from x in db.roozheaders
                          where listOfEkhTypes.Contains(x.TypeSanad)
                          select x).ToList();
            return roozheader.Any();
        }
        /// <summary>
        /// تعداد فاکتور های سند تسویه
        /// </summary>
        /// <param name="sanadTasvieh"></param>
        /// <returns></returns>
        public int GetCountFactorTasvieh(int sanadTasvieh)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Counts distinct pairs of the absolute kh_for value and factor for the given san_no,
            // so a positive and a negative entry for the same factor count once. For example, (5,
            // A), (-5, A) and (3, B) give 2.
            var groups = from fr in db.factorroozhs
                         where fr.san_no == sanadTasvieh
                         group fr by new { kh_for = Math.Abs(fr.kh_for), fr.factor }
                             into grp
                             select grp.Key;
            return groups.Count();
        }
        #endregion
        #region UpdateDataBaseCorrect
        public void UpdateDataBaseCorrect()
        {
            // Removes orphans: roozuser rows (plus any with san_no 0), factorroozh rows and
            // roozheader rows whose san_no has no rooz line.
            clsDAL._DoCommand("delete roozuser Where not exists(select * from rooz Where san_no=roozuser.san_no) or san_no=0 ");
            clsDAL._DoCommand("delete factorroozh Where not exists(select * from rooz Where san_no=factorroozh.san_no) ");
            clsDAL._DoCommand("delete roozheader Where not exists(select * from rooz Where san_no=roozheader.san_no) ");

            // Remaps four typeCodeHesab codes to their counterparts, but only on rooz lines whose
            // san_no also has factorroozh rows, because of the join. The IN list holds exactly the
            // four WHEN values, so the CASE never falls through to NULL.
            string strSql = " update rooz" +
                             " set typeCodeHesab = case typeCodeHesab" +
                             " when " + (clsMath.val_intEnum(EnTypeCodeHesab.FrkhrPershsNaghd)) +
                             " then " + (clsMath.val_intEnum(EnTypeCodeHesab.FrPersh)) +
                             " when " + (clsMath.val_intEnum(EnTypeCodeHesab.FrkhrPershsGhest)) +
                             " then " + (clsMath.val_intEnum(EnTypeCodeHesab.FrPershGhesti)) +


                             " when " + (clsMath.val_intEnum(EnTypeCodeHesab.FrkhrAsnsNaghd)) +
                             " then " + (clsMath.val_intEnum(EnTypeCodeHesab.FrAsnsNaghd)) +
                             " when " + (clsMath.val_intEnum(EnTypeCodeHesab.FrkhrAsnsGhest)) +
                             " then " + (clsMath.val_intEnum(EnTypeCodeHesab.FrAsnsGhesti)) +


                             " end" +
                             " from rooz r" +
                             " join factorroozh frh" +
                             " on r.San_no=frh.san_no" +
                             " where typeCodeHesab in(" + (clsMath.val_intEnum(EnTypeCodeHesab.FrkhrPershsNaghd)) + "," + clsMath.val_intEnum(EnTypeCodeHesab.FrkhrPershsGhest) + "," +
                             clsMath.val_intEnum(EnTypeCodeHesab.FrkhrAsnsNaghd) + "," + clsMath.val_intEnum(EnTypeCodeHesab.FrkhrAsnsGhest) + ") ";
            clsDAL._DoCommand(strSql);
        }
        #endregion
        #region SetRowState
        /// <summary>
        /// 
        /// </summary>
        /// <param name="roozheaderDataTable"></param>
        public void SetRowStateAdd(DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            // Marks every non-deleted row Added so that a later adapter update inserts it again.
            // DataRow.SetAdded throws unless the row is Unchanged, so the table must have been
            // accepted beforehand.
            foreach (DstFactor.roozheaderRow roozheaderRow in roozheaderDataTable)
                if (roozheaderRow.RowState != DataRowState.Deleted)
                    roozheaderRow.SetAdded();
        }

        public void SetIDSubstation(DstFactor.roozheaderDataTable roozheaderDataTable, byte? IDSubstation)
        {
            // Writes clsMath.val_Byte of the given substation into every non-deleted row.
            foreach (DstFactor.roozheaderRow roozheaderRow in roozheaderDataTable)
                if (roozheaderRow.RowState != DataRowState.Deleted)
                    roozheaderRow.IDSubstation = clsMath.val_Byte(IDSubstation);

        }
        #endregion
        public long GetMaxVarizBeBankNumber()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Works only on headers of the bank-deposit type, whose sharhSanad is converted to
            // Int64 in the query.
            IQueryable<roozheader> xx = db.roozheaders.Where(p => p.TypeSanad == Utilities.clsMath.val_intEnum(Utilities.EnSanadType.سند_واریز_به_بانک));

            //بدست آوردن ماکسیمم رفرانس وجه واریزی از فیلد شرح سند
            var num = from p in xx
                      group p by 1 into grp
                      select grp.Max(z => Convert.ToInt64(z.sharhSanad));

            // With no such header there is no group, and the result is 0.
            return (num.Any() ? num.First() : 0);
        }

        public List<string> GetListYear()
        {
            List<string> listYear = new List<string>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Groups by the first four characters of the date string, so each distinct prefix, in
            // text order, becomes one entry.
            listYear = (from p in db.roozheaders
                        group p by p.date.ToString().Substring(0, 4) into grp
                        orderby grp.Key
                        select grp.Key).ToList();
            return listYear;

        }

        /// <summary>
        /// آیا سند عادی برای اصلاح وجود دارد
        /// </summary>
        /// <returns></returns>
        public bool HavSanadEh()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // True when any header has a type from GetListTypeSanadEkh(true) and a San_no above 0.
            // Grouping by the constant 1 gives a single maximum to check.
            var grp =
                from p in db.roozheaders
                where (new clsUTRooz()).GetListTypeSanadEkh(true).Contains(p.TypeSanad)
                group p by 1 into g
                select new
                {
                    max = g.Max(z => z.San_no),

                };
            return grp.Any() ? grp.First().max > 0 : false;
        }

        /// <summary>
        /// فیلد تاریخ را برابر 13 میکند
        /// </summary>
        public void Correct1300roozHeaderDate()
        {
            // Prefixes '13' to every 8-character Date. The stored values become 10 characters
            // long, so running the command again changes nothing.
            clsDAL._DoCommand(" update roozHeader set Date='13'+Date where len(Date)=8 ");
        }

        /// <summary>
        /// فیلد تاریخ را برابر 13 میکند
        /// </summary>
        public void Correct1300roozHeaderLogDate()
        {
            // Same correction as Correct1300roozHeaderDate, applied to the roozHeaderLog table.
            clsDAL._DoCommand(" update roozHeaderLog set Date='13'+Date where len(Date)=8 ");
        }

        /// <summary>
        /// وجود سند هایی که انتخاب شده اند  در دی بی مقصد
        /// </summary>
        /// <param name="LstMessage"></param>
        /// <param name="sourceDB"></param>
        /// <param name="DestinationDB"></param>
        /// <param name="SanadSelected"></param>
        /// <returns></returns>
        public bool ExistRecordIDInNewDB(out List<string> LstMessage, string sourceDB, string DestinationDB, List<viewSanNumber> SanadSelected)
        {
            // Compares the two databases through a join on RecordID, using three-part names whose
            // database parts are quoted by SqlDatabaseName. Only the selected headers' RecordIDs
            // go into the IN list.
            LstMessage = new List<string>();
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, @"SELECT 
c1.RecordID ,c1.san_no source_san_no ,
c2.san_no Destination_san_no 
FROM " + SqlDatabaseName(sourceDB) +
@".dbo.roozheader c1 
 JOIN " + SqlDatabaseName(DestinationDB) + @".dbo.roozheader c2 ON c2.RecordID = c1.RecordID 
WHERE c1.RecordID IN ('" + string.Join("','", SanadSelected.Select(z => SqlText(Convert.ToString(z.RecordID))).ToList()) + "')"
                                            );

            // Adds one message per pair of a source san_no and its destination san_no. The result
            // is true when at least one RecordID already exists in the destination.
            foreach (DataRow row in dt.Rows)
            {
                LstMessage.Add("سند شماره " + row["Source_san_no"].ToString() + " در دوره مقصد به شماره " + row["Destination_san_no"] + " وجود دارد");

            }

            return dt.Rows.Count > 0;

        }

        /// <summary>
        /// Old san_code values from the rooz table. Within this class, only copyRoozToroozHeader
        /// uses them, to turn san_code into a TypeSanad.
        /// </summary>
        private enum EnOldSanadType : int
        {
            sanadHesabdari = 0,
            sanadEfAntegalBDoreh = -1,
            sanadEkhAntegalBDoreh = -2,
            sanadEf = -3,
            sanadEkh = -4,
            sanadHoghough = -5,
            sanadFactor = 10,
        }
    }
}
