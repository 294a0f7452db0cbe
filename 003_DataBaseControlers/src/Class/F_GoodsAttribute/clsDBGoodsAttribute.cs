namespace DataBaseControlers.Class.F_GoodsAttribute
{
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System;
    using Utilities.FUT_GoodsAttribute;
    using Utilities;

    /// <summary>
    /// DataBase processing class
    /// </summary>
    public class clsDBGoodsAttribute
    {
        /// <summary>
        /// Generate a expression
        /// </summary>
        /// <param name="ID"> Item nnumber .1 </param>
        /// <param name="codeType"> Item nnumber .2</param>
        /// <returns>Return lambda expression</returns>
        public System.Func<goodsattribute, bool> GetExpression(int ID = 0, decimal codeType = 0)
        {
            // A value of 0 turns a condition off. GetExpression() matches every row, and codeType
            // matches when any linked attribute type has that code.
            System.Func<goodsattribute, bool> myExpression = p =>
                                                   (ID == 0 || p.ID == ID) &&
                                                   (codeType == 0 ||
                                                    p.goodsattributetypes.Any(z => z.codeType == codeType));
            return myExpression;
        }

        /// <summary>
        /// Insert new row
        /// </summary>
        /// <param name="ID">TabelGoodsAttributeID. Primary Key</param>
        /// <param name="AttribName">GoodsAttribute name</param>
        /// <param name="AttribType">attribute type 0无或1数值2文本</param>
        /// <param name="RecordID">FileMain Record ID</param>
        /// <param name="entitySet">delayed loading</param>
        /// <param name="tb">if entitySet==null submit</param>
        /// <returns>list inserted goodsattributes</returns>
        public goodsattribute insert(int ID, string AttribName, EnGoodsAttribType AttribType, Guid RecordID, EntitySet<goodsattribute> entitySet, Table<goodsattribute> tb)
        {
            // AttribType is stored as a byte converted from the enum.
            var item = new goodsattribute
                           {
                               ID = ID, AttribName = AttribName,
                               AttribType = clsMath.val_byteEnum(AttribType), RecordID = RecordID
                           };


            // tb takes priority. The row is queued for insertion on the next SubmitChanges, and
            // entitySet is used only when tb is null.
            if (tb != null) tb.InsertOnSubmit(item); else entitySet.Add(item);

            return item;
        }

        /// <summary>
        /// fields update
        /// </summary>
        /// <param name="ID">TabelGoodsAttributeID. Primary Key</param>
        /// <param name="AttribName">GoodsAttribute name</param>
        /// <param name="AttribType">attribute type 0无或1数值2文本</param>
        /// <param name="RecordID">FileMain Record ID</param>
        /// <param name="entitySet">delayed loading</param>
        /// <param name="tb">if entitySet==null submit</param>
        public void Update(int ID, string AttribName, EnGoodsAttribType AttribType, Guid RecordID, EntitySet<goodsattribute> entitySet = null, Table<goodsattribute> tb = null)
        {
            System.Func<goodsattribute, bool> expression = GetExpression(ID);

            IEnumerable<goodsattribute> myIEnumerable = null;
            if (tb != null)
            {

                myIEnumerable = from p in tb.Where<goodsattribute>(expression)
                                select p;
            }
            else if (entitySet != null)
            {
                myIEnumerable = from p in entitySet.Where<goodsattribute>(expression)
                                select p;
            }

            // If neither tb nor entitySet is given, myIEnumerable stays null and no row is updated.
            foreach (var item in myIEnumerable ?? Enumerable.Empty<goodsattribute>())
            {
                // Each field is written only when its value differs, so unchanged rows are not
                // marked as modified.
                if (item.ID != ID) item.ID = ID;
                // A null AttribName leaves the stored name as it is.
                if (AttribName != null && item.AttribName != AttribName) item.AttribName = AttribName;
                // EnGoodsAttribType.non means "not given", so the stored type is kept.
                if (AttribType != EnGoodsAttribType.non && item.AttribType != clsMath.val_byteEnum(AttribType)) item.AttribType = clsMath.val_byteEnum(AttribType);
                // An empty Guid means "not given", so the stored RecordID is kept.
                if (RecordID != new Guid() && item.RecordID != RecordID) item.RecordID = RecordID;

            }
        }

        ///<summary>
        /// Delete GoodsAttribute row
        /// </summary>
        /// <param name="ID">TabelGoodsAttributeID. Primary Key</param>
        /// <param name="entitySet">delayed loading</param>
        /// <param name="tb">if entitySet==null submit</param>
        public void Delete(int ID, EntitySet<goodsattribute> entitySet = null, Table<goodsattribute> tb = null)
        {
            System.Func<goodsattribute, bool> expression = GetExpression(ID);

            IEnumerable<goodsattribute> myIEnumerable;

            if (tb != null)
            {
                myIEnumerable = from p in tb.Where<goodsattribute>(expression)
                                select p;

                // Rows are only marked here. They leave the table when the caller submits changes.
                foreach (var item in myIEnumerable)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (entitySet != null)
            {
                myIEnumerable = from p in entitySet.Where<goodsattribute>(expression)
                                select p;

                // The query is deferred, so each pass re-runs the filter over the current
                // collection. Removing the first match shrinks it, and the loop ends once no item
                // matches.
                while (myIEnumerable.Count() > 0)
                {
                    entitySet.Remove(myIEnumerable.First());
                }
            }
        }

        /// <summary>
        /// Get a number that does not exist in the database
        /// </summary>
        /// <param name="Add">if Add then result + 1</param>
        /// <param name="DB">LinqDataBase</param>
        /// <returns>Return Max ID</returns>
        public int GetMaxID(bool Add, LinqDataBaseDataContext DB = null)
        {
            // With no context passed, a new one is taken from clsDAL, so the maximum reflects
            // stored rows only, not pending inserts in another context.
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            int Result = 0;

            // Grouping every row under the constant 1 gives at most one group. An empty table
            // gives an empty list, so Result stays 0.
            List<int?> intList = (from p in DB.goodsattributes
                                 group p by 1
                                     into grp
                                     select (int?) grp.Max(z => z.ID)).ToList();
            if (intList.Any()) Result = (int)intList.First();
            // For example, a highest ID of 7 returns 8 when Add is true, and an empty table
            // returns 1.
            if (Add) Result++;
            return Result;
        }

        /// <summary>
        /// Select GoodsAttribute rows
        /// </summary>
        /// <param name="ID">TabelGoodsAttributeID. Primary Key</param>
        /// <param name="entitySet">delayed loading</param>
        /// <param name="db">LinqDataBase, used if entitySet==null</param>
        /// <returns>list of goodsattributes</returns>
        internal List<goodsattribute> Select(int ID, EntitySet<goodsattribute> entitySet = null, LinqDataBaseDataContext db = null)
        {
            System.Func<goodsattribute, bool> expression = GetExpression(ID);

            IEnumerable<goodsattribute> myIEnumerable = null;
            // The database is read only when no loaded collection is given. In that case db must
            // be supplied.
            if (entitySet == null)
            {
                myIEnumerable = from p in db.goodsattributes.Where<goodsattribute>(expression)
                                select p;
            }
            else
            {
                myIEnumerable = from p in entitySet.Where<goodsattribute>(expression)
                                select p;
            }

            // ToList runs the query now, so the result is a fixed list that does not change with
            // later edits to the source.
            return myIEnumerable.ToList();
        }

        /// <summary>
        /// Select GoodsAttribute rows as view objects
        /// </summary>
        /// <param name="ID">TabelGoodsAttributeID. Primary Key</param>
        /// <param name="codeType">attribute type code</param>
        /// <returns>list of view objects</returns>
        public List<clsViewGoodsAttribute> SelectViewGoodsAttribute(int ID, decimal codeType)
        {
            // This method always uses its own context from clsDAL, so it reads the stored rows
            // only.
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            System.Func<goodsattribute, bool> expression = GetExpression(ID, codeType);

            // Only ID, AttribName and AttribType are copied into each view object.
            IEnumerable<clsViewGoodsAttribute> myIEnumerable = from p in DB.goodsattributes.Where<goodsattribute>(expression)
                                                               select new clsViewGoodsAttribute
                                                                          {
                                                                              ID = p.ID,
                                                                              AttribName = p.AttribName,
                                                                              AttribType = p.AttribType
                                                                          };

            return myIEnumerable.ToList();
        }
    }
}
