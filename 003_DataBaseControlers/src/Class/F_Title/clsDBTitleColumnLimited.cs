/*
 * Reads and writes per-user column limits for titles, where each row is keyed by title code, user
 * ID and column ID and holds a limit byte. Insert and Delete queue changes on a LINQ to SQL Table
 * or an in-memory EntitySet, so nothing is stored until the caller submits. UpDate instead runs an
 * SQL UPDATE at once through clsDAL. GetExpression supplies the shared filter, and both select
 * methods read through a context from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
namespace DataBaseControlers.Class.F_Title
{
    public class clsDBTitleColumnLimited
    {
        /// <summary>
        /// Each argument left at zero drops its condition, so GetExpression(5) matches every row of
        /// user 5 whatever the title or column, and with all three at zero every row matches.
        /// Because this is a Func and not an Expression, Where runs in memory over the loaded rows.
        /// </summary>
        public Func<titlecolumnlimited, bool> GetExpression(long User_ID = 0, decimal Title_Code = 0, Utilities.EnTitleColumnId ETitleColumnId = 0)
        {
            return t => (User_ID == 0 || t.User_ID == User_ID) &&
                (Title_Code == 0 || t.Title_Code == Title_Code) && (ETitleColumnId == 0 || t.columnID == Utilities.clsMath.val_intEnum(ETitleColumnId));
        }

        public void Insert(decimal Title_Code, Utilities.EnTitleColumnId ETitleColumnId, long User_ID, Utilities.EnTitleColumnLimited ETitleColumnLimited
            , EntitySet<titlecolumnlimited> entitySet, Table<titlecolumnlimited> tb)
        {
            var obj = new titlecolumnlimited()
            {
                 Title_Code = Title_Code,
                  User_ID = User_ID,
                   columnID = Utilities.clsMath.val_intEnum(ETitleColumnId),
                    limit = Utilities.clsMath.val_byteEnum(ETitleColumnLimited)
            };

            // The Table wins when both are given; when both are null, the new row is dropped
            // without error.
            if (tb != null)
                tb.InsertOnSubmit(obj);
            else if (entitySet != null)
                entitySet.Add(obj);
        }

        public void UpDate(decimal oldTitle_Code, Utilities.EnTitleColumnId oldETitleColumnId, long oldUser_ID,
            decimal Title_Code, Utilities.EnTitleColumnId ETitleColumnId, long User_ID, Utilities.EnTitleColumnLimited ETitleColumnLimited)
        {
            // The WHERE clause matches the old key triple while SET writes the new one, so the key
            // columns of an existing row can change.
            string cmd = @"UPDATE [dbo].[titlecolumnlimited]
   SET [User_ID] = " + User_ID + @"
      ,[Title_Code] = " + Title_Code + @" 
      ,[columnID] = " + Utilities.clsMath.val_intEnum(ETitleColumnId) + @" 
      ,[limit] = " + Utilities.clsMath.val_byteEnum(ETitleColumnLimited) + @" 
 WHERE [User_ID] = " + oldUser_ID + @" 
      And [Title_Code] =" + oldTitle_Code + @" 
      And [columnID] =" + Utilities.clsMath.val_intEnum(oldETitleColumnId);

            clsDAL._DoCommand(cmd);
        }

        public void Delete(long User_ID, decimal Title_Code, Utilities.EnTitleColumnId ETitleColumnId, EntitySet<titlecolumnlimited> entitySet, Table<titlecolumnlimited> tb)
        {
            var expression = this.GetExpression(User_ID,  Title_Code,  ETitleColumnId);
            if (tb != null)
            {
                var query = from p in tb.Where(expression)
                            select p;

                // Rows are only marked here and are removed when the caller calls SubmitChanges on
                // the context.
                foreach (var item in query)
                    tb.DeleteOnSubmit(item);
            }
            else if (entitySet != null)
            {
                var query = from p in entitySet.Where(expression)
                            select p;

                // The query is evaluated again on each Count and First call, so removing the first
                // match shrinks it until nothing is left. This avoids changing the set while a
                // foreach is enumerating it.
                while (query.Count() > 0)
                    entitySet.Remove(query.First());
            }
        }

        public List<clsViewTitleColumnLimited> selectViewTitleColumnLimited()
        {
            LinqDataBaseDataContext mytableLinq = clsDAL.SetLinqTransaction();
            // A columnID that matches none of the four enum values gets an empty
            // TitleColumnIDString.
            var query = from p in mytableLinq.titlecolumnlimiteds.Select(p => new clsViewTitleColumnLimited()
            {
                TitleCode = p.Title_Code,
                TitleName = p.title.Name,
                UserID = p.User_ID,
                UserName = p.user.UserName,
                TitleColumnLimited = p.limit,
                TitleColumnID = p.columnID,
                TitleColumnIDString = p.columnID == Utilities.clsMath.val_intEnum(Utilities.EnTitleColumnId.قیمت_واحد) ?
                        "قیمت واحد" : p.columnID == Utilities.clsMath.val_intEnum(Utilities.EnTitleColumnId.تعداد) ? "تعداد" :
                        p.columnID == Utilities.clsMath.val_intEnum(Utilities.EnTitleColumnId.قیمت_کل) ? "قیمت کل" :
                        p.columnID == Utilities.clsMath.val_intEnum(Utilities.EnTitleColumnId.سریال) ? "سریال" : "",
            })
                        select p;

            var lst = query.ToList();

            int RowID = 1;
            // RowID numbers rows from 1 in the order they are returned, and Limited is the display
            // name of the limit byte cast back to EnTitleColumnLimited.
            lst.ForEach(z => { z.RowID = RowID++; z.Limited = Utilities.clsFenvoTia.GetNameESetrr((Utilities.EnTitleColumnLimited)z.TitleColumnLimited);  });
            return lst;
        }

        public Utilities.EnTitleColumnLimited select(decimal titleCode, long userID, int columnID)
        {
            var myTableLinq = clsDAL.SetLinqTransaction();
            var query = from p in myTableLinq.titlecolumnlimiteds
                        where p.Title_Code == titleCode && p.User_ID == userID && p.columnID == columnID
                        select p.limit;

            // With no matching row, FirstOrDefault gives 0, which becomes the enum value 0.
            return (Utilities.EnTitleColumnLimited)query.ToList().FirstOrDefault();
        }
    }
}
