using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DataBaseControlers;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;

using System.Security.Cryptography;

using System.Security.Policy;
using System.IO;
using Utilities;
using System.Dynamic;

namespace Facets
{
    public partial class clsFaDB
    {
        private static string StripOuterParentheses(string value)
        {
            string s = (value ?? "").Trim();
            while (s.Length >= 2 && s[0] == '(' && s[s.Length - 1] == ')')
            {
                int depth = 0;
                bool inQuote = false;
                bool wraps = true;
                for (int i = 0; i < s.Length - 1; i++)
                {
                    char c = s[i];
                    if (c == '\'') inQuote = !inQuote;
                    else if (!inQuote)
                    {
                        if (c == '(') depth++;
                        else if (c == ')') depth--;
                    }
                    if (depth == 0) { wraps = false; break; }
                }
                if (!wraps) break;
                s = s.Substring(1, s.Length - 2).Trim();
            }
            return s;
        }

        public string GetChangeCommand(int mode, string tableName, string FieldName, DataRow drNew, DataRow drCurr, bool setIdentity)
        {
            // Mode 1 builds an ADD of a new column; any other mode builds an ALTER COLUMN on an
            // existing one.
            string comm = "alter TABLE " + tableName + (mode == 1 ? " add " : "  alter column ") + "[" + FieldName.ToString() + "] ";
            if (IsVarType(drNew["type"].ToString()))
                comm += drNew["type"].ToString() + "(" + (clsMath.val_double(drNew["len"]) == -1 ? "max" : drNew["len"].ToString().Replace('.', ',')) + ")";
            else
                comm += drNew["type"].ToString();

            // A seed or increment of 0 is taken as 1, so a row with neither set gives IDENTITY
            // (1,1).
            long startValue = clsMath.val_long(drNew["IdentitySeed"]);
            if (startValue == 0) startValue = 1;
            long incroment = clsMath.val_long(drNew["IdentityIncrement"]);
            if (incroment == 0) incroment = 1;
            // IDENTITY is written only when the caller allows it and the row is marked identity. A
            // default is written only on ADD, because ALTER COLUMN cannot carry a default clause.
            if (setIdentity && drNew["other"].ToString() == "identity")
                comm += " IDENTITY (" + startValue + "," + incroment + ") ";
            else
                if (mode == 1)
                    comm += drNew["defaultval"].ToString() != string.Empty ? " default" + drNew["defaultval"].ToString() : string.Empty;

            //اگر مقدار فیلد اضافه شده در حالت فوق خالی است قبلأ مقدار دیفالت در ان فیلد قرارداده شود
            if (drCurr != null && drNew["anul"].ToString() != drCurr["anul"].ToString())
            {
                // This runs only when nullability changes to NOT NULL and a default exists.
                // Existing NULLs are filled with the default first, otherwise the NOT NULL alter
                // would fail on those rows.
                if (drNew["anul"].ToString() != "1" && drNew["defaultval"].ToString() != "")
                {
                    // The outer parentheses of the stored default are stripped, so "((0))" becomes 0.
                    // The row is matched by the current column name, because a renamed column
                    // still has its old name in the table.
                    string strPreSetting = "UPDATE " + tableName + " SET [" + drCurr["name"].ToString() + "]=" + StripOuterParentheses(drNew["defaultval"].ToString()) + " WHERE [" + drCurr["name"].ToString() + "] IS NULL";
                    // This UPDATE is executed at once, before the caller runs the ALTER command
                    // returned below.
                    clsDAL._DoCommand(strPreSetting);
                }
            }

            // An "anul" value of "1" means the column allows NULL. Any other value, including
            // empty, gives NOT NULL.
            comm += drNew["anul"].ToString() == "1" ? " NULL " : " NOT NULL ";
            return comm; 
        }
        
