using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Facets;
using Utilities;
using Xunit;

namespace Tests
{
    public class FacetsTests
    {
        // The designed table _group (entity DataBaseControlers._group) scripted as T-SQL.
        [Fact]
        public void ScriptCreateTableWritesTheDesignedColumnsAndKey()
        {
            var fa = new clsFaDB();
            // nvarchar columns carry the collation; numeric(6) has no scale. The double spaces
            // before NOT NULL are part of the expected text.
            Assert.Equal("CREATE TABLE [dbo].[_group]([recIndex] bigint IDENTITY(1,1)  NOT NULL,"
                + "[Sal] nvarchar(50) COLLATE Arabic_CI_AI_WS  NOT NULL,[Mah] nvarchar(50) COLLATE Arabic_CI_AI_WS  NOT NULL,"
                + "[code] numeric(6) NOT NULL,[groupName] nvarchar(max) COLLATE Arabic_CI_AI_WS  NULL)", fa.scriptCreateTable("_group"));
            // Key columns follow the design order. The constraint name is "PK_" plus the table
            // name, hence the double underscore.
            Assert.Equal("ALTER TABLE [dbo].[_group]  WITH CHECK ADD  CONSTRAINT [PK__group]  PRIMARY KEY CLUSTERED( Sal,Mah,code) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]",
                fa.scriptCreatePrimaryKey("_group"));
        }

        // Every designed table scripts as a CREATE TABLE with its columns; the helper tables are none of them.
        [Fact]
        public void EveryDesignedTableScriptsWithItsColumns()
        {
            var fa = new clsFaDB();
            // The pattern uses the lower-cased table name, so every table must script with a
            // lower-case name.
            foreach (DataTable dt in fa.dsTable.Tables)
                Assert.True(System.Text.RegularExpressions.Regex.IsMatch(fa.scriptCreateTable(dt.TableName), @"^CREATE TABLE \[dbo\]\.\[" + dt.TableName.ToLower() + @"\]\(\[\w+\] .+\)$"), fa.scriptCreateTable(dt.TableName));
            // TableColumnSetting is a helper and not a designed table.
            Assert.False(fa.dsTable.Tables.Contains("TableColumnSetting"));
        }

        // The tables the program seeds without an entity are designed with the columns their seeding writes.
        [Fact]
        public void CompareListsNoSeededColumnToDelete()
        {
            var fa = new clsFaDB();
            DataTable dtParameter, dtUserDefineType, dtPerfdesign, dtDskm, dtDsk;
            // Only the column sets of the seeded tables are used.
            new DataBaseControlers.clsDB_parameter().loadData_Parameter(out dtParameter, out dtUserDefineType, out dtPerfdesign, out dtDskm, out dtDsk);
            var log = fa.CreatedtLogMessage();
            var dstCurrent = new DataSet();
            // This gives empty per-table column lists. Below they are filled with the seeded
            // columns, as if the database had them.
            fa.loadAndClearCurrentTable(dstCurrent);
            foreach (var seeded in new[] { new { name = "hotkey", dt = fa.dtDataHotkey }, new { name = "_UserDefineType", dt = dtUserDefineType }, new { name = "_dsk", dt = dtDsk }, new { name = "_perfdesign", dt = dtPerfdesign } })
            {
                DataTable bank = dstCurrent.Tables[seeded.name];
                foreach (DataColumn col in seeded.dt.Columns)
                {
                    DataRow dr = bank.NewRow();
                    dr["name"] = col.ColumnName;
                    bank.Rows.Add(dr);
                }
                // Empty means every column the seeding writes exists in the design.
                Assert.Empty(fa.FindDeletedFields(ref log, bank, fa.dsTable.Tables[seeded.name]));
            }
        }

        // A column changed, one added and one deleted between the designed table and the database.
        [Fact]
        public void FindFieldAndFindDeletedFieldsReportTheDifferences()
        {
            var fa = new clsFaDB();
            DataTable designed = fa.dsTable.Tables["_group"];
            DataTable db = designed.Copy();
            // Three differences: Sal's length goes from 50 to 40, groupName is removed and OldName
            // is added.
            db.Select("name='Sal'")[0]["len"] = "40";
            db.Select("name='groupName'")[0].Delete();
            DataRow old = db.NewRow();
            old["name"] = "OldName";
            db.Rows.Add(old);
            // AcceptChanges drops the deleted row, so groupName is missing from db.
            db.AcceptChanges();
            var log = fa.CreatedtLogMessage();

            // A changed length reports NoFieldType, a missing column AddField, and an unchanged
            // one None without a log entry.
            Assert.Equal(UpdateMessageType.NoFieldType, fa.FindField(db, designed.Select("name='Sal'")[0], ref log).type);
            Assert.Equal(UpdateMessageType.AddField, fa.FindField(db, designed.Select("name='groupName'")[0], ref log).type);
            Assert.Equal(UpdateMessageType.None, fa.FindField(db, designed.Select("name='code'")[0], ref log).type);
            var deleted = fa.FindDeletedFields(ref log, db, designed);

            Assert.Equal("OldName", deleted.Single().FieldName);
            // Log entries are numbered 1, 2, 3 in call order; the None result added nothing.
            Assert.Equal(new[] { 1, 2, 3 }, log.Select(p => p.Radif));
            Assert.Equal(new[] { "Sal", "groupName", "OldName" }, log.Select(p => p.FieldName));
            Assert.Single(fa.GetListTableFor(log, UpdateMessageType.DeleteFields));
        }

