/*
 * Stores and reads pairs of code_cala and barcode in the Barcode table. Insert, Update, Delete and
 * the table lookups build SQL text and run it through clsDAL._DoCommand or clsDAL._Select. The
 * count and the two LINQ SelectBarcode overloads use a data context from
 * clsDAL.SetLinqTransaction. Insert calls Exist first, so a pair that is already stored is not
 * added a second time. Every method builds its own query, and no state is kept between calls.
 */
using System;
using System.Linq;
using Utilities;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace DataBaseControlers
{
    public class clsDBBarcode
    {
        #region Barcode
        /// <summary>
        /// Doubles each single quote so the value stays inside an N'...' literal; for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public barcode NewItem(decimal code_cala, string strBarcode)
        {
            barcode itemBarcode = new barcode();
            itemBarcode.code_cala = code_cala;
            itemBarcode.barcode1 = strBarcode;
            return itemBarcode;
        }
        public void Insert(int code_cala, string barcode)
        {
            // Nothing is written when code_cala is zero or negative, or when barcode is the empty
            // string.
            if (code_cala > 0 && barcode != "")
            {
                if (!Exist(code_cala, barcode))
                {
                    string strInsert = "INSERT INTO [dbo].[Barcode] ([code_cala],[barcode]) VALUES ( " + code_cala + ",N'" + EscapeSql(barcode) + "')";
                    clsDAL._DoCommand(strInsert);
                }
            }
        }
        public void Update(int OldCode_Cala, string Oldbarcode = null, int? code_cala = null, string barcode = null)
        {
            string strupdate = "";
            // Each new value that is not null adds a fragment of the form ",column=value". The
            // leading comma is removed when the statement is assembled below.
            strupdate += (code_cala == null ? "" : ",code_cala=" + code_cala) + ((barcode == null) ? "" : ",barcode=N'" + EscapeSql(barcode) + "'");
            // When Oldbarcode is null, 1=1 lets the update match every barcode row of
            // OldCode_Cala.
            strupdate += " where [code_cala]=" + OldCode_Cala + " and " + ((Oldbarcode == null) ? " 1=1 " : "[barcode]=N'" + EscapeSql(Oldbarcode) + "'");
            // Remove(0,1) drops the first character. For example, code_cala 5 with a null barcode
            // gives "UPDATE [dbo].[Barcode] SET code_cala=5 where ...".
            clsDAL._DoCommand("UPDATE [dbo].[Barcode] SET " + strupdate.Remove(0, 1));
        }
        public void Delete(int code_cala=0, string barcode=null)
        {
            // 1=1 gives the optional AND filters a base to attach to. With both defaults no filter
            // is added, and the statement deletes every row.
            clsDAL._DoCommand("delete from [dbo].[Barcode]  where 1=1 " + (code_cala == 0 ? "" : " AND code_cala=" + code_cala) + (barcode == null ? "" : " AND barcode=N'" + EscapeSql(barcode) + "'"));
        }

        public int GetBarcodeCount()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return (from p in db.barcodes select p).Count();
        }

        public System.Data.DataTable Select(int code_cala)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, "SELECT barcode FROM barcode Where code_cala=" + code_cala);           
            return dt;
        }
        public bool Exist(int code_cala, string barcode)
        {
            bool Return = false;
            System.Data.DataTable dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, "SELECT * FROM barcode Where code_cala=" + code_cala + " and barcode=N'" + EscapeSql(barcode) + "'");
            // Any matching row counts, so a pair stored more than once still returns true.
            if (dt.Rows.Count > 0)
                Return = true;
            return Return;
        }

        public bool Exist(string barcode)
        {
            bool Return = false;
            System.Data.DataTable dt = new System.Data.DataTable();
            clsDAL._Select(ref dt, "SELECT * FROM barcode Where barcode=N'" + EscapeSql(barcode) + "'");
            if (dt.Rows.Count > 0)
                Return = true;
            return Return;
        }
        /// <summary>
        /// Returns one page of barcode rows joined with their tracking rows. Search filters,
        /// ordering and column totals come from the caller's lists, and the query runs against the
        /// database named by salMali.
        /// </summary>
        public List<viewBarcode> SelectBarcode(string salMali = "", int PageIndex = 0, int PageSize = 0, List<clsSearchField> ListSearchField = null, List<clsOrderby> ListOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, long User_ID = 0)
        {
            if (ListOrderby == null)
                ListOrderby = new List<clsOrderby>();
            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();
            salMali = new clsUTDataBase().correctDBName(salMali);
            // salMali is normalized before use and selects which database the context opens.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(DBName: salMali);
            clsUTCommon cls = new clsUTCommon();
            string strTotalOp = cls.SetTotalOperation<viewBarcode>(lstColumnTotalOperation);
            IQueryable<viewBarcode> qur = (from b in db.barcodes
                                           join bl in db.traking_barcodes on b.RecordID equals bl.RecordID
                                           select new { b, bl } into edl
                                           where User_ID <= 1 ? true :
                                               ((from hak in db.hidencalas where hak.User_ID == User_ID select hak.code_cala)).Contains(edl.b.code_cala) == false
                                           select new viewBarcode
                                           {

                                               Code_Cala = clsMath.val_int(edl.b.code_cala),
                                               Barcode = edl.b.barcode1,
                                               RecordID = edl.bl.RecordID,
                                               DateTraking = edl.bl.DateTraking,
                                               TrakingNumber = edl.bl.TrakingNumber
                                           }).Where(new FilterSearch<viewBarcode>().GetWherePredicate(ListSearchField)).OrderByDynamic(ListOrderby).AsQueryable();
            // Totals are computed on the filtered, ordered query before paging, so they cover all
            // matches and not only the current page.
            cls.SetTotalOperationValue(qur, strTotalOp, PageIndex, lstColumnTotalOperation);
            // PageIndex counts from 1. For example, PageIndex 3 with PageSize 20 skips 40 rows and
            // takes 20. If either value is zero, every row is returned.
            if (PageIndex > 0 && PageSize > 0)
                qur = qur.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
            List<viewBarcode> list = qur.ToList();
            return list;
        }
       
        public List<barcode> SelectBarcode(string strbarcode)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // CompareTo returning 0 keeps only barcodes exactly equal to strbarcode.
            List<barcode> lstbarcode = ( from b in db.barcodes where b.barcode1.CompareTo(strbarcode) == 0 select b).ToList();
            return lstbarcode;
        }

        public System.Data.DataTable SelectBarcode()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // An item with several barcodes appears once per barcode. Rows are sorted by
            // type_code, then by code_cala.
            clsDAL._Select(ref dt, "select anbar.recIndex, anbar.code_cala, anbar.name, anbar.fanni, barcode.barcode, anbar.vahed From anbar join barcode on anbar.code_cala=barcode.code_cala order by anbar.type_code, anbar.code_cala");
            return dt;
        }
        #endregion
    }
}
