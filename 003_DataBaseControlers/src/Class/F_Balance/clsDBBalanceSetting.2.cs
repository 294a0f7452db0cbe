/*
 * Reads and writes balance-setting rows, each with an ID, an IP, a name and a booth number. Writes
 * go through a caller-supplied LINQ table when one is given, where they wait for the caller's
 * submit. Without a table, writes are built as SQL text and run through clsDAL._DoCommand. New IDs
 * come from GetMax, which takes the larger of the database maximum and the table's maximum and
 * adds one. Reads use a fresh context from clsDAL.SetLinqTransaction, filtered by GetExpression.
 */
namespace DataBaseControlers.Class.F_Balance
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows.Forms;

    public class clsDBBalanceSetting
    {
        public Func<balancesetting, bool> GetExpression(long ID = 0L)
        {
            // An ID of zero turns the filter off, so every row passes.
            return p => (ID == 0L) || (p.ID == ID);
        }

        /// <summary>
        /// Doubling single quotes lets the value sit inside an N'...' literal. Null stays null, and
        /// string concatenation then adds nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public balancesetting Insert(string IP, string NameBalance, int NumberBooth, Table<balancesetting> tb)
        {
            balancesetting entity = new balancesetting {
                ID = this.GetMax(tb),
                IP = IP,
                NameBalance = NameBalance,
                NumberBooth = NumberBooth
            };
            if (tb == null)
            {
                string sql = "INSERT INTO BalanceSetting(ID, IP, NameBalance, NumberBooth) VALUES ( " + this.GetMax(tb) + ", N'" + EscapeSql(IP) + "', N'" + EscapeSql(NameBalance) + "', " + NumberBooth + ")";
                clsDAL._DoCommand(sql, false, true, null, null, null, true, null);
                return entity;
            }
            tb.InsertOnSubmit(entity);
            return entity;
        }

        /// <summary>
        /// With a database maximum of 7 and a table maximum of 9, this returns 10. If both have no
        /// rows, the grouped queries return nothing and the result is 1.
        /// </summary>
        public int GetMax(Table<balancesetting> tb)
        {
            int num = 0;
            LinqDataBaseDataContext context = clsDAL.SetLinqTransaction(null, null, "");
            IQueryable<int> source = from p in context.balancesettings
                group p by 1 into grp
                select grp.Max<balancesetting>(z => z.ID);
            if (source.Any<int>())
            {
                num = source.First<int>();
            }
            // With no table, only the database maximum counts.
            if (tb != null)
            {
                var queryable2 = from p in tb
                    group p by 1 into grp
                    select grp.Max<balancesetting>(z => z.ID);
                if ((queryable2.Any() && (queryable2.First() > num)))
                {
                    num = queryable2.First();
                }
            }
            return ++num;
        }

        /// <summary>
        /// Only non-null strings and a nonzero NumberBooth are applied, so this method cannot set
        /// NumberBooth to 0 or a text field to null.
        /// </summary>
        public void Update(long OldID, string IP = null, string NameBalance = null, int NumberBooth = 0, Table<balancesetting> tb = null)
        {
            if (tb != null)
            {
                IQueryable<balancesetting> queryable = from p in tb
                    where p.ID == OldID
                    select p;
                // With a table, the tracked entities are changed in place. The changes are saved
                // only when the caller submits the context.
                using (IEnumerator<balancesetting> enumerator = queryable.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        balancesetting current = enumerator.Current;
                        if (((IP != null) && (current.IP != IP)))
                        {
                            current.IP = IP;
                        }
                        if (((NameBalance != null) && (current.NameBalance != NameBalance)))
                        {
                            current.NameBalance = NameBalance;
                        }
                        if (((NumberBooth != 0) && (current.NumberBooth != NumberBooth)))
                        {
                            current.NumberBooth = NumberBooth;
                        }
                    }
                }
            }
            else
            {
                // Each SET clause starts with a comma, which Remove(0, 1) strips from the first
                // one. For example, IP "a", NumberBooth 3 and OldID 5 give "IP=N'a',NumberBooth=3
                // WHERE 1=1  and ID = 5". An OldID of zero or less adds no ID condition, so the
                // statement then applies to every row.
                string str = (IP != null ? (",IP=N'" + EscapeSql(IP) + "'") : "") + (NameBalance != null ? (",NameBalance=N'" + EscapeSql(NameBalance) + "'") : "") + ((NumberBooth > 0L) ? (",NumberBooth=" + NumberBooth) : "") + " WHERE 1=1 " + ((OldID > 0L) ? (" and ID = " + OldID) : "");
                string sql = "UPDATE [dbo].[BalanceSetting] SET " + str.Remove(0, 1);
                clsDAL._DoCommand(sql, false, true, null, null, null, true, null);
            }
        }

        public void Delete(long ID)
        {
            // Deletes straight through SQL text. No LINQ table is involved, so nothing waits for a
            // submit.
            clsDAL._DoCommand("DELETE FROM BalanceSetting Where ID=" + ID, false, true, null, null, null, true, null);
        }

        public List<clsViewBalanceSetting> selectViewBalanceSetting(int ID = 0)
        {
            Func<balancesetting, clsViewBalanceSetting> selector = p => new clsViewBalanceSetting { ID = p.ID, IP = p.IP, NameBalance = p.NameBalance, NumberBooth = p.NumberBooth };
            // The predicate is a Func, not an expression tree, so Enumerable.Where runs. The rows
            // are loaded first and filtered in memory, and an ID of 0 returns them all.
            return clsDAL.SetLinqTransaction(null, null, "").balancesettings.Where<balancesetting>(this.GetExpression((long) ID)).Select<balancesetting, clsViewBalanceSetting>(selector).ToList<clsViewBalanceSetting>();
        }
    }
}
