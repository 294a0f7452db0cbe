/*
 * Stores, reads and removes user rows in a SQL Server Users table, and creates, checks and drops
 * the server logins and database users paired with each user. Most methods build SQL text by
 * concatenation, pass text values through EscapeSql, and run it with the static clsDAL helpers
 * (_Connect, _DoCommand, _DoScalar, _Select). Those helpers share connection and error state, so
 * several methods judge success by reading clsDAL.err after the last command. The per-user login
 * methods derive names as "Log_" + database key + "_" + user ID, so creating, checking, dropping
 * and session lookups must keep that same pattern. CheckPermission evaluates a user's TypePer bit
 * flags against a requested operation and, optionally, against a past operation date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Holds no state besides the objUTDataBase helper. Connections and errors live in clsDAL, so
    /// calls here act on whatever connection the last _Connect set up, unless the method connects
    /// itself.
    /// </summary>
    public class clsDBUsers
    {
        /// <summary>
        /// دريافت بالاترين كد شماره كاربران 
        /// </summary>
        public int GetMaxID()
        {
            object objRetVal = null;
            clsDAL._DoScalar(ref objRetVal, "select max(id) as id from Users", false, true);
            var lastID = clsMath.val_int(objRetVal) + 1;
            return lastID;
        }

        /// <summary>
        /// Has three modes. With no db and no ListUser, the row is written at once with an INSERT.
        /// With a db context, the row is queued through InsertOnSubmit and reaches the table only
        /// when the caller submits that context. Otherwise the row is placed into ListUser at
        /// indexInList. The method returns true in every mode.
        /// </summary>
        public bool Insert(int ID, string UserName, string PassWord, string PassWord2,
            byte? IDSubstation, int TypeSabt,
            EnUserIsActive EUserIsActive,
            EnTypeInStation ETypeInStation, long Event_ID, int Event_Row, bool ChangeLog
            , byte TypePermission, bool CanSeePriceKharid, LinqDataBaseDataContext db = null, List<user> ListUser = null, int indexInList = 0, string UserMobile = "")
        {

            string strSQL = null;

            // db takes priority over ListUser. The SQL path is taken only when both are null.
            if (db == null && ListUser == null)
            {
                // In this path both passwords have the Arabic letter yeh replaced by the Persian
                // yeh before quoting, and isActive is written as the enum's integer value.
                // clsStaticFunction.IsNullOrEmpty receives "Null" as the fallback text for
                // IDSubstation, and booleans go through val_intBool as integers.
                strSQL = "INSERT INTO Users([ID],[UserName],[PassWord],[IDSubstation],[PassWord2],[TypeSabt],[isActive],[Event_ID],[Event_Row],[TypePer],[TypeInStation],[CanSeePriceKharid],[UserMobile]) VALUES("
                     + ID + ",N'" + EscapeSql(UserName) + "',N'" + EscapeSql(clsStaticFunction.ToStringNull(PassWord, true).Replace('ي', 'ی')) + "'," +
                     clsStaticFunction.IsNullOrEmpty(IDSubstation, "Null") + ",N'" +
                     EscapeSql(clsStaticFunction.ToStringNull(PassWord2, true).Replace('ي', 'ی')) + "'," +
                     TypeSabt + "," + clsMath.val_intEnum(EUserIsActive) + ","
                     + Event_ID + "," + Event_Row + "," + TypePermission + "," + clsMath.val_byteEnum(ETypeInStation) + "," +
                     clsMath.val_intBool(CanSeePriceKharid) + ",N'" + EscapeSql(UserMobile) + "')";


                clsDAL._DoCommand(strSQL);
            }
            else
            {
                // Unlike the SQL path, this object keeps both passwords exactly as passed.
                // isActive is derived with val_bool from the enum rather than its integer value.
                var user = new user()
                {
                    ID = ID,
                    UserName = UserName,
                    PassWord = PassWord,
                    PassWord2 = PassWord2,
                    isActive = clsMath.val_bool(EUserIsActive),
                    IDSubstation = IDSubstation,
                    TypeSabt = TypeSabt,
                    Event_ID = Event_ID,
                    Event_Row = Event_Row,
                    TypePer = TypePermission,
                    TypeInStation = clsMath.val_byteEnum(ETypeInStation),
                    CanSeePriceKharid = CanSeePriceKharid,
                    UserMobile = UserMobile
                };

                // ListUser is used only when db is null. List.Insert throws
                // ArgumentOutOfRangeException when indexInList is greater than the list's Count.
                if (db != null) db.users.InsertOnSubmit(user);
                else ListUser.Insert(indexInList, user);
            }
            return true;
        }

        /// <summary>
        /// اجرای عملیات ذخیره اطلاعات بانک 
        /// </summary>
        public bool UPDATE(long oldID, long Event_ID, byte? IDSubstation, EnTypeInStation ETypeInStation, string UserName = null, string PassWord = null, string PassWord2 = null, EnUserTypeSabt? EUserTypeSabt = null, EnUserIsActive? EUserIsActive = null, bool ChangeLog = true, string picture = null, byte? TypePermission = null, bool? CanSeePriceKharid = null, string UserMobile = null)
        {

            // Builds the SET list one column at a time. Each fragment is prefixed with a comma
            // only when something was already added, so "a" followed by "b" becomes "a,b". A null
            // argument leaves its column unchanged. UserName, both passwords and picture are
            // trimmed, but UserMobile is not.
            String strSQL = UserName != null ? "[UserName] = N'" + EscapeSql(UserName.Trim()) + "'" : "";
            strSQL += PassWord != null ? (strSQL != string.Empty ? "," : "") + "[PassWord] = N'" + EscapeSql(PassWord.Trim()) + "'" : "";
             // IDSubstation is written when it is null, which clears the column through the "Null"
             // fallback, or when it is non-zero. A value of 0 leaves the column as it is.
             strSQL += IDSubstation != 0 || IDSubstation == null ? (strSQL != string.Empty ? "," : "") + "[IDSubstation] = " + clsStaticFunction.IsNullOrEmpty(IDSubstation, "Null") : "";
            strSQL += PassWord2 != null ? (strSQL != string.Empty ? "," : "") + "[PassWord2] = N'" + EscapeSql(PassWord2.Trim()) + "'" : "";
            // Event_ID uses -1, not null, to mean "leave unchanged".
            strSQL += Event_ID == -1 ? "" : (strSQL != string.Empty ? "," : "") + "Event_ID=" + Event_ID + " ";
            strSQL += EUserTypeSabt != null ? (strSQL != string.Empty ? "," : "") + "[TypeSabt] = " + clsMath.val_intEnum(EUserTypeSabt) : "";
            strSQL += EUserIsActive == null ?  "" : (strSQL != string.Empty ? "," : "") + "[isActive] = " + clsMath.val_intEnum(EUserIsActive) + " ";
            strSQL += picture != null ? (strSQL != string.Empty ? "," : "") + "picture = N'" + EscapeSql(picture.Trim()) + "'" : "";
            strSQL += TypePermission != null ? (strSQL != string.Empty ? "," : "") + "TypePer = " + TypePermission : "";
            // EnTypeInStation.non means "leave unchanged" for this non-nullable argument.
            strSQL += ETypeInStation != EnTypeInStation.non ? (strSQL != string.Empty ? "," : "") + "TypeInStation = " + clsMath.val_byteEnum(ETypeInStation) : "";
            strSQL += CanSeePriceKharid != null ? (strSQL != string.Empty ? "," : "") + "CanSeePriceKharid = " + clsMath.val_intBool(CanSeePriceKharid) : "";
            strSQL += UserMobile != null ? (strSQL != string.Empty ? "," : "") + "UserMobile = N'" + EscapeSql(UserMobile) + "'" : "";
            // oldID picks the row. The statement changes only the columns collected above.
            strSQL = "UPDATE [Users] SET " + strSQL + "WHERE [ID] = " + oldID + "";


            clsDBCommon objDBC = new clsDBCommon();


            // The result of the command is not checked; the method reports true regardless.
            clsDAL._DoCommand(strSQL, false, true);


            return true;
        }

        /// <summary>
        /// Deletes the user row, then removes the user's id from three comma-separated id lists:
        /// hesab.tel2, hesab.opn and title.opn. Each of those rows gets the supplied Event_ID. The
        /// four statements run one after another as separate commands.
        /// </summary>
        public void Delete(long Event_ID, long userID)
        {
            clsDBCommon objDBC = new clsDBCommon();
            string strSQL = "DELETE FROM Users WHERE  ID = " + userID + "";

            clsDAL._DoCommand(strSQL, false, true);

            // Only rows whose trimmed list starts with ",id," are touched. Then every ",id,"
            // inside the list is replaced by ",". For id 5: ",5,8," becomes ",8,", and ",5,"
            // becomes "," which the CASE turns into an empty string.
            strSQL = "update hesab set tel2 = (case when Ltrim(Rtrim(REPLACE(tel2,N'," + userID + ",',',')))=N',' then ''  "
                + "else Ltrim(Rtrim(REPLACE(tel2,N',"
                 + userID + ",',',')))"
                 + " end) " +
                ",Event_ID=" + Event_ID + " where charindex(N',"
                 + userID + ",',rtrim(ltrim(tel2)))=1 ";

            clsDAL._DoCommand(strSQL, false, true);

            strSQL = "update hesab set opn = (case when Ltrim(Rtrim(REPLACE(opn,N'," + userID + ",',',')))=N',' then ''  "
                + "else Ltrim(Rtrim(REPLACE(opn,N',"
                 + userID + ",',',')))"
                 + " end) " +
                ",Event_ID=" + Event_ID + " where charindex(N',"
                 + userID + ",',rtrim(ltrim(opn)))=1 ";

            clsDAL._DoCommand(strSQL, false, true);

            strSQL = "update title set opn = (case when Ltrim(Rtrim(REPLACE(opn,N'," + userID + ",',',')))=N',' then ''  "
                + "else Ltrim(Rtrim(REPLACE(opn,N',"
                 + userID + ",',',')))"
                 + " end) " +
                ",Event_ID=" + Event_ID + " where charindex(N',"
                 + userID + ",',rtrim(ltrim(opn)))=1 ";

            clsDAL._DoCommand(strSQL, false, true);
        }

        /// <summary>
        /// اجراي عمليات جستجو در بانک بر اساس کد کاربر
        /// </summary>
        public bool SelectUser(ref DataTable dt, long User_ID = 0)
        {
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            clsDAL._Select(ref dt, "SELECT * FROM Users WHERE " + (User_ID > 0 ? " ID= " + User_ID : "1=1"), false, true);

            if (clsDAL.err == String.Empty) return true;
            else return false;
        }


        /// <summary>
        /// اجراي عمليات جستجو در بانک بر اساس کد کاربر و اسم کاربر و نام و نام خانوادگي
        /// </summary>
        public List<user> SelectUser(EnUserIsActive EUserIsActive = EnUserIsActive.non, long? ID = null, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, LinqDataBaseDataContext db = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null)
        {

            // Null lists become empty lists so the clsUTCommon helpers and FilterSearch below
            // never receive null.
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            if (db == null)
            {
                db = clsDAL.SetLinqTransaction();
            }
            var objUTCommon = new clsUTCommon();
            // Order, search and total settings are prepared for the user type before the query is
            // built, because the Where and OrderByDynamic calls below consume them.
            objUTCommon.SetOrderTableName<user>(ArrclsOrderby);
            objUTCommon.SetSearchTableName<user>(ListSearchField);

            string strSearch = objUTCommon.SetTotalOperation<user>(lstColumnTotalOperation);



            // EnUserIsActive.non and a null ID each turn their condition into true, so that filter
            // is skipped.
            var users = db.users.Where(p =>
                (EUserIsActive == EnUserIsActive.non ? true : p.isActive == clsMath.val_bool(EUserIsActive)) &&
                    (ID == null ? true : p.ID == ID)

                   ).Where(new FilterSearch<user>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();

            // Receives the filtered and ordered query before paging, so totals are taken over all
            // matching rows rather than one page.
            objUTCommon.SetTotalOperationValue(users, strSearch, PageIndex, lstColumnTotalOperation);


            // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes 20. If
            // either value is null or not positive, the comparison is false and every matching row
            // is returned.
            if (PageSize > 0 && PageIndex > 0)
            {
                users = users.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }


            var ret = users.ToList();

            return ret;
        }


        /// <summary>
        /// Looks up one user by userName when it is not empty, otherwise by UserID, and copies its
        /// columns into User. The method returns true only when exactly one row matches. With zero
        /// or several matches it returns false and User stays a freshly constructed, empty object.
        /// </summary>
        public bool GetSetingUser(out user User, long UserID, string userName = "")
        {
            User = new user();
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "select * from users where " +
                (userName != "" ? "UserName=N'" + EscapeSql(userName) + "'" :
                "ID=" + UserID) + "", false, true);
            if (dt.Rows.Count == 1)
            {
                User.recIndex = clsMath.val_long(dt.Rows[0]["recIndex"]);
                User.ID = clsMath.val_int(dt.Rows[0]["ID"]);
                User.UserName = clsStaticFunction.ToStringNull(dt.Rows[0]["UserName"], true);
                User.PassWord = clsStaticFunction.ToStringNull(dt.Rows[0]["PassWord"], true);
                User.menu = clsStaticFunction.ToStringNull(dt.Rows[0]["menu"], true);
                User.scr_s = clsStaticFunction.ToStringNull(dt.Rows[0]["scr_s"], true);
                User.Exit_with = clsMath.val_bool(clsStaticFunction.ToStringNull(dt.Rows[0]["Exit_with"], true));
                try
                {
                    User.PassWord2 = clsStaticFunction.ToStringNull(dt.Rows[0]["PassWord2"], true);
                    User.picture = clsStaticFunction.ToStringNull(dt.Rows[0]["picture"], true);
                    User.Event_ID = clsMath.val_long(dt.Rows[0]["Event_ID"]);
                    User.Event_Row = clsMath.val_int(dt.Rows[0]["Event_Row"]);
                    User.isActive = clsMath.val_bool(clsStaticFunction.ToStringNull(dt.Rows[0]["isActive"], true));
                    User.TypeSabt = clsMath.val_int(dt.Rows[0]["TypeSabt"]);
                    User.themeID = clsMath.val_Byte(dt.Rows[0]["ThemeID"]);
                    User.TypePer = clsMath.val_Byte(dt.Rows[0]["TypePer"]);
                    // A database NULL in IDSubstation is kept as a null byte? instead of being
                    // converted.
                    User.IDSubstation = dt.Rows[0]["IDSubstation"] != DBNull.Value ? (byte?)clsMath.val_Byte(dt.Rows[0]["IDSubstation"]) : null;
                    User.TypeInStation = clsMath.val_Byte(dt.Rows[0]["TypeInStation"]);
                    User.CanSeePriceKharid = clsMath.val_bool(dt.Rows[0]["CanSeePriceKharid"]);
                    User.UserMobile = clsStaticFunction.ToStringNull(dt.Rows[0]["UserMobile"], true);
                }
                catch
                {
                    throw;
                }
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the users of the given period database that match the name and password, or an
        /// empty list when none match. When password2 has non-blank text it is checked in place of
        /// PassWord. password2 must not be null because Trim is called on it.
        /// </summary>
        public List<user> existsUser(string UserName, string password, string password2, bool chekActiveUser, string salMali)
        {

            string newSalMali = objUTDataBase.correctDBName(salMali);

            List<user> list = new List<user>();
            // An active-only check is requested. The method first counts isActive columns on that
            // database's users table in the catalog views. If the column is absent, the flag is
            // cleared so the query below never names a missing column.
            if (chekActiveUser)
            {
                object strRetval = 0;
                clsDAL._DoScalar(ref strRetval, "select COUNT(*) from " + newSalMali + ".sys.syscolumns " +
                            "inner join " + newSalMali + ".sys.tables ON " + newSalMali + ".sys.syscolumns.id = " + newSalMali + ".sys.tables.object_id " +
                            "where syscolumns.name =N'isActive' AND tables.name = N'users'", false, true);

                if (clsMath.val_int(strRetval) != 0)
                {
                    chekActiveUser = true;
                }
                else
                    chekActiveUser = false;
            }

            string sql;

            DataTable dt = new DataTable();
            // The isActive filter compares against the integer value of EnActive.فعال.
            var st = " UserName= N'" + EscapeSql(UserName) + "'" +
                        "And " +
                        (password2.Trim() != string.Empty ? "PassWord2=N'" + EscapeSql(password2) + "'" : "PassWord=N'" + EscapeSql(password) + "'") +
                        (chekActiveUser ? " And isActive=" + clsMath.val_intEnum(EnActive.فعال) + "" : "");

            sql = "select * from " + newSalMali + ".dbo.users where " + st;


            clsDAL._Select(ref dt, sql, false, true);
            if (dt.Rows.Count > 0)
            {

                list = dt.ToList<user>().ToList();

            }

            return list;
        }

        /// <summary>
        /// اجرای لاگين ایجاد محدودیت درصده بانک
        /// </summary>        
        public bool CreateLoginLimitTrigger()
        {
            string strInstanceName = objUTDataBase.GetInstanceName();
            string DataBaseName = objUTDataBase.correctDBName(clsPublicUtilityVariable.salmali);

            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            // Example: for "Log_X_3", charindex finds underscores at 4 and 6. The database part is
            // substring(name, 5, 1) = "X", and @ID_User is "3". A login with no underscore gives
            // @idx1 = 0 and is never checked.
            string strSQL = "CREATE trigger [connection_limit_trigger]on ALL SERVER " +
                  "for LOGON as begin  declare @log_Name nvarchar(50) " +
                  "set @log_Name = ORIGINAL_LOGIN() declare @idx1 int ,@idx2  int set @idx1 = 0 " +
                  "set @idx1 = charindex('_',@log_Name  ,@idx1) " +
                  "if @idx1 <> 0 " +
                  "begin " +
                  "set @idx2=   charindex('_' ,@log_Name  ,@idx1+1) " +
                  "declare @dbname nvarchar(50) " +
                  "declare @ID_User nvarchar(5) " +
                  "set @dbname = substring(@log_Name ,@idx1+1 ,@idx2 - @idx1-1) " +
                  "set @dbname = '" + strInstanceName + "' + @dbname " +
                  "set @ID_User = substring(@log_Name ,@idx2+1 ,LEN(@log_Name)) " +
                  "if(SELECT  COUNT(*) as Expr FROM " +
                  " sys.sysprocesses WHERE     ( db_name([dbid]) = LTRIM(RTRIM(@dbname)) AND loginame=ORIGINAL_LOGIN() " +
                  "AND loginame <>'sa' AND program_name = '.Net SqlClient Data Provider')) > 0 " +
                "rollback end end";

            clsDAL._DoCommand(strSQL);
            strSQL = "ENABLE TRIGGER [connection_limit_trigger] ON ALL SERVER";
            clsDAL._DoCommand(strSQL);

            if (clsDAL.err == string.Empty) return true;
            else return false;
        }


        /// <summary>
        /// حذف لاگين ایجاد محدودیت درصده بانک
        /// </summary>        
        public bool DropLoginLimitTrigger()
        {
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            string strSQL = "IF  EXISTS (SELECT * FROM master.sys.server_triggers WHERE parent_class_desc = 'SERVER' AND name = N'connection_limit_trigger') DROP TRIGGER [connection_limit_trigger] ON ALL SERVER ";
            return clsDAL._DoCommand(strSQL);
        }

        /// <summary>
        /// حذف لاگين و يوزر  مربوط به يک کاربر در بانک
        /// </summary>
        public bool DropLogins(string SalMali, long User_ID)
        {
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            string strLoginName = "Log_" + SalMali + "_" + User_ID.ToString();

            string strSQL = "IF  EXISTS (SELECT * FROM sys.database_principals WHERE name = N'" + strLoginName + "') DROP USER " + strLoginName;
            clsDAL._DoCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.server_principals WHERE name = N'" + strLoginName + "') DROP LOGIN " + strLoginName;

            return clsDAL._DoCommand(strSQL);
        }

        /// <summary>
        /// حذف لاگين و يوزر  مربوط به يک کاربر در بانک
        /// </summary>
        public bool DropLogins(string SalMali, string LoginName)
        {
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            string strSQL = "IF  EXISTS (SELECT * FROM sys.database_principals WHERE name = N'" + LoginName + "') DROP USER " + LoginName;
            clsDAL._DoCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.server_principals WHERE name = N'" + LoginName + "') DROP LOGIN " + LoginName;

            return clsDAL._DoCommand(strSQL);
        }

        /// <summary>
        /// حذف لاگين و يوزر  مربوط به همه کاربران در بانک
        /// </summary>
        public bool DropLogins(string SalMali)
        {
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            clsDBCommon objDBC = new clsDBCommon();
            clsDBUsers objDBU = new clsDBUsers();
            DataTable dt = new DataTable();
            objDBU.SelectUser(ref dt);
            String strSQL = String.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                string strLoginName = "Log_" + SalMali + "_" + dr["ID"].ToString();

                strSQL = "IF  EXISTS (SELECT * FROM sys.database_principals WHERE name = N'" + strLoginName + "') DROP USER " + strLoginName;
                clsDAL._DoCommand(strSQL);

                strSQL = "IF  EXISTS (SELECT * FROM sys.server_principals WHERE name = N'" + strLoginName + "') DROP LOGIN " + strLoginName;

                clsDAL._DoCommand(strSQL);

            }

            if (clsDAL.err == string.Empty) return true;
            else return false;

        }


        /// <summary>
        /// اضافه كردن يوزر لاگين هاي همه کاربران در بانک
        /// </summary>
        public bool CreateLogins(string SalMali)
        {
            string DataBaseName = objUTDataBase.correctDBName(SalMali);

            clsDBCommon objDBC = new clsDBCommon();
            DataTable dt = new DataTable();
            clsDBUsers objDBU = new clsDBUsers();
            objDBU.SelectUser(ref dt);
            String strSQL = String.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                string strLoginName = "Log_" + SalMali + "_" + dr["ID"].ToString();

                bool Exist = false;
                objDBU.ExistLogin(SalMali, clsMath.val_int(dr["ID"]), ref Exist);

                if (!Exist)
                {
                    // Each login gets the shared clsPublicUtilityVariable.passwordSQL as its
                    // password, with SalMali's corrected name as its default database.
                    strSQL = "CREATE LOGIN [" + strLoginName + "] WITH PASSWORD='" + clsPublicUtilityVariable.passwordSQL + "', " +
                    "DEFAULT_DATABASE=[" + DataBaseName + "], DEFAULT_LANGUAGE=[us_english], " +
                    "CHECK_EXPIRATION=OFF, CHECK_POLICY=ON";

                    try
                    {
                        clsDAL._DoCommand(strSQL);
                    }
                    catch { }

                    strSQL = " EXEC sys.sp_addsrvrolemember N'log_" + SalMali + "_" + dr["ID"].ToString() + "', N'sysadmin'";
                    try
                    {
                        clsDAL._DoCommand(strSQL);
                    }
                    catch { }
                }



                // Exist is reused here. ExistUser overwrites it, so the login check above does not
                // leak into this test.
                objDBU.ExistUser(SalMali, clsMath.val_int(dr["ID"]), ref Exist);
                if (!Exist)
                {
                    strSQL = "CREATE USER " + strLoginName + " FOR LOGIN " + strLoginName + " WITH DEFAULT_SCHEMA=[dbo]";

                    try
                    {
                        clsDAL._DoCommand(strSQL);
                    }
                    catch { }
                }
            }

            if (clsDAL.err == string.Empty) return true;
            else return false;

        }


        /// <summary>
        /// ایجاد لاگين و يوزر مربوط به کالر آی دی در بانک
        /// </summary>
        public void CreateCallerIDLogin(string SalMali)
        {
            string DataBaseName = objUTDataBase.correctDBName(SalMali);

            string strLoginName = "Log_" + SalMali + "__CID";
            string strSQL = "";

            DropLogins(SalMali, strLoginName);
            bool result = ExistLogin(strLoginName);
            bool LoginCreated = false;
            if (!result)
            {
                strSQL = "CREATE LOGIN [" + strLoginName +
                    "] WITH PASSWORD='<CALLER_ID_PASSWORD>' ,  DEFAULT_DATABASE=["
                    + DataBaseName + "], DEFAULT_LANGUAGE=[us_english], " + "CHECK_EXPIRATION=OFF, CHECK_POLICY=ON";

                clsDAL._DoCommand(strSQL);
                LoginCreated = true;
               
            }

            result = ExistUser(strLoginName);
            if (!result)
            {
                strSQL = "CREATE USER " + strLoginName + " FOR LOGIN " + strLoginName + " WITH DEFAULT_SCHEMA=[dbo]";

                clsDAL._DoCommand(strSQL);
            }

            // The role and grant are applied only after this call created the login. If an old
            // login survived the drop, no rights are added.
            if (LoginCreated)
            {
                strSQL = " sp_addrolemember N'db_datareader', N'" + strLoginName + "'";
                clsDAL._DoCommand(strSQL);
                strSQL = " Grant select on object:: TFTel To  " + strLoginName;
                clsDAL._DoCommand(strSQL);
            }

            
        }

        /// <summary>
        /// بررسی وجود لاگين 
        /// </summary>
        public bool ExistLogin(string SalMali, long User_ID, ref bool Exist)
        {
            string strLoginName = "Log_" + SalMali + "_" + User_ID.ToString();
            string strSQL = "SELECT COUNT(*) FROM sys.server_principals WHERE name = N'" + strLoginName + "'";


            object objRetVal = null;
            clsDAL._DoScalar(ref objRetVal, strSQL, false, true);

            Exist = !(clsMath.val_int(objRetVal) == 0);
            if (Exist)
            {

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// بررسی وجود لاگين 
        /// </summary>
        public bool ExistLogin(string LoginName)
        {
            string strSQL = "SELECT COUNT(*) FROM sys.server_principals WHERE name = N'" + LoginName + "'";


            object objRetVal = null;
            clsDAL._DoScalar(ref objRetVal, strSQL, false, true);

            return !(clsMath.val_int(objRetVal) == 0);

        }


        /// <summary>
        /// بررسی وجود يوزر 
        /// </summary>
        public bool ExistUser(string SalMali, long User_ID, ref bool Exist)
        {
            string strLoginName = "Log_" + SalMali + "_" + User_ID.ToString();
            string strSQL = "SELECT COUNT(*) FROM sys.database_principals WHERE name = N'" + strLoginName + "'";

            object objRetVal = null;
            clsDAL._DoScalar(ref objRetVal, strSQL, false, true);

            Exist = !(clsMath.val_int(objRetVal) == 0);
            if (clsDAL.err == string.Empty)
            {

                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// بررسی وجود يوزر 
        /// </summary>
        public bool ExistUser(string LoginName)
        {
            string strSQL = "SELECT COUNT(*) FROM sys.database_principals WHERE name = N'" + LoginName + "'";

            object objRetVal = null;
            clsDAL._DoScalar(ref objRetVal, strSQL, false, true);


            return !(clsMath.val_int(objRetVal) == 0);

        }

        /// <summary>
        /// اضافه كردن يوزر لاگين يک کاربر در بانک
        /// </summary>
        public bool CreateLogins(string SalMali, long User_ID, string password = "")
        {
            string DataBaseName = objUTDataBase.correctDBName(SalMali);

            bool result = true;

            string strLoginName = "Log_" + SalMali + "_" + User_ID.ToString();
            string strSQL = String.Empty;
            bool Exist = false;
            ExistLogin(SalMali, User_ID, ref Exist);

            if (!Exist)
            {
                if (password == string.Empty) password = clsPublicUtilityVariable.passwordSQL;

                strSQL = "CREATE LOGIN [" + strLoginName + "] WITH PASSWORD='" + password +
                "', DEFAULT_DATABASE=["
                + DataBaseName + "], DEFAULT_LANGUAGE=[us_english], " +
                    "CHECK_EXPIRATION=OFF, CHECK_POLICY=ON";

                try
                {
                    clsDAL._DoCommand(strSQL);
                }
                catch
                {
                    result = false;
                    throw;
                }


                strSQL = " EXEC sys.sp_addsrvrolemember N'log_" + SalMali + "_" + User_ID.ToString() + "', N'sysadmin'";
                try
                {
                    clsDAL._DoCommand(strSQL);
                }
                catch
                {
                    result = false;
                    throw;
                }
            }

            ExistUser(SalMali, User_ID, ref Exist);
            if (!Exist)
            {
                strSQL = "CREATE USER " + strLoginName + " FOR LOGIN " + strLoginName + " WITH DEFAULT_SCHEMA=[dbo]";

                try
                {
                    clsDAL._DoCommand(strSQL);
                }
                catch
                {
                    result = false;
                    throw;
                }
            }


            return result;
        }


        /// <summary>
        /// نمایش سشن های کاربران در حال کار با دوره
        /// </summary>        
        public bool ExistUserConnection(string SalMali, ref DataTable dt, long User_ID = 0, string serverName = null)
        {
            string newdataBase = objUTDataBase.correctDBName(SalMali);
            Int32 i;
            clsDAL._Connect(SalMali, "sa", clsPublicUtilityVariable.passwordSQL, 0, true, true, (string.IsNullOrEmpty(serverName) ? clsPublicUtilityVariable.serverIP : serverName));
            for (i = 1; i < 5; i++)
            {
                clsDAL._BeginTransaction();

                string strPreSalMali = "Log_" + SalMali + "_";
                string strSQL = "select DISTINCT hostname , loginame , DB_NAME(dbid) AS DataBaseName from  sys.sysprocesses with(HoldLOck)  "
                                + "where  loginame <>'sa' AND program_name = '.Net SqlClient Data Provider' AND (net_library ='TCP/IP'"
                                + " OR net_library ='LPC' )AND db_name([dbid])='" + newdataBase + "'"
                                + " AND NOT( hostname =N'" + (Dns.GetHostName()).ToLower() + "' AND  loginame=N'" + clsPublicUtilityVariable.usernameSQL.ToLower()
                                + "'AND db_name([dbid])=N'" + newdataBase + "') ";
                // A positive User_ID narrows the search to that user's exact login. Otherwise
                // every login starting with "Log_" + SalMali + "_" is matched.
                if (User_ID > 0)
                {
                    strSQL = strSQL + "AND loginame = '" + strPreSalMali + User_ID + "' ";
                }
                else
                    strSQL = strSQL + "AND loginame LIKE '" + strPreSalMali + "%' ";

                clsDAL._Select(ref dt, strSQL, false, true);

                clsDAL._CommitTransaction(true, true);
                return true;
            }
            return false;
        }


        /// <summary>
        /// اضافه کردن يوزر لاگين در حالتی که الان يک کاربر بغير از خودش با آن کاربر کار می کند
        /// </summary>
        public bool UserConnected(string SalMali, long User_ID, string User_Name, out List<string> ListMessage)
        {
            ListMessage = new List<string>();
            if (CreateLogins(SalMali, User_ID))
            {
                DataTable dt = new DataTable();
                ExistUserConnection(SalMali, ref dt, User_ID);
                if (dt.Rows.Count > 0)
                {
                    clsDAL._Connect(SalMali, "sa", clsPublicUtilityVariable.passwordSQL);
                    ListMessage.Add("امکان استفاده از دوره مالي [" + SalMali + "] وجود ندارد ");
                    ListMessage.Add("کاربر " + '[' + User_Name + ']' + " از کامپيوتر "
                        + '[' + dt.Rows[0]["hostname"].ToString().Trim() + ']' + " در حال کار با دوره مالي ["
                        + SalMali + "] مي باشد ");

                    return true;
                }

                else
                {
                    clsPublicUtilityVariable.saUsernameSQL = clsPublicUtilityVariable.usernameSQL = "Log_" + SalMali + "_" + User_ID.ToString();

                    clsDAL._Connect(SalMali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL);
                    return false;
                }
            }
            else return false;


        }

        /// <summary>
        /// ساختن جدول کاربران حال حاضر
        /// </summary>        
        public DataTable CreateCurrentUserTable()
        {
            return new DataTable
        {
            Columns =
        {  
            {"hostname", Type.GetType("System.String") },
            {"UserName", Type.GetType("System.String") },
            {"login_time", Type.GetType("System.String") },
            {"SalMali", Type.GetType("System.String") }
        }
        };
        }

        /// <summary>
        /// Loads every user through the LINQ SelectUser with default arguments and counts them in
        /// memory.
        /// </summary>
        public long GetCountRecore()
        {
            long n = SelectUser().Count;

            return n;
        }

        /// <summary>
        /// تغيير پسورد 
        /// </summary>
        public bool SetSaPassword(string loginName, string oldPass)
        {

            clsDAL._DoCommand("ALTER LOGIN [sa] WITH DEFAULT_DATABASE=[master], DEFAULT_LANGUAGE=[us_english], CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF ");
            string strSQL = "ALTER LOGIN [" + loginName + "] WITH PASSWORD=N'" + new clsUtUsers().CreateSaPassword() + "'" +
              (oldPass != string.Empty ? " OLD_PASSWORD=N'" + EscapeSql(oldPass) + "'" : "");
            clsDAL._DoCommand(strSQL);

            return true;
        }


        /// <summary>
        /// تغيير پسورد 
        /// </summary>
        public bool ChangeAdminPassword(string salmali, string oldPass)
        {
            bool Exist = false;
            if (ExistLogin(salmali, 1L, ref Exist))
            {
                if (Exist)
                {
                    if (ExistUser(salmali, 1L, ref Exist))
                    {
                        Exist = SetSaPassword("Log_" + salmali + "_" + 1, oldPass);
                    }
                }
            }

            return Exist;
        }

        /// <summary>
        /// Returns the users whose ids appear in roozUser rows for the given san_no values. The
        /// numbers are joined with commas into the IN list, so callers should pass at least one
        /// value: an empty list produces "in()", which SQL Server rejects.
        /// </summary>
        public List<user> ListUserFromSanad(List<decimal> listSan_no)
        {
            var db = clsDAL.SetLinqTransaction();
            List<user> list = db.ExecuteQuery<user>("select * from users where id in(select Distinct UserID from roozUser where san_no in(" + string.Join(",", listSan_no) + "))").ToList();

            return list;
        }

        /// <summary>
        /// Returns the users whose ID is in listID and who are found in the context's users table
        /// but not in DataBaseName.dbo.users. The context is obtained with DataBaseName as its
        /// third argument.
        /// </summary>
        public List<user> GetListUserNotExistInDoreh(List<long> listID, string salMali)
        {
            string DataBaseName = objUTDataBase.correctDBName(salMali);
            var db = clsDAL.SetLinqTransaction(null, null, DataBaseName);
            var sql = "select Distinct * from users where ID not in(select id from " + DataBaseName + ".dbo.users) And ID in(" + string.Join(",", listID) + ")";
            List<user> list = db.ExecuteQuery<user>(sql).Distinct().ToList();

            return list;
        }

        /// <summary>
        /// Fills dt with one row per host, login and database for .Net SqlClient TCP/IP sessions
        /// other than sa. Each row shows the earliest login_time. Databases whose name contains
        /// "Log" are skipped.
        /// </summary>
        public bool SelectCurrenUsers(ref DataTable dt, string salmali = null, long Id = 0L)
        {
            clsUTDataBase objUTDataBase = new clsUTDataBase();
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);

            // DataBaseName joins characters 7 and 8 of the database name with the text between the
            // first and last dot of its file name. For "C:\data\a.b.mdf" the first dot is at 10
            // and the last at 12, giving "b". A file name with one dot adds nothing.
            string strSQL = "select hostname ,loginame ,min(login_time) as login_time,"
            + "Ltrim(Rtrim(substring(name,7,2)+' '+(case when  CHARINDEX('.',filename) <>"
            + "(LEN(filename)-CHARINDEX('.',REVERSE(filename))+1) "
            + "then SUBSTRING(filename,CHARINDEX('.',filename)+1,(LEN(filename)-CHARINDEX('.',REVERSE(filename))+1)-CHARINDEX('.',filename)-1)"
            + "else '' end))) as DataBaseName, DB_NAME(d.dbid) AS DBName "
            + "from  sys.sysprocesses p inner join sys.sysdatabases d on p.dbid = d.dbid  "
            + "Where  loginame <>'sa' AND program_name = '.Net SqlClient Data Provider' "
            + "AND CHARINDEX('Log',DB_NAME(d.dbid),0)=0  AND net_library ='TCP/IP' ";

            // The database filter is added whenever salmali is not the empty string. The login
            // filter is added only when a positive Id comes with that database filter.
            if (salmali != string.Empty)
                strSQL = strSQL + "AND db_name(d.dbid)='" + objUTDataBase.correctDBName(salmali) + "'";
            if (Id > 0L)
            {
                if (salmali != string.Empty)
                    strSQL += "AND loginame =N'Log_" + salmali + "_" + Id + "'";
            }
            strSQL = strSQL + " group by hostname ,loginame ,DB_NAME(d.dbid),d.name,d.filename";

            clsDAL._Select(ref dt, strSQL, false, true); if (clsDAL.err == string.Empty)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Convenience overload that discards the password.
        /// </summary>
        public bool GetUserName(string salMali, int User_ID, out string UserName)
        {
            string PassWord = "";
            return GetUserName(salMali, User_ID, out UserName, out PassWord);
        }

        /// <summary>
        /// Reads the user with User_ID from the Users table of the given period database, addressed
        /// by its corrected name. It returns true with that row's name and password, or false with
        /// both outputs set to empty strings when no row matches.
        /// </summary>
        public bool GetUserName(string salMali, int User_ID, out string UserName, out string PassWord)
        {
            clsUTDataBase objUTDataBase = new clsUTDataBase();
            clsDAL._Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
            UserName = PassWord = String.Empty;
            String strSQL = " select * from " + objUTDataBase.correctDBName(salMali) + ".dbo.Users Where ID=" + User_ID + "";

            DataTable dtUser = new DataTable();
            clsDAL._Select(ref dtUser, strSQL, false, true);

            if (dtUser.Rows.Count > 0)
            {
                UserName = dtUser.Rows[0]["UserName"].ToString();
                PassWord = dtUser.Rows[0]["PassWord"].ToString();
                return true;

            }

            return false;
        }

        /// <summary>
        /// Returns false and fills ListMessages when CurrentUsers may not perform ENCHNType. User
        /// ID 1 skips every check. Other users need the TypePer bit that matches the operation.
        /// When CheckDate is set and the operation date sorts before today, they must also lack
        /// that operation's past-date restriction bit.
        /// </summary>
        public bool CheckPermission(EnCalendarType CalendarType, out  List<string> ListMessages, 
            user CurrentUsers, EnCheckNamayeshi ENCHNType, bool CheckDate = false, string DateAmaliat = null, EnSetrr ESetrr = EnSetrr.non)
        {
            ListMessages = new List<string>();
            var Ret = true;

            //If the user is NOT admin
            if (CurrentUsers.ID != 1)
            {
                // هیچکدام and ثبت both need the ثبت bit, اصلاح needs the اصلاح bit, and حذف needs
                // the حذف bit; any other operation passes. Example: a TypePer with only the اصلاح
                // bit, asked for ثبت, fails the first clause and is refused.
                if (!((ENCHNType != EnCheckNamayeshi.هیچکدام && ENCHNType != EnCheckNamayeshi.ثبت || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.ثبت)) > 0) &&
                        (ENCHNType != EnCheckNamayeshi.اصلاح || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.اصلاح)) > 0) &&
                        (ENCHNType != EnCheckNamayeshi.حذف || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.حذف)) > 0)
                        ))
                {
                    Ret = false;
                    var str = string.Format("امکان {0} برای کاربر {1} وجود ندارد", ENCHNType, CurrentUsers.UserName);
                    ListMessages.Add(str);
                    // The permission text is built from TypePer with clsUtUsers.GetStrPermission,
                    // passed alongside a list of the three past-date restriction flags.
                    str = string.Format("این کاربر فقط اجازه {0} اطلاعات را دارد ", string.Join("/", new clsUtUsers().GetStrPermission(CurrentUsers.TypePer, new List<EnUserTypePer>() {
                         EnUserTypePer.عدم_حذف_فاکتور_و_سند_به_تاریخ_گذشته, EnUserTypePer.عدم_ثبت_فاکتور_و_سند_به_تاریخ_گذشته, EnUserTypePer.عدم_اصلاح_فاکتور_و_سند_به_تاریخ_گذشته
                         })));

                    ListMessages.Add(str);
                }
                else
                {
                    // The past-date check runs only after the basic permission has passed. A user
                    // refused above gets no date messages.
                    if (CheckDate)
                    {
                        string currentDate = clsDBDateTime.pjts(CalendarType);
                        // Dates are compared as strings, with DateAmaliat on one side and the
                        // current date from clsDBDateTime.pjts for CalendarType on the other.
                        if (string.Compare(DateAmaliat.ToStringNull(), currentDate) < 0)
                        {
                            // Here a set bit refuses: a ثبت request is blocked when the
                            // عدم_ثبت_فاکتور_و_سند_به_تاریخ_گذشته bit is present, and the same
                            // holds for اصلاح and حذف with their own bits.
                            if (!((ENCHNType != EnCheckNamayeshi.ثبت || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.عدم_ثبت_فاکتور_و_سند_به_تاریخ_گذشته)) <= 0) &&
                        (ENCHNType != EnCheckNamayeshi.اصلاح || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.عدم_اصلاح_فاکتور_و_سند_به_تاریخ_گذشته)) <= 0) &&
                        (ENCHNType != EnCheckNamayeshi.حذف || (CurrentUsers.TypePer & clsMath.val_byteEnum(EnUserTypePer.عدم_حذف_فاکتور_و_سند_به_تاریخ_گذشته)) <= 0)))
                            {
                                Ret = false;
                                ListMessages.Add(
                                    string.Format("امکان {0} به تاریخ گذشته برای کاربر [{1}] وجود ندارد",
                                    clsFenvoTia.GetNameESetrr(ENCHNType)
                                    , CurrentUsers.UserName));

                                // The date-kind message is added only when ESetrr names a kind.
                                if (ESetrr != EnSetrr.non)
                                    ListMessages.Add(string.Format(" تاریخ {0} [{1}] می باشد"
                                    , clsFenvoTia.GetNameESetrr(ESetrr), DateAmaliat.ToStringNull()));
                            }
                        }
                    }
                }
            }

            return Ret;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside an N'...' literal: "a'b" becomes
        /// "a''b". Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region memberVariables
        /// <summary>
        /// Supplies correctDBName and GetInstanceName to the instance methods. SelectCurrenUsers
        /// and GetUserName declare a local of the same name that hides this field.
        /// </summary>
        clsUTDataBase objUTDataBase = new clsUTDataBase();
        #endregion
    }
}
