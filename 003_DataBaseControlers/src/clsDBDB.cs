/*
 * General database helpers. Some list check constraints, triggers and user foreign keys from the
 * system catalog views, and can drop a constraint or trigger by name. Others find the files and
 * the id of a database whose name is first passed through correctDBName. The rest build T-SQL text
 * for the symmetric key FennotroDBMasterKey2, which callers splice into their own batches: open
 * the key, use EncryptByKey or DecryptByKey, then close it. Only CreateFennotroDBMasterKey runs
 * its SQL on its own connection.
 */
using System;
using System.Linq;
using System.Data;
using Utilities;
using System.Data.SqlClient;
namespace DataBaseControlers
{
    /// <summary>
    /// کلاس های نوشته شده برای کنترل امنیت و موارد کلی مربوط به دیتابیس
    /// </summary>
    public class clsDBDB
    {
        #region کنترلرهای عمومی
        public void DropConstraint(string TableName, string Constraint)
        {
            // Both names are wrapped in brackets with any "]" doubled, so "a]b" becomes [a]]b] and
            // stays a single identifier.
            string str = "ALTER TABLE [dbo].[" + (TableName ?? "").Replace("]", "]]") + "] DROP CONSTRAINT [" + (Constraint ?? "").Replace("]", "]]") + "]";
            clsDAL._DoCommand(str, false, true);

        }
        public DataTable GetCheckConstraintsInDB()
        {
            DataTable DT = new DataTable();
            clsDAL._Select(ref  DT, "select object_name(parent_object_id) as TableName,* from sys.check_constraints", false, true);
            return DT;
        }


        public void DropTrigger(string TriggerName)
        {
            clsDAL._DoCommand("DROP TRIGGER [dbo].[" + (TriggerName ?? "").Replace("]", "]]") + "]", false, true);
        }
        public DataTable GetTriggersInDB()
        {
            DataTable DT = new DataTable();
            clsDAL._Select(ref  DT, "select * from sys.triggers", false, true);
            return DT;
        }


        public DataTable GetRelationInDB()
        {
            DataTable DT = new DataTable();
            // Limits the list to user tables (is_ms_shipped=0). Each row is a table and foreign
            // key name pair, which matches what DropConstraint takes.
            clsDAL._Select(ref  DT, "select tbl.name as TBLName ,fk.name FKName from sys.foreign_keys fk inner join (select * from sys.tables Where is_ms_shipped=0) tbl on fk.parent_object_id = tbl.object_id", false, true);
            return DT;
        }


        public DataTable GetphysicalDatabaseFiles(DataTable dtphysical, string salmali)
        {
            salmali = new clsUTDataBase().correctDBName(salmali);
            // DB_ID returns NULL for a name that does not exist, so an unknown database produces
            // no file rows.
            clsDAL._Select(ref  dtphysical, "SELECT physical_name FROM sys.master_files WHERE database_id = DB_ID('" + (salmali ?? "").Replace("'", "''") + "')", false, true);
            return dtphysical;
        }
        public int GetDB_ID(string salmali)
        {
            salmali = new clsUTDataBase().correctDBName(salmali);
            object obj = 0;
            clsDAL._DoScalar(ref obj, "select db_id('" + (salmali ?? "").Replace("'", "''") + "')", false, true);
            int id = clsMath.val_int(obj);
            return id;
        }

        #endregion

        #region عملیات کلید دیتابیس امنیتی
        public bool CreateFennotroDBMasterKey(string SalMali)
        {
            using (SqlConnection con1 = new SqlConnection(clsDAL.con.ConnectionString))
            {
            // IF NOT EXISTS turns repeat calls into no-ops. When SalMali is non-empty, both the
            // check and the CREATE target that database; otherwise the current one is used. The
            // method returns true in every case, and failures from ExecuteNonQuery propagate to
            // the caller.
            SqlCommand cmmInsert = new SqlCommand("IF NOT EXISTS (select * from " + ((SalMali != string.Empty) ? "[" + new clsUTDataBase().correctDBName(SalMali) + "]." : "") + "sys.symmetric_keys WHERE name =N'FennotroDBMasterKey2')begin " + ((SalMali != string.Empty) ? "use " + new clsUTDataBase().correctDBName(SalMali) + " " : "") + "CREATE SYMMETRIC KEY FennotroDBMasterKey2 WITH ALGORITHM = TRIPLE_DES ENCRYPTION BY PASSWORD =  '<DB_KEY_PASSWORD>' ; end", con1);
            if (con1.State == ConnectionState.Closed) con1.Open();
            cmmInsert.ExecuteNonQuery();
            }
            return true;
        }

        public string GetStrCloseMasterKey()
        {

            // After closing the key, switches back to the database named by
            // clsPublicUtilityVariable.salmali, which undoes the use that GetStrCmdOpenMasterKey
            // adds.
            return "close SYMMETRIC KEY FennotroDBMasterKey2; use " + new clsUTDataBase().correctDBName(clsPublicUtilityVariable.salmali);
        }
        public string GetStrCmdOpenMasterKey(string SalMali = "")
        {

            return ((SalMali != string.Empty) ? "use " + new clsUTDataBase().correctDBName(SalMali) + "; " : "") + "OPEN SYMMETRIC KEY FennotroDBMasterKey2 DECRYPTION BY PASSWORD =  '<DB_KEY_PASSWORD>' ;";


        }

        public string GetStrCmdEncryptByKey(string ColumnName, string Value)
        {



            // A non-empty ColumnName is inserted as is; otherwise Value becomes a quoted literal
            // with its quotes doubled. For an empty column and the value it's, the text is
            // EncryptByKey(Key_GUID('FennotroDBMasterKey2'),N'it''s').
            return "EncryptByKey(Key_GUID('" + "FennotroDBMasterKey2".Trim() + "')," + (!string.IsNullOrEmpty(ColumnName) ? ColumnName : "N'" + (Value ?? "").Replace("'", "''") + "'") + ") ";


        }
        public string GetStrCmdDecryptByKey(string ColumnName)
        {

            // Casts the decrypted bytes to nvarchar(max) and keeps the column name as the alias;
            // for example, Pass becomes CONVERT(nvarchar(max),DecryptByKey(Pass)) as Pass.
            return "CONVERT(nvarchar(max),DecryptByKey(" + ColumnName + ")) as " + ColumnName + "";


        }


        #endregion


    }
}
