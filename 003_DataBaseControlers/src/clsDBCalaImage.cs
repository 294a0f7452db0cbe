/*
 * Stores, deletes, counts and reads item images in the calaimage table, either in a typed
 * in-memory table or straight in the database. Insert and Delete check whether a calaimage
 * DataTable is passed: with one they only change rows in that table, and without one they build
 * SQL text and run it through clsDAL._DoCommand. Reads either load rows with clsDAL._Select and
 * copy them into a typed table with clsUTCommon.ImportTable, or run LINQ queries on a context from
 * clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataBaseControlers;
using Interop.ARM;
using Utilities;
using System.Collections;

namespace DataBaseControlers
{
    public class clsDBCalaImage
    {

        /// <summary>
        /// Returns the new row's ID only in table mode; on the database path it returns 0, since no
        /// ID is read back.
        /// </summary>
        public int Insert(int code_cala, byte[] image ,DstFactor.calaimageDataTable dtCalaImage = null)
        {
            int redCalaImage = 0;
            clsDBCommon dBCommon = new clsDBCommon();

            if (dtCalaImage != null)
            {
                var dr = dtCalaImage.NewcalaimageRow();
                dr.code_cala = code_cala;
                dr.img = image;
                dtCalaImage.AddcalaimageRow(dr);
                redCalaImage = dr.ID;
            }
            else
            {
                ArrayList ParamName = null;
                // With a null image, ParamName stays null and the SQL writes NULL for img, so no
                // parameter is sent.
                if (image != null)
                {
                    ParamName = new ArrayList();
                    ParamName.Add("@img");                  
                    ParamName.Add(image);
                   
                }
                // code_cala is an int and goes into the text as a number, e.g. 7 gives
                // VALUES(7,@img); the image bytes go only through the @img parameter.
                string Command = @"INSERT INTO [dbo].[calaimage]( [code_cala],[img])VALUES(" + code_cala + "," + (image == null ? "NULL" : "@img" ) + ")";
                clsDAL._DoCommand(Command, false, true,ParamName);
            }

            return redCalaImage;
        }

        public void Delete(int ID,DstFactor.calaimageDataTable dtCalaImage = null)
        {
            Utilities.clsUTCommon utCommon = new clsUTCommon();
            if (dtCalaImage != null)
            {
                // Deleted rows are filtered out first because reading ID on a deleted DataRow
                // throws; only the first live match is deleted.
                EnumerableRowCollection<DstFactor.calaimageRow> darray = dtCalaImage.Where(c => c.RowState != DataRowState.Deleted).Where(c => c.ID == ID);
                if (darray.Any())
                    darray.First().Delete();
            }
            else
            {
                string Command = @"DELETE FROM [calaimage]  WHERE [ID]=" + ID;
                clsDAL._DoCommand(Command, false, true);
            }
        }

        public int GetCalaImageCount(string DBName = "")
        {
            string _DBName = DBName;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(dbname: _DBName);
            return db.calaimages.Count();
        }

        public DstFactor.calaimageDataTable FillCalaImage(int Code_Cala = 0)
        {
            DstFactor.calaimageDataTable dtCalaImage = new DstFactor.calaimageDataTable();
            DataTable dt = new DataTable();
            // Code_Cala 0 adds no filter and loads every row; otherwise, e.g. 12, the text "AND
            // <code_cala column>=12" follows "where 1=1".
            clsDAL._Select(ref dt, "select * from " + dtCalaImage.TableName + @" where 1=1 " +
                            (Code_Cala == 0 ? "" : " AND " + dtCalaImage.code_calaColumn.ColumnName + "=" + Code_Cala + ""));
            clsUTCommon utCommon = new clsUTCommon();
            utCommon.ImportTable(dtCalaImage.TableName, dtCalaImage, dt);
            return dtCalaImage;
        }
        
        public List<calaimage> GetFactorCalaImage(int _kh_for_, int fact_no)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The join keeps only images linked by a factorcalaimages row whose kh_for and factor
            // match both arguments.
            IQueryable<calaimage> CalaImages = from c in db.calaimages
                                            join fa in db.factorcalaimages on c.ID equals fa.CalaImage_ID
                                            where fa.kh_for == _kh_for_ && fa.factor == fact_no
                                            select c;
            return CalaImages.ToList();
        }

        public List<decimal> GetCodeKalaCalaImage(List<decimal> ListGrohKala)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping by code_cala makes each item code appear once, even when it has several
            // images.
            IQueryable<decimal> Codes = from c in db.calaimages
                                        where ListGrohKala.Contains(c.anbar.type_code)
                                        group c by c.code_cala into grp
                                        select grp.Key;
            string com = db.GetCommand(Codes).CommandText;

            return Codes.ToList();
        }

        public List<calaimage> GetListCalaImage(decimal CodeKala = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            IQueryable<calaimage> CalaImages = from c in db.calaimages
                                               where (CodeKala == 0 ? true : c.code_cala == CodeKala)
                                               select c;

            return CalaImages.ToList();
        }
    }
}
