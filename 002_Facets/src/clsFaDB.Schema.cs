using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utilities;

namespace Facets
{
    /// <summary>
    /// The designed schema clsFaDB works on. dsTable holds one DataTable per table of the program's
    /// LINQ to SQL entity classes (DataBaseControlers, [Table]/[Column]/[Association] mapping), one
    /// row per column in the layout of AddColumns, written by AddColumnToDT; plus the tables the
    /// program seeds without an entity (AddSeededTable).
    /// </summary>
    public partial class clsFaDB
    {
        DataSet _dsTable;
        public DataSet dsTable
        {
            get
            {
                if (_dsTable == null)
                {
                    _dsTable = new DataSet("dsTable");
                    FullDsTable(_dsTable);
                }
                return _dsTable;
            }
        }

        DataTable _dtDataHotkey;
        /// <summary>
        /// The default hotkeys fullHotkey writes to the hotkey table: the keys the program defines in
        /// clsPublicUtilityVariable.hotkeyList, one row each (SetrrCode, name, keys, Sharh).
        /// </summary>
        public DataTable dtDataHotkey
        {
            get
            {
                if (_dtDataHotkey == null)
                {
                    _dtDataHotkey = new DataTable("hotkey");
                    _dtDataHotkey.Columns.Add("SetrrCode", typeof(long));
                    _dtDataHotkey.Columns.Add("name", typeof(string));
                    _dtDataHotkey.Columns.Add("keys", typeof(string));
                    _dtDataHotkey.Columns.Add("Sharh", typeof(string));
                    foreach (DefineKey key in clsPublicUtilityVariable.hotkeyList)
                    {
                        Keys keys = key.KeyCode | (key.Ctrl ? Keys.Control : Keys.None) | (key.Alt ? Keys.Alt : Keys.None) | (key.Shift ? Keys.Shift : Keys.None);
                        _dtDataHotkey.Rows.Add((long)key.Title, key.Title.ToString(), keys.ToString(), key.Comment ?? string.Empty);
                    }
                }
                return _dtDataHotkey;
            }
        }

