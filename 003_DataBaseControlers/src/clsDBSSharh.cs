/*
 * Reads and writes the ssharh table and tables tied to it. Insert, Update, Delete and the copy
 * routine build SQL text by concatenation and pass it to clsDAL._DoCommand, and every free-text
 * value goes through EscapeSql first. The select methods use a LINQ data context for filtering,
 * dynamic ordering and optional paging. The two chart methods instead fill a DataTable from raw
 * SQL over the factor and factorheader tables. DuplicationFormat uses GetMaxCode to pick a fresh
 * code before it copies rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBSSharh
    {
        /// <summary>
        /// Doubles each single quote so a value stays inside its N'...' literal, for example O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each argument left at its default adds no condition, and a set one adds an AND clause;
        /// with sshhr "" and code 5 the text becomes WHERE 1=1 And code=5. With every filter at its
        /// default only 1=1 remains, so every row of ssharh is removed.
        /// </summary>
        public void Delete(long Event_ID, string sshhr = "", int code = 0, string Essharh = "", long recIndex = 0,bool ChangeLog =true)
        {

            string commandText = "DELETE FROM ssharh WHERE 1=1 " + (sshhr == "" ? "" : " AND sshhr =N'" + EscapeSql(sshhr) + "'") + (code == 0 ? "" : " And code=" + code) + (Essharh == "" ? "" : " And t_cc=N'" + EscapeSql(Essharh.ToString()) + "'") + (recIndex == 0 ? "" : " And recIndex=" + recIndex);
            clsDAL._DoCommand(commandText);

        }


        /// <summary>
        /// Essharh is written as its enum name through string concatenation and is not passed
        /// through EscapeSql.
        /// </summary>
        public void Insert(string Sharh ,decimal Code , Enssharh Essharh, long etebar, string point, long Event_ID, int Event_Row, string title)
        {
            string commandText = "insert into ssharh(sshhr, Code, t_cc, etebar,point,Event_ID,Event_Row,title) VALUES (N'" + EscapeSql(Sharh) + "'," + Code + ",N'" +Essharh + "'," + etebar + ",N'" + EscapeSql(point) + "'," + Event_ID + "," + Event_Row + ",N'" + EscapeSql(title) +"')";
            clsDAL._DoCommand(commandText);

        }

        /// <summary>
        /// Rows are matched on their old sshhr, code and t_cc values, so all three must match the
        /// stored row exactly or nothing is changed.
        /// </summary>
        public void Update(string oldSharh, int oldCode, Enssharh oldEssharh, string Sharh, int Code, Enssharh Essharh, long etebar, string point, long Event_ID, int Event_Row, string title)
        {
            string commandText = "UPDATE ssharh SET sshhr = N'" + EscapeSql(Sharh) + "' ,code = " + Code + ",t_cc = N'" +Essharh + "',etebar = " + etebar + ",point = N'" + EscapeSql(point) + "',Event_ID =" + Event_ID + ",Event_Row = " + Event_Row + ",title = N'" + EscapeSql(title) + "' WHERE sshhr=N'" + EscapeSql(oldSharh) + "' And code =" + oldCode + " And t_cc=N'" + clsStaticFunction.ToStringNull(oldEssharh) + "' ";
            clsDAL._DoCommand(commandText);

        }

        /// <summary>
        /// Only rows whose T_CC is N are touched; the code, sshhr and Event_ID of rows with code
        /// oldCode are rewritten.
        /// </summary>
        public void UpdateSynehKar(int oldCode, int Code, string Sharh , long Event_ID)
        {
            string commandText = "UPDATE ssharh SET Code = " + Code + ", sshhr = N'"+ EscapeSql(Sharh) +"' ,Event_ID="+Event_ID+" WHERE T_CC='N' and code = "+oldCode;
            clsDAL._DoCommand(commandText);

        }


        /// <summary>
        /// A null list is replaced with an empty one, so the utility calls below never receive
        /// null.
        /// </summary>
        public List<ssharh> selectSSharh(Enssharh Essharh, int code = 0, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<Utilities.clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            // For Search
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            clsUTCommon objUTCommon = new clsUTCommon();
            objUTCommon.SetOrderTableName<ssharh>(ArrclsOrderby);
            objUTCommon.SetSearchTableName<ssharh>(ListSearchField);
            // The string returned here is handed back to SetTotalOperationValue together with the
            // query before paging is applied.
            string ColumnTotalOperation = objUTCommon.SetTotalOperation<ssharh>(lstColumnTotalOperation);

            // An Essharh of 0 or a code of 0 turns off that filter; the search predicate and
            // dynamic ordering are then applied on the ssharh type.
            var query = db.ssharhs.Where(p => (Essharh == 0 ? true : p.t_cc == Essharh.ToString()) && (code == 0 ? true : p.code == code)).Where((new FilterSearch<ssharh>()).GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();

            objUTCommon.SetTotalOperationValue(query, ColumnTotalOperation, PageIndex, lstColumnTotalOperation);

            // Paging needs both values to be positive; PageIndex 3 with PageSize 20 skips 40 rows
            // and takes 20.
            if (PageSize != null && PageSize > 0 && PageIndex != null && PageIndex > 0)
            {
                query = query.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }

            return query.ToList();

        }


        public List<string> selectSSharhTitle(Enssharh Essharh, LinqDataBaseDataContext db = null)
        {
            // For Search
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // Grouping by title and keeping only each key gives the distinct titles for this t_cc.
            var query = db.ssharhs.Where(p => p.t_cc == Essharh.ToString()).GroupBy(p => new { p.title }).Select(grp => grp.Key.title);



            return query.ToList();

        }


        public List<clsViewSSharhBI> selectViewSSharh(Enssharh Essharh, int code = 0, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<Utilities.clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            // Because of the inner join on RecordID, rows with no traking_ssharhs match are left
            // out, and a row with several matches appears once for each match.
            var query = from p in db.ssharhs
                        join t in db.traking_ssharhs on p.RecordID equals t.RecordID
                        where (Essharh != 0 ? p.t_cc == Essharh.ToString() : true) && (code == 0 ? true : p.code == code)
                        select new { p, t };
            // Search fields and ordering are applied after the projection, so their names must
            // refer to clsViewSSharhBI members.
            var q = (from p in query
                     select new clsViewSSharhBI
                     {
                         code = p.p.code,
                         sshhr = p.p.sshhr,
                         t_cc = p.p.t_cc,
                         RecordID = p.p.RecordID,
                         DateTraking = p.t.DateTraking,
                         TrakingNumber = p.t.TrakingNumber

                     }).Where((new FilterSearch<clsViewSSharhBI>()).GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();


            if (PageSize != null && PageSize > 0 && PageIndex != null && PageIndex > 0)
            {
                q = q.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }

            return q.ToList();



        }


        public decimal GetMaxCode(Enssharh Essharh, bool add)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            decimal Code = 0;
            // The Any check keeps Max from running on an empty set; with no rows Code stays 0, so
            // add gives 1, and with a highest code of 7 add gives 8.
            var query = db.ssharhs.Where(p => p.t_cc == Essharh.ToString());
            if (query.Any())
                Code = query.Max(z => z.code);
            if (add)
                Code = Code + 1;
            return Code;
        }
        public void SelectSyneKar(Enssharh Essharh, ref DataTable dtSynehKar, string code = "")
        {
            // The optional code filter is compared as a string literal, and the rows come back
            // sorted by Code into the DataTable passed by ref.
            clsDAL._Select(ref dtSynehKar, "SELECT code, sshhr,RecordID FROM ssharh WHERE " + (code != "" ? " code = N'" + EscapeSql(code) + "' and " : "") + "T_CC='" + Essharh.ToString() + "' order by Code");
        }

        public DataTable ChartMogSynehKar(string DBName, string SalMali, string Filter)
        {
            DataTable dt = new DataTable();
            // substring(date,6,2) takes characters 6 and 7 of date and is used as the month key
            // for grouping and sorting. Filter is inserted unchanged as the WHERE body, so it must
            // be a complete condition. The title table is read from the database named BraneNo
            // followed by SalMali.
            string cmd = "select substring(date,6,2)as Month ,sum(tedad)as tedad from " + DBName + ".dbo.factor  Inner join " + DBName + ".dbo.factorheader ON factorheader.kh_for=factor.kh_for And factorheader.factor=factor.factor  Inner JOIN BraneNo" + SalMali + ".dbo.title On factor.kh_for = title.code Where " + Filter + " group by substring(date,6,2) order by substring(date,6,2) ";
            clsDAL._Select(ref dt, cmd);
            return dt;
        }
        public DataTable ChartSynehKar(string DBName, string SalMali, string Filter)
        {

            
            DataTable dt = new DataTable();
            // Title is joined on the absolute value of factor.kh_for. ssharh is limited to t_cc N
            // and matched to factor.synehKar, so each result row is one sshhr with its summed
            // tedad.
            string cmd = "select ssharh.sshhr,sum(tedad)as tedad from " + DBName + ".dbo.factor  Inner join " + DBName + ".dbo.factorheader ON factorheader.kh_for=factor.kh_for And factorheader.factor=factor.factor   Inner join " + DBName + ".dbo.Title ON title.code=Abs(factor.kh_for )  Inner Join (select * from " + DBName + ".dbo.ssharh Where t_cc=N'N')as ssharh ON ssharh.code = factor.synehKar  Where " + Filter + " group by synehKar,ssharh.sshhr";
            clsDAL._Select(ref dt, cmd);
            return dt;
        }

        public decimal DuplicationFormat(decimal code, Enssharh Enssharh, long Event_ID)
        {
            // With a current highest code of 12 for this type, id is 13.
            decimal id = GetMaxCode(Enssharh, true);
            // Copies the ssharh rows that have the given code and type under the new id. Each copy
            // gets the given Event_ID and a new RecordID from NEWID().
            string cmd1 = @"INSERT INTO [dbo].[ssharh] ([sshhr],[code],[t_cc],[etebar],[Event_ID],[Event_Row],[RecordID],[title])   SELECT [sshhr] ," + id + " AS [code],[t_cc],[etebar]," + Event_ID + @" AS [Event_ID],[Event_Row],NEWID() [RecordID],[title]  FROM [dbo].[ssharh]  WHERE code = " + code + " AND [t_cc]=N'" + Enssharh.ToString() + @"'  ";
            // The formatparam and formatrows rows are selected by FType equal to the enum name
            // rather than by t_cc.
            string cmd_2 = @" INSERT INTO [dbo].[formatparam]  (                         [code],[sshhr],[FType],[param],[nameParam],[TypeParam])  SELECT " + id + @" AS [code],[sshhr],[FType],[param],[nameParam],[TypeParam] FROM [dbo].[formatparam]  WHERE code = " + code + " AND [FType]=N'" + Enssharh.ToString() + "' ";
            string cmd3 = @"INSERT INTO [dbo].[formatrows]  (                        [code],[sshhr],[FType],[Radif],[FCodeHesab],[MabForm],[BedBes],[sharh],[ID_Level1],[ID_Level2],[ID_Level3],[codeHesab])  SELECT " + id + @" AS[code],[sshhr],[FType],[Radif],[FCodeHesab],[MabForm],[BedBes],[sharh],[ID_Level1],[ID_Level2],[ID_Level3],[codeHesab]  FROM [dbo].[formatrows]  WHERE code = " + code + " AND [FType]=N'" + Enssharh.ToString() + "' ";

            // The three commands run one after another through separate _DoCommand calls, with the
            // ssharh copy first.
            clsDAL._DoCommand(cmd1);
            clsDAL._DoCommand(cmd_2);
            clsDAL._DoCommand(cmd3);

            return id;

        }
    }
}
