/*
 * Reads and writes daily prices in the priceroozaneh table, keyed by a date string. Inserts,
 * updates, the date correction and deletes run SQL text through clsDAL and report
 * clsDAL.rowsEffected, while reads use the LINQ data context. Dates are compared and ordered as
 * strings, so results depend on all dates sharing one width and layout.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;

    public class clsDBPriceRoozaneh
    {
        public int Insert(string date, double price)
        {
            // The date is quoted with embedded apostrophes doubled, and the price is concatenated
            // using the invariant culture's number format, so the VALUES list always uses a
            // period as its decimal separator.
            string str = "INSERT INTO [dbo].[priceroozaneh]( [date],[price])VALUES(N'" + (date ?? string.Empty).Replace("'", "''") + "'," + price.ToString(CultureInfo.InvariantCulture) + ")";
            // rowsEffected is shared state set by the command just run, so it is read straight
            // after that command.
            clsDAL._DoCommand(str, false, true, null, null, null, true, new int?());
            return clsDAL.rowsEffected;
        }

        /// <summary>
        /// Matches the date string exactly and returns 0.0 when no row has that date. When dates
        /// repeat, no ordering decides which row First picks.
        /// </summary>
        public double GetPriceInDate(string date)
        {
            double num = 0.0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            IQueryable<priceroozaneh> source = from p in db.priceroozanehs
                where p.date == date
                select p;
            if (source.Any<priceroozaneh>())
            {
                num = source.First<priceroozaneh>().price;
            }
            return num;
        }

        public double GetPriceMaxDate(string date)
        {
            double num = 0.0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Returns the latest price strictly before date, or the latest overall when date is
            // empty. With rows 14020101 and 14020105, date 14020103 returns the first row's price.
            var source = (from p in db.priceroozanehs
                where (date != string.Empty) ? (p.date.CompareTo(date) < 0) : true
                select p).OrderByDescending(p => p.date);
            if (source.Any())
            {
                num = source.First().price;
            }
            return num;
        }

        public List<clsViewPriceRoozaneh> Select()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            return ((from pr in db.priceroozanehs
                orderby pr.date descending
                select new clsViewPriceRoozaneh
                {
                    Date = pr.date,
                    Price = pr.price,
                    ID = pr.ID
                }).ToList<clsViewPriceRoozaneh>());
        }

        /// <summary>
        /// Changes every row with that date. The count is 0 when no such row exists, and no row is
        /// inserted.
        /// </summary>
        public int Update(string InDate, double price)
        {
            string str = "UPDATE [dbo].[priceroozaneh] SET [price] = " + price.ToString(CultureInfo.InvariantCulture) + " WHERE [date] = N'" + (InDate ?? string.Empty).Replace("'", "''") + "'";
            clsDAL._DoCommand(str, false, true, null, null, null, true, new int?());
            return clsDAL.rowsEffected;
        }

        public void Correct1300Date()
        {
            // Only 8-character dates change, becoming 10 characters, so a second run leaves them
            // alone.
            string cmd = "update priceroozaneh set Date='13'+Date where len(Date)=8 ";
            clsDAL._DoCommand(cmd, false, true, null, null, null, true, new int?());
        }

        /// <summary>
        /// An empty list returns 0 without running any command. Otherwise each ID gets its own
        /// DELETE, and the row counts are summed.
        /// </summary>
        public int Delete(List<int> lstID)
        {
            if (lstID.Any<int>())
            {
                int num = 0;
                for (int i = 0; i < lstID.Count; i++)
                {
                    string cmd = "DELETE [dbo].[priceroozaneh]   WHERE ID in(" + lstID[i] + ")";
                    clsDAL._DoCommand(cmd, false, true, null, null, null, true, new int?());
                    num += clsDAL.rowsEffected;
                }
                return num;
            }
            return 0;
        }
    }
}
