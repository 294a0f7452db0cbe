/*
 * Stores and reads titlechild rows, each linking a title code to a parent title code with an order
 * and a type. Writes send SQL text, built by joining the values into the string, to
 * clsDAL._DoCommand. Reads run LINQ over the data context from clsDAL.SetLinqTransaction, and a
 * null argument turns its filter into true. GetChildTitle and GetParentTitle turn a link into
 * title rows from either end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBTitleChild
    {
        /// <summary>
        /// When a list is passed, the row is only added to that list and nothing reaches the
        /// database, so the caller decides when the collected rows are stored; with no list, one
        /// INSERT runs at once.
        /// </summary>
        public void Insert(int Title_Code, int Parent_Title_Code, byte Order, byte TypeTitleChild, List<titlechild> lstTitleChild = null)
        {
            if (lstTitleChild != null)
            {
                lstTitleChild.Add(new titlechild
                {
                    Title_Code = Title_Code,
                    Parent_Title_Code = Parent_Title_Code,
                    Order = Order,
                    TypeTitleChild = TypeTitleChild,
                });
            }
            else
            {
                string q = "INSERT INTO [dbo].[titlechild] ([Title_Code],[Parent_Title_Code],[Order],[TypeTitleChild]) " +
                "VALUES ( " + Title_Code + "," + Parent_Title_Code + "," + Order + "," + TypeTitleChild + ")";
                clsDAL._DoCommand(q);
            }
        }
        public void Update(int oldTitle_Code, int oldParent_Title_Code, int? Title_Code = null, int? Parent_Title_Code = null, byte? Order = null, byte? TypeTitleChild = null)
        {
            string temp = "";
            // The old codes pick the row; each non-null argument adds a ",[Column]=value" part.
            // For example, Order = 3 alone gives ",[Order]=3 where ...", and Remove(0, 1) then
            // drops the leading comma.
            temp +=
            (Title_Code == null ? "" : ",[Title_Code]=" + Title_Code) +
            (Parent_Title_Code == null ? "" : ",[Parent_Title_Code]=" + Parent_Title_Code) +
            (Order == null ? "" : ",[Order]=" + Order) +
            (TypeTitleChild == null ? "" : ",[TypeTitleChild]=" + TypeTitleChild) +
            " where [Title_Code]=" + oldTitle_Code + " and [Parent_Title_Code]=" + oldParent_Title_Code;
            string q = "UPDATE [dbo].[titlechild] SET " + temp.Remove(0, 1);
            clsDAL._DoCommand(q);
        }
        public void Delete(int Title_Code = 0, int Parent_Title_Code = 0)
        {
            // Zero means no filter, so a code of 0 cannot be targeted; with both at 0 only "where
            // 1=1" is left and every row is deleted.
            clsDAL._DoCommand(
                "delete from [dbo].[titlechild] " +
                " where 1=1 " +
                (Title_Code == 0 ? "" : " AND [Title_Code]=" + Title_Code) +
                (Parent_Title_Code == 0 ? "" : " AND [Parent_Title_Code]=" + Parent_Title_Code)
                );
        }
        public List<titlechild> GetTitleChild(int? Title_Code = null, int? Parent_Title_Code = null, byte? TypeTitleChild = null)
        {
            List<titlechild> lst = new List<titlechild>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // With no arguments every condition is true and all link rows are returned.
            var q =
                db.titlechilds.Where(p =>
                    (Title_Code == null ? true : p.Title_Code == Title_Code) &&
                    (Parent_Title_Code == null ? true : p.Parent_Title_Code == Parent_Title_Code) &&
                    (TypeTitleChild == null ? true : p.TypeTitleChild == TypeTitleChild));
            return q.ToList();
        }
        public int GetTitleChildCount()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return db.titlechilds.Count();
        }
        public List<factor> GetTitleChildFactors(int? Parent_Title_Code = null)
        {
            List<titlechild> lst = new List<titlechild>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The join uses the absolute value of kh_for, so factors with kh_for 5 or -5 both
            // match a link whose Title_Code is 5; a factor is returned once for each link row it
            // matches.
            var q =
                from p in db.titlechilds
                join f in db.factors on
                        p.Title_Code equals Math.Abs(f.kh_for)
                where Parent_Title_Code == null ? true : p.Parent_Title_Code == Parent_Title_Code
                select f;

            return q.ToList();
        }

        public List<title> GetChildTitle(int? Title_Code = null, int? Parent_Title_Code = null, byte? TypeTitleChild = null, LinqDataBaseDataContext db=null)
        {
            List<titlechild> lst = new List<titlechild>();
            if(db==null) db = clsDAL.SetLinqTransaction();
            // Joins on the child side (Title_Code) and returns the child titles; passing db lets
            // the caller reuse an open context.
            var q =
                from t in db.titles
                join c in db.titlechilds on t.Code equals c.Title_Code
                where
                (Title_Code == null ? true : c.Title_Code == Title_Code) &&
                (Parent_Title_Code == null ? true : c.Parent_Title_Code == Parent_Title_Code) &&
                (TypeTitleChild == null ? true : c.TypeTitleChild == TypeTitleChild)
                select t
                    ;

            return q.ToList();
        }

        public List<title> GetParentTitle(int? Title_Code = null, int? Parent_Title_Code = null, byte? TypeTitleChild = null, LinqDataBaseDataContext db = null)
        {
            List<titlechild> lst = new List<titlechild>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            // Same filters as GetChildTitle, but the join is on Parent_Title_Code, so the parent
            // titles are returned.
            var q =
                from t in db.titles
                join c in db.titlechilds on t.Code equals c.Parent_Title_Code
                where
                (Title_Code == null ? true : c.Title_Code == Title_Code) &&
                (Parent_Title_Code == null ? true : c.Parent_Title_Code == Parent_Title_Code) &&
                (TypeTitleChild == null ? true : c.TypeTitleChild == TypeTitleChild)
                select t
                    ;

            return q.ToList();
        }
    }
}
