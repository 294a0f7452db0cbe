/*
 * Reads and counts hesabtypelevelafloat rows with raw SQL through a LINQ to SQL context. It also
 * copies every such row into level-afloat records through clsDBLevelAfloatHesabTitle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using Utilities;
using Newtonsoft.Json;


namespace DataBaseControlers
{
    public class clsDBHesabTypeLevelAfloat
    {

     
          /// <summary>
          /// A null list selects all rows through the always-true 1=1. Otherwise the codes are
          /// joined into an IN list, so [10, 20] gives "CodeHesab in(10,20)". An empty list yields
          /// "in()", which SQL Server rejects, so pass null or at least one code.
          /// </summary>
          public List<hesabtypelevelafloat> GetTypelevelafloats(List<Int64> lstCodeHesab)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
          
            string cmd = "select *  from hesabtypelevelafloat  where " + ((lstCodeHesab == null) ? " 1=1 " : " CodeHesab in(" +
        String.Join<Int64>(",", lstCodeHesab) + ")");
            return db.ExecuteQuery<hesabtypelevelafloat>(cmd).ToList<hesabtypelevelafloat>();
        }
        public Int64 Count(int CodeTLAfloat = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Zero means no filter, so Count() counts the whole table.
            string cmd = "select count(*) from hesabtypelevelafloat  where " + ((CodeTLAfloat == 0) ? " 1=1 " : " CodeTLAfloat = " + CodeTLAfloat);
            return db.ExecuteQuery<int>(cmd).First();
        }
        public void InsertToLevelAfloat(Int64 Event_ID)
        {
            clsDBLevelAfloatHesabTitle dblevel = new clsDBLevelAfloatHesabTitle();
            // Passing null loads every row, so each type-level row gets its own record.
            List<hesabtypelevelafloat> hesabtypelevelafloat = GetTypelevelafloats(null);


            foreach (hesabtypelevelafloat item in hesabtypelevelafloat)
            {
                // Only the type-level code, the account code and the level come from the row; the
                // other arguments are empty strings, zero or null.
                dblevel.insert(
                   item.CodeTLAfloat,
                     0,// Int64 ID_DimensionLimitor,
                      "",//String Formul,
                       "",//String MapEntitys,
                       "",// String GF_Condition,
                      item.CodeHesab,// decimal? ID_Hesab,
                      null,//  decimal? Amount,
                      (EnLevel)item.Level,// Int64 ID_Level
                      null,// List<int> ListModulesID=null
                      0
                   );
               
            }
        }
    }
}
