/*
 * Reads and writes rows of the pricepattern table. The read methods get a LINQ data context from
 * clsDAL.SetLinqTransaction and query pricepatterns, joining pricepatterncalas when looking up by
 * cala code. Insert, Update and Delete build SQL text and run it through clsDAL._DoCommand. GetMax
 * reads the highest ID through clsDAL._DoScalar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBPricePattern
    {
        /// <summary>
        /// لیست الگوهای بهاء جدول
        /// </summary>
        public List<pricepattern> GetPricePatternBahaType(Utilities.PricePatternType PPT)
        {
            LinqDataBaseDataContext Linq = clsDAL.SetLinqTransaction(null, null, "");
            // The enum value is cast to byte because BahaType is compared as a byte column.
            var Query = Linq.pricepatterns.Where(p => p.BahaType == (byte)PPT);
            return Query.ToList();
        }
        //----
        /// <summary>
        /// نمایش یک ردیف از جدول الگوهای بهاء بر اساس کدش
        /// </summary>
        /// <returns>
        /// یک ردیف از الگوی بهاء جدول
        /// </returns>
        public pricepattern GetPricePattern(int ID)
        {
            LinqDataBaseDataContext Linq = clsDAL.SetLinqTransaction(null, null, "");
            var Quiry = Linq.pricepatterns.Where(p => p.ID == ID);
            // A missing ID gives null rather than an exception.
            if (Quiry.Any()) { return Quiry.First(); }
            return null;
        }
        public pricepattern GetPricePatternCala(int Code_Cala)
        {
            LinqDataBaseDataContext Linq = clsDAL.SetLinqTransaction(null, null, "");
            // Links each pattern to its pricepatterncalas rows so a cala code leads to its
            // assigned pattern; if the code is linked to several patterns only the first returned
            // is kept, and null comes back if none.
            var Q = from pp in Linq.pricepatterns
                    join pc in Linq.pricepatterncalas on pp.ID equals pc.PricePattern_ID
                    where pc.Code_Cala == Code_Cala
                    select new { pp, pc };
            var Query = Q.Select(h => h.pp);
            if (Query.Any()) return Query.First();
            return null;
        }
        //----
        /// <summary>
        /// لیست الگوهای بهاء جدول
        /// </summary>
        public List<pricepattern> GetPricePattern()
        {
            LinqDataBaseDataContext Linq = clsDAL.SetLinqTransaction(null, null, "");
            return Linq.pricepatterns.ToList();
        }
        //----
        /// <summary>
        /// ثبت سطر جدید در جدول الگوهای بهاء
        /// </summary>
        public void Insert(int ID, string Title, byte BahaType, byte IsStandard)
        {
            // Single quotes in Title are doubled so the text stays inside the N'...' literal, e.g.
            // O'Neil becomes O''Neil; a null Title is stored as an empty string.
            string Q = @"INSERT INTO [dbo].[pricepattern]
           ( [ID]
           ,[Title]
           ,[BahaType]
           ,[IsStandard]) " + "VALUES("
                  + ID + ",N'"
                  + (Title ?? "").Replace("'", "''") + "',"
                  + BahaType + ","
                  + IsStandard
                  + ")";
            clsDAL._DoCommand(Q);
        }
        //----
        /// <summary>
        /// بروز رسانی بک سطر از جدول الگوهای بهاء
        /// </summary>
        public void Update(int OldID, int ID, string Title, byte BahaType, byte IsStandard)
        {
            // OldID locates the row while ID overwrites its key, so the key itself can change;
            // passing equal values keeps it.
            string Q = @"UPDATE pricepattern SET
           [ID]= " + ID + @"
           ,[Title]=N'" + (Title ?? "").Replace("'", "''") + @"'
           ,[BahaType]=" + BahaType + @"
           ,[IsStandard]=" + IsStandard
           + " WHERE [ID]=" + OldID;
            clsDAL._DoCommand(Q);
        }
        //----
        /// <summary>
        /// حذف یک سطر از جدول الگوهای بهاء
        /// </summary>
        public void Delete(int ID)
        {
            string C = "DELETE FROM [pricepattern] " + " WHERE [ID]=" + ID;
            clsDAL._DoCommand(C);
        }
        //----
        public int GetMax()
        {
            object V = null;
            // On an empty table max(ID) yields SQL NULL, so the returned int depends on how
            // clsMath.val_int converts that value.
            clsDAL._DoScalar(ref V, "select max(ID) from pricepattern");
            return clsMath.val_int(V);
        }
        //----
    }
}
