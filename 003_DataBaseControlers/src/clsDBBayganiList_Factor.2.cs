/*
 * Reads and writes rows of the BayganiList_Factor table, which links a BayganiList_ID to kh_for
 * and factor pairs. Each method builds SQL text from its argument values and passes it to clsDAL
 * for execution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Utilities;
using System.Data;

namespace DataBaseControlers
{
    public class clsDBBayganiList_Factor
    {
        public void Insert(decimal BayganiList_ID, int kh_for, int factor)
        {
            var Sql = "INSERT INTO [dbo].[BayganiList_Factor] ([BayganiList_ID],[kh_for],[factor]) VALUES ( "
                             + BayganiList_ID + "," + kh_for + "," + factor + ")";
            clsDAL._DoCommand(Sql);
        }

        public List<Tuple<int, int>> Select(decimal BayganiList_ID)
        {
            DataTable dt = new DataTable();
            var Sql = @"select kh_for, factor from BayganiList_Factor where BayganiList_ID = " + BayganiList_ID;
            
            clsDAL._Select(ref dt, Sql);
            // Each row becomes a (kh_for, factor) tuple converted with clsMath.val_int; no
            // matching rows gives an empty list.
            var L = dt.AsEnumerable().Select(p => Tuple.Create(clsMath.val_int(p["kh_for"]), clsMath.val_int(p["factor"]))).ToList();
            return L;
        }

        internal void Delete(int kh_for, int factor)
        {
            // Only kh_for and factor are matched, so the pair is removed under every
            // BayganiList_ID, not just one list.
            var sql = @"DELETE FROM [dbo].[BayganiList_Factor] WHERE [kh_for] = " + kh_for + " and [factor] = " + factor;
            clsDAL._DoCommand(sql);
        }
    }
}
