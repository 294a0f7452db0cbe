/*
 * Reads and writes rows of the Guild table. Insert, Update and Delete build T-SQL text and pass it
 * to clsDAL. Select and GetMaxID query through the LINQ context from clsDAL.SetLinqTransaction.
 * Single quotes in names are doubled and a null name becomes an empty string; an ID of zero or
 * less means every row in Delete and Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBGuild
    {

        public Int32 Insert(string guildName)
        {
            string strCmd;

            // The new identity goes through OUTPUT into the table variable @T, and the final
            // select returns it as the scalar result. For example, a'b is sent as N'a''b'.
            strCmd = "declare @T table(ID int ) INSERT INTO [dbo].[Guild] " +
            "([guildName]) " +
            "OUTPUT INSERTED.ID into @T " +
            "VALUES (" +
            "N'" + (guildName ?? "").Replace("'", "''") + "'" +
            ") select * from @T ";


            object Value;
            // Value starts as a boxed zero before _DoScalar fills it by reference, and
            // clsMath.val_int turns the returned object into the new ID.
            Value = (Int32)0;
            clsDAL._DoScalar(ref Value, strCmd);
            return clsMath.val_int(Value);
        }
        public void Update(int ID, string NewGuildName)
        {
            string strCmd;

            strCmd = "UPDATE [dbo].[Guild] SET " +
                "[guildName]=N'" + (NewGuildName ?? "").Replace("'", "''") + "'" +
                " where ID = " + ID;

            clsDAL._DoCommand(strCmd);

        }

        public void Delete(int ID)
        {
            string strCmd;

            // When ID is zero or less, only WHERE 1=1 remains, so every guild row is deleted; an
            // ID of 7 gives WHERE 1=1 And ID = 7.
            strCmd = "Delete from [dbo].[Guild] WHERE 1=1 " + (ID > 0 ? " And ID = " + ID : " ");
            clsDAL._DoCommand(strCmd);

        }

        public List<guild> Select(int ID)
        {
            LinqDataBaseDataContext dc;
            List<guild> result;

            dc = clsDAL.SetLinqTransaction();
            result = (from p in dc.guilds
                      where
                (ID > 0 ? p.ID == ID : true)
                      select p).ToList();

            return result;
        }
        public int GetMaxID(bool Add)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            int result = 0;
            // Grouping all rows under the constant key 1 makes Max run once over the whole table.
            // An empty table yields an empty list, so the result stays 0 and Add turns it into 1;
            // a maximum of 12 with Add gives 13.
            var lst = dc.guilds.GroupBy(p => 1, (k, grp) => grp.Max(z => z.ID)).ToList();
            if (lst.Any())
                result = lst.First();
            if (Add)
                result++;
            return result;
        }
    }
}
