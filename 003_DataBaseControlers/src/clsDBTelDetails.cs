/*
 * Stores and reads per-record date details (birth, marriage, spouse birth, six bairn birth dates)
 * plus a card number in the teldetails table, keyed by telDetailsId and linked to an Event_ID.
 * Insert queues a LINQ to SQL entity built by AddTelDetails when given a Table<teldetail>.
 * Otherwise Insert, like UpDate and Delete, builds SQL text with values escaped through SqlText
 * and hands it to clsDAL._DoCommand. UpDate and Delete accept only that SQL path and throw when a
 * table is passed. Reads use a LinqDataBaseDataContext from clsDAL.SetLinqTransaction:
 * GetTelDetails fetches rows by id, and each GeMinMax method returns the smallest and largest
 * non-empty value of one date column, defaulting to the current date string.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Has no fields, so calls share no state through an instance; any shared state lies in the
    /// table, context or clsDAL calls each method uses.
    /// </summary>
    public class clsDBTelDetails
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: it's becomes
        /// it''s. Null stays null, and string concatenation in the callers then treats it as an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(long Event_ID, long telDetailsId, string BirthDate, string MarriageDate, string SpouseBirthDate, string Bairn1BirthDate,
            string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate, string cardNumber,
  Table<teldetail> tb, LinqDataBaseDataContext DB = null)
        {
            // With a table the row is only queued: it reaches the database when the DataContext
            // owning tb calls SubmitChanges, so the caller decides when and in which batch it is
            // written.
            if (tb != null)
            {
                teldetail tbrow = AddTelDetails(Event_ID, telDetailsId, BirthDate, MarriageDate, SpouseBirthDate, Bairn1BirthDate,
                    Bairn2BirthDate, Bairn3BirthDate, Bairn4BirthDate, Bairn5BirthDate, Bairn6BirthDate, cardNumber);
                tb.InsertOnSubmit(tbrow);
            }
            else
            {
                // Text values are quoted and escaped via SqlText, while the two ids go in as bare
                // numbers. A null text argument becomes '' in the row, not NULL, because C#
                // concatenation turns null into an empty string. The column list order must match
                // the VALUES order below.
                string strsql = @"INSERT INTO [dbo].[teldetails]
 ([cardNumber],[telDetailsId],[BirthDate],[MarriageDate],[SpouseBirthDate],[Bairn1BirthDate],[Bairn2BirthDate]
 ,[Bairn3BirthDate],[Bairn4BirthDate],[Bairn5BirthDate],[Bairn6BirthDate],[Event_ID])
VALUES ('" + SqlText(cardNumber) + "'," + telDetailsId + ",'" + SqlText(BirthDate) + "','" + SqlText(MarriageDate) + "','" + SqlText(SpouseBirthDate) + "','" + SqlText(Bairn1BirthDate) + "','" +
SqlText(Bairn2BirthDate) + "','" + SqlText(Bairn3BirthDate) + "','" + SqlText(Bairn4BirthDate) + "','" + SqlText(Bairn5BirthDate) + "','" + SqlText(Bairn6BirthDate) + "'," + Event_ID + ")"
                    ;

                clsDAL._DoCommand(strsql);
            }
        }

        /// <summary>
        /// Rewrites only the columns whose arguments are non-null, on rows whose telDetailsId
        /// equals OldTelDetailsId. An Event_ID of -1 keeps the current event link.
        /// </summary>
        public void UpDate(long Event_ID, long OldTelDetailsId, long telDetailsId, string BirthDate, string MarriageDate, string SpouseBirthDate, string Bairn1BirthDate,
           string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate, string cardNumber,
 Table<teldetail> tb)
        {
            // A table argument is rejected, so callers must pass null for tb to reach the SQL
            // update.
            if (tb != null)
            {
                throw new System.Exception(" UpDate teldetail in tb not exists");
            }
            else
            {
                // Each non-null argument adds ",[Column]=N'value'". A null leaves that column
                // unchanged, while an empty string blanks it. Any Event_ID other than -1 sets
                // Event_ID and also resets Event_Row to 0. Example: BirthDate "x", Event_ID 7, all
                // else null gives ",[BirthDate]= N'x',[Event_ID]=7,[Event_Row]=0 ".
                string st_set_setment = (BirthDate == null ? "" : ",[BirthDate]= N'" + SqlText(BirthDate) + "'")
           + (SpouseBirthDate == null ? "" : ",[SpouseBirthDate]=N'" + SqlText(SpouseBirthDate) + "'")
           + (MarriageDate == null ? "" : ",[MarriageDate]=N'" + SqlText(MarriageDate) + "'")
           + (Bairn1BirthDate == null ? "" : ",[Bairn1BirthDate]=N'" + SqlText(Bairn1BirthDate) + "'")
           + (Bairn2BirthDate == null ? "" : ",[Bairn2BirthDate]=N'" + SqlText(Bairn2BirthDate) + "'")
           + (Bairn3BirthDate == null ? "" : ",[Bairn3BirthDate]=N'" + SqlText(Bairn3BirthDate) + "'")
           + (Bairn4BirthDate == null ? "" : ",[Bairn4BirthDate]=N'" + SqlText(Bairn4BirthDate) + "'")
           + (Bairn5BirthDate == null ? "" : ",[Bairn5BirthDate]=N'" + SqlText(Bairn5BirthDate) + "'")
           + (Bairn6BirthDate == null ? "" : ",[Bairn6BirthDate]=N'" + SqlText(Bairn6BirthDate) + "'")
           + (cardNumber == null ? "" : ",[cardNumber]=N'" + SqlText(cardNumber) + "'")
           + (Event_ID == -1 ? "" : ",[Event_ID]=" + Event_ID + ",[Event_Row]=0 ");
                // Remove(0, 1) drops the leading comma of the first assignment. At least one
                // column must change: if every text argument is null and Event_ID is -1, the list
                // is empty and Remove throws ArgumentOutOfRangeException before any SQL is sent.
                string strsql = @"UPDATE [teldetails] set " + st_set_setment.Remove(0, 1) + "where telDetailsId=" + OldTelDetailsId;

                clsDAL._DoCommand(strsql);
            }
        }
        /// <summary>
        /// Removes every row with the given telDetailsId through a DELETE statement. Like UpDate,
        /// it throws when a table is passed.
        /// </summary>
        public void Delete(long Event_ID, long telDetailsId, Table<teldetail> tb)
        {
            if (tb != null)
            {
                throw new System.Exception(" UpDate teldetail in tb not exists");
            }
            else
            {
                string strsql = @"Delete [teldetails] where telDetailsId=" + telDetailsId;

                clsDAL._DoCommand(strsql);
            }
        }

        /// <summary>
        /// Copies the arguments field by field into a new teldetail without touching the database.
        /// Insert uses it for the table path, and a caller can attach the result to its own table.
        /// </summary>
        public teldetail AddTelDetails(long Event_ID, long telDetailsId, string BirthDate, string MarriageDate, string SpouseBirthDate, string Bairn1BirthDate,
            string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate, string cardNumber)
        {
            teldetail tbrow = new teldetail { telDetailsId = telDetailsId, BirthDate = BirthDate, SpouseBirthDate = SpouseBirthDate, Bairn1BirthDate = Bairn1BirthDate,
                Bairn2BirthDate = Bairn2BirthDate, Bairn3BirthDate = Bairn3BirthDate, Bairn4BirthDate = Bairn4BirthDate, Bairn5BirthDate =Bairn5BirthDate,
                Bairn6BirthDate= Bairn6BirthDate,cardNumber=cardNumber,MarriageDate=MarriageDate, Event_ID = Event_ID };
            return tbrow;
        }
            
        /// <summary>
        /// Returns all rows with the given telDetailsId. Passing DB runs the read on the caller's
        /// context, so the returned entities are tracked there.
        /// </summary>
        public List<teldetail> GetTelDetails(long telDetailsId, LinqDataBaseDataContext DB)
        {
            List<teldetail> lst_telDetails;
            // Without a context one is taken from clsDAL.SetLinqTransaction, so the method also
            // works standalone.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();
            // ToList runs the query at once. The list is empty when no row matches and may hold
            // several rows, since nothing here requires the id to be unique.
            lst_telDetails = (from p in DB.teldetails
                                     where p.telDetailsId == telDetailsId
                                     select p).ToList();
            return lst_telDetails;
        }
        /// <summary>
        /// Gives the lowest and highest non-empty BirthDate in the whole table, or the current date
        /// string for either bound that cannot be found.
        /// </summary>
        public void GeMinMaxBirthDate(out string MinDate, out string MaxDate)
        {
            // These defaults survive when no row has a non-empty BirthDate.
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // Length > 0 drops empty strings, and NULL values also fail that test in the generated
            // SQL. Grouping by the constant 1 puts all remaining rows in one group, so a single
            // query yields both Min and Max. The comparison is by string order under the database
            // collation: for "1990/02/01" and "1985/11/30", Min is "1985/11/30". Results follow
            // calendar order only if the stored text sorts like dates.
            var a = (from p in DB.teldetails
                                          where p.BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.BirthDate), MaxDate = grp.Max(z => z.BirthDate) }).ToList();
            // No matching rows means no group and an empty list, leaving both outputs at the
            // defaults. Each bound is replaced separately and only when non-empty.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }

        #region MarriageDate
        /// <summary>
        /// Same single-group Min/Max as GeMinMaxBirthDate, over MarriageDate. Rows without a
        /// marriage date are skipped, and the current date is returned for both bounds when none
        /// remain.
        /// </summary>
        public void GeMinMaxMarriageDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.MarriageDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.MarriageDate), MaxDate = grp.Max(z => z.MarriageDate) }).ToList();
            // An empty list leaves the defaults set above.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion

        #region SpouseBirthDate
        /// <summary>
        /// Same pattern over SpouseBirthDate. Its min and max come from string order, not parsed
        /// dates, and default to the current date.
        /// </summary>
        public void GeMinMaxSpouseBirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.SpouseBirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.SpouseBirthDate), MaxDate = grp.Max(z => z.SpouseBirthDate) }).ToList();
            // Each bound is checked on its own, so one found value never blanks the other.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion


        #region Bairn1BirthDate
        /// <summary>
        /// Same pattern over Bairn1BirthDate. Every call opens its own context through
        /// clsDAL.SetLinqTransaction rather than taking one from the caller.
        /// </summary>
        public void GeMinMaxBairn1BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn1BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn1BirthDate), MaxDate = grp.Max(z => z.Bairn1BirthDate) }).ToList();
            // No non-empty first-bairn date leaves both outputs at the current date.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion

        #region Bairn2BirthDate
        /// <summary>
        /// Same pattern over Bairn2BirthDate. Only rows with text in that column count toward the
        /// bounds.
        /// </summary>
        public void GeMinMaxBairn2BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn2BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn2BirthDate), MaxDate = grp.Max(z => z.Bairn2BirthDate) }).ToList();
            // With no qualifying row the list is empty and both outputs stay at the default.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion


        #region Bairn3BirthDate
        /// <summary>
        /// Same pattern over Bairn3BirthDate, using string comparison under the database collation.
        /// </summary>
        public void GeMinMaxBairn3BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn3BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn3BirthDate), MaxDate = grp.Max(z => z.Bairn3BirthDate) }).ToList();
            // Defaults persist unless the single aggregate group carries a non-empty value.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion

        #region Bairn4BirthDate
        /// <summary>
        /// Same pattern over Bairn4BirthDate. One query returns both bounds through the
        /// constant-key group.
        /// </summary>
        public void GeMinMaxBairn4BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn4BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn4BirthDate), MaxDate = grp.Max(z => z.Bairn4BirthDate) }).ToList();
            // An empty result keeps both outputs at the current date.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion


        #region Bairn5BirthDate
        /// <summary>
        /// Same pattern over Bairn5BirthDate. Empty and NULL entries are excluded before Min and
        /// Max.
        /// </summary>
        public void GeMinMaxBairn5BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn5BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn5BirthDate), MaxDate = grp.Max(z => z.Bairn5BirthDate) }).ToList();
            // Each bound falls back to the current date independently.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion

        #region Bairn6BirthDate
        /// <summary>
        /// Same pattern over Bairn6BirthDate, the last of the six bairn columns. It returns the
        /// current date for both bounds when the column is empty in every row.
        /// </summary>
        public void GeMinMaxBairn6BirthDate(out string MinDate, out string MaxDate)
        {
            MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            var a = (from p in DB.teldetails
                                          where p.Bairn6BirthDate.Length > 0
                                          group p by 1 into grp
                                          select new { MinDate = grp.Min(z => z.Bairn6BirthDate), MaxDate = grp.Max(z => z.Bairn6BirthDate) }).ToList();
            // No group means no row had a value, so the defaults set above stand.
            if (a.Any())
            {
                if (!string.IsNullOrEmpty(a.First().MinDate))
                    MinDate = a.First().MinDate;
                if (!string.IsNullOrEmpty(a.First().MaxDate))
                    MaxDate = a.First().MaxDate;
            }
        }
        #endregion
    }
}
