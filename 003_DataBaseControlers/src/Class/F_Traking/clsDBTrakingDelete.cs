/*
 * Lists the deletions recorded for one table after a given row version, returning each deleted key
 * with its version in ascending version order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers.Class.F_Traking
{
    public class clsDBTrakingDelete
    {
        public List<Tuple<int?, Int64>> SelectList(LinqDataBaseDataContext DB, Int64 Row_Version, string TableName)
        {
            List<Tuple<int?, Int64>> MasterList;
            // The comparison is strict, so passing last-seen version 42 returns rows from 43
            // upward. Rows with no PK_WC are skipped.
            MasterList = (from p in DB.traking_deleteds
                          where Convert.ToInt64(p.row_version) > Row_Version && p.TableName.CompareTo(TableName) == 0 && p.PK_WC != null
                          orderby p.row_version
                          select Tuple.Create(p.PK_WC, Convert.ToInt64(p.row_version))).ToList();
            return MasterList;
        }
    }
}
