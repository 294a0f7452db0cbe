/*
 * Maintains bank account ledger rows in tblBankHesab. Inserts, updates, deletes and the date
 * repair run as SQL text through clsDAL._DoCommand, with strings quoted by SqlText and success
 * read from clsDAL.err afterwards. Lookups of the largest ID, the date bounds and filtered rows
 * each use a fresh LINQ to SQL context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
namespace DataBaseControlers
{
    public class clsDBTblBankHesab
    {
        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null and concatenates as an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public bool InsertToTblBankHesab(long ID, long HesabCode, string Date, string Time, string Sharh, long Bedeh, long Bestan, long Mandeh, byte Checked)
        {
            clsDAL._DoCommand("INSERT INTO [dbo].[tblBankHesab] ([ID],[HesabCode],[Date],[Time],[Sharh],[Bedeh],[Bestan],[Mandeh],[Checked]) VALUES " + "( " + ID + "," + HesabCode + ",'" + SqlText(Date) + "','" + SqlText(Time) + "','" + SqlText(Sharh) + "'," + Bedeh + "," + Bestan + "," + Mandeh + "," + Checked + ")", false);
            // Success is judged only by clsDAL.err being empty after _DoCommand runs.
            if (clsDAL.err != string.Empty)
            {
                return false;
            }
            else return true;
        }
        public bool UpdateTblBankHesab(long ID, long newID, long HesabCode, string Date, string Time, string Sharh, long Bedeh, long Bestan, long Mandeh, byte Checked)
        {
            // The WHERE clause uses the old ID while SET writes newID, so a row's key can be
            // changed in the same statement.
            clsDAL._DoCommand("UPDATE [dbo].[tblBankHesab] SET " + " [ID] = " + newID + ",[HesabCode] = " + HesabCode + ",[Date] = '" + SqlText(Date) + "',[Time] = '" + SqlText(Time) + "',[Sharh] = '" + SqlText(Sharh) + "',[Bedeh] = " + Bedeh + ",[Bestan] = " + Bestan + ",[Mandeh] = " + Mandeh + ",[Checked] = " + Checked + " WHERE [ID]=" + ID, false);
            if (clsDAL.err != string.Empty)
            {
                return false;
            }
            else return true;
        }
        public bool DeleteTblBankHesab(long ID)
        {
            clsDAL._DoCommand("DELETE FROM tblBankHesab WHERE ID= " + ID, false);
            if (clsDAL.err != string.Empty)
            {
                return false;
            }
            else return true;
        }
        public int GetMaxID()
        {
            int mid = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // All IDs are fetched in ascending order and the last one is taken; an empty table
            // yields 0.
            List<int> q = (from p in db.tblbankhesabs select p).OrderBy(p => p.ID).Select(p => p.ID).ToList();

            if (q.Any())
                mid = q.Last();
            return mid;
        }
        public string GetMinDate()
        {
            string minDate = "";
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Dates are ordered as strings, so the minimum is textual; GetMaxDate repeats the same
            // query and takes the last element, and both return an empty string when there are no
            // rows.
            List<string> q = (from p in db.tblbankhesabs select p).OrderBy(p => p.Date).Select(p => p.Date).ToList();

            if (q.Any())
                minDate = q.First();
            return minDate;
        }
        public string GetMaxDate()
        {
            string maxDate = "";
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<string> q = (from p in db.tblbankhesabs select p).OrderBy(p => p.Date).Select(p => p.Date).ToList();

            if (q.Any())
                maxDate = q.Last();
            return maxDate;
        }
        public List<tblbankhesab> Select(string StartDate = "", string EndDate = "", long CodeHesab = 0,
            string Date = "", string Time = "")
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Each filter is skipped when its argument keeps its default, an empty string or 0, so
            // a call with no arguments returns every row; the date bounds are inclusive string
            // comparisons.
            IQueryable<tblbankhesab> query = from p in db.tblbankhesabs
                                      where ( StartDate != "" ? string.Compare(p.Date, StartDate) >= 0 : true)
                                 && ( EndDate != "" ? string.Compare(p.Date, EndDate) <= 0 : true)
                                 && (CodeHesab != 0 ? p.HesabCode == (decimal?)CodeHesab : true)
                                 && (Date != "" ? p.Date == Date : true)
                                 && (Time != "" ? p.Time == Time : true)
                                      select p;
            return query.ToList();
        }
        // 93.10.1300 az tarikhe ghabl 1300 mibashad baraye hamin ba 13 shoro mishavad
        public void Correct1300Date()
        {
            // Prefixes 13 to every 8-character Date, e.g. 93/10/01 becomes 1393/10/01; values of
            // other lengths are untouched, and the outcome is not checked.
            clsDAL._DoCommand("update tblBankHesab set Date='13'+Date where len(Date)=8 ", false);
        }
    }
}
