/*
 * Stores and reads dorehshilat rows keyed by IDLevel, each with from and to date strings and a
 * preamble. insert writes raw SQL when no context is passed, optionally into the database named by
 * Salmali after objDBDB.correctDBName adjusts it; otherwise it only queues the entity. UpDate
 * looks the row up and either adds it through insert with a null context or overwrites it with raw
 * SQL, so it works as an upsert. Both selectDorehElleza overloads return the first matching row,
 * or null when none match.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBDorehElleza
    {
        /// <summary>
        /// Used only to adjust the Salmali database name in insert.
        /// </summary>
        private clsUTDataBase objDBDB = new clsUTDataBase();
        public dorehshilat newItem(string fromDate, string ToDate, string preamble, long IDLevel)
        {
            return new dorehshilat { fromDate = fromDate, ToDate = ToDate, preamble = preamble, IDLevel = IDLevel };
        }
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public bool insert(LinqDataBaseDataContext db, dorehshilat d, string Salmali = "")
        {
            if (db == null)
            {
                // An empty Salmali leaves the table name unqualified, so the connection's current
                // database receives the row.
                var x = "INSERT INTO " + (Salmali != string.Empty ? "[" + objDBDB.correctDBName(Salmali) + "].[dbo]." : "") + "[dorehshilat]([IDLevel],[fromdate],[Todate],[preamble]) VALUES (" + d.IDLevel +
                         ",N'" + EscapeSql(d.fromDate) +
                         "',N'" + EscapeSql(d.ToDate) +
                         "',N'" + EscapeSql(d.preamble) + "')";
                clsDAL._DoCommand(x);
            }
            else
            {
                // db is replaced by the context SetLinqTransaction returns, so the entity is
                // queued there and nothing here submits it.
                db = clsDAL.SetLinqTransaction();
                db.dorehshilats.InsertOnSubmit(d);
            }
            return true;
        }
        public void Delete(LinqDataBaseDataContext db, dorehshilat DorehEllezaDelete)
        {
            // Only the IDLevel of the passed entity is used; every row with that IDLevel is
            // removed at once.
            db.ExecuteCommand("DELETE FROM [dorehshilat] WHERE IDLevel = " + DorehEllezaDelete.IDLevel);
        }
        public dorehshilat selectDorehElleza(LinqDataBaseDataContext db, dorehshilat dorehshilat)
        {
            dorehshilat dorehshilatSelect = new dorehshilat();
            // An IDLevel of 0 matches any row, so the table's first row comes back; the empty
            // dorehshilat created above is always overwritten.
            dorehshilatSelect =
                (from p in db.dorehshilats
                 where
                     (dorehshilat.IDLevel != 0 ? p.IDLevel == dorehshilat.IDLevel : true)
                 select p).FirstOrDefault();
            return dorehshilatSelect;
        }
        public void UpDate(long IDLevel, string fromDate, string toDate, string preamble)
        {
            var dbCurnt = clsDAL.SetLinqTransaction();
            var DorehEllezaUpDate = (from p in dbCurnt.dorehshilats where p.IDLevel == IDLevel select p).FirstOrDefault();
            // A missing row is written through insert with a null context, i.e. raw SQL into the
            // current database; an existing one is updated with SQL that keeps the same IDLevel.
            if (DorehEllezaUpDate == null)
            {
                var n = new dorehshilat();
                n.IDLevel = IDLevel;
                n.fromDate = fromDate;
                n.ToDate = toDate;
                n.preamble = preamble;
                insert(null, n);
            }
            else
                dbCurnt.ExecuteCommand("UPDATE [dorehshilat] SET [IDLevel] =  " + IDLevel + ",[fromDate] = N'" + EscapeSql(fromDate) + "' ,[ToDate] = N'" + EscapeSql(toDate) + "' ,[preamble] = N'" + EscapeSql(preamble) + "'  WHERE [IDLevel] = " + IDLevel);
        }
        public void Correct1300Date()
        {
        }
        ///طراحی شده در 9 امبر 2012 برای بارگزاری فقط یک ، ازچند رکورد یکسان قبل ازاین متد استفاده میشد
        public dorehshilat selectDorehElleza(LinqDataBaseDataContext db, long IDLevelDoreh)
        {
            // Unlike the other overload, IDLevel 0 here matches only rows whose IDLevel is 0.
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            dorehshilat dorehshilatSelect = new dorehshilat();
            dorehshilatSelect =
                (from p in db.dorehshilats
                 where
                     p.IDLevel == IDLevelDoreh
                 select p).FirstOrDefault();
            return dorehshilatSelect;
        }
    }
}
