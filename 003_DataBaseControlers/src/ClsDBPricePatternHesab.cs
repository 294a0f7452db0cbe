/*
 * Builds SQL text for the pricepatternhesab table by string concatenation and runs it through
 * clsDAL, while CountCodeAnbar and GetListCodeHesab query the same table through a LINQ context
 * from clsDAL.SetLinqTransaction. Insert and Update both store a Code_Anbar of null or 0 as SQL
 * NULL. SetPricePatternHesabWithNull rewrites existing zero values to NULL, and after it runs
 * CountCodeAnbar counts only rows with a nonzero code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPricePatternHesab
    {
        public clsDBPricePatternHesab()
        {
        }

        public void Insert(int ID, int PricePattern_ID, byte HesabType, byte SabtType, int? Code_Anbar, long Code_Hesab)
        {
            String cmd = "INSERT INTO [dbo].[pricepatternhesab](" +
                         " [ID]" +
                         ",[PricePattern_ID]" +
                         ",[HesabType]" +
                         ",[SabtType]" +
                         ",[Code_Anbar]" +
                         ",[Code_Hesab])" +
                         "VALUES(";
            cmd += ID + ",";
            cmd += PricePattern_ID + ",";
            cmd += HesabType + ",";
            cmd += SabtType + ",";
            // Null and 0 both become the literal NULL, so a Code_Anbar of 0 writes NULL and 5
            // writes 5.
            cmd += ((Code_Anbar != null && Code_Anbar != 0) ? Code_Anbar.ToString() : "NULL") + ",";
            cmd += Code_Hesab + ")";
            clsDAL._DoCommand(cmd, false, true);
        }

        /// <summary>
        /// OldID picks the row and ID is written as its new value, so the key can change in place.
        /// </summary>
        public void Update(int OldID, int ID, int PricePattern_ID, byte HesabType, byte SabtType, int? Code_Anbar, long Code_Hesab)
        {
            String cmd = "UPDATE pricepatternhesab SET [ID]= " + ID + "" +
                         ",[PricePattern_ID]=N'" + PricePattern_ID + "'" +
                         ",[HesabType]=" + HesabType + "" +
                         ",[SabtType]=" + SabtType + "" +
                         ",[Code_Anbar]=" + (Code_Anbar != null && Code_Anbar != 0 ? Code_Anbar.ToString() : "NULL") + "" +
                         ",[Code_Hesab]=" + Code_Hesab + "" +
                         " WHERE [ID]=" + OldID;
            clsDAL._DoCommand(cmd, false, true);
        }

        public void Delete(int ID)
        {
            String cmd = "DELETE FROM [pricepatternhesab]" +
                         "  WHERE [ID]=" + ID + "";
            clsDAL._DoCommand(cmd, false, true);
        }

        /// <summary>
        /// SQL MAX yields NULL on an empty table, so the result then rests on how clsMath.val_int
        /// converts that value.
        /// </summary>
        public int GetMax()
        {

            Object obj = null;
            clsDAL._DoScalar(ref obj, "select max(ID) from pricepatternhesab", false);
            return clsMath.val_int(obj);

        }

        public int CountCodeAnbar()
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            // The count runs in SQL and includes rows whose Code_Anbar is 0, unless
            // SetPricePatternHesabWithNull has run first.
            int colCodeAnbar = (from p in DB.pricepatternhesabs where p.Code_Anbar != null select p.ID).Count();
            return colCodeAnbar;
        }

        public void SetPricePatternHesabWithNull()
        {
            clsDAL._DoCommand("update pricepatternhesab set Code_Anbar=NULL Where Code_Anbar=0", false, true);
        }

        public List<decimal> GetListCodeHesab()
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            // Grouping returns each Code_Hesab once, so rows with codes 100, 100 and 200 give
            // [100, 200].
            var ListCodeHesab = (from p in DB.pricepatternhesabs
                                      group p by p.Code_Hesab into grp
                                      select grp.Key);
            return ListCodeHesab.ToList<decimal>();
        }
    }
}
