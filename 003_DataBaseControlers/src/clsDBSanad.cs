/*
 * Keeps the sanad table of operation codes and their names. It can build an in-memory list of
 * codes from the EnSetrr enum, read rows into DataTables with raw SQL or into lists with LINQ, and
 * write rows by passing SQL strings to clsDAL._DoCommand. SetKh_ForSetrr derives four codes from
 * operation prefixes and inserts or renames each one, using Select to see which already exist.
 * selectViewSanadBI joins sanad with traking_sanad, applies dynamic filters and ordering, computes
 * totals only for the first page, then pages the rows. The DataTable reads report success by
 * checking clsDAL.err right after their select call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Utilities;


namespace DataBaseControlers
{
    public class clsDBSanad
    {
       public List<sanad> loadDataSanad()
       {
           List<sanad> ListSanad = new List<sanad>();

           // Values from 50000 through 504999 inclusive are dropped, so for example 60000 is
           // skipped while 600000 is kept.
           foreach (var v in Enum.GetValues(typeof(EnSetrr)).Cast<EnSetrr>().
               Where(x => x < (EnSetrr)50000 || x > (EnSetrr)504999)) // بجز عملیات خودکار و عملیات فرانت HTML
               addToDataSanad(ListSanad, (long)v, clsFenvoTia.GetNameESetrr(v));

           return ListSanad;
       }

       /// <summary>
       /// Only SetrrCode and nameee are set on the new row object; it is appended to the caller's
       /// list and nothing is written to the database.
       /// </summary>
       public void addToDataSanad(List<sanad> ListSanad, long SetrrCode, string name)
        {
            sanad s = new sanad();
            s.SetrrCode = SetrrCode;
            s.nameee = name;

            ListSanad.Add(s);
        }

        #region Setrr

        public bool SelectAllSettrr(ref DataTable dt)
        {
            //جزئیات اعتبار سنجی درج 
            string ListUserTagDeActive = string.Empty;
            // Joins the deactivated tags with commas and then trims the last comma, so [3, 7]
            // gives "3,7,", then "3,7". An empty list stays empty, and the extra NOT IN clause
            // below is left out.
            for (int i = 0; i < clsPublicUtilityVariable.ListUserTagDeActive.Count; i++)
            {
                ListUserTagDeActive = ListUserTagDeActive + clsPublicUtilityVariable.ListUserTagDeActive[i] + ",";
            }
            if (ListUserTagDeActive != string.Empty) ListUserTagDeActive = ListUserTagDeActive.Remove(ListUserTagDeActive.Length - 1, 1);

            clsDBCommon clsDBCommon = new clsDBCommon();
            clsDBTblChkTemplate clsDBTblChkTemplate = new clsDBTblChkTemplate();
            // Only the first BasicInformation template returned is used. Codes that appear as
            // TextAlign in that template's tblChkTxtBox rows are excluded from the result.
            List<tblchktemplate> ListTblChkTemplate = clsDBTblChkTemplate.Select(TemplateType.BasicInformation
               , (int)EnTemplateType.هیچکدام, null
               , EnTemplateType.هیچکدام, -1);
            // If there is no template, no query runs and dt is left as passed in. The return value
            // then depends on whatever clsDAL.err already holds.
            if (ListTblChkTemplate.Count > 0)
                clsDAL._Select(ref dt, "SELECT ROW_NUMBER() OVER(ORDER BY nameee) as radif ,recIndex ,SetrrCode ,nameee " +
                    "FROM sanad " +
               "WHERE SetrrCode not in(" +
               "select  SetrrCode from  sanad " +
               "inner join tblChkTxtBox shortcut on " +
               "sanad.SetrrCode = shortcut.TextAlign " +
               "where shortcut.ChkTemplate_ID = " + ListTblChkTemplate[0].ChkTemplate_ID + ")" +
                    (ListUserTagDeActive == string.Empty ? string.Empty : " and SetrrCode not in(" + ListUserTagDeActive + ")")//جزئیات اعتبار سنجی درج 
                    );

            if (clsDAL.err == string.Empty) return true;
            else return false;
        }

        public bool SelectSettrr(ref DataTable dt, long Setrr)
        {
            // Returns the row or rows with exactly this code, numbered by name in radif.
            clsDAL._Select(ref dt, "SELECT ROW_NUMBER() OVER(ORDER BY nameee) as radif ,recIndex ,SetrrCode ,nameee " +
                "FROM sanad " +
           "WHERE SetrrCode=" + Setrr);

            if (clsDAL.err == string.Empty) return true;
            else return false;
        }

        public List<sanad> Select(long AzESetrr, long TaESetrr, List<long> ListEnSetrr)
         {

             LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
             // A zero bound or an empty code list turns that condition off, so Select(0, 0, empty
             // list) returns every row.
             List<sanad> list = (from p in db.sanads
                                         where
                                         (AzESetrr == 0 ? true : p.SetrrCode >= AzESetrr)
                                      && (TaESetrr == 0 ? true : p.SetrrCode <= TaESetrr)
                                      && (ListEnSetrr.Count == 0 ? true : ListEnSetrr.Contains(p.SetrrCode))
                                         select p).ToList<sanad>();
             return list;
         }

         public void Insert(long SetrrCode, string nameee)
         {
             // Single quotes are doubled to keep the text literal intact, a null name is stored as
             // an empty string, and the N prefix keeps the value as Unicode.
             string sqlcmd = "INSERT INTO [dbo].[sanad]([SetrrCode], [nameee] )"
         + "VALUES(" + SetrrCode + ",N'" + (nameee ?? string.Empty).Replace("'", "''") + "')";

             clsDAL._DoCommand(sqlcmd);
         }

         public void Update(long OldSetrrCode, long SetrrCode, string nameee)
         {
             // Rows are matched by the old code, so this can also move a row to a new code.
             string sqlcmd = "UPDATE [dbo].[sanad] SET [SetrrCode]=" + SetrrCode + ",[nameee]= N'" + (nameee ?? string.Empty).Replace("'", "''") + "' where [SetrrCode]=" + OldSetrrCode;

             clsDAL._DoCommand(sqlcmd);
         }

         public void Delete(long SetrrCode, long LeftSetrrCode = 0)
         {
             // A nonzero SetrrCode deletes that exact code. Otherwise a nonzero LeftSetrrCode
             // deletes every code that starts with its digits: 12 gives Left([SetrrCode],2)= 12,
             // which removes 12, 120 and 1299. When both are zero, 1=2 matches nothing.
             string sqlcmd = "DELETE [dbo].[sanad] " +
" where " + (SetrrCode != 0 ? "[SetrrCode]=" + SetrrCode :
    (LeftSetrrCode != 0 ? " Left([SetrrCode]," + LeftSetrrCode.ToString().Length + ")= " + LeftSetrrCode :
   " 1=2 "));

             clsDAL._DoCommand(sqlcmd);
         }

         public void SetKh_ForSetrr(int code, string Name)
         {

             // Each code is built as text, the operation's enum number followed by the digits of
             // code, and then parsed. A prefix of 1 with code 25 would give "125", which becomes
             // 125.
             long Add = clsMath.val_long(clsMath.val_intEnum(KH_For_Operaion_Code.ایجاد) + code.ToString());
                 string AddSanadName = KH_For_Operaion_Code.ایجاد + " " + Name;
                long Dele = clsMath.val_long(clsMath.val_intEnum(KH_For_Operaion_Code.حذف) + code.ToString());
                 string DeleSanadName = KH_For_Operaion_Code.حذف + " " + Name;
                long Edit = clsMath.val_long(clsMath.val_intEnum(KH_For_Operaion_Code.اصلاح) + code.ToString());
                 string EditSanadName = KH_For_Operaion_Code.اصلاح + " " +Name;
                long Show = clsMath.val_long(clsMath.val_intEnum(KH_For_Operaion_Code.مشاهده) + code.ToString());
                 string ShowSanadName = KH_For_Operaion_Code.مشاهده + " " + Name;
             List<long> ListSetrr = new List<long>() { Add, Dele, Edit, Show };
             // A single query fetches whichever of the four codes already exist. Each code is then
             // either renamed in place, where Update keeps the same code, or inserted.
             var list = Select(0, 0, ListSetrr);
             if (list.Any(z => z.SetrrCode == Add))
                 Update(Add, Add, AddSanadName);
             else
                 Insert(Add, AddSanadName);
             if (list.Any(z => z.SetrrCode == Dele))
                 Update(Dele, Dele, DeleSanadName);
             else
                 Insert(Dele, DeleSanadName);
             if (list.Any(z => z.SetrrCode == Edit))
                 Update(Edit, Edit, EditSanadName);
             else
                 Insert(Edit, EditSanadName);
             if (list.Any(z => z.SetrrCode == Show))
                 Update(Show, Show, ShowSanadName);
             else
                 Insert(Show, ShowSanadName);

         }

        #endregion

        public List<clsViewSanadBI> selectViewSanadBI(string DBName, ref List<clsColumnTotalOperation> lstColumnTotalOperation, int PageIndex, int PageSize, List<clsSearchField> ListSearchField, List<clsOrderby> ListOrderby)
        {

            string sqlcmdCount = "";
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(DBName: DBName);
            // Null arguments are replaced with empty lists. lstColumnTotalOperation is passed by
            // ref, so the caller receives the new list.
            if (ListOrderby == null) ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            clsUTCommon clsUTCommon = new clsUTCommon();
            // Builds the aggregate command text from the requested column totals; it is used later
            // by SetTotalOperationValue.
            sqlcmdCount = clsUTCommon.SetTotalOperation<clsViewSanadBI>(lstColumnTotalOperation);

            var Query = (from s in db.sanads
                         join t in db.traking_sanads
                         on s.RecordID equals t.RecordID
                         orderby t.TrakingNumber
                         select new
                         {
                             Code = s.SetrrCode,//--value
                             Name = s.nameee,//--value
                             RecordID = t.RecordID,//--traking_sanad
                             TrakingNumber = t.TrakingNumber,//--traking_sanad
                         }).Select(q => new clsViewSanadBI
                         {
                             Code = q.Code,
                             Name = q.Name,
                             RecordID = q.RecordID,
                             TrakingNumber = q.TrakingNumber,
                         }).AsQueryable();

            #region "Where and order by"

            // The predicate built from the search fields is applied first, and the result is then
            // ordered by the requested columns.
            var ResultQuery = Order_Direction.OrderByDynamic(Query
               .Where(new FilterSearch<clsViewSanadBI>().GetWherePredicate(ListSearchField)), ListOrderby);

            #endregion

            #region "Get State PageIndex == 1"

            // Totals are computed over the whole filtered query, but only when the first page is
            // requested.
            if (PageIndex == 1)
            {
                clsUTCommon.SetTotalOperationValue(ResultQuery.AsQueryable(),
                    sqlcmdCount, PageIndex, lstColumnTotalOperation);
            }

            #endregion


            #region "Get Data Custom By Paging"

            List<clsViewSanadBI> ResultList = new List<clsViewSanadBI>();

            // Page 3 with size 20 skips 40 rows and takes 20. A size or index of zero or below
            // returns every filtered row.
            if (PageSize > 0 && PageIndex > 0)
            {
                ResultList = ResultQuery.AsQueryable<clsViewSanadBI>().Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList<clsViewSanadBI>();
            }
            else
                ResultList = ResultQuery.AsQueryable<clsViewSanadBI>().ToList<clsViewSanadBI>();
            #endregion

            return ResultList;
        }
    }
}
