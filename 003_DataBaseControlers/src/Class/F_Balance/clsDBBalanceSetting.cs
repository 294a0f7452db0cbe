/*
 * Stores balancesetting rows in two ways: when a LINQ Table is passed, rows are created or edited
 * on it and are kept only when its context submits; when it is null, SQL text is built and run at
 * once through clsDAL._DoCommand. GetMax supplies new IDs from the current highest ID, and
 * GetExpression supplies the ID filter for the view query.
 */
using System;
using DataBaseControlers.Class;
using Utilities;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Balance
{
   public class clsDBBalanceSetting
    {
        /// <summary>
        /// An ID of zero matches every row, and any other value matches only that ID. Because this
        /// is a Func and not an Expression, a LINQ Where that uses it filters in memory.
        /// </summary>
        public Func<balancesetting, bool> GetExpression(long ID = 0)
        {

            return p =>

                (ID == 0 || p.ID == ID);
        }
        /// <summary>
        /// Doubles single quotes so the text stays inside an N'...' SQL literal, e.g. Bob's becomes
        /// Bob''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public balancesetting Insert(string IP, string NameBalance, int NumberBooth, Table<balancesetting> tb)
        {
            var objInsert = new balancesetting()
            {
                ID = GetMax(tb),
                IP = IP,
                NameBalance = NameBalance,
                NumberBooth = NumberBooth
            };
            // Without a table, the row is written at once as SQL. With a table, it is only queued
            // and is stored when that table's context submits.
            if (tb == null)
            {
                string FullQry = "INSERT INTO BalanceSetting(ID, IP, NameBalance, NumberBooth) " +
"VALUES ( " + GetMax(tb) + ", N'" + EscapeSql(IP) + "', N'" + EscapeSql(NameBalance) + "', " + NumberBooth + ")";
                clsDAL._DoCommand(FullQry, false, true);
            }
            else
                tb.InsertOnSubmit(objInsert);
            return objInsert;

        }
        /// <summary>
        /// Returns one more than the highest ID found in the database and, if tb is given, in tb;
        /// e.g. maxima 7 and 9 give 10, and an empty table gives 1.
        /// </summary>
        public int GetMax(Table<balancesetting> tb)
        {
            int Max = 0;
            LinqDataBaseDataContext linq = clsDAL.SetLinqTransaction();

            var tbTbl = linq.balancesettings;
            var ResTest = from p in tbTbl
                          group p by 1 into grp
                          select grp.Max(z => z.ID);

            if (ResTest.Any()) Max = ResTest.First();

            if (tb != null)
            {
                var tbTbl2 = tb;
                var ResTest2 = from p in tbTbl2

                               group p by 1 into grp

                               select grp.Max(z => z.ID);
                if (ResTest2.Any())
                {
                    if (ResTest2.First() > Max)
                        Max = ResTest2.First();


                }


            }
           




            return ++Max;
        }
        public void Update(long OldID, string IP=null, string NameBalance=null, int NumberBooth=0, Table<balancesetting> tb = null)
        {
           
            
            if (tb != null)
            {
                var tbTbl = tb;

                var ResTest = from p in tbTbl
                                  where p.ID == OldID
                                  select p;

                // Changes the tracked entities in place, and only fields that were passed and
                // differ. The changes are stored when the table's context submits.
                foreach (var itm in ResTest)
                {
                    
                    if (IP != null && itm.IP != IP) itm.IP = IP;
                    if (NameBalance != null && itm.NameBalance != NameBalance) itm.NameBalance = NameBalance;
                    if (NumberBooth != 0 && itm.NumberBooth != NumberBooth) itm.NumberBooth = NumberBooth;


                }

            }
            else
            {
                // Each supplied field adds a fragment that starts with a comma, and NumberBooth is
                // added only when it is positive.
                string FullQry = ((IP != null) ? ",IP=N'" + EscapeSql(IP) + "'" : "")
                    + ((NameBalance != null) ? ",NameBalance=N'" + EscapeSql(NameBalance) + "'" : "")
                    + (NumberBooth > 0 ? ",NumberBooth=" +NumberBooth : "")
                    + " WHERE 1=1 " +
                    (OldID > 0 ? " and ID = " + OldID : "")
                    ;
                // Remove drops the first leading comma, e.g. NameBalance "Scale A" with OldID 4
                // gives SET NameBalance=N'Scale A' WHERE 1=1  and ID = 4.
                FullQry = "UPDATE [dbo].[BalanceSetting] SET " + FullQry.Remove(0, 1);

                clsDAL._DoCommand(FullQry, false, true);
            }
        }
        public void Delete(long ID)
        {
            clsDAL._DoCommand("DELETE FROM BalanceSetting Where ID=" + ID, false, true);

        }
        /// <summary>
        /// Returns rows as clsViewBalanceSetting objects, and an ID of zero returns all rows.
        /// </summary>
        public List<clsViewBalanceSetting>  selectViewBalanceSetting(int ID = 0)
        {
            LinqDataBaseDataContext linq = clsDAL.SetLinqTransaction();

            var Res = (from p in linq.balancesettings.Where(GetExpression(ID))
                       select
                           new clsViewBalanceSetting()
                           {
                               ID = p.ID,
                               IP = p.IP,
                               NameBalance = p.NameBalance,
                               NumberBooth = p.NumberBooth
                             
                           });
            return Res.ToList();
        }
    }
}
