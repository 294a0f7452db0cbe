/*
 * Reads, counts and copies typelevelafloat rows with raw SQL strings built from lists of codes or
 * IDType values. selectTypeLevelAfolat, Count and GetListTypeLevelAfloatNotExistInDoreh open their
 * own contexts, while copyTOSalmali runs on a context for the target database given by the caller.
 * Database names from outside first pass through objDBDB.correctDBName and are then used as a
 * three-part name prefix. The not-exist lookup returns the rows that the copy method can take.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    //this is for define andshift and duration of user and then calculate afloat time of the user
    public class clsDBTypeLevelAfloat
    {
        #region Variable
        /// <summary>
        /// Shared helper that prepares the database name used as a three-part prefix in the copy
        /// and comparison queries.
        /// </summary>
        private clsUTDataBase objDBDB = new clsUTDataBase();
        #endregion
        #region Select Update Insert Delete

        /// <summary>
        /// selectTypeLevelAfolat 
        /// </summary>
        public List<typelevelafloat> selectTypeLevelAfolat(List<int> ListCode)
        {
            List<typelevelafloat> Res = new List<typelevelafloat>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            clsUTCommon objDBcommon = new clsUTCommon();

            // An empty list becomes "1=1" and returns every row. For example, codes [3,7] give
            // "code in ( 3,7)", and the results are sorted by Code.
            string Query = "select * from typelevelafloat  where " + (ListCode.Count > 0 ? (" code in ( " + string.Join(",", ListCode) + ")") : " 1=1 ") + "order by Code ";
            Res = db.ExecuteQuery<typelevelafloat>(Query).ToList();

            return Res;
        }

        /// <summary>
        /// count of data search
        /// </summary>
        public int Count(int Code = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Code 0 means no filter, so the whole table is counted.
            string Query = " select count(*) from typelevelafloat  where " + (Code == 0 ? " 1=1 " : " Code = " + Code);
            int CountData = db.ExecuteQuery<int>(Query).First();
            return CountData;
        }

        public void copyTOSalmali(List<typelevelafloat> ListTypeLevelAfloat,string oldSalmali, LinqDataBaseDataContext DBNew)
        {
            string OldSalMali = objDBDB.correctDBName(oldSalmali);
            // Copies whole rows with Select *, so both databases need the same column order; an
            // empty list copies nothing.
            if (ListTypeLevelAfloat.Count == 0)
                return;
            string Query = "INSERT INTO typelevelafloat  Select * from "+OldSalMali +".dbo.typelevelafloat where IDType in ("+string.Join(",",ListTypeLevelAfloat.Select(z=>z.IDType).ToList())+")";
            // The command runs on DBNew, so the rows are inserted into that context's database and
            // read from the named old database. Rows are matched by IDType, not by Code.
            DBNew.ExecuteCommand(Query);
        }

        public List<typelevelafloat> GetListTypeLevelAfloatNotExistInDoreh(List<typelevelafloat> ListTypeLevelAfloat, string Salmali)
        {
            string SalMali = objDBDB.correctDBName(Salmali);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Returns rows in the current database whose code is missing from the named database.
            // An empty list becomes "in(0)", which matches only rows with code 0. Distinct is
            // applied in SQL and again in memory.
            string Query = "select Distinct * from typelevelafloat where code not in(select code from " + SalMali + ".dbo.typelevelafloat) And code in(" + (ListTypeLevelAfloat.Count>0? string.Join(",", ListTypeLevelAfloat.Select(Z => Z.Code)):"0")+")";
            List<typelevelafloat> list = db.ExecuteQuery<typelevelafloat>(Query).Distinct().ToList();
            return list;

        }
        #endregion

    }
}
