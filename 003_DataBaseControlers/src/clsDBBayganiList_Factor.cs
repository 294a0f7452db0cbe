/*
 * Reads and writes rows of BayganiList_Factor, which links a BayganiList_ID to kh_for/factor
 * pairs. Each method builds its SQL text by concatenating its arguments and runs it through
 * clsDAL.
 */
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBBayganiList_Factor
    {

        public void Insert(decimal BayganiList_ID, int kh_for, int factor)
        {
            string sql = @"INSERT INTO [dbo].[BayganiList_Factor]
([BayganiList_ID]
,[kh_for]
,[factor]
)VALUES
( " + BayganiList_ID + @"
," + kh_for + @"
," + factor + @"
)";
            clsDAL._DoCommand(sql);
        }

        public System.Collections.Generic.List<System.Tuple<int, int>> Select(decimal BayganiList_ID)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            string sql = "select kh_for, factor from BayganiList_Factor where BayganiList_ID = " + BayganiList_ID;

            clsDAL._Select(ref tb, sql);

            // Each row becomes a (kh_for, factor) tuple converted with clsMath.val_int, and an ID
            // with no rows gives an empty list.
            var re = (from p in tb.AsEnumerable()
                      select new System.Tuple<int, int>(
                          clsMath.val_int(p["kh_for"]),
                          clsMath.val_int(p["factor"])
                          )).ToList();

            return re;
        }

        /// <summary>
        /// The filter uses only kh_for and factor, so matching rows are removed under every
        /// BayganiList_ID.
        /// </summary>
        internal void Delete(int kh_for, int factor)
        {
            string sql = @"DELETE FROM [dbo].[BayganiList_Factor] WHERE [kh_for] = " + kh_for + " and [factor] = " + factor;
            clsDAL._DoCommand(sql);
        }
    }
}
