/*
 * Reads and writes rows of the anbarrang table, each holding a code_cala, a code_rang string and a
 * RecordID. GetExpression builds the shared filter used by Delete, Select and SelectViewAnbarRang,
 * where a zero code_cala or an empty code_rang matches anything. Writes either queue LINQ to SQL
 * changes that wait for the caller to submit the data context, or hand SQL text to
 * clsDAL._DoCommand. Read methods materialize with ToList, and the view methods open a context
 * through clsDAL.SetLinqTransaction when none is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_AnbarRang
{
    public class clsDBAnbarRang
    {
        #region ---- Expression
        /// <summary>
        /// Returns a delegate rather than an expression tree, so Where on a Table binds to the
        /// in-memory Enumerable overload and rows are filtered after they are read. Example: (5,
        /// "") keeps every row with code_cala 5, whatever its code_rang.
        /// </summary>
        public Func<anbarrang, bool> GetExpression(decimal code_cala = 0 , string code_rang = "")
        {
            return

               p => (code_cala == 0 || p.code_cala == code_cala)
               &&
               (String.IsNullOrEmpty(code_rang) || p.code_rang.CompareTo(code_rang) == 0);

        }

        #endregion --------


        #region ---- Public Functions
        /// <summary>
        /// tb wins when given and queues the row with InsertOnSubmit; otherwise the row goes into
        /// entitySet, so one of the two must be non-null.
        /// </summary>
        public void insert(decimal code_cala, string code_rang, Guid RecordID, EntitySet<anbarrang> entitySet, Table<anbarrang> tb)
        {
            anbarrang temp = new anbarrang();
            temp.code_cala = code_cala;
            temp.code_rang = code_rang;
            temp.RecordID = RecordID;

            
            if (tb != null) tb.InsertOnSubmit(temp);
            else entitySet.Add(temp);
        }

        /// <summary>
        /// Re-keys one row from the old pair to the new one, writing code_cala values as bare
        /// numbers and code_rang values as N'...' text literals.
        /// </summary>
        public void Update(decimal OldCode_cala, int OldCode_rang, decimal code_cala, int code_rang)
        {
            string query = @"UPDATE [dbo].[anbarrang]
   SET [code_cala] = 
" + @code_cala +
@"      ,[code_rang] = N'" + @code_rang + @"'
 WHERE [code_cala] = 
" + @OldCode_cala +
 @"      And [code_rang] = N'" + @OldCode_rang + @"'
";
            clsDAL._DoCommand(query,false,true);



        }

        //-----------
        public void Delete(decimal code_cala, int code_rang, Table<anbarrang> tb = null)
        {

            #region --- با فرمان لینک
            // Queues every matching row until SubmitChanges; here code_cala 0 is a wildcard
            // through GetExpression, while the SQL branch compares it literally. code_rang becomes
            // text, so 0 turns into "0" and is never a wildcard.
            if (tb != null)
            {
                IEnumerable<anbarrang> query =
                from p in tb.Where(GetExpression(code_cala, code_rang.ToString()))
                select p;

                foreach (anbarrang temp in query)
                {
                    tb.DeleteOnSubmit(temp);
                }
            }
            #endregion --------
            #region --- با فرمان اسکیوال
            else
            {
                string Query = "DELETE FROM [dbo].[anbarrang] WHERE code_cala =" + code_cala + " And  code_rang =N'" + code_rang + "'\n";


                clsDAL._DoCommand(Query);
            }
            #endregion --------
        }
        #endregion --------

        #region ---- Select Functions

        internal List<anbarrang> Select(decimal code_cala, string code_rang, EntitySet<anbarrang> entitySet = null, LinqDataBaseDataContext db = null)
        {
            var exp = GetExpression(code_cala, code_rang);

            IEnumerable<anbarrang> query = null;

            // entitySet takes precedence; db is read only when entitySet is null, so it must be
            // supplied then.
            if (entitySet == null)
            {
                query =
                    from p in db.anbarrangs.Where(exp)
                    select p;
            }
            else
            {
                query =
                          from p in entitySet.Where(exp)
                          select p;
            }

            return query.ToList();
                     
        }
        public List<clsViewAnbarRang> SelectViewAnbarRangBI(decimal code_cala, int code_rang, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            #region
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            #endregion ============


            var exp = GetExpression(code_cala, code_rang.ToString());

            Table<anbarrang> query = db.anbarrangs;
            Table<traking_anbarrang> query2 = db.traking_anbarrangs;

            #region
            Expression<Func<anbarrang, Guid>> OuterKeySelector = p => p.RecordID;
            Expression<Func<traking_anbarrang, Guid>> InnerKeySelector = ch => ch.RecordID;
             #endregion
            // Inner join on RecordID keeps only anbarrang rows that have a traking_anbarrang row;
            // code_rang is converted to int, and search filtering and ordering run on the
            // projected rows before paging.
            IQueryable<clsViewAnbarRang> Results =
                 query.Join(query2
             , OuterKeySelector
             , InnerKeySelector
             , (p, ch) => new clsViewAnbarRang

             {

                 code_cala = p.code_cala,
                 code_rang = int.Parse(p.code_rang),
                 RecordID = p.RecordID,
                 TrakingNumber = ch.TrakingNumber

             })
             .Where(new FilterSearch<clsViewAnbarRang>().GetWherePredicate(ListSearchField))
                 .OrderByDynamic(ArrclsOrderby).AsQueryable();


            // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes 20. A null
            // or non-positive value in either returns all rows.
            if (PageSize > 0 && PageIndex > 0)
            {
                // نمایش قسمتی از رکوردها به دلیل صفحه بندی
                Results = Results.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }

            return Results.ToList();
        }

        public List<clsViewAnbarRang> SelectViewAnbarRang(decimal code_cala, string code_rang, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            var exp = GetExpression(code_cala, code_rang);



            // nameKala and nameKala2 come from the anbar and rang rows reached through navigation
            // properties.
            IEnumerable<clsViewAnbarRang> query =
                from p in db.anbarrangs.Where(exp)
                select new clsViewAnbarRang
                {
                    code_cala = p.code_cala,
                    code_rang = int.Parse(p.code_rang),
                    nameKala = p.anbar.name,
                    nameKala2 = p.rang.sshhr,
                    RecordID = p.RecordID
                };

            return query.ToList();


        }

        #endregion

        #region --MaxID--

        public int GetMaxID(bool p)
        {

            return 0;
        }
        #endregion

    }
}
