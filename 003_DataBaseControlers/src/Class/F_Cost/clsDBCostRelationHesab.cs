/*
 * Reads and writes CostRelationHesab rows, which have an integer ID and are looked up by a decimal
 * CodeHesab. Insert takes the next ID from GetMax and runs a raw SQL string through clsDAL, while
 * each lookup opens a LINQ context with clsDAL.SetLinqTransaction and queries costrelationhesabs.
 * GetExpression builds an in-memory filter on TypeHazineh and TypeHesab.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostRelationHesab
    {
        public System.Func<costrelationhesab, bool> GetExpression(long CostDomain_ID = 0,
                                                                  EnCostRelationHesabTypeHesab? ETypeHesab = null,
                                                                  List<int> ListETypeHazineh = null
                                                                  )
        {
            // A null list or a missing ETypeHesab drops that condition, so a call with no
            // arguments matches every row.
            return p => (ListETypeHazineh == null || ListETypeHazineh.Contains(p.TypeHazineh)) &&
                    ( !ETypeHesab.HasValue || p.TypeHesab == clsMath.val_byteEnum(ETypeHesab));
        }

        public int Insert(decimal CodeHesab, int? ParentID, byte TypeHazineh, byte TypeHesab)
        {
            // The ID is the current maximum plus one: if the highest ID is 7, the new row gets 8.
            int ID = GetMax();
            // The parentID column name and its value are added together, so a null ParentID leaves
            // the column out of the statement.
            string sql_Insert = "INSERT INTO CostRelationHesab ( CodeHesab, ID, " +
                                (ParentID.HasValue ? "parentID, " : "") + "TypeHazineh, TypeHesab ) VALUES (" +
                                CodeHesab + ", " + ID + ", " + (ParentID.HasValue ? ParentID + ", " : "") +
                                TypeHazineh + ", " + TypeHesab + ")";
            clsDAL._DoCommand(sql_Insert);
            return ID;
        }

        public int GetMax()
        {
            int Max_ID = 0;
            var db = clsDAL.SetLinqTransaction();

            // Grouping by the constant 1 puts every row in one group, so the query gives one
            // maximum. On an empty table it gives no result, and the method returns 1.
            IQueryable<int> ListID = from p in db.costrelationhesabs group p by 1 into grp select grp.Max(z => z.ID);

            if (ListID.Any()) Max_ID = ListID.First();
            return Max_ID += 1;
        }

        public void Delete(int ID)
        {
            if (ID > 0)
            {
                // Matches the row itself and the rows whose parentID equals this ID.
                string sql_Delete = "DELETE CostRelationHesab  where [ID] = " + ID + " or [parentID]=" + ID;
                clsDAL._DoCommand(sql_Delete);
            }
        }

        public int GetID(decimal CodeHesab)
        {
            int ID = 0;
            var db = clsDAL.SetLinqTransaction();
            IQueryable<int> ListID = from p in db.costrelationhesabs
                                     where (p.CodeHesab == CodeHesab)
                                     select (p.ID);

            // Returns 0 when no row has the code.
            if (ListID.Any()) ID = ListID.First();
            return ID;
        }

        public bool Exsit(decimal CodeHesab)
        {
            bool Exsit = false;
            var db = clsDAL.SetLinqTransaction();
            IQueryable<int> ListID = from p in db.costrelationhesabs
                                     where (p.CodeHesab == CodeHesab)
                                     select (p.ID);

            if (ListID.Any()) Exsit = true;
            return Exsit;
        }

        public byte GetTypeHazineh(decimal CodeHesab)
        {
            var db = clsDAL.SetLinqTransaction();
            var TypeHazinehs = (from p in db.costrelationhesabs
                                      where p.CodeHesab == CodeHesab
                                      select p.TypeHazineh);
            // FirstOrDefault gives 0 when no row has the code.
            byte TypeHazineh=TypeHazinehs.ToList().FirstOrDefault();
            return TypeHazineh;
        }
    }
}
