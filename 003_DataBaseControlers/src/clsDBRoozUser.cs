/*
 * Keeps the roozuser records, one row per document number (san_no) and per TypeSabt level, that
 * record which user stamped a document at each level and with what date and time. Each operation
 * works against whichever store the caller passes, checked in a fixed order: a typed DstFactor
 * dataset table, a LINQ to SQL Table or EntitySet, a DataContext, or, when none is given, SQL text
 * run through clsDAL._DoCommand. SetDtRoozUser drives the work. It walks the levels up to the
 * user's own, inserting missing rows and refreshing the row at the user's level, and leans on
 * Insert, Update and the SelectInTB helpers for each store. For LINQ tables, lookups fall back to
 * the context's pending inserts, so rows added but not yet submitted are still found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using DataBaseControlers;


namespace DataBaseControlers
{
    /// <summary>
    /// Has no fields, so a fresh instance can be created wherever one is needed.
    /// </summary>
    public class clsDBRoozUser
    {
        /// <summary>
        /// When the dataset's rooz table has rows, the roozuser rows are synchronised for the
        /// current user; when it is empty, every roozuser row in the dataset is marked deleted
        /// instead.
        /// </summary>
        public void sabt_roozUser(EnCalendarType CalendarType, DstFactor dstFactor,Int32 san_no, user CurrentUsers)
        {
            if (dstFactor.rooz.Select().Length > 0)
            {
                clsDBRoozUser ObjclsDBRoozUser = new clsDBRoozUser();
              ObjclsDBRoozUser. SetDtRoozUser(CalendarType, san_no,CurrentUsers, dstFactor);
          
            }
            else
            {
                //Delete  From Sanad
                DstFactor.roozuserRow[] SelectedRows = (DstFactor.roozuserRow[])dstFactor.roozuser.Select();
                // Select() returns an array of the rows, so deleting inside the loop does not
                // change the collection being enumerated.
                foreach (DstFactor.roozuserRow r in SelectedRows)
                {
                    r.Delete();
                }
            }
        }


        /// <summary>
        /// Removes matching roozuser rows from the first store supplied: tb, then the dataset, then
        /// raw SQL when DB is null, else DB. In the tb, dataset and DB branches a filter value of
        /// zero or less matches any value.
        /// </summary>
        public void Delete(Int32 san_no, Int64 Event_ID, Int32 userID = 0, Int32 TypeSabt = 0, DstFactor DstBodySanad = null, System.Data.Linq.Table<roozuser> tb = null,
                   LinqDataBaseDataContext DB = null)
        {
            if (tb != null)
            {
                IEnumerable<roozuser> SelernterTBL = SelectInTB(san_no, userID, TypeSabt, tb, null);
                // A row inserted into the context but not yet submitted is not returned by the
                // table query, so the pending inserts are searched when the table yields nothing.
                if (!SelernterTBL.Any())
                    SelernterTBL = SelectInTB(san_no, userID, TypeSabt, null, tb.Context.GetChangeSet().Inserts.OfType<roozuser>());
                foreach (roozuser s in SelernterTBL)
                    tb.DeleteOnSubmit(s);
            }
            else
            {
                if (DstBodySanad != null)
                {
                    // Deleted rows are skipped because reading fields of a deleted row throws;
                    // ToList takes a snapshot before any row is deleted.
                    var Sanad = DstBodySanad.roozuser.Where(p => p.RowState != DataRowState.Deleted && (san_no > 0 ? p.san_no == san_no : true) &&
                        (userID > 0 ? p.userID == userID : true) && (TypeSabt > 0 ? p.TypeSabt == TypeSabt : true)).ToList();

                    foreach (DstFactor.roozuserRow r in Sanad)
                    {
                        r.Delete();
                    }
                }
                else 
                {
                    if (DB==null)
                    {
                       // Here san_no is always part of the WHERE clause, even when zero, while
                       // userID and TypeSabt are added only when non-zero; e.g. san_no 12, userID
                       // 0, TypeSabt 3 gives DELETE FROM [roozuser] WHERE san_no=12 AND
                       // TypeSabt=3.
                       string SQL ="DELETE FROM [roozuser] WHERE san_no=" + san_no+
                       
                        ((userID != 0) ?  " AND userID=" +     userID :"") + 
                        ((TypeSabt != 0 )?" AND TypeSabt=" + TypeSabt : "");
           
                        clsDAL._DoCommand(SQL);
                    }
                    else
                    {
                        // Same two-step lookup as the tb branch, against the context's roozusers
                        // table and its pending inserts; the deletions are only queued on the
                        // context.
                        IEnumerable<roozuser> LinqQuery = SelectInTB(san_no, userID, TypeSabt, DB.roozusers, null);
                        if (!LinqQuery.Any())
                            LinqQuery = SelectInTB(san_no, userID, TypeSabt, null, DB.GetChangeSet().Inserts.OfType<roozuser>());
                        foreach (roozuser s in LinqQuery)
                            DB.roozusers.DeleteOnSubmit(s);
                    }
                }
            }
        }

       

        /// <summary>
        /// Builds a deferred query over tb, or over itbl when tb is null or its query finds
        /// nothing; each filter is ignored when its value is zero or less. Returns null when both
        /// sources are null.
        /// </summary>
        static IEnumerable<roozuser> SelectInTB(int san_no, int userID, int TypeSabt, System.Data.Linq.Table<roozuser> tb,IEnumerable<roozuser> itbl)
        {


            IEnumerable<roozuser> query = null;
            if (tb!=null)
               query = from p in tb
                       where
                         (san_no > 0 ? p.San_no == san_no : true) &&
                           (userID > 0 ? p.userID == userID : true) &&
                           (TypeSabt > 0 ? p.TypeSabt == TypeSabt : true)

                       select p;

            // Any() runs the table query once to test for matches; the returned query runs again
            // when the caller enumerates it.
            if ((query == null || !query.Any()) && itbl != null)
                query = from p in itbl
                        where
                            (san_no > 0 ? p.San_no == san_no : true) &&
                           (userID > 0 ? p.userID == userID : true) &&
                           (TypeSabt > 0 ? p.TypeSabt == TypeSabt : true)
                        select p;

            return query;

        }

        /// <summary>
        /// Escapes text for an N'...' SQL literal by doubling single quotes, so it's becomes it''s;
        /// null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

		/// <summary>
		/// Adds one roozuser row to the first store given: the dataset table, the LINQ table, the
		/// EntitySet, or else an INSERT statement.
		/// </summary>
		public void Insert(Decimal san_no, Int64 userID, string Time, Decimal TypeSabt, string Date, Int64 Event_ID, Int64 Event_Row,
               DstFactor.roozuserDataTable DTroozuser = null, System.Data.Linq.Table<roozuser> tb = null, string userName = "", System.Data.Linq.EntitySet<roozuser> es = null)
        {
            // The Event_Row argument is overwritten here, so every inserted row stores Event_Row
            // -1 whatever the caller passes.
            Event_Row = -1;
            if (DTroozuser != null)
            {
                // Only this dataset branch stores userName; the LINQ and SQL branches leave it
                // unset.
                DstFactor.roozuserRow roozuserRow = DTroozuser.NewroozuserRow();
                roozuserRow["san_no"] = san_no;
                roozuserRow["userID"] = userID;
                roozuserRow["Time"] = Time;
                roozuserRow["TypeSabt"] = TypeSabt;
                roozuserRow["Date"] = Date;
                roozuserRow["Event_ID"] = Event_ID;
                roozuserRow["Event_Row"] = Event_Row;
                roozuserRow["userName"] = userName;
                DTroozuser.Rows.Add(roozuserRow);
            }
            else 
            {
                roozuser roozuser;
                if (tb != null)
                {
                    // Event_Row is narrowed to int for the entity; the -1 set above fits.
                    roozuser = new roozuser
                    {
                        San_no = san_no,
                        userID = userID,
                        Date = Date,
                        Event_ID = Event_ID,
                        Event_Row = (int)Event_Row,
                        Time = Time,
                        TypeSabt = TypeSabt
                    };
                    tb.InsertOnSubmit(roozuser);
                }
                else if (es != null)
                {
                    roozuser = new roozuser
                    {
                        San_no = san_no,
                        userID = userID,
                        Date = Date,
                        Event_ID = Event_ID,
                        Event_Row = (int)Event_Row,
                        Time = Time,
                        TypeSabt = TypeSabt
                    };
                    es.Add(roozuser);
                }
                else
                {
                    // Numeric values are concatenated as numbers; only Time and Date are text and
                    // go through SqlText.
                    string SQL = "INSERT INTO [roozuser]([san_no] ,[userID] ,[Time] ,[TypeSabt] ,[Event_ID] ,[Event_Row] ,[Date]) VALUES ("
                                              + san_no + " ," + userID + ",N'" + SqlText(Time) + "' ," + TypeSabt +
                                              " ," + Event_ID + " ," + Event_Row + " ,N'" + SqlText(Date) + "') ";

                    clsDAL._DoCommand(SQL);
                }
            }
        }
 
		/// <summary>
		/// Rewrites the rows for a document and level in the first store given: the LINQ table, the
		/// dataset table, or else an UPDATE statement.
		/// </summary>
		public void Update(Decimal Oldsan_no, Decimal OldTypeSabt, Decimal san_no, Int64 userID, string Time, Decimal TypeSabt, 
            string Date, Int64 Event_ID, Int64 Event_Row,SqlConnection SqlCon = null, DstFactor.roozuserDataTable DTroozuser = null,
            System.Data.Linq.Table<roozuser> tb = null, string UserName=null)
        {
            if (tb != null)
            {
                // This lookup matches on Oldsan_no and the new TypeSabt, not OldTypeSabt; the SQL
                // branch below matches on OldTypeSabt.
                IEnumerable<roozuser> LinqQuery = SelectInTB(Oldsan_no, TypeSabt, tb, null);
                if (!LinqQuery.Any())
                    LinqQuery = SelectInTB(Oldsan_no, TypeSabt, null, tb.Context.GetChangeSet().Inserts.OfType<roozuser>());
                foreach (roozuser s in LinqQuery)
                {
                    // Each field is assigned only when it differs, with Time and Date compared
                    // through ToStringNull; Event_ID and Event_Row are not changed in this branch.
                    if (s.San_no != san_no) s.San_no = san_no;
                    if (s.userID != userID) s.userID = userID;
                    if (Utilities.clsStaticFunction.ToStringNull(s.Time) != Time) s.Time = Time;
                    if (s.TypeSabt != TypeSabt) s.TypeSabt = TypeSabt;
                    if (Utilities.clsStaticFunction.ToStringNull(s.Date) != Date) s.Date = Date;
                }
            }
            else if (DTroozuser != null)
            {
                // Finds live rows whose san_no equals Oldsan_no and whose TypeSabt equals the new
                // TypeSabt; a TypeSabt of 0 would match every level.
                var List = SelectInDT(DTroozuser, new List<decimal> { Oldsan_no }, TypeSabt);
                foreach (DstFactor.roozuserRow s in List)
                {
                    if (s.san_no != san_no) s.san_no = san_no;
                    if (s.userID != userID) s.userID = userID;
                    if (Utilities.clsStaticFunction.ToStringNull(s.Time) != Time) s.Time = Time;
                    if (s.TypeSabt != TypeSabt) s.TypeSabt = TypeSabt;
                    if (Utilities.clsStaticFunction.ToStringNull(s.Date) != Date) s.Date = Date;
                    // UserName is only updated in the dataset branch, and only when a value is
                    // passed.
                    if (UserName!=null && s.UserName != UserName) s.UserName = UserName;
                }

            }
            else
            {
                // The SQL update writes Event_Row 0, replacing the argument.
                Event_Row = 0;
                string SQL = "UPDATE [roozuser] SET [san_no] = " + san_no + ",[userID] = " + userID
                                + ",[Time] = N'" + SqlText(Time) + "' ,[TypeSabt] = " + TypeSabt +
                                ",[Event_ID] = " + Event_ID + ",[Event_Row] = " + Event_Row +
                                ",[Date] = N'" + SqlText(Date) + "' WHERE  san_no = " + Oldsan_no + " And TypeSabt =" + OldTypeSabt;

                clsDAL._DoCommand(SQL, false, true, null, SqlCon);
            }


        }

        /// <summary>
        /// Decimal overload used by Update and SetDtRoozUser; it filters only on san_no and
        /// TypeSabt, each ignored when zero or less, with the same fallback to itbl.
        /// </summary>
        static IEnumerable<roozuser> SelectInTB(decimal san_no, decimal TypeSabt, System.Data.Linq.Table<roozuser> tb,IEnumerable<roozuser> itbl)
        {


            IEnumerable<roozuser> query = null;
            if (tb != null)
            query = from p in tb
                    where
                      (san_no > 0 ? p.San_no == san_no : true) 
                        &&
                        (TypeSabt > 0 ? p.TypeSabt == TypeSabt : true)

                    select p;

            if ((query == null || !query.Any()) && itbl != null)
                query = from p in itbl
                        where
                            (san_no > 0 ? p.San_no == san_no : true) &&
                            (TypeSabt > 0 ? p.TypeSabt == TypeSabt : true)
                        select p;

            return query;

        }

        /// <summary>
        /// Returns the highest TypeSabt level recorded for the document, mapped to EnUserTypeSabt.
        /// </summary>
        public Utilities.EnUserTypeSabt GetTypeSabtSanad(int san_no)
        {
            DataTable dt = new DataTable();

            clsDAL._Select(ref dt, "select Max(TypeSabt) as TypeSabt from RoozUser WHERE san_no= " + san_no);
            // An aggregate without GROUP BY yields one row even when the document has no roozuser
            // rows, so the value read may be NULL and is handed to val_int as is.
            if (dt.Rows.Count>0)
            {
                var ObjclsUtUsers = new Utilities.clsUtUsers();
                return ObjclsUtUsers.GetEUserTypeSabt(Utilities.clsMath.val_int(dt.Rows[0]["TypeSabt"]));
            }
            else return Utilities.EnUserTypeSabt.non;
      
        }


        /// <summary>
        /// For each level from SabtEdit up to the user's TypeSabt, looks for this document's rows
        /// at that level in the dataset, the LINQ table plus pending inserts, or the EntitySet, in
        /// that order. A level with no row gets one inserted for the user. The row at the user's
        /// own level is refreshed with the user's ID and the current time and date. Existing rows
        /// at lower levels are left as they are. If the user's level is below SabtEdit the loop
        /// does nothing, and the method returns true whenever it does not throw.
        /// </summary>
        public bool SetDtRoozUser(EnCalendarType CalendarType, int san_no, user User, DstFactor DstBodySanad = null, 
            System.Data.Linq.Table<roozuser> TB = null, Int64 Event_ID = -1, System.Data.Linq.EntitySet<roozuser> es = null)
        {


            int serial_no = 1;
            // Time and date are taken once before the loop, so every row inserted or updated in
            // this call gets the same stamp, e.g. 14:05.
            String Time = "" + clsDBDateTime.GetServerDate().ToString("HH:mm");
            String Date = "" + clsDBDateTime.pjts(CalendarType, true);
            DataRow[] SelectedRowsForSabt = null;
            IEnumerable<roozuser> querySanad = null;
            DataRow SelectedRow = null;
            for (int i= (Int32) Utilities.EnUserTypeSabt.SabtEdit; i <= User.TypeSabt; i++)
            {
                if (DstBodySanad != null)
                    SelectedRowsForSabt = DstBodySanad.roozuser.Select((san_no > 0 ? "san_no =" + san_no + " And " : " ") + "TypeSabt = " + i + "");
                else if (TB != null)
                {
                    querySanad = SelectInTB(san_no, i, TB, null);
                    if (!querySanad.Any())
                        querySanad = SelectInTB(san_no, i, null, TB.Context.GetChangeSet().Inserts.OfType<roozuser>());
                }
                else if (es != null)
                {
                    querySanad = SelectInTB(san_no, i, null, es);
                }
                else throw new Exception("dt not fint");
                // Only one of SelectedRowsForSabt and querySanad is ever set, because the same
                // store branch is taken in every iteration.
                if ((SelectedRowsForSabt != null && SelectedRowsForSabt.Length == 0) || (querySanad != null && querySanad.Count() == 0))
                {
                    //Insert 
                    Insert(san_no, User.ID, Time, i, Date, Event_ID, 0, DstBodySanad == null ? null :DstBodySanad.roozuser, TB, User.UserName , es);
                   
                }
                else if (((SelectedRowsForSabt != null && SelectedRowsForSabt.Length != 0) || (querySanad != null && querySanad.Count() != 0)) && i == User.TypeSabt)
                {
                    //Update
                    if (DstBodySanad == null && TB == null)
                    {
                        // Only the EntitySet case reaches this point, and Update has no EntitySet
                        // parameter, so these entities are edited in place.
                        foreach (roozuser s in querySanad.ToList())
                        {
                            if (s.userID != User.ID) s.userID = User.ID;
                            if (Utilities.clsStaticFunction.ToStringNull(s.Time) != Time) s.Time = Time;
                            if (Utilities.clsStaticFunction.ToStringNull(s.Date) != Date) s.Date = Date;
                        }
                    }
                    else
                     Update(san_no, i, san_no, User.ID, Time, i, Date, Event_ID, 0, null, DstBodySanad == null ? null :DstBodySanad.roozuser, TB , User.UserName);
                }
            }
            
            return true;
        }

        /// <summary>
        /// Returns the table's non-deleted rows, limited to the listed san_no values when the list
        /// is non-empty and to one TypeSabt when it is non-zero.
        /// </summary>
        public List<DstFactor.roozuserRow> SelectInDT(DstFactor.roozuserDataTable roozuserDataTable, List<decimal> ListSan_no=null, decimal TypeSabt=0)
        {
            var List = roozuserDataTable.Where(p => p.RowState != DataRowState.Deleted && 
                (ListSan_no == null || ListSan_no.Count == 0 || ListSan_no.Contains(p.san_no)) &&
                (TypeSabt==0 || p.TypeSabt==TypeSabt)                
                ).ToList();

            return List;
        }


        public void CopyFromRooz(Int64 Event_ID, string notExistUser)
        {
            string SQL;

            // Builds one roozuser row per San_no from rooz. Duplicate rooz rows are collapsed, a
            // blank uussrr is replaced by notExistUser, and users are joined on UserName. Each
            // document takes the earliest date, the first five characters of the smallest
            // time_log, the smallest matching user ID (0 if none) and the smallest user TypeSabt
            // (SabtEdit if none). The date and time minimums are computed independently of each
            // other. Event_ID comes from the argument and Event_Row is -1.
            SQL = @"INSERT INTO [dbo].[roozuser] ([San_no],[Date],[Time],[userID],[TypeSabt],[Event_ID],[Event_Row]) select San_no, MIN(date) AS date, substring(MIN(time_log),1,5) AS time_log, isnull(min(ID),0) as userID, isnull(min(TypeSabt),"+ Utilities.clsMath.val_intEnum(EnUserTypeSabt.SabtEdit) + @") as TypeSabt ,"+ Event_ID + @" as Event_ID ,-1 as Event_Row from (select date,San_no,time_log ,(case when LTRIM(Rtrim(isnull(rooz.uussrr,''))) = '' then N'" + SqlText(notExistUser) + @"' else rooz.uussrr end) as uussrr  from rooz group by date,San_no,time_log,uussrr) as rooz LEFT outer JOIN USERS ON rooz.uussrr =USERS.UserName GROUP BY San_no ";

            clsDAL._DoCommand(SQL);

        }

        /// <summary>
        /// Marks every non-deleted row as Added; SetAdded only accepts rows in the Unchanged state
        /// and throws for rows that are already Added or Modified.
        /// </summary>
        public void SetRowStateAdd(DstFactor.roozuserDataTable roozuserDataTable)
        {
            foreach (DstFactor.roozuserRow row in roozuserDataTable)
            {
                if (row.RowState != DataRowState.Deleted)
                    row.SetAdded();
            }
        }

        /// <summary>
        /// Groups the listed documents by San_no and puts in ListR each document whose highest
        /// TypeSanad is at or below the given level, paired with the title of that highest level.
        /// It returns true only when ListR is empty. For example, San_no 5 with TypeSanad 1 and 3
        /// checked against level 2 has a maximum of 3, so it is left out, and with no other
        /// documents the result is true.
        /// </summary>
        public bool CanEditSanad(out List<Tuple<decimal, string>> ListR, List<ViewListAsnad> ListViewListAsnad, EnUserTypeSabt EUserTypeSabt)
        {
           
            var LinqDB = clsDAL.SetLinqTransaction();
            ListR = ListViewListAsnad.GroupBy(p => p.San_no).Where(grp => grp.Max(z => z.TypeSanad) <= Utilities.clsMath.val_intEnum(EUserTypeSabt))
                 .Select(grp => Tuple.Create<decimal, string>(grp.Key, new Utilities.clsUtUsers().GetOnvanEUserTypeSabt((EnUserTypeSabt)grp.Max(z => z.TypeSanad), false))).ToList();
           
            return !ListR.Any();


        }

    }//end
}