        /// <summary>
        /// The columns of a schema table: one row per column of the database table. The first part
        /// is what the scripts and the compare read (name, type, len, other, pkey, fkey, defaultval,
        /// anul, uniq, ...), the same names FullTables reads from the server; column_name repeats
        /// name. The second part is what ListTableColumnSetting reads.
        /// </summary>
        public void AddColumns(DataTable dt)
        {
            foreach (string col in new[] { "table_name", "name", "type", "len", "other", "pkey", "fkey", "defaultval", "anul", "uniq", "IdentitySeed", "IdentityIncrement", "keytype", "comment" })
                dt.Columns.Add(col, typeof(string));
            dt.Columns.Add("column_name", typeof(string), "name");

            foreach (string col in new[] { "ColumnName", "ColumnType", "Description", "DescriptionColStr", "ReferenceTableName", "ReferenceColumnName", "TableName", "ColDisplay", "OrderBy", "ListExtraColumn", "ListNOTExtraColumn", "ListMustExtraColumn", "IDefaultValueInDB", "ExtraTable" })
                dt.Columns.Add(col, typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("ColAlign", typeof(string)).DefaultValue = default(EnCellAlign).ToString();
            foreach (string col in new[] { "AllowNull", "IsIdentity", "IsPrimary", "InImport", "IsDeptCrator", "IsUpdated", "OnlyForGridShow", "BeforIsIdentity" })
                dt.Columns.Add(col, typeof(bool)).DefaultValue = false;
            dt.Columns.Add("Len", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("IsIntro", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("ListColumnType", typeof(decimal)).DefaultValue = 0m;
        }

        /// <summary>
        /// Adds one column of a designed table as a row. The type is the SQL name of ESqlType
        /// (NVarCharMax is nvarchar with len -1), len
        /// the size getLenEnSqlType gives (the way the server reports it), the foreign key the
        /// FKey line of this table and column.
        /// </summary>
        private void AddColumnToDT(DataTable dt, string strColumnName, Utilities.EnSqlType ESqlType, double len, bool pkey, bool anul, FKey fkey, object defaultval, bool uniq, string other, string strComment)
        {
            string strLen = getLenEnSqlType(ESqlType, len);
            fkey.setParent(dt.TableName, strColumnName);
            string strFkey = fkey.ToString();
            string[] fkeyParts = strFkey.Split(',');

            DataRow dr = dt.NewRow();
            dr["table_name"] = dt.TableName;
            dr["name"] = strColumnName;
            dr["type"] = ESqlType == EnSqlType.NVarCharMax ? EnSqlType.nvarchar.ToString() : ESqlType.ToString().TrimEnd('_');
            dr["len"] = strLen;
            dr["other"] = other;
            dr["pkey"] = pkey ? "1" : string.Empty;
            dr["fkey"] = strFkey;
            dr["defaultval"] = defaultval == null ? string.Empty : defaultval.ToString();
            dr["anul"] = anul ? "1" : "0";
            dr["uniq"] = uniq ? "UK_" + dt.TableName + "_" + strColumnName : string.Empty;
            dr["keytype"] = pkey ? "pk" : (uniq ? "uk" : string.Empty);
            dr["comment"] = strComment;

            dr["ColumnName"] = strColumnName;
            dr["Len"] = (int)clsMath.val_double(strLen);
            dr["ColumnType"] = ESqlType.ToString();
            dr["AllowNull"] = anul;
            dr["IsIdentity"] = other == "identity";
            dr["IsPrimary"] = pkey;
            dr["Description"] = strComment;
            dr["ReferenceTableName"] = fkeyParts.Length > 2 ? fkeyParts[1] : string.Empty;
            dr["ReferenceColumnName"] = fkeyParts.Length > 2 ? fkeyParts[2] : string.Empty;
            dr["TableName"] = dt.TableName;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// One table per entity class of DataBaseControlers mapped with [Table] that has a primary
        /// key (a mapped view has none); the first class of a table name wins. A column's default
        /// is the one the code gives a column of that name (the log columns of GetdtForLog, the
        /// tracking columns of AddClumnsTrakingInDT); else a NOT NULL column, identity aside,
        /// takes the zero value of its type, so that adding it to a table with rows succeeds.
        /// </summary>
        private void FullDsTable(DataSet ds)
        {
            DataTable dtShownDefaults = new DataTable();
            AddColumns(dtShownDefaults);
            GetdtForLog(ref dtShownDefaults, dtShownDefaults.Clone());
            AddClumnsTrakingInDT(dtShownDefaults);

            Type[] types;
            try { types = typeof(DataBaseControlers.clsDAL).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }

            foreach (Type entity in types.Where(t => t.Namespace == "DataBaseControlers").OrderBy(t => t.Name, StringComparer.Ordinal))
            {
                TableAttribute ta = (TableAttribute)Attribute.GetCustomAttribute(entity, typeof(TableAttribute), false);
                if (ta == null) continue;
                string tableName = MappedName(ta.Name, entity.Name);
                if (ds.Tables.Contains(tableName)) continue;

                var members = entity.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(m => m is PropertyInfo || m is FieldInfo)
                    .OrderBy(m => m.MetadataToken).ToList();
                var columns = members.Select(m => new { m, c = (ColumnAttribute)Attribute.GetCustomAttribute(m, typeof(ColumnAttribute), false) })
                    .Where(x => x.c != null).ToList();
                if (!columns.Any(x => x.c.IsPrimaryKey)) continue;
                var associations = members.Select(m => new { m, a = (AssociationAttribute)Attribute.GetCustomAttribute(m, typeof(AssociationAttribute), false) })
                    .Where(x => x.a != null && x.a.IsForeignKey).ToList();

                DataTable dt;
                AddExtendedPropertiesToDT(out dt, tableName, tableName, default(EeAllowHazfeEtelaat), default(EAllowAntegalBDoreh), default(EAllowNewDataBase), default(EnHasLog), string.Empty, default(EnHasLog));
                AddColumns(dt);

                foreach (var col in columns)
                {
                    string columnName = MappedName(col.c.Name, col.m.Name);
                    Match dbType = Regex.Match(col.c.DbType ?? string.Empty, @"^\s*(\w+)\s*(\(\s*(\w+)\s*(,\s*(\d+)\s*)?\))?(.*)$");
                    string rest = dbType.Groups[6].Value.ToUpper();
                    double len = 0;
                    if (dbType.Groups[3].Success)
                        len = dbType.Groups[3].Value.ToUpper() == "MAX" ? -1 : double.Parse(dbType.Groups[3].Value + (dbType.Groups[5].Success && dbType.Groups[5].Value != "0" ? "." + dbType.Groups[5].Value : ""), CultureInfo.InvariantCulture);

                    FKey fkey = new FKey();
                    foreach (var assoc in associations)
                    {
                        string[] thisKeys = assoc.a.ThisKey.Split(',').Select(k => k.Trim()).ToArray();
                        int index = Array.IndexOf(thisKeys, col.m.Name);
                        if (index < 0) continue;
                        Type parent = assoc.m is PropertyInfo ? ((PropertyInfo)assoc.m).PropertyType : ((FieldInfo)assoc.m).FieldType;
                        if (parent.IsGenericType) parent = parent.GetGenericArguments()[0];
                        TableAttribute parentTable = (TableAttribute)Attribute.GetCustomAttribute(parent, typeof(TableAttribute), false);
                        string otherKey = assoc.a.OtherKey.Split(',')[index].Trim();
                        fkey = new FKey(false, MappedName(parentTable == null ? null : parentTable.Name, parent.Name), ColumnNameOfMember(parent, otherKey), 0, (byte)(string.Equals(assoc.a.DeleteRule, "CASCADE", StringComparison.OrdinalIgnoreCase) ? 1 : 0), string.Empty);
                        break;
                    }

                    EnSqlType ESqlType = SqlTypeOfDbType(dbType.Groups[1].Value);
                    string shownDefault = dtShownDefaults.Select("name='" + columnName + "'").Select(p => p["defaultval"].ToString()).FirstOrDefault(p => p != string.Empty);
                    object defaultval = shownDefault ?? (rest.Contains("NOT NULL") && !rest.Contains("IDENTITY") ? ZeroDefault(ESqlType) : null);
                    AddColumnToDT(dt, columnName, ESqlType, len, col.c.IsPrimaryKey, !rest.Contains("NOT NULL"), fkey, defaultval, false, rest.Contains("IDENTITY") ? "identity" : string.Empty, string.Empty);
                }
                ds.Tables.Add(dt);
            }

            // Tables the program seeds and reads with SQL of its own, with no entity: the columns
            // their seeding writes (fullHotkey, full_Parameter, clsDB_UserDefineType.Insert). Text
            // written as N'...' is nvarchar(max), a number the type of the value written; Picture,
            // written NULL, is varbinary(max) as the picture of accountdetail.
            AddSeededTable(ds, "hotkey", "SetrrCode", EnSqlType.bigint, "name", EnSqlType.NVarCharMax, "keys", EnSqlType.NVarCharMax, "Sharh", EnSqlType.NVarCharMax);
            AddSeededTable(ds, "_UserDefineType", "nameType", EnSqlType.NVarCharMax, "number", EnSqlType.NVarCharMax, "value", EnSqlType.NVarCharMax, "user", EnSqlType.NVarCharMax);
            AddSeededTable(ds, "_dsk", "Sal", EnSqlType.NVarCharMax, "Type", EnSqlType.int_, "PbimahLatin", EnSqlType.NVarCharMax, "PHoghoughCode", EnSqlType.NVarCharMax);
            AddSeededTable(ds, "_perfdesign", "Sal", EnSqlType.NVarCharMax, "Mah", EnSqlType.NVarCharMax, "Name", EnSqlType.NVarCharMax, "Value", EnSqlType.NVarCharMax,
                "BackgroundColor", EnSqlType.int_, "ForeColor", EnSqlType.int_, "FontStyle", EnSqlType.NVarCharMax, "FontFamily", EnSqlType.NVarCharMax,
                "FontSize", EnSqlType.float_, "X", EnSqlType.float_, "Y", EnSqlType.float_, "Width", EnSqlType.float_, "Height", EnSqlType.float_,
                "Alignment", EnSqlType.NVarCharMax, "DrawBorder", EnSqlType.int_, "Picture", EnSqlType.varbinary);

            // The columns the tel import asks for (ListTableColumnSettingTel), with the captions the
            // program gives these fields in TextBoxType; telId and mem have none there.
            foreach (string[] col in new[] {
                new[] { "tel", "name", TextBoxType.عنوان.ToString() }, new[] { "tel", "telId", "" },
                new[] { "telphone", "CodeCity", TextBoxType.کد_شهر.ToString() }, new[] { "telphone", "Phone", TextBoxType.تلفن.ToString() },
                new[] { "telmobile", "onvan", TextBoxType.عنوان_موبایل.ToString() }, new[] { "telmobile", "Mobile", TextBoxType.موبایل.ToString() },
                new[] { "tel", "mem", "" }, new[] { "tel", "Email", TextBoxType.ایمیل.ToString() }, new[] { "tel", "EnName", TextBoxType.نام_لاتین.ToString() },
                new[] { "tel", "codeMeli", TextBoxType.کد_ملی.ToString() }, new[] { "tel", "codePosti", TextBoxType.کد_پستی.ToString() },
                new[] { "tel", "codeAgh", TextBoxType.کد_اقتصادی.ToString() }, new[] { "tel", "code", TextBoxType.کد_حساب.ToString() } })
            {
                DataRow dr = ds.Tables[col[0]].Select("name='" + col[1] + "'")[0];
                dr["InImport"] = true;
                dr["Description"] = col[2].Replace('_', ' ');
            }
        }

        /// <summary>
        /// A designed table of nullable columns, given as name and EnSqlType pairs.
        /// </summary>
        private void AddSeededTable(DataSet ds, string tableName, params object[] columns)
        {
            DataTable dt;
            AddExtendedPropertiesToDT(out dt, tableName, tableName, default(EeAllowHazfeEtelaat), default(EAllowAntegalBDoreh), default(EAllowNewDataBase), default(EnHasLog), string.Empty, default(EnHasLog));
            AddColumns(dt);
            for (int i = 0; i < columns.Length; i += 2)
                AddColumnToDT(dt, (string)columns[i], (EnSqlType)columns[i + 1], -1, false, true, new FKey(), null, false, string.Empty, string.Empty);
            ds.Tables.Add(dt);
        }

        /// <summary>
        /// The zero value of a type as the server writes a default: ((0)), (N''), (0x) or the
        /// empty uniqueidentifier.
        /// </summary>
        private static string ZeroDefault(EnSqlType ESqlType)
        {
            switch (ESqlType)
            {
                case EnSqlType.nvarchar: case EnSqlType.NVarCharMax: case EnSqlType.nchar: case EnSqlType.Char: case EnSqlType.VarChar: case EnSqlType.XML: return "(N'')";
                case EnSqlType.varbinary: case EnSqlType.image: return "(0x)";
                case EnSqlType.uniqueidentifier: return "('" + Guid.Empty + "')";
                default: return "((0))";
            }
        }

        /// <summary>
        /// The EnSqlType of a LINQ to SQL DbType name: the member of that name (int_ and float_
        /// for int and float); decimal columns are numeric, rowversion is timestamp.
        /// </summary>
        private static EnSqlType SqlTypeOfDbType(string dbTypeName)
        {
            switch (dbTypeName.ToLower())
            {
                case "decimal": return EnSqlType.numeric;
                case "rowversion": return EnSqlType.timestamp;
                case "int": return EnSqlType.int_;
                case "float": return EnSqlType.float_;
                default: return (EnSqlType)Enum.Parse(typeof(EnSqlType), dbTypeName, true);
            }
        }

        /// <summary>
        /// "dbo.[_parameter]" gives "_parameter"; no mapped name gives the member's own name.
        /// </summary>
        private static string MappedName(string mappedName, string memberName)
        {
            if (string.IsNullOrEmpty(mappedName)) return memberName;
            string name = mappedName.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? mappedName.Substring(4) : mappedName;
            return name.Trim('[', ']');
        }

        private static string ColumnNameOfMember(Type entity, string memberName)
        {
            MemberInfo member = entity.GetMember(memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault();
            ColumnAttribute c = member == null ? null : (ColumnAttribute)Attribute.GetCustomAttribute(member, typeof(ColumnAttribute), false);
            return MappedName(c == null ? null : c.Name, memberName);
        }
    }
}
