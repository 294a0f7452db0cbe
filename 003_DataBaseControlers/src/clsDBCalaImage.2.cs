/*
 * Stores and reads item images in the calaimage table, either inside a caller's typed DataTable or
 * straight in the database. Insert and Delete pick the path by whether a table is passed: with one
 * they change rows only in memory, and without one they run SQL through clsDAL._DoCommand.
 * FillCalaImage selects rows with SQL and imports them into a new typed table. The other reads run
 * LINQ queries on a data context from clsDAL.SetLinqTransaction, one of them joining
 * factorcalaimages to find the images tied to a kh_for and factor pair.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;

using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Linq.Expressions;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
   public class clsDBCalaImage
    {
        public int Insert(int code_cala, byte[] image, DstFactor.calaimageDataTable dtCalaImage = null)
        {
            int ID = 0;

            DataBaseControlers.clsDBCommon dbCommon = new clsDBCommon();
            if (dtCalaImage != null)
            {
                DstFactor.calaimageRow newCalaImageRow = dtCalaImage.NewcalaimageRow();
                newCalaImageRow.code_cala = code_cala;
                newCalaImageRow.img = image;
                dtCalaImage.AddcalaimageRow(newCalaImageRow);
                // ID is read only after AddcalaimageRow, so it holds whatever value the typed
                // table gave the row. On the database path it stays 0.
                ID = newCalaImageRow.ID;
            }
            else
            {
                ArrayList ArlistparameterS = null;
                // With no image, no parameter list is sent and the SQL gets a NULL literal, so
                // code_cala 15 gives "VALUES(15,NULL)". Otherwise @img is passed as a name and
                // value pair.
                if (image != null)
                {
                    ArlistparameterS = new ArrayList();
                    ArlistparameterS.Add("@img");
                    ArlistparameterS.Add(image);
                }

                string strCommand =
    @"INSERT INTO [dbo].[calaimage]( [code_cala],[img])" +
    "VALUES(" + code_cala + "," + (image == null ? "NULL" : "@img") + ")"
                    ;

                DataBaseControlers.clsDAL._DoCommand(strCommand, false, true, ArlistparameterS);
            }

            return ID;
        }

        public void Delete(int ID,DstFactor.calaimageDataTable dtCalaImage = null)
        {
            Utilities.clsUTCommon _UTCommon = new Utilities.clsUTCommon();
            if (dtCalaImage != null)
            {
                // Rows already marked Deleted are skipped, because reading a field of a deleted
                // row throws. Only the first match is deleted.
                var rowsCalaImage = dtCalaImage.Where(c => !(c.RowState == DataRowState.Deleted) && c.ID == ID);
                if (rowsCalaImage.Any()) rowsCalaImage.First().Delete();
            }
            else
            {
                var strCommand = @"DELETE FROM [calaimage] " +
                " WHERE [ID]=" + ID;

                clsDAL._DoCommand(strCommand, false, true);
            }
        }

        public int GetCalaImageCount(string DBName = "")
        {
             string _DBName = DBName;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, _DBName);
            // DBName is handed to SetLinqTransaction. The empty default is passed on unchanged.
            return db.calaimages.Count();
        }

        public DstFactor.calaimageDataTable FillCalaImage(int Code_Cala=0)
       {
          DstFactor.calaimageDataTable dt = new DstFactor.calaimageDataTable();

          System.Data.DataTable dtDatabase = new DataTable();
          // Code_Cala 0 means no filter. "where 1=1" lets the AND clause be appended as is, so 7
          // gives "where 1=1 AND <code_cala column>=7".
          clsDAL._Select(ref dtDatabase, "select * from " + dt.TableName + " where 1=1 " + (Code_Cala == 0 ? "" : " AND " + dt.code_calaColumn.ColumnName + "=" + Code_Cala));

         Utilities.clsUTCommon UTCommon = new clsUTCommon();
         UTCommon.ImportTable(dt.TableName, dt, dtDatabase);

          return dt;
      }

        public List<calaimage> GetFactorCalaImage(int _kh_for_, int fact_no)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            IEnumerable<calaimage> ListCalaimage =
                from c in db.calaimages
                join fa in db.factorcalaimages on c.ID equals fa.CalaImage_ID
                where fa.kh_for == _kh_for_ && fa.factor == fact_no
                select c;

            return ListCalaimage.ToList();
        }

        public List<decimal> GetCodeKalaCalaImage(List<decimal> ListGrohKala)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<decimal> ListCalaimage =
                from c in db.calaimages
                where ListGrohKala.Contains(c.anbar.type_code)
                group c by c.code_cala into grp
                select grp.Key;

            string co = db.GetCommand(ListCalaimage).CommandText;

            return ListCalaimage.ToList();
        }

        public List<calaimage> GetListCalaImage(decimal CodeKala = 0)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

          
            IEnumerable<calaimage> ListCalaimage =
                from c in db.calaimages
                where (CodeKala == 0 ? true : c.code_cala == CodeKala)
                select c;
                
            return ListCalaimage.ToList();
        }
     }
}
