/*
 * Maintains named groups in _Group, each identified by Sal, Mah and a Code. Insert, Update and
 * Delete build SQL text for the data layer, while GetMaxCode reads through LINQ to give Insert the
 * next free code within that Sal and Mah.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDB_Group
    {
        public void Insert(int Sal, int Mah, string groupName)
        {
            // The code is the current maximum for this Sal and Mah plus one. Single quotes in the
            // name are doubled so the string literal stays closed.
            string CommandText = "INSERT INTO [dbo].[_Group] (Sal, Mah, code, groupName) VALUES (N'" + Sal + "',N'" + Mah + "',"
                                  + GetMaxCode(Sal, Mah) + ",N'" + (groupName ?? "").Replace("'", "''") + "')";
            clsDAL._DoCommand(CommandText);
        }

        public void Update(int Sal, int Mah, int Code, string NewName)
        {

            string CommandText = "UPDATE [dbo].[_Group] SET [groupName]=N'" + (NewName ?? "").Replace("'", "''") + "' where Sal = N'"
                                  + Sal + "' and Mah = N'" + Mah + "' and Code = " + Code;
            clsDAL._DoCommand(CommandText);
        }

        public void Delete(int Sal, int Mah, int Code)
        {
            string CommandText = "Delete from [dbo].[_Group] WHERE Sal = N'"
                                  + Sal + "' and Mah = N'" + Mah + "' and Code = " + Code;
            clsDAL._DoCommand(CommandText);
        }

        public List<clsViewGroup> Select(int Sal, int Mah, bool AddZero)
        {


            DataTable dt = new DataTable();
            string CommandText = "select Code, groupName from [dbo].[_Group] WHERE Sal = N'" + Sal + "' and Mah = N'" + Mah + "'";
            clsDAL._Select(ref dt, CommandText);


            if (AddZero)
            {
                // This adds a row with code 0 and a fixed label as a placeholder choice. The final
                // sort by Code puts it first.
                DataRow RW = dt.NewRow();
                RW["Code"] = 0;
                RW["groupName"] = "هیچ کدام";
                dt.Rows.Add(RW);
                dt.AcceptChanges();
            }
            return dt.ToList<clsViewGroup>().OrderBy(z => z.Code).ToList();
        }


        public decimal GetMaxCode(int Sal, int Mah,bool withAdd=true)
        {
            decimal retDecimal;
            retDecimal = 0;

            LinqDataBaseDataContext MyLinqDataBase = clsDAL.SetLinqTransaction();
            // Sal and Mah are compared as strings. Example: codes 3 and 7 give 7, and adding one
            // gives 8. No rows means no group, so the result is 0, or 1 with withAdd.
            var q = MyLinqDataBase._groups.Where(p => p.Sal == (Sal.ToString()) && p.Mah == (Mah.ToString())).
                                GroupBy(p => 1).
                                Select(grp => grp.Max(z => z.code));

            if (q.Any())
            {
                retDecimal = q.First() ;
            }
            if (withAdd)
            {
                retDecimal++;
            }
            return retDecimal;
        }

    }
}
