/*
 * Reads the titletypelevelafloat table through a context from clsDAL.SetLinqTransaction, either
 * counting its rows or passing each row's code, title code and level to
 * clsDBLevelAfloatHesabTitle.insert.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBTitleTypeLevelAfloat
    {
        private List<titletypelevelafloat> select()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            string sql = "select * from titletypelevelafloat ";
            var lis = db.ExecuteQuery<titletypelevelafloat>(sql, new object()).ToList<titletypelevelafloat>();
            return lis;
        }
        public long Count(int CodeTLAfloat = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // A zero code swaps in an always-true condition, so the count covers the whole table;
            // otherwise the {0} placeholder is bound to the code.
            string sql = "select count(*) from titletypelevelafloat where " + ((CodeTLAfloat == 0) ? " 1=1 " : " CodeTLAfloat = {0}");
            return db.ExecuteQuery<long>(sql, CodeTLAfloat).First();
        }
        public void InsertToLevelAfloat(long Event_ID)
        {
            clsDBLevelAfloatHesabTitle ins = new clsDBLevelAfloatHesabTitle();
            List<titletypelevelafloat> lis = select();
            foreach (var obj in lis)
            {
                // Only CodeTLAfloat, Title_Code and Level, cast to EnLevel, come from the row;
                // every other argument is fixed.
                ins.insert(obj.CodeTLAfloat, 0, "", "", "", null, obj.Title_Code,(EnLevel) obj.Level,null,0);
            }
        }
    }
}
