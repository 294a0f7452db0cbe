/*
 * Writes rows of the factoravamelradifi table in one of two modes. When a LINQ to SQL Table is
 * passed, Insert and Delete only queue changes on that table's DataContext, and the caller must
 * submit them later. Without one, each method builds a SQL string and runs it at once through
 * clsDAL._DoCommand. Update and DeleteFactorAvamelRadifi always run SQL directly. Delete finds its
 * rows through SelectInTB, which searches the table first and then the context's pending inserts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBFactorAvamelRadifi
    {
        public void Insert(long Event_ID, int EventRow, int ID, int Avamel_ID, int factor_factor, int factor_kh_for, int factor_radif, double mablagh,System.Data.Linq.Table<factoravamelradifi> tb = null)
        {
            if (tb != null)
            {
                factoravamelradifi factoravamelradifi = new factoravamelradifi();
                factoravamelradifi.Event_ID = Event_ID;
                factoravamelradifi.Event_Row = EventRow;
                factoravamelradifi.ID = ID;
                factoravamelradifi.Avamel_ID = Avamel_ID;
                factoravamelradifi.factor_factor = factor_factor;
                factoravamelradifi.factor_kh_for = factor_kh_for;
                factoravamelradifi.factor_radif = factor_radif;
                factoravamelradifi.mablagh =  mablagh;

                // The row is only queued here; nothing reaches the database until SubmitChanges is
                // called on the table's context.
                tb.InsertOnSubmit(factoravamelradifi);
            }
            else
            {
                clsDBCommon db = new clsDBCommon();
                // mablagh is formatted with the invariant culture so the decimal separator is
                // always a dot, e.g. 12.5 rather than 12,5, whatever the thread culture.
                string sql = "INSERT INTO factoravamelradifi ([Event_ID] ,[Event_Row],ID,Avamel_ID,factor_factor,factor_kh_for,factor_radif ,mablagh )" + "VALUES(" + Event_ID + ", " + EventRow + ", " + ID + ", " + Avamel_ID + ", " + factor_factor + ", " + factor_kh_for + ", " + factor_radif + ", " + mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
                clsDAL._DoCommand(sql);
            }
        }

        public void Update(int Old_ID, long Event_ID, int EventRow, int ID, int Avamel_ID, int factor_factor, int factor_kh_for, int factor_radif, double mablagh)
        {
            clsDBCommon db = new clsDBCommon();
            // Old_ID selects the row, so ID itself can be changed in the same statement; every
            // listed column is overwritten.
            string sql = "UPDATE factoravamelradifi SET [Event_ID]= " + Event_ID + ",[Event_Row]=" + EventRow + ",[ID]=" + ID + ",Avamel_ID=" + Avamel_ID + ",factor_factor=" + factor_factor + ",factor_kh_for=" + factor_kh_for + ",factor_radif=" + factor_radif + ",mablagh=" + mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ID=" + Old_ID;
            clsDAL._DoCommand(sql);
        }

        public void Delete(long Event_ID, int ID, System.Data.Linq.Table<factoravamelradifi> tb = null)
        {
            if (tb != null)
            {
                // A row inserted on the same context but not yet submitted is not found by
                // querying the table, so the change set's pending inserts are searched when the
                // table gives no match.
                IEnumerable<factoravamelradifi> fars = SelectInTB(ID, tb);                 
                if (!fars.Any())
                    fars = SelectInTB(ID, null, tb.Context.GetChangeSet().Inserts.OfType<factoravamelradifi>());

                foreach (factoravamelradifi far in fars)
                {
                    tb.DeleteOnSubmit(far);
                }
            }
            else
            {
                clsDBCommon db = new clsDBCommon();
                string sql = "DELETE FROM [factoravamelradifi]  WHERE ID=" + ID;
                clsDAL._DoCommand(sql);
            }
        }
        /// <summary>
        /// Filters by ID, or keeps every row when ID is 0 or less. itbl is used only if tb is null
        /// or yields nothing, and the result is null when both are null.
        /// </summary>
        static IEnumerable<factoravamelradifi> SelectInTB(int ID, System.Data.Linq.Table<factoravamelradifi> tb, IEnumerable<factoravamelradifi> itbl = null)
        {
            IEnumerable<factoravamelradifi> fars = null;
            if (tb != null)
            {
                fars = from p in tb
                       where (ID > 0 ? p.ID == ID : true) 
                       select p;
            }

            if ((fars == null || !fars.Any()) && itbl != null)
            {
                fars = from p in itbl
                       where (ID > 0 ? p.ID == ID : true)
                       select p;
            }
            return fars;
        }
        public void DeleteFactorAvamelRadifi(long Event_ID, int kh_for, int factor)
        {
            clsDBCommon db = new clsDBCommon();
            // Rows are matched on the factor_factor and factor_kh_for pair alone, so every row
            // with that pair is removed.
            string sql = "DELETE [factoravamelradifi]  WHERE factor_factor=" + factor + " AND factor_kh_for=" + kh_for;
            clsDAL._DoCommand(sql);
        }
    }
}