        // The ALTER text the upgrade runs for a column of the designed table.
        [Fact]
        public void GetChangeCommandAddsOrAltersAColumn()
        {
            var fa = new clsFaDB();
            DataTable designed = fa.dsTable.Tables["_group"];
            // Mode 1 writes add and mode 2 writes alter column.
            Assert.Equal("alter TABLE _group add [groupName] nvarchar(max) NULL ", fa.GetChangeCommand(1, "_group", "groupName", designed.Select("name='groupName'")[0], null, false));
            Assert.Equal("alter TABLE _group  alter column [recIndex] bigint IDENTITY (1,1)  NOT NULL ", fa.GetChangeCommand(2, "_group", "recIndex", designed.Select("name='recIndex'")[0], null, true));
            // A length of 18.2 is read as precision 18, scale 2.
            Assert.Equal("numeric(18,2)", fa.GetTypeColumn("numeric", 18.2));
        }

        // A NOT NULL column added to a table with rows carries a default: the log default the code gives, else the zero value.
        [Fact]
        public void GetChangeCommandAddsANotNullColumnWithADefault()
        {
            var fa = new clsFaDB();
            // A NOT NULL column added to a table with rows needs a default, or SQL Server refuses
            // the add.
            Assert.Equal("alter TABLE tel add [codeMeli] nvarchar(12) default(N'') NOT NULL ", fa.GetChangeCommand(1, "tel", "codeMeli", fa.dsTable.Tables["tel"].Select("name='codeMeli'")[0], null, false));
            Assert.Equal("alter TABLE tellog add [Event_After] bigint default((-1)) NOT NULL ", fa.GetChangeCommand(1, "tellog", "Event_After", fa.dsTable.Tables["tellog"].Select("name='Event_After'")[0], null, false));
        }

        // A column made NOT NULL first gets its default in the rows that hold NULL, a function
        // default such as getdate() as a call.
        [Fact]
        public void ColumnMadeNotNullIsFilledWithItsDefault()
        {
            var fa = new clsFaDB();
            // The first designed table that has DateTraking. The current row copies it but allows
            // null, so the change makes the column NOT NULL.
            DataTable table = fa.dsTable.Tables.Cast<DataTable>().First(t => t.Select("name='DateTraking'").Length > 0);
            DataRow designed = table.Select("name='DateTraking'")[0];
            DataRow current = table.NewRow();
            current.ItemArray = designed.ItemArray;
            current["anul"] = "1";
            bool check = DataBaseControlers.clsDAL.DALchekConnect;
            var con = DataBaseControlers.clsDAL.con;
            try
            {
                DataBaseControlers.clsDAL.DALchekConnect = false;
                DataBaseControlers.clsDAL.con = new System.Data.SqlClient.SqlConnection();
                // The unopened connection fails the first statement. CurrCode keeps its text,
                // showing the UPDATE runs before the ALTER.
                Assert.ThrowsAny<System.Exception>(() => fa.GetChangeCommand(2, table.TableName, "DateTraking", designed, current, false));
                Assert.Equal("UPDATE " + table.TableName + " SET [DateTraking]=getdate() WHERE [DateTraking] IS NULL", DataBaseControlers.clsDAL.CurrCode);
            }
            finally
            {
                DataBaseControlers.clsDAL.DALchekConnect = check;
                DataBaseControlers.clsDAL.con = con;
            }
        }

