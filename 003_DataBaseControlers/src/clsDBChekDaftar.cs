/*
 * Reads and writes rows of the chekdaftar table, plus one chart-series table. Reads use a LINQ
 * context from clsDAL.SetLinqTransaction and filter on the enum's name as stored in d_p. Inserts,
 * updates and deletes instead build SQL text, pass string values through SqlText, and send it to
 * clsDAL._DoCommand. SelectViewBIChekDaftar joins tracking rows, then filters, sorts, totals and
 * pages them. ChekSortingBy lets a caller test whether a sort priority is already taken before
 * calling Insert or update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
	public class clsDBChekDaftar
	{
        public List<chekdaftar> select(EnD_P ED_P)
        {
            List<chekdaftar> chekdaftars = new List<chekdaftar>();
            var db = clsDAL.SetLinqTransaction();
            // EnD_P.non turns the type filter off, so every row is returned; any other value
            // matches d_p against the enum member's name.
            chekdaftars = db.chekdaftars.Where(p => (ED_P == EnD_P.non ? true : p.d_p == ED_P.ToString())).ToList();
            return chekdaftars;
        }


        /// <summary>
        /// ListED_P must not be null, because Any() is called on it; an empty list skips that
        /// filter. A caller's context is reused when one is given.
        /// </summary>
        public List<viewChekDaftar> selectviewChekDaftar(EnD_P ED_P, byte? doreh, List<string> ListED_P, LinqDataBaseDataContext db = null)
        {
            List<viewChekDaftar> chekdaftars = new List<viewChekDaftar>();
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // All filters are ANDed, and a doreh of null or 0 means any period. Rows with
            // sortingby come first in ascending order, and rows without it go last as
            // int.MaxValue. Ties are ordered by newest recIndex first, so priorities 2, null, 1
            // come out as 1, 2, null.
            chekdaftars = db.chekdaftars.Where(p => (ED_P == EnD_P.non ? true : p.d_p == ED_P.ToString()) &&
                 (doreh == null || doreh == 0 ? true : p.doreh == doreh) &&
                 (ListED_P.Any() ? ListED_P.Contains(p.d_p) : true))
                 .OrderBy(p => p.sortingby.HasValue ? p.sortingby : int.MaxValue)
                 .ThenByDescending(p => p.recIndex)
                 .Select(p => new viewChekDaftar
                 {
                     recIndex = p.recIndex,
                     d_p = p.d_p,
                     doreh = p.doreh,
                     onvan = p.onvan,
                     AzRadif = p.AzRadif,
                     TaRadif = p.TaRadif,
                     onvanD_P = db.OnvanTypeDaftar(p.d_p),
                     sortingby = p.sortingby
                 }).ToList();
            return chekdaftars;
        }

        public byte GetMaxDoreh(EnD_P ED_P)
        {
            byte max = 0;

            var db = clsDAL.SetLinqTransaction();

            // Only rows whose d_p equals the enum's name are considered, so EnD_P.non is not a
            // wildcard here.
            var ddd = db.chekdaftars.Where(p => p.d_p == ED_P.ToString()).Select(p => p.doreh);
            // Max() throws on an empty sequence, so a type with no rows returns 0 instead.
            if (ddd.Any())
                max = ddd.Max();
            return max;
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside an N'...' literal; null
            // becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public void Insert(string d_p, byte doreh, string onvan, int AzRadif, int TaRadif, long Event_ID, int Event_Row, int SortingBy)
        {
            string sql = "INSERT INTO [chekdaftar]([d_p],[doreh],[onvan],[AzRadif],[TaRadif],[Event_ID],[Event_Row],[SortingBy]) VALUES(N'"
                            + SqlText(d_p) + "'," + doreh + ",N'" + SqlText(onvan) + "'," + AzRadif + "," + TaRadif + "," + Event_ID + "," + Event_Row + "," + (SortingBy > 0?SortingBy.ToString():"NULL") + ")";
            clsDAL._DoCommand(sql);
        }

        public void update(string OldD_p,byte oldDoreh ,string d_p, byte doreh, string onvan, int AzRadif, int TaRadif, long Event_ID, int Event_Row, int SortingBy)
        {
            // The old d_p and doreh pick the row, so this can also move a row to a new type or
            // period.
            string sql = "UPDATE [chekdaftar] SET [d_p] = N'" + SqlText(d_p) + "',[doreh] = " + doreh + ",[onvan] = N'" + SqlText(onvan) + "',[AzRadif] = " + AzRadif + ",[TaRadif] = " + TaRadif + ",[Event_ID] = " + Event_ID + ",[Event_Row] = " + Event_Row + ",[SortingBy] = " + (SortingBy > 0?SortingBy.ToString():"NULL") + " WHERE [d_p] = N'" + SqlText(OldD_p) + "' And [doreh] = " + oldDoreh;
            clsDAL._DoCommand(sql);
        }

        public void delete(string d_p, byte doreh)
        {
            // An empty d_p or a zero doreh becomes 1=1, so delete(string.Empty, 0) matches every
            // row.
            string sql = "delete from [chekdaftar]"
                       + "WHERE " + (d_p == string.Empty ? " 1=1 " : ("[d_p] = N'" + SqlText(d_p) + "'")) +
                        " And " + (doreh == 0 ? " 1=1 " : " [doreh] = " + doreh);
            clsDAL._DoCommand(sql);
        }

        public List<clsViewBIChekDaftar> SelectViewBIChekDaftar(long User_ID, int PageIndex, int PageSize, List<clsSearchField> ListSearchField, List<clsOrderby> ArrclsOrderby, List<clsColumnTotalOperation> lstColumnTotalOperation, string DBName)
        {
            // Null arguments are replaced with empty lists, so later calls never see null.
            if (ArrclsOrderby == null)
            {
                ArrclsOrderby = new List<clsOrderby>();
            }
            if (ListSearchField == null)
            {
                ListSearchField = new List<clsSearchField>();
            }
            if (lstColumnTotalOperation == null)
            {
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            }

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
            clsUTCommon utCommon = new clsUTCommon();
            string txtSumSelectColomnName = utCommon.SetTotalOperation<clsViewBIChekDaftar>(lstColumnTotalOperation, false);

            IQueryable<clsViewBIChekDaftar> ViewTable = Order_Direction.OrderByDynamic(db.chekdaftars
                .Join(db.traking_chekdaftars, cd => cd.RecordID, tcd => tcd.RecordID, (cd, tcd) => new clsViewBIChekDaftar
                {
                    D_P = cd.d_p,
                    Doreh = cd.doreh,
                    Onvan = cd.onvan,
                    AzRadif = cd.AzRadif,
                    TaRadif = cd.TaRadif,
                    RecordID = tcd.RecordID,
                    DateTraking = tcd.DateTraking,
                    TrakingNumber = tcd.TrakingNumber
                })
                .Where(new FilterSearch<clsViewBIChekDaftar>().GetWherePredicate(ListSearchField)), ArrclsOrderby)
                .AsQueryable();
            // This receives the filtered, sorted query before Skip/Take, so totals cover all
            // matching rows, not only one page.
            utCommon.SetTotalOperationValue(ViewTable, txtSumSelectColomnName, PageIndex, lstColumnTotalOperation);

            // PageIndex is 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes 20.
            // Non-positive values return every row.
            if (PageSize > 0 && PageIndex > 0)
            {
                ViewTable = ViewTable.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
            }

            return ViewTable.ToList();
        }

        public bool ChekSortingBy(int SortingBy, long recIndex, out List<string> ListMessage)
        {
            bool result = true;
            ListMessage = new List<string>();
            // A SortingBy of 0 or less means no priority, so it is accepted without querying.
            if(SortingBy > 0)
            {
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
                // A positive recIndex leaves out the row being edited, so keeping its own priority
                // is not a conflict.
                var lstchekdftr = db.chekdaftars.Where(cd => cd.sortingby == SortingBy && (recIndex > 0? (cd.recIndex == recIndex) == false : true)).ToList();
                if (lstchekdftr.Any())
                {
                    result = false;
                    ListMessage.Add(string.Format("امکان استفاده از الویت {0} وجود ندارد", SortingBy));
                    // Only the first conflicting row's onvan is reported.
                    ListMessage.Add(string.Format("اولویت {0} برای {1} استفاده شده است", SortingBy, lstchekdftr.First().onvan));
                }
            }
            return result;
        }
    }
    public class clsDBChartSeries
    {
        public void FillChartByChartID(TaldeTor taldeTor, int Chart_ID = 0)
        {
            // A Chart_ID of 0 selects all rows; otherwise rows are matched on the table's chart ID
            // column. The result is loaded into taldeTor under that table's name.
            string sql = "select * from " + taldeTor.tblChartSeries.TableName + " where " + (Chart_ID == 0 ? " 1=1 " : taldeTor.tblChartSeries.ChartIDColumn.ColumnName + "=" + Chart_ID);
            clsDAL._Select(taldeTor, taldeTor.tblChartSeries.TableName, sql);
        }
      
    }
}
