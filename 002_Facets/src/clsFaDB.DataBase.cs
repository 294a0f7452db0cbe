/*
 * Creates, copies, detaches, attaches and drops SQL Server period databases, and reads database
 * metadata such as physical file names and columns. copyTableToTable builds one INSERT…SELECT
 * between the same table in two databases. DetachDataBase moves a database's PhysicalFileName.mdf
 * and _log.LDF into a folder, and AttachDataBase attaches those files again and checks the cnf
 * lock value. Most methods report through an out clsViewMessage, with user text in ListMessage and
 * caught exceptions in ExceptionMessage, instead of throwing. Text placed inside N'…' literals
 * goes through SqlLiteralText, and names inside [...] go through SqlIdentifierText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;
using DataBaseControlers;
namespace Facets
{
    public partial class clsFaDB
    {
        /// <summary>
        /// Copies rows from [DBPor].[dbo].[tableNamePor] into [DBKhali].[dbo].[tableNameKhali] with
        /// one generated INSERT INTO … SELECT … WHERE statement, and returns _DoCommand's result,
        /// or false after storing the exception. The column list comes from ColumnsName of the
        /// source table, so both tables must share those column names. `where` is placed directly
        /// after "Where", so it must be a complete predicate; the not-exists filter is appended to
        /// it with " And ". pcn and ptn let the copy run on a caller's connection and transaction.
        /// </summary>
        bool copyTableToTable(out clsViewMessage VMessage, string tableNameKhali, string tableNamePor, string where, string orderBY, string DBKhali, string DBPor, Dictionary<string, object> DicDefaultVlaue, bool GroupyB, bool identityInsertON, EnTypeCopyInCreateDatabase ETypeCopy, EnSurveyTypeCopyInCreateDatabase ESurveyTypeCopyInCreateDatabase = EnSurveyTypeCopyInCreateDatabase.چک_کردن_کپی_براساس_کلید_اصلی, bool CreateMasterKey = true,SqlConnection pcn = null, SqlTransaction ptn = null, long Event_ID = 0, List<string> ListExceptColumnsSurveyType=null)
        {
            VMessage = new clsViewMessage();
            clsUTDataBase DB = new clsUTDataBase();
            clsDBDB DBDB = new clsDBDB();
            string phyDBKhali = DBKhali;
            string phyDBPor = DBPor;

            // Only the corrected physical names are used inside the SQL text; the raw DBKhali and
            // DBPor are still used later for GetSalDBName and GetPhyscalDBName.
            phyDBKhali = DB.correctDBName(DBKhali);
            phyDBPor = DB.correctDBName(DBPor);

            bool rslt = false;
            try
            {
                // PkColumnsName and uniqKeyColumnsName always receive a list, even when the caller
                // passed none.
                if (ListExceptColumnsSurveyType == null) ListExceptColumnsSurveyType = new List<string>();
                string columnsName = "";
                string newColumnName = "";
                string groupColumnName = "";

                foreach (string drCol in ColumnsName(tableNamePor, identityInsertON, false))
                {

                    object defaultValue;
                    string SCloumn1, SCloumn2;
                    // SCloumn1 goes into the INSERT column list and SCloumn2 into the SELECT list,
                    // so a substitution changes only the selected value and keeps the positions
                    // aligned. For example, a column Event_ID with Event_ID = 42 gives
                    // "[Event_ID]," and "42 as Event_ID,".
                    SCloumn1 = SCloumn2 = "[" + clsStaticFunction.ToStringNull(drCol, true) + "]";
                    // The column name is compared case-insensitively; when Event_ID is 0 or less,
                    // the source values are copied unchanged.
                    if (Event_ID > 0 && clsStaticFunction.ToStringNull(drCol, true).ToLower().Equals("Event_ID".ToLower()))
                    {
                        SCloumn2 = Event_ID + " as " + clsStaticFunction.ToStringNull(drCol, true) + " ";
                    }
                    // Lookup keys are lower-cased column names, so DicDefaultVlaue must be keyed
                    // in lower case. A default value overrides the Event_ID substitution. Only
                    // columns without a default join the GROUP BY, because a defaulted column is a
                    // constant expression.
                    if (DicDefaultVlaue != null && DicDefaultVlaue.Count > 0 && DicDefaultVlaue.TryGetValue(clsStaticFunction.ToStringNull(drCol, true).ToLower(), out defaultValue))
                        SCloumn2 = defaultValue.ToString() + " as " + clsStaticFunction.ToStringNull(drCol, true) + " ";
                    else if (GroupyB)
                        groupColumnName += SCloumn1 + ",";
                    SCloumn1 += ",";
                    SCloumn2 += ",";

                    columnsName += SCloumn1;
                    newColumnName += SCloumn2;
                }
                // Drops the trailing comma. If ColumnsName returns no columns, Substring(0, -1)
                // throws, the outer catch stores the exception, and the method returns false.
                columnsName = columnsName.Substring(0, columnsName.Length - 1);
                newColumnName = newColumnName.Substring(0, newColumnName.Length - 1);
                if (groupColumnName != string.Empty)
                    groupColumnName = groupColumnName.Substring(0, groupColumnName.Length - 1);
                // The caller's flag is replaced by identity(tableNameKhali). The finally block
                // uses this value to decide whether to run IDENTITY_INSERT OFF.
                if (identityInsertON) identityInsertON = identity(tableNameKhali);

                // In this copy mode, source rows whose key already exists in the target are
                // skipped through a NOT EXISTS subquery. The key columns come from the primary key
                // or a unique key, depending on ESurveyTypeCopyInCreateDatabase, and
                // ListExceptColumnsSurveyType is passed along with the table name.
                if (ETypeCopy == EnTypeCopyInCreateDatabase.کپی_اطلاعاتی_که_در_جدول_مقصد_موجود_نیست)
                {
                    var t =new List<Tuple<string, bool>>();
                    if (ESurveyTypeCopyInCreateDatabase == EnSurveyTypeCopyInCreateDatabase.چک_کردن_کپی_براساس_کلید_اصلی)
                        t=PkColumnsName(tableNamePor, ListExceptColumnsSurveyType);
                    else
                        t=uniqKeyColumnsName(tableNamePor, ListExceptColumnsSurveyType);

                    where += " And not exists (select " + ((t.Any()) ? string.Join(",", t.Select(z=>z.Item1)) : " 1 ") + " from [" + phyDBKhali + "].[dbo].[" + tableNameKhali + "] as tbl  where 1=1 ";
                   
                    // Item2 wraps both sides in IsNull(…,0) so that NULL keys compare equal. With
                    // keys (ID,false) and (Code,true), this appends "And tbl.ID = T.ID And
                    // IsNull(tbl.Code,0) = IsNull(T.Code,0)" when tableNameKhali is T. With no key
                    // columns, the subquery is only "1=1", so any row already in the target blocks
                    // every source row. The outer side is qualified with tableNameKhali, which
                    // names the unaliased FROM table only when tableNamePor has the same name.
                    foreach (var pk in t)
                    {
                        where += " And " + ((pk.Item2) ? "IsNull(" : "") +"tbl." + pk.Item1 + ((pk.Item2) ? ",0)" : "") + " = " + ((pk.Item2) ? "IsNull(" : "") + tableNameKhali + "." + pk.Item1 + ((pk.Item2) ? ",0)" : "");
                    }
                    where+=")";
                }
                // IDENTITY_INSERT ON is sent in the same batch as the INSERT, so explicit identity
                // values are accepted. GROUP BY and ORDER BY are appended only when non-empty.
                rslt = DataBaseControlers.clsDAL._DoCommand(((identityInsertON) ? "SET IDENTITY_INSERT [" + phyDBKhali + "].[dbo].[" + tableNameKhali + "] ON " : " ") + "Insert into [" + phyDBKhali + "].[dbo].[" + tableNameKhali + "] (" + columnsName + ") select " + newColumnName + " from [" + phyDBPor + "].[dbo].[" + tableNamePor + "] Where " + where + " " + ((string.IsNullOrEmpty(groupColumnName)) ? " " : " group by " + groupColumnName) + ((string.IsNullOrEmpty(orderBY)) ? " " : " order by " + orderBY), false,true,null, pcn, ptn, pcn == null);

                // After the cnf table (matched case-insensitively) is copied, a master key is
                // created in the target. The serial lock pair R1/R2 and the SMS web-service
                // settings are then copied from the source period to the target period. Each copy
                // happens only when its select succeeds.
                if (CreateMasterKey && tableNameKhali.ToLower() == "cnf")
                {
                    try
                    {
                        if (DBDB.CreateFennotroDBMasterKey(DB.GetSalDBName(DBKhali).ToString()))
                        {
                            string R1 = "";
                            string R2 = "";
                            if (clsDBCnf.SelectSerialLock(out R1, out R2, DB.GetSalDBName(DBPor).ToString())) 
                            {
                                clsDBCnf.UpdateSerialLock(R1, R2, DB.GetSalDBName(DBKhali).ToString());
                            }
                            string ListUserPasWebServiceSms;
                            string NumberListWebServiceSms;
                            if (clsDBCnf.SelectUserPasWebServiceSms(out  ListUserPasWebServiceSms, out  NumberListWebServiceSms, DB.GetSalDBName(DBPor).ToString())) 
                            {
                                clsDBCnf.UpdateUserPasWebServiceSms(ListUserPasWebServiceSms, NumberListWebServiceSms, DB.GetSalDBName(DBKhali).ToString());
                            }
                        }                 
                    }
                    catch (Exception ex)
                    {
                        // A failure here adds messages but leaves rslt unchanged, because the row
                        // copy has already succeeded. The message names the period returned by
                        // GetPhyscalDBName with enArchiveYear.
                        VMessage.ListMessage.Add("کلید کد ایجاد نشد. جهت ایجاد کلید بر روی دوره مالی " + GetPhyscalDBName(DBKhali, typeGetDBname.enArchiveYear) + " عملیات بروز رسانی بزنید");

                        VMessage.ListMessage.Add(ex.Message);

                    }
                }
            }
            catch (Exception ex)
            {
                VMessage.ExceptionMessage = ex;
                rslt = false;
            }
            finally
            {
                // IDENTITY_INSERT is always switched off after the copy when it was switched on,
                // even after an exception. Errors here are ignored so they do not replace the copy
                // result. If an exception occurs before identity() runs, the caller's original
                // flag decides.
                try
                {
                    if (identityInsertON)
                        DataBaseControlers.clsDAL._DoCommand("SET IDENTITY_INSERT [" + phyDBKhali + "].[dbo].[" + tableNameKhali + "] Off ", false, true, null, pcn, ptn, pcn == null);
                }
                catch
                {
                }
            }

            return rslt;
        }

        /// <summary>
        /// Appends with no duplicate check; ListTableCopied must not be null.
        /// </summary>
        public void AddToListTableCopied(List<TableCopied> ListTableCopied, TableCopied TCopied)
        {
            ListTableCopied.Add(TCopied);
        }

        /// <summary>
        /// Returns true, with a message and the folder, when either the .mdf or the _log.LDF file
        /// exists. pathDB is concatenated directly with the file name, so it must end with a path
        /// separator.
        /// </summary>
        public bool ExistFile(out List<string> ListMessage, string pathDB, string newPhysicalFileName, string nameNewSal)
        {
            ListMessage = new List<string>();
            bool rslt = false;
            if (File.Exists(pathDB + newPhysicalFileName + ".mdf"))
            {
                ListMessage.Add("دوره مالی  " + nameNewSal + "  شما در آدرس زیر وجود دارد ولی غیر فعال است ");
                ListMessage.Add(pathDB);
                rslt = true;
            }
            else
                if (File.Exists(pathDB + newPhysicalFileName + "_log.LDF"))
                {
                    ListMessage.Add("دوره مالی  " + nameNewSal + "  شما در آدرس زیر وجود دارد ولی غیر فعال است ");
                    ListMessage.Add(pathDB);
                    rslt = true;
                }

            return rslt;
        }

        /// <summary>
        /// Moves a database out of the server into pathDetachDB. First it clears any old files with
        /// the same name, either by deleting them or, with a newName, by keeping a copy. It then
        /// detaches the database only when SelectCurrenUsers returns no sessions, and finally moves
        /// the server's .mdf and log into the folder. Returns true only when the detach, or the
        /// drop after error 5120, succeeded. A failure message is added whenever the result is
        /// false.
        /// </summary>
        public bool DetachDataBase(out clsViewMessage VMessage, string pathDetachDB, string salMali, string PhysicalFileName, string NameSalmali, bool Delete, string newName, bool showMessage=true)
        {
            VMessage = new clsViewMessage();
            bool rslt = false;
            try
            {
                // This startup path is replaced by the server file path read below. The file move
                // at the end runs only when rslt is true, and that requires the server path.
                string path = Application.StartupPath;
                if (!Directory.Exists(pathDetachDB))
                {
                    Directory.CreateDirectory(pathDetachDB);
                }
                if (Directory.Exists(pathDetachDB))
                {
                    // Old files with the target name are removed first, so the copy at the end
                    // does not collide and the existence check below passes.
                    if (File.Exists(pathDetachDB + PhysicalFileName + ".mdf") || File.Exists(pathDetachDB + PhysicalFileName + "_log.LDF"))
                    {
                        if (Delete)
                        {
                            File.Delete(pathDetachDB + PhysicalFileName + ".mdf");
                            File.Delete(pathDetachDB + PhysicalFileName + "_log.LDF");
                            VMessage.ListMessage.Add("دوره مالی  " + NameSalmali + " قبلی حذف شد ");
                        }
                        else
                            if (!Delete && newName.Trim() != "")
                            {
                              File.Copy(pathDetachDB + PhysicalFileName + ".mdf", pathDetachDB + PhysicalFileName + "$$" + newName + ".mdf");
                              File.Copy(pathDetachDB + PhysicalFileName + "_log.LDF", pathDetachDB + PhysicalFileName + "$$" + newName + "_log.LDF");

                                File.Delete(pathDetachDB + PhysicalFileName + ".mdf");
                                File.Delete(pathDetachDB + PhysicalFileName + "_log.LDF");
                                VMessage.ListMessage.Add("نام دوره مالی  " + NameSalmali + " قبلی تغییر کرد");
                            }
                            else
                            {
                                File.Delete(pathDetachDB + PhysicalFileName + ".mdf");
                                File.Delete(pathDetachDB + PhysicalFileName + "_log.LDF");
                                VMessage.ListMessage.Add("دوره مالی  " + NameSalmali + " قبلی حذف شد ");
                            }
                    }
                    if (!File.Exists(pathDetachDB + PhysicalFileName + ".mdf") && !File.Exists(pathDetachDB + PhysicalFileName + "_log.LDF"))
                    {
                        try
                        {
                            // The ALTER and detach run on this separate connection, built from
                            // clsDAL.con's connection string. It is opened only when a file path
                            // is found and is closed in the finally block.
                            SqlConnection cn = new SqlConnection(DataBaseControlers.clsDAL.con.ConnectionString);
                            SqlCommand cmd = new SqlCommand("", cn);
                            try
                            {
                                clsDBUsers DBUsers = new clsDBUsers();
                                DataTable DTb = new DataTable();
                                // Any row in DTb means someone is connected to salMali and blocks
                                // the detach. The first row is used to name the user and host.
                                if (DBUsers.SelectCurrenUsers(ref DTb, salMali, 0))
                                {

                                    if (DTb.Rows.Count == 0)
                                    {
                                        // The shared clsDAL connection is reconnected with the
                                        // global credentials before the scalar query. The result
                                        // is read back from clsDAL.valScalar.
                                        clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0);
                                       clsDAL._DoScalar("SELECT filename FROM master..sysdatabases WHERE name =N'" + SqlLiteralText(salMali) + "'", false);
                                        path = clsStaticFunction.ToStringNull(clsDAL.valScalar, true);

                                        // An empty result means no database with that name was
                                        // found in master..sysdatabases.
                                        if (path.Trim() != string.Empty)
                                        {
                                            if (cn.State != ConnectionState.Open) cn.Open();
                                            clsUTDataBase FacetDB = new clsUTDataBase();
                                            try
                                            {
                                                // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects
                                                // other sessions, because sp_detach_db needs the
                                                // database free.
                                                cmd.CommandText = "ALTER DATABASE [" + SqlIdentifierText(salMali) + "] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE";
                                                cmd.ExecuteNonQuery();
                                                cmd.CommandText = "EXEC master.dbo.sp_detach_db @dbname = N'" + SqlLiteralText(salMali) + "', @skipchecks = 'false'";
                                                cmd.ExecuteNonQuery();
                                                rslt = true;
                                            }
                                            catch (SqlException ex)
                                            {
                                                // For SQL error number 5120, the database is dropped
                                                // instead, and this still counts as success. The
                                                // exception is recorded either way.
                                                if (ex.Number == 5120)
                                                {
                                                    cmd.CommandText = "DROP DATABASE [" + SqlIdentifierText(salMali) + "] ";
                                                    cmd.ExecuteNonQuery();
                                                    rslt = true;
                                                }
                                                VMessage.ExceptionMessage = ex;

                                            }
                                        }
                                        else
                                        {
                                            VMessage.ListMessage.Add("ادرس فایل یافت نشد");
                                        }
                                    }
                                    else
                                    {
                                        // The user Id is taken from the text after the last "_" in
                                        // loginame. For example, "app_17" gives mindex 4 and Id
                                        // 17. With no "_", mindex is 0 and the whole name is
                                        // parsed.
                                        string StrID = clsStaticFunction.ToStringNull(DTb.Rows[0]["loginame"], true);
                                        int mindex = StrID.LastIndexOf("_") + 1;
                                        int Id = clsMath.val_int(StrID.Substring(mindex, StrID.Length - mindex));
                                        string UsernameE = string.Empty;
                                        DBUsers.GetUserName(salMali, Id, out UsernameE);

                                        VMessage.ListMessage.Add("کاربر " + UsernameE + "  از کامپیوتر " + clsStaticFunction.ToStringNull(DTb.Rows[0]["hostname"], true) + " در حال کار با دوره مالی " + NameSalmali + " می باشد");
                                    }

                                }
                                else
                                {
                                    VMessage.ListMessage.Add("کاربر واکشی نشد");
                                }
                            }
                            catch (Exception ex)
                            {

                                VMessage.ExceptionMessage = ex;

                            }
                            finally
                            {

                                cn.Close();

                            }
                            // Each file is copied and then deleted, which amounts to a move. The
                            // log path is derived by replacing the lowercase ".mdf" in the server
                            // path with "_log.LDF". The files are moved only if the .mdf still
                            // exists at the path the server reported.
                            if (rslt)
                            {
                                if (File.Exists(path))
                                {
                                    File.Copy(path, pathDetachDB + PhysicalFileName + ".mdf");
                                    File.Delete(path);
                                    File.Copy(path.Replace(".mdf", "_log.LDF"), pathDetachDB + PhysicalFileName + "_log.LDF");
                                    File.Delete(path.Replace(".mdf", "_log.LDF"));
                                }
                                if (showMessage)
                                {
                                    VMessage.ListMessage.Add(" دوره مالی " + NameSalmali.Trim() + " غير فعال شد ");
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            VMessage.ExceptionMessage = ex;
                        }

                    }
                    else
                    {
                        VMessage.ListMessage.Add("دوره مالی  " + NameSalmali + " قبلی حذف شد ");
                    }
                }
            }
            catch (Exception ex)
            {
                VMessage.ExceptionMessage = ex;
            }

            if (!rslt)
            {
                VMessage.ListMessage.Add(" دوره مالی " + NameSalmali.Trim() + " غير فعال نشد ");
            }
            return rslt;
        }
        /// <summary>
        /// Attaches a period from files in pathDB_detach. When CopyTODataBasePath is true, the
        /// files are first copied to DataBasePath. The database is attached with sp_attach_db when
        /// both files exist, or through SMO with RebuildLog when only the .mdf exists. In mode 0,
        /// it checks that every cnf._chek_num_ equals the current lock value R1. On a mismatch it
        /// detaches again and deletes the copies; on success it deletes the originals that were
        /// copied. It returns false with a message or exception on any failure.
        /// </summary>
        public bool AttachDataBase(out clsViewMessage VMessage, string pathDB_detach, string DataBasePath, string sal, string NameSalMali, string PhysicalFileName, string LogicalFileName, int mode = 0, bool ShowMas = false, bool CopyTODataBasePath = true, bool chekConnect = true)
        {
            VMessage = new clsViewMessage();
            if (!Directory.Exists(DataBasePath))
            {
                VMessage.ListMessage.Add("شاخه برنامه یافت نشد");
                return false;
            }
            // sal must parse to a number of at least 10; for example, "9" is rejected.
            if (clsMath.val_int(sal) < 10)
            {
                VMessage.ListMessage.Add("دوره مالی خود را از لیست انتخاب کنید");
                return false;
            }

            // When copying, files already present in DataBasePath mean the period is already
            // attached.
            if (CopyTODataBasePath && (File.Exists(DataBasePath + PhysicalFileName + ".mdf") || File.Exists(DataBasePath + PhysicalFileName + "_log.LDF")))
            {
                VMessage.ListMessage.Add("دوره مالی " + NameSalMali + " قبلأ فعال بوده است ");
                return false;
            }
            clsUTDataBase DB = new clsUTDataBase();
            // Everyone is granted access to the source files before they are copied or attached.
            new clsFileAccessControl().AddAccessControl(pathDB_detach + PhysicalFileName + ".mdf", "Everyone");
            new clsFileAccessControl().AddAccessControl(pathDB_detach + PhysicalFileName + "_log.LDF", "Everyone");
            try
            {
                Microsoft.SqlServer.Management.Smo.Server smoServer;
                Microsoft.SqlServer.Management.Common.ServerConnection srvConn;
                DataBaseControlers.ClsDBSelects DB2 = new DataBaseControlers.ClsDBSelects();
                List<clsViewDatabase> VDB2 = new List<clsViewDatabase>();
                // The attach proceeds only when the period list loads and contains no entry with
                // this logical name. A failed load is treated like an existing period.
                bool listLoaded = DB2.GetListSalMali(ref VDB2, " SalMali =N'" + SqlLiteralText(LogicalFileName) + "' ", "", (mode == 0 ? false : true), "", chekConnect);
                if (VDB2.Count > 0 || !listLoaded)
                {
                    VMessage.ListMessage.Add("دوره مالی " + NameSalMali + " درحال حاضر فعال است ");
                    return false;
                }
              
                if (File.Exists(pathDB_detach + PhysicalFileName + ".mdf") && File.Exists(pathDB_detach + PhysicalFileName + "_log.LDF"))
                {
                    #region----
                    if (CopyTODataBasePath)
                    {
                        File.Copy(pathDB_detach + PhysicalFileName + ".mdf", DataBasePath + PhysicalFileName + ".mdf");
                        File.Copy(pathDB_detach + PhysicalFileName + "_log.LDF", DataBasePath + PhysicalFileName + "_log.LDF");

                        new clsFileAccessControl().AddAccessControl(DataBasePath + PhysicalFileName + ".mdf", "Everyone");
                        new clsFileAccessControl().AddAccessControl(DataBasePath + PhysicalFileName + "_log.LDF", "Everyone");
                    }

                    // When CopyTODataBasePath is false, nothing is copied, so the files must
                    // already be in DataBasePath, because both filenames point there.
                    DataBaseControlers.clsDAL._DoCommand("EXEC sp_attach_db @dbname = N'" + SqlLiteralText(DB.correctDBName(LogicalFileName)) + "',  @filename1 = N'" + SqlLiteralText(DataBasePath) + SqlLiteralText(PhysicalFileName) + ".mdf',  @filename2 = N'" + SqlLiteralText(DataBasePath) + SqlLiteralText(PhysicalFileName) + "_log.ldf'", false, true, null, null, null, chekConnect);

                    #endregion
                }
                else if (File.Exists(pathDB_detach + PhysicalFileName + ".mdf"))
                {
                    #region+++++++
                    if (CopyTODataBasePath)
                    {
                        File.Copy(pathDB_detach + PhysicalFileName + ".mdf", DataBasePath + PhysicalFileName + ".mdf");
                        new clsFileAccessControl().AddAccessControl(DataBasePath + PhysicalFileName + ".mdf", "Everyone");
                    }

                    // With only the .mdf present, SMO attaches it with RebuildLog so that a new
                    // log is created. The attach path uses correctDBName(LogicalFileName) +
                    // ".MDF", not PhysicalFileName, so a file with that name must exist in
                    // DataBasePath.
                    System.Collections.Specialized.StringCollection strCol = new System.Collections.Specialized.StringCollection();
                    strCol.Add(DataBasePath + DB.correctDBName(LogicalFileName) + ".MDF");



                    // SMO gets its own Microsoft.Data.SqlClient connection built from the same
                    // connection string as clsDAL.con.
                    srvConn = new Microsoft.SqlServer.Management.Common.ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(DataBaseControlers.clsDAL.con.ConnectionString));
                    smoServer = new Microsoft.SqlServer.Management.Smo.Server(srvConn);
                    Application.DoEvents();
                    Microsoft.SqlServer.Management.Smo.Database db = new Microsoft.SqlServer.Management.Smo.Database();
                    foreach (Microsoft.SqlServer.Management.Smo.Database db2 in smoServer.Databases)
                    {
                        db = db2;
                    }

                    smoServer.AttachDatabase(LogicalFileName, strCol, Microsoft.SqlServer.Management.Smo.AttachOptions.RebuildLog);

                    #endregion
                }

                // chek counts cnf rows whose _chek_num_ differs from the global R1 lock value, so
                // any count above 0 rejects the period. Any mode other than 0 skips the check and
                // leaves chek at 0. The cnf table must exist in the attached database.
                int chek = 0;
                if (mode == 0)
                {
                    object chekobj = 0;
                    DataBaseControlers.clsDAL._DoScalar(ref  chekobj, "SELECT  count(_chek_num_) FROM [" + SqlIdentifierText(DB.correctDBName(LogicalFileName)) + "].[dbo].[cnf] Where _chek_num_<>N'" + SqlLiteralText(clsPublicUtilityVariable.objLockValues.R1) + "'",false,true, null,null,chekConnect);
                    chek = clsMath.val_int(chekobj);
                }
                if (chek != 0)
                {
                    // A period that fails the lock check is detached again, and only the copies in
                    // DataBasePath are deleted, so the files in pathDB_detach stay available.
                    DataBaseControlers.clsDAL._DoCommand("ALTER DATABASE [" + SqlIdentifierText(DB.correctDBName(LogicalFileName)) + "] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE \r\n EXEC master.dbo.sp_detach_db @dbname = N'" + SqlLiteralText(DB.correctDBName(LogicalFileName)) + "', @skipchecks = 'false'", false, true, null, null, null, chekConnect);

                    VMessage.ListMessage.Add(" به دليل ناهماهنگی قفل و دوره مالی دوره مالی " + NameSalMali + " فعال نشد!!");
                    if (CopyTODataBasePath)
                    {
                        File.Delete(DataBasePath + PhysicalFileName + ".mdf");
                        File.Delete(DataBasePath + PhysicalFileName + "_log.LDF");
                    }
                    return false;

                }
                else
                {

                    if (ShowMas)
                    {
                        VMessage.ListMessage.Add("دوره مالی " + NameSalMali + " فعال شد");

                    }
                    // On success, the originals in pathDB_detach are deleted, but only when copies
                    // were made.
                    if (CopyTODataBasePath)
                    {
                        File.Delete(pathDB_detach + PhysicalFileName + ".mdf");
                        File.Delete(pathDB_detach + PhysicalFileName + "_log.LDF");
                    }
                    return true;
                }


            }
            catch (Exception ex)
            {

                VMessage.ExceptionMessage = ex;
                return false;
            }

        }
        /// <summary>
        /// Drops the database named by correctDBName(salmali) on a new connection with a 100-second
        /// connect timeout. Opening happens outside the try, so a failure to connect reaches the
        /// caller. Errors after that are stored in VMessage.
        /// </summary>
        public void DropDB(out clsViewMessage VMessage, string salmali)
        {
            VMessage = new clsViewMessage();

            string sqlStr = "";
           SqlConnection conn = new SqlConnection(DataBaseControlers.clsDAL.con.ConnectionString+";Connection Timeout = 100");
           if (conn.State != ConnectionState.Open) conn.Open();

            SqlCommand cmd=null;
            clsUTDataBase DB = new clsUTDataBase();
            try
            {
                // Backup history in msdb is cleared before the drop.
                sqlStr = "EXEC msdb.dbo.sp_delete_database_backuphistory @database_name = N'" + SqlLiteralText(DB.correctDBName(salmali))  + "'";
                cmd = new SqlCommand(sqlStr, conn);
                cmd.ExecuteNonQuery();

                // The session switches to master so it is not using the database it drops.
                sqlStr = "USE [master]";
                cmd = new SqlCommand(sqlStr, conn);
                cmd.ExecuteNonQuery();

                // A failure to set SINGLE_USER is ignored, and the DROP is still attempted.
                try
                {
                    sqlStr = "ALTER DATABASE [" + SqlIdentifierText(DB.correctDBName(salmali)) + "] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE";
                    cmd = new SqlCommand(sqlStr, conn);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }
                sqlStr = "USE [master]";
                cmd = new SqlCommand(sqlStr, conn);
                cmd.ExecuteNonQuery();

                sqlStr = "DROP DATABASE [" + SqlIdentifierText(DB.correctDBName(salmali)) + "]";
                cmd = new SqlCommand(sqlStr, conn);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                VMessage.ExceptionMessage = ex;
            }

        }

        /// <summary>
        /// Reconnects the shared clsDAL connection, then matches the name in sys.databases exactly
        /// as given, without correctDBName. Returns true when at least one row matches.
        /// </summary>
        public bool IsExistDataBase(string DatabaseName)
        {
            DataTable dtTbl = new DataTable();
            DataBaseControlers.clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0);
            DataBaseControlers.clsDAL._Select(ref dtTbl, "select Upper(name)as name from sys.databases Where name='" + SqlLiteralText(DatabaseName) + "'", false);
             if (dtTbl.Rows.Count == 0)
                 return false ;
            else
                 return true;
        }

        /// <summary>
        /// Reads the physical filename of DBName, after correctDBName, from sys.sysdatabases, and
        /// returns a part chosen by type. Returns an empty string when DBName is empty or no row is
        /// found. Full-path and plain-name types return early. The others are upper-cased, have the
        /// instance name removed, and are then cut at the first '.'. Types not handled below return
        /// that upper-cased, stripped name.
        /// </summary>
        public string GetPhyscalDBName(string DBName,typeGetDBname type)
        {
            string PhyscalName = string.Empty;
            if (DBName != string.Empty)
            {
                clsUTDataBase UtilityDB=new clsUTDataBase();
                DBName = UtilityDB.correctDBName(DBName);
                object o=null;
                DataBaseControlers.clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0);
                DataBaseControlers.clsDAL._DoScalar(ref o, "select filename from sys.sysdatabases Where name =N'" + SqlLiteralText(DBName) + "'", false);
               if(clsStaticFunction.ToStringNull(o, true) == "")
                   return string.Empty;

                FileInfo fi= new FileInfo(clsStaticFunction.ToStringNull(o, true));

                  // For "C:\D\P1.Q2.mdf", the two full-path types give the whole path, and the
                  // rest continue with "P1.Q2", the name without its extension.
                  if (type == typeGetDBname.AddresAndFilename || type == typeGetDBname.enFullArchivePhysicalPath)
                  {
                      
                      PhyscalName = fi.FullName;
                  }
                  else
                  {

                      PhyscalName = fi.Name.Replace(fi.Extension, "");
                  }
                  if (type == typeGetDBname.AddresAndFilename || type == typeGetDBname.enFullArchivePhysicalPath || type == typeGetDBname.PhyFileName || type == typeGetDBname.enArchivePhysicalPath)
                  {
                      return PhyscalName;
                  }
                 
                    PhyscalName=PhyscalName.ToUpper();
                
                 PhyscalName = PhyscalName.Replace(UtilityDB.GetInstanceName().ToUpper(), "").ToString();
                    if(type==typeGetDBname .enUpdateClientVersion)
                    {
                        return PhyscalName;
                    }

                    // Worked cases for "AB12.Q2" (ind2 = 4). EnNumberArchive gives "AB12".
                    // enArchiveYear removes 3 characters from index 2, giving "ABQ2". Both return
                    // the name unchanged when there is no '.'.
                    int ind2 = PhyscalName.IndexOf('.');
                    if (type == typeGetDBname.EnNumberArchive) 
                    {
                        if (ind2 >= 0)
                            PhyscalName = PhyscalName.Substring(0, ind2);
                        else
                        {
                                return PhyscalName;
                        }
                    }
                    else if (type == typeGetDBname.enArchiveYear)
                    {

                        if (ind2 >= 0)
                            PhyscalName = PhyscalName.Remove(2, ind2 - 1);
                    
                        else
                        {
                                return PhyscalName;
                        }

                    }
                    else if (type == typeGetDBname.EnSalmaliYear)
                    {

                        // The first two characters are dropped, so "ABCD" becomes "CD"; a name of
                        // two characters or fewer becomes empty.
                        if (PhyscalName.Length > 2)
                            PhyscalName = PhyscalName.Substring(2, PhyscalName.Length - 2);
                        else if (type == typeGetDBname.EnSalmaliYear)
                            PhyscalName = string.Empty;

                    }
                    else if (type == typeGetDBname.EnSalmaliName)
                    {
                        // The part before UtilityDB.Spileter is parsed as a number. Without it, a
                        // four-character name is parsed whole, and any other name is cut to its
                        // first two characters.
                        int ind = PhyscalName.IndexOf(UtilityDB.Spileter);
                        if (ind > 0)
                            PhyscalName = clsMath.val_long(PhyscalName.Substring(0, ind)).ToString();
                        else if (PhyscalName.Length == 4)
                            PhyscalName = clsMath.val_long(PhyscalName).ToString();
                        else
                            PhyscalName = PhyscalName.Substring(0, 2);



                    }

                    else if (type == typeGetDBname.enPhysicalArchiveName)
                        PhyscalName = PhyscalName.Substring(ind2 + 1, PhyscalName.Length - (ind2 + 1));

            }


            return PhyscalName;
        }

        /// <summary>
        /// Counts case-insensitive matches of the column in the given period database, so 0 means
        /// absent. The connection is closed before returning.
        /// </summary>
        public int ExistColumn(string salmali, string tableName, string ColumnName)
        {
            clsUTDataBase DB = new clsUTDataBase();
            int rslt = -1;

            string strSql = "select count(syscolumns.name) from syscolumns inner join sys.tables ON syscolumns.id = sys.tables.object_id " +
                 "Where lower(sys.tables.name) = N'" + SqlLiteralText(tableName.ToLower()) + "' AND lower(syscolumns.name) = N'" + SqlLiteralText(ColumnName.ToLower()) + "'";

            using (SqlConnection cn = new SqlConnection(DataBaseControlers.clsDAL.con.ConnectionString))
            {
          cn.Open();

            SqlCommand cmd;

            // "use" switches this connection to the period database, so syscolumns and sys.tables
            // are read from it. The name is not bracketed here. Failures throw, so -1 is never
            // returned on a normal exit.
            cmd = new SqlCommand("use " + DB.correctDBName(salmali), cn);
            cmd.ExecuteNonQuery();

            cmd.CommandText = strSql;
            rslt = clsMath.val_int(cmd.ExecuteScalar());
            }

           

            return rslt;
        }

        /// <summary>
        /// Searches the cached dsTable table for an exact, case-sensitive COLUMN_NAME match, unlike
        /// ExistColumn. If no table has that name, Tables[...] returns null and the query throws.
        /// </summary>
        public bool ExistColumnInDT(string tableName, string ColumnName)
        {
            return (from a in dsTable.Tables[tableName].AsEnumerable()
                         where a.Field<string>("COLUMN_NAME") == ColumnName
                         select a).Any();
        }
        /// <summary>
        /// Adds a length only for the types IsVarType accepts. For example, ("nvarchar", 50) gives
        /// "nvarchar(50)", -1 gives "nvarchar(max)", and ("numeric", 18.2) gives "numeric(18,2)",
        /// because '.' becomes ','.
        /// </summary>
        public string GetTypeColumn(string drType,double len)
        {
            string rslt = string.Empty;
            if (IsVarType(drType))
            {
                rslt = drType + "(" + ((len == -1) ? "max" : len.ToString().Replace('.', ',')) + ")";
            }
            else
                rslt = drType;

            return rslt;
        }
        /// <summary>
        /// Only these four names count, compared case-insensitively. Types such as varchar or char
        /// return false and so get no length.
        /// </summary>
        public bool IsVarType(string type)
        {
            string varType = type.ToLower();
            if (varType == "nvarchar" || varType == "numeric" || varType == "varbinary" || varType == "nchar")
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Doubles single quotes so the value stays inside an N'…' literal; for example, O'Neil
        /// becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets so the value stays inside [...]; for example, a]b becomes a]]b.
        /// </summary>
        private static string SqlIdentifierText(string value)
        {
            return value == null ? value : value.Replace("]", "]]");
        }
    }
}