        // The fiscal-year database script and the checks made before an attach.
        [Fact]
        public void FiscalYearDatabaseScriptAndAttachChecks()
        {
            var fa = new clsFaDB();
            // The data and log files are both placed in the given folder, with the log file named
            // _log.LDF.
            string script = fa.scriptCreateDatabase("Acc1403", "Acc1403", @"D:\Data\");
            Assert.Contains(@"FILENAME = N'D:\Data\Acc1403.mdf'", script);
            Assert.Contains(@"FILENAME = N'D:\Data\Acc1403_log.LDF'", script);

            string dir = Path.Combine(Path.GetTempPath(), "FacetsTests") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // An empty log file for 1403 alone makes ExistFile true for 1403 and false for 1404.
            // WriteAllText overwrites a file left by an earlier run.
            File.WriteAllText(dir + "Acc1403_log.LDF", "");
            List<string> messages;
            Assert.True(fa.ExistFile(out messages, dir, "Acc1403", "1403"));
            Assert.False(fa.ExistFile(out messages, dir, "Acc1404", "1404"));

            clsViewMessage vm;
            // The attach is refused with exactly one message.
            Assert.False(fa.AttachDataBase(out vm, dir, dir, "5", "1403", "Acc1403", "Acc1403"));
            Assert.Equal("دوره مالی خود را از لیست انتخاب کنید", vm.ListMessage.Single());
            File.Delete(dir + "Acc1403_log.LDF");
        }

        // A seeding step that cannot reach the server reports its failure on the hotkey table.
        [Fact]
        public void FullHotkeyReportsAFailedSeed()
        {
            bool check = DataBaseControlers.clsDAL.DALchekConnect;
            var con = DataBaseControlers.clsDAL.con;
            try
            {
                DataBaseControlers.clsDAL.DALchekConnect = false;
                DataBaseControlers.clsDAL.con = new System.Data.SqlClient.SqlConnection();
                // fullHotkey first empties hotkey. On failure the given message is wrapped, the
                // type becomes FillTableError, and the table and exception are kept.
                UpdateDataBaseStruct st = new clsFaDB().fullHotkey(new UpdateDataBaseStruct { Message = "کلیدهای میانبر" });
                Assert.Equal("DELETE FROM hotkey", DataBaseControlers.clsDAL.CurrCode);
                Assert.Equal("خطا در کلیدهای میانبر", st.Message);
                Assert.Equal(UpdateMessageType.FillTableError, st.type);
                Assert.Equal("hotkey", st.TableName);
                Assert.NotNull(st.Exp);
            }
            finally
            {
                DataBaseControlers.clsDAL.DALchekConnect = check;
                DataBaseControlers.clsDAL.con = con;
            }
        }

        // The column settings of a designed table, with its filters.
        [Fact]
        public void ListTableColumnSettingListsTheColumnsOfATable()
        {
            var fa = new clsFaDB();
            var all = fa.ListTableColumnSetting("_group");
            // Columns come in design order.
            Assert.Equal(new[] { "recIndex", "Sal", "Mah", "code", "groupName" }, all.Select(p => p.ColumnName));
            TableColumnSetting sal = all[1];
            Assert.Equal(EnSqlType.nvarchar, sal.ColumnType);
            Assert.Equal(50, sal.Len);
            Assert.True(sal.IsPrimary);
            Assert.False(sal.AllowNull);
            Assert.Equal("_group", sal.TableName);

            // IsIdentity false drops recIndex. The ColumnName filter matches "Code" to "code"
            // regardless of case.
            Assert.Equal(4, fa.ListTableColumnSetting("_group", IsIdentity: false).Count);
            Assert.Equal("code", fa.ListTableColumnSetting("_group", ColumnName: "Code").Single().ColumnName);
            Assert.Equal("groupName", fa.ListTableColumnSetting(all, "groupName").ColumnName);
            // The list overload returns an empty setting with a null ColumnName when nothing
            // matches.
            Assert.Null(fa.ListTableColumnSetting(all, "nothere").ColumnName);
        }

        // The tel import settings list the columns the import asks for, with their captions.
        [Fact]
        public void TelImportSettingsListTheImportableColumns()
        {
            var fa = new clsFaDB();
            // Only columns marked for import are listed, in design order.
            Assert.Equal(new[] { "telId", "name", "mem", "code", "Email", "EnName", "codeMeli", "codePosti", "codeAgh" }, fa.ListTableColumnSetting("tel", InImport: true).Select(p => p.ColumnName));
            // The phone columns are spread into numbered entries with captions. None is left
            // without a column name.
            var tel = fa.ListTableColumnSettingTel(new List<string> { "tel", "telphone", "telmobile" }, true, null, false);
            Assert.DoesNotContain(null, tel.Select(p => p.ColumnName));
            Assert.Equal(new[] { "کد شهر1", "تلفن1", "کد شهر2" }, tel.Skip(2).Take(3).Select(p => p.Description));
            Assert.Equal("موبایل3", tel[15].Description);
            Assert.Equal("کد ملی", tel.Single(p => p.ColumnName == "codeMeli").Description);
        }

        // With the lock filter a column is listed only where the user's group has a view right.
        [Fact]
        public void ListTableColumnSettingWithLockKeepsOnlyViewableColumns()
        {
            var fa = new clsFaDB();
            // The rights list is shared. It is cleared, and point restored, in finally so these
            // rights do not reach other tests.
            var rights = new clsFennotroLock().formAuths.ListAdLockForms;
            string point = clsPublicUtilityVariable.point;
            try
            {
                clsPublicUtilityVariable.point = "7";
                // With no rights at all, no column is listed.
                Assert.Empty(fa.ListTableColumnSetting("_group", WihtChekLock: true));
                rights.Add(new clsFennotroLock.AdLockForm { TableName = "sal", UserGpID = 7, Isview = true });
                rights.Add(new clsFennotroLock.AdLockForm { TableName = "code", UserGpID = 8, Isview = true });
                rights.Add(new clsFennotroLock.AdLockForm { TableName = "mah", UserGpID = 7, Isview = false });
                // Rights match columns regardless of case. Only "sal" has a view right for group
                // 7; "code" belongs to group 8 and "mah" has no view right.
                Assert.Equal(new[] { "Sal" }, fa.ListTableColumnSetting("_group", WihtChekLock: true).Select(p => p.ColumnName));
            }
            finally
            {
                rights.Clear();
                clsPublicUtilityVariable.point = point;
            }
        }
    }
}
