/*
 * Reads the deletion-tracking rows for one table that are newer than a given row version,
 * returning each key with its version in ascending version order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DataBaseControlers.Controlers_Class;

namespace DataBaseControlers.Class.F_Traking
{
    public class clsDBTrakingDelete
    {
        /// <summary>
        /// برگرداندن لیست پاک شده ها از جدول مورد نظر
        /// </summary>
        public List<Tuple<int?, long>> SelectList(LinqDataBaseDataContext DB, long Row_Version, string TableName)
        {
            List<Tuple<int?, long>> S;

            // Only rows strictly above Row_Version with a non-null key are kept; for example,
            // Row_Version 100 yields versions 101 and up.
            S = (from p in DB.traking_deleteds
                 where Convert.ToInt64(p.row_version) > Row_Version && p.TableName.CompareTo(TableName) == 0 && p.PK_WC != null
                 orderby p.row_version
                 select Tuple.Create(p.PK_WC, Convert.ToInt64(p.row_version))
                ).ToList();

            return S;
        }

    }
}