        //چک میکند آیا جدول حاوی فیلد با سنگام بودن می باشد یانه
        public bool identity(string tableName)
        {
            bool ans = false;
            // The match is case-insensitive on the "other" column of the designed table. The table
            // must be present in dsTable, or the indexer throws.
            var drs= dsTable.Tables[tableName].AsEnumerable().Where(p=>clsStaticFunction.ToStringNull(p["other"]).ToLower() == "identity");
            //نیازی به چک کردن تعدادشان نیست چرا؟
            //اولا در خروجی طراحی جدول فقط یک ردیف در دیتا تیبل که محصول حتمی طراحی جدول است باید 
            //یک ردیف باشد چون درصورت عمل ویرایش بوجود آمده واگر عمل همگامی هم باشد تاثیری در فتد و نتیجه ان نخواهیم داشت.
            //ازسوی دیگر اگر کاربری کارش زورگویی باشد وبه واسطه برنامه نویسی و هک، چندفیلد با سنگام با هم داشته
            //باشد با اجرای دستور به اواز خطا در خواهد آمد و عمل طراحی قطع می شود
            //چرا میگویم اینکه چند فیلد با سنگام همزمان آن دستور اجرا نمیشود چرا که ابتدا باید فیلد با سنگام را حزف نموده پس این عمل را نمیتواند انجام دهد و نیازی به حالت چکی نیست
            //دراصل سیستم خودش درون خودش جواب میدهد
            if (drs.Any()) ans = true;
            return ans;
        }
        //چک میکند آیا جدول مورد نظر غیر ازفیلد حاوی فیلد با سنگام می باشد یانه
        public string identity(string tableName, string ExceptFieldName)
        {
            object field = 0;
            // This reads the live server schema rather than dsTable. It returns the name of an
            // identity column other than ExceptFieldName, or an empty string when there is none.
            clsDAL._DoScalar(ref field, "select name from syscolumns where object_name(id) = '" + (tableName ?? "").Replace("'", "''") + "'  And name != N'"
                + (ExceptFieldName ?? "").Replace("'", "''") + "'  And columnproperty(id,name,'IsIdentity')=1"); return clsStaticFunction.ToStringNull(field);
        }
        /// <summary>
        /// اسامی ستونهای دارای پرایمری کی را به همراه وضعیت حذف یا حفظ فیلد برمیگرداند
        /// </summary>
        /// <param name="ListExceptColumns">لیست فیلدهای استثناء شده برای عدم نمایش در لیست مقادیر برگشتی</param>
        /// <param name="tableName">جدولی که فیلدهایش برگردانده میشود</param>
        /// <returns></returns>
        public List<Tuple<string, bool>> PkColumnsName(string tableName, List<string> ListExceptColumns)
        {
            List<Tuple<string, bool>> PkName;
            // Only non-nullable rows marked "pk" are returned. Names are lowercased before they
            // are compared with ListExceptColumns, so that list must hold lowercase names.
            PkName = dsTable.Tables[tableName].AsEnumerable().Where(
                p => clsStaticFunction.ToStringNull(p["keytype"]).ToLower() == "pk"
                && !ListExceptColumns.Contains(clsStaticFunction.ToStringNull(p["name"]).ToLower())
                && clsMath.val_int(p["anul"]) != 1).Select(p => Tuple.Create(clsStaticFunction.ToStringNull(p["name"]).ToLower(), clsMath.val_bool(clsMath.val_int(p["anul"])))).ToList();

            return PkName;
        }
        /// <summary>
        /// اسامی ستونهای دارای یونیک کی را به همراه وضعیت حذف یا حفظ فیلد برمیگرداند
        /// </summary> 
        /// <param name="ListExceptColumns">لیست فیلدهای استثناء شده برای عدم نمایش در لیست مقادیر برگشتی</param>
        /// <param name="tableName">جدولی که فیلدهایش برگردانده میشود</param>
        /// <returns></returns>
        public List<Tuple<string, bool>> uniqKeyColumnsName(string tableName, List<string> ListExceptColumns)
        {
            List<Tuple<string, bool>> PkName;
            // Only non-nullable rows marked "uk" are returned. Here the name is compared with
            // ListExceptColumns as stored, not lowercased.
            PkName = dsTable.Tables[tableName].AsEnumerable().Where(
                p => clsStaticFunction.ToStringNull(p["keytype"]).ToLower() == "uk"
                && !ListExceptColumns.Contains(clsStaticFunction.ToStringNull(p["name"]))
                && clsMath.val_int(p["anul"]) != 1).Select(p => Tuple.Create(clsStaticFunction.ToStringNull(p["name"]).ToLower(), clsMath.val_bool(clsMath.val_int(p["anul"])))).ToList();

            return PkName;
        }

