/*
 * Writes, changes, removes and reads rows of the clienteleclubgroup table. Insert either runs raw
 * SQL at once through clsDAL._DoCommand or queues an entity on a supplied LINQ table, which stays
 * pending until that table's context is submitted. Update and Delete always send raw SQL
 * immediately, while Select and GetMaxID read through the context from clsDAL.SetLinqTransaction.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Utilities;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public class clsDBClienteleClubGroup
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside an N'...' literal; null passes
        /// through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(int id, string groupName, EnTypeGroupClienteleClubGroup typeGroup, Guid RecordID, Table<clienteleclubgroup> tb)
        {
            if (tb == null)
            {
                var str = "INSERT INTO [dbo].[clienteleclubgroup] ([ID],[GroupName],[TypeGroup],[RecordID]) VALUES ( " + id + ",N'" + EscapeSql(groupName) + "'," + clsMath.val_byteEnum(typeGroup) + ",N'" + RecordID +"')";                
                clsDAL._DoCommand(str);
            }
            else
            {
                var n = new clienteleclubgroup
                {
                    ID = id,
                    GroupName = groupName,
                    TypeGroup = clsMath.val_byteEnum(typeGroup),
                    RecordID = RecordID
                };
                tb.InsertOnSubmit(n);
            }
        }

        public void Update(int OldId, int? id = null, string groupName = null, EnTypeGroupClienteleClubGroup? typeGroup = null)
        {
            var up = "";
            // Each supplied value adds a ",col=value" piece and the first comma is cut by
            // Remove(0, 1); for example id=5 with OldId=3 gives "ID=5 where [ID]=3".
            up += (!id.HasValue ? "" : ",ID=" + id) +
                  (groupName == null ? "" : ",GroupName=N'" + EscapeSql(groupName) + "'") +
                  (!typeGroup.HasValue ? "" : ",TypeGroup=" + clsMath.val_intEnum(typeGroup)
                  ) + " where [ID]=" + OldId;
            clsDAL._DoCommand("UPDATE [dbo].[clienteleclubgroup] SET " + up.Remove(0, 1));
        }

        public void Delete(int id)
        {
            // An id of zero or less becomes "1=1", so Delete(0) removes every row.
            clsDAL._DoCommand("delete from [dbo].[clienteleclubgroup] where " + (id > 0 ? " ID=" + id : " 1=1 "));
        }
        public List<clienteleclubgroup> Select(int id)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<clienteleclubgroup> n =
                (from p in db.clienteleclubgroups
                 where
                     (id > 0) ? p.ID == id : true
                 select p).ToList();
            return n;
        }
        public int GetMaxID(bool witAdd)
        {
            int result = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping every row under the constant key 1 gives one group whose Max is the largest
            // ID; an empty table gives no group, so Any() is false and result stays 0.
            var q = from p in db.clienteleclubgroups
                    group p by 1 into grp
                    select grp.Max(z => z.ID);
            if (q.Any())
            {
                result = q.First();
            }
            // With witAdd the result is the next ID: an empty table gives 1, a largest ID of 7
            // gives 8.
            if (witAdd)
            {
                result++;
            }
            return result;
        }
    }
}