        /// <summary>
        /// Returns true when the fiscal-period database was switched to read-write, so the caller
        /// can tell the user to restart. It also returns true when the read_only query itself
        /// fails. It returns false when the database was already writable or the change threw.
        /// </summary>
        public bool SetDataBaseReadOnlyWithFalse(out clsViewMessage VMessage, string salMali, string nameSalMali)
        {

            VMessage = new clsViewMessage();
            object read_only = null;
            var dbDal = new clsUTDataBase();
            string DBName = dbDal.correctDBName(salMali);
            // The fiscal-period key is mapped to the actual database name before the query.
            if (!clsDAL._DoScalar(ref read_only, "select is_read_only from sys.databases Where name = N'" + (DBName ?? "").Replace("'", "''") + "'")) return true;
            if (clsMath.val_bool(read_only.ToString()))
            {
                try
                {
                    // SINGLE_USER with ROLLBACK IMMEDIATE ends other sessions, so the READ_WRITE
                    // change can get the exclusive access it needs.
                    clsDAL._DoCommand("ALTER DATABASE [" + DBName + "] SET single_user with rollback immediate");
                    clsDAL._DoCommand("ALTER DATABASE [" + DBName + "] SET  READ_WRITE WITH NO_WAIT");
                    VMessage.ListMessage.Add("دوره مالی " + nameSalMali + " از حالت 'فقط خواندنی' خارج شد");
                    VMessage.ListMessage.Add("برنامه را مجددأ اجرا کنید");
                    return true;
                }
                catch (Exception exp) { VMessage.ExceptionMessage = exp; return false; }
                finally
                {
                    // This runs on success and on failure, so the database is always returned to
                    // MULTI_USER.
                    clsDAL._DoCommand("ALTER DATABASE [" + DBName + "] SET MULTI_USER with rollback immediate");
                }
            }
            return false;
        }
        /// <summary>
        /// جدول را ایجاد میکند
        /// </summary>
        /// <param name="item">دیتابیس ورودی که ایجاد میشود ترتیب اجرا شدن جدول  اهمیت دارد</param>
        public void CreateCheckConstrains(System.Data.DataTable item)
        {
            // T-SQL needs CHECK followed by a parenthesised condition, so the "ChekConstraints"
            // extended property must already contain those parentheses. The constraint is named
            // CK_ plus the table name, so only one such constraint can exist per table.
            String CreateCommandTable = "ALTER TABLE [dbo].[" + item.TableName + "] WITH CHECK ADD CONSTRAINT CK_"
                                + item.TableName + " CHECK " + item.ExtendedProperties["ChekConstraints"].ToString();
            clsDAL._DoCommand(CreateCommandTable);
        }
        /// <summary>
        /// جدول ورودی از دیتابیس جاری موجود است یا خیر
        /// </summary>
        /// <param name="tableName">نام  جدول ورودی</param>
        /// <returns>درصورتی که جدول ورودی در دیتابیس جاری موجود باشد مقدار بولین مسیبت و درصورتیکه جدول ورودی در دیتابیس موجود نباشد مقدار بولین منفی میشود</returns>
        public bool ExistTable(string tableName)
        {
            object obj = 0;
            // Only the server-side name is lowercased. The caller must pass tableName in
            // lowercase, or an existing table will not be found.
            clsDAL._DoScalar(ref obj, "select COUNT(*) from sys.tables Where lower(sys.tables.name) = N'" + (tableName ?? "").Replace("'", "''") + "'");
            return clsMath.val_int(obj) > 0;
        }
        public bool DropAssembly(string salmali)
        {
            var dbDal = new clsUTDataBase();
            // USE switches the shared connection to the fiscal-period database. Every command
            // below runs there, and the connection stays on that database after this method
            // returns.
            SqlCommand comm = new SqlCommand("use " + dbDal.correctDBName(salmali), clsDAL.con);
            comm.ExecuteNonQuery();
            // Each drop is guarded by IF EXISTS, so running this again on an already-cleaned
            // database does nothing and does not fail.
            string commandtext =
               @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[CompressFile]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[CompressFile]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[DecompressFile]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[DecompressFile]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[DecompressFile7]') AND type in (N'P', N'PC'))DROP PROCEDURE [dbo].[DecompressFile7]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.triggers WHERE object_id = OBJECT_ID(N'[dbo].[cnfTrigger]')) DROP TRIGGER [dbo].[cnfTrigger]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ConnectCallback]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[ConnectCallback]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Receive]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[Receive]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ReceiveCallback]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[ReceiveCallback]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Send]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[Send]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SendCallback]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[SendCallback]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SendMessage]') AND type in (N'P', N'PC')) DROP PROCEDURE [dbo].[SendMessage]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[FindEndBackup]') AND type in (N'P', N'PC'))DROP PROCEDURE [dbo].[FindEndBackup]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[CopyFile]') AND type in (N'P', N'PC'))DROP PROCEDURE [dbo].[CopyFile]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();
            
            // The CLR functions are checked against function types as well as procedure types.
            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ShamsiToMiladi_CLR]') AND type in (N'P', N'PC', N'FS', N'FN'))DROP FUNCTION [dbo].[ShamsiToMiladi_CLR]";
            comm.CommandText = commandtext;

            int j = comm.ExecuteNonQuery();

            commandtext = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[MiladiToShamsi_CLR]') AND type in (N'P', N'PC', N'FS', N'FN'))DROP FUNCTION [dbo].[MiladiToShamsi_CLR]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            // The assemblies are dropped last. SQL Server refuses to drop an assembly while
            // procedures, functions or triggers that depend on it still exist.
            commandtext = "IF  EXISTS (SELECT * FROM sys.assemblies asms WHERE asms.name = N'SqlServerElsanex') DROP ASSEMBLY [SqlServerElsanex]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            commandtext = "IF  EXISTS (SELECT * FROM sys.assemblies asms WHERE asms.name = N'SqlServerFennotro') DROP ASSEMBLY [SqlServerFennotro]";
            comm.CommandText = commandtext;
            comm.ExecuteNonQuery();

            return true;
        }

    }
}
