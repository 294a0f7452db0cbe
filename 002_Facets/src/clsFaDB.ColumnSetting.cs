/*
 * Reads column settings and compares database column definitions. The settings come from the
 * tables of dsTable. They can be narrowed by import flag, identity flag, name and a per-user view
 * lock, and are then reshaped into a fixed, renamed list for the TFTelResult layout. FullTables
 * fills the tables of a given DataSet with column, primary-key and foreign-key data read from the
 * SQL Server catalog. FindField and FindDeletedFields compare rows shaped like those column rows
 * and report each difference through addListLogMessage, which numbers entries in a log list shared
 * by both. GetValueWithtype and ColumnsName help import code convert a value to a column's type
 * and list column names.
 */
using System;
using System.Collections.Generic;
using Utilities;
using DataBaseControlers;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Facets
{
    public partial class clsFaDB
    {
        /// <summary>
        /// Builds typed settings from the rows of dsTable.Tables[tableName]. A null InImport or
        /// IsIdentity skips that filter, while true or false demands that flag value. An empty
        /// ColumnName skips the name filter; otherwise a row matches the name as given or its
        /// lowercase form, so "CityId" matches rows named "CityId" or "cityid". ColumnType and
        /// ColAlign text becomes enum values through GetNameColumnEnum, and the decimal
        /// ListColumnType is kept as its string form.
        /// </summary>
        public List<TableColumnSetting> ListTableColumnSetting(string tableName, bool? InImport = null, bool? IsIdentity = null, bool WihtChekLock = false, string ColumnName = "", List<string> ListExceptType = null)
        {
            clsUTCommon objUTCommon = new clsUTCommon();
            // Each row needs real values in the bool, int and decimal columns read below, because
            // Field<T> on a non-nullable type throws for DBNull.
            var list = dsTable.Tables[tableName].AsEnumerable().Where(p =>
             (InImport == null ? true : (InImport == true ? p.Field<bool>("InImport") == true : p.Field<bool>("InImport") == false))
             && (IsIdentity == null ? true : (IsIdentity == true ? p.Field<bool>("IsIdentity") == true : p.Field<bool>("IsIdentity") == false))
             && (ColumnName == "" ? true : (p.Field<string>("ColumnName") == ColumnName
             || p.Field<string>("ColumnName") == ColumnName.ToLower())))
               .Select(p => new TableColumnSetting
                {

                    ColumnName = p.Field<string>("ColumnName"),
                    Len = p.Field<int>("Len"),
                    ColumnType = (EnSqlType)objUTCommon.GetNameColumnEnum(new DataColumn("ColumnType", typeof(EnSqlType)), p.Field<string>("ColumnType")),
                    AllowNull = p.Field<bool>("AllowNull"),
                    IsIdentity = p.Field<bool>("IsIdentity"),
                    IsPrimary = p.Field<bool>("IsPrimary"),
                    Description = p.Field<string>("Description"),
                    DescriptionColStr = p.Field<string>("DescriptionColStr"),
                    ReferenceTableName = p.Field<string>("ReferenceTableName"),
                    ReferenceColumnName = p.Field<string>("ReferenceColumnName"),
                    InImport = p.Field<bool>("InImport"),
                    IsDeptCrator = p.Field<bool>("IsDeptCrator"),
                    TableName = p.Field<string>("TableName"),
                    ColDisplay = p.Field<string>("ColDisplay"),
                    OrderBy = p.Field<string>("OrderBy"),
                    ListExtraColumn = p.Field<string>("ListExtraColumn"),
                    ListColumnType = p.Field<decimal>("ListColumnType").ToString(),
                    IsUpdated = p.Field<bool>("IsUpdated"),
                    ListNOTExtraColumn = p.Field<string>("ListNOTExtraColumn"),
                    ListMustExtraColumn = p.Field<string>("ListMustExtraColumn"),
                    IDefaultValueInDB = p.Field<string>("IDefaultValueInDB"),
                    ExtraTable = p.Field<string>("ExtraTable"),
                    OnlyForGridShow = p.Field<bool>("OnlyForGridShow"),
                    BeforIsIdentity = p.Field<bool>("BeforIsIdentity"),
                    ColAlign = (EnCellAlign)objUTCommon.GetNameColumnEnum(new DataColumn("ColAlign", typeof(EnCellAlign)), p.Field<string>("ColAlign")),
                    IsIntro = p.Field<int>("IsIntro"),

                }).ToList();
            if (WihtChekLock)
            {
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                // Each column name maps to a lock-table name: "DeptCode" becomes "*", and any
                // other name is lowercased with every "id" removed, so "CityId" becomes "city". A
                // column is kept only when formAuths lists that name for the user group from
                // geUserID with Isview set; columns without such an entry are dropped.
                list = list.Where(p => objFennotroLock.formAuths.ListAdLockForms.Where(o => o.TableName == (p.ColumnName == "DeptCode" ? "*" : p.ColumnName.ToLower().Replace("id", "")) && o.UserGpID == objFennotroLock.geUserID() && o.Isview == true).Count() > 0).ToList();
            }
            return list;
        }
        /// <summary>
        /// Searches an already loaded list instead of dsTable. Null flags skip their filter, and
        /// the name match here is exact, with no lowercase fallback. The same lock filter as the
        /// table-based overload can be applied. When nothing matches, a new empty
        /// TableColumnSetting is returned instead of null.
        /// </summary>
        public TableColumnSetting ListTableColumnSetting(List<TableColumnSetting> ListTableColumnSetting, string ColumnName = "", bool? InImport = null, bool? IsIdentity = null, bool WihtChekLock = false)
        {
                var objUTCommon = new clsUTCommon();
                var list = ListTableColumnSetting.Where(p =>
                (InImport == null ? true : p.InImport == InImport)
                && (IsIdentity == null ? true : p.IsIdentity == IsIdentity)
                && (ColumnName == "" ? true : p.ColumnName == ColumnName)).ToList();
                if (WihtChekLock)
                {
                    clsFennotroLock objFennotroLock = new clsFennotroLock();
                    list = list.Where(p => objFennotroLock.formAuths.ListAdLockForms.Where(o => o.TableName == (p.ColumnName == "DeptCode" ? "*" : p.ColumnName.ToLower().Replace("id", "")) && o.UserGpID == objFennotroLock.geUserID() && o.Isview == true).Count() > 0).ToList();
                }
                // Only the first match in list order counts; it is returned through
                // clsStaticFunction.Copy rather than as the list element itself.
                if(list.Any())

                return clsStaticFunction.Copy(list.First());
            else
                    return new TableColumnSetting();
            
        }
        /// <summary>
        /// Merges the settings of every table in TableName, then builds a fixed list of 23 entries
        /// in this order: name and telId; three CodeCity and Phone pairs renamed CodeCity1/phone1
        /// through CodeCity3/phone3; a CodeCity and Phone pair renamed CodeCityFax1 and Fax1; three
        /// onvan and Mobile pairs renamed onvanMobile1/Mobile1 through onvanMobile3/Mobile3; then
        /// mem, Email, EnName, codeMeli, codePosti, codeAgh and code. Names come from
        /// GetPropertName lambdas, so renaming a property on tel, telphone, telmobile or
        /// TFTelResult changes the looked-up name.
        /// </summary>
        public List<TableColumnSetting> ListTableColumnSettingTel(List<string> TableName, bool? InImport, bool? IsIdentity, bool WithChekLock)
        {
   
            // Each table goes through the dsTable overload with the caller's filters and lock
            // flag, and every lookup below repeats those filters on this merged list. When two
            // tables share a column name, the lookups take the one from the earlier table in
            // TableName.
            List<TableColumnSetting> List = TableName.SelectMany(p => ListTableColumnSetting(p, InImport, IsIdentity, WithChekLock)).ToList();
            List<TableColumnSetting> ListRes = new List<TableColumnSetting>();
            TFTelResult objTFTelResult = new TFTelResult();
            tel objTel = new tel();
            telmobile objTelMobile = new telmobile();
            telphone objTelPhone = new telphone();
            TableColumnSetting item;
                // A name missing from the merged list still adds an entry: the empty setting from
                // the overload, renamed wherever the code renames it, so the result always has 23
                // items.
                item=ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.name), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.telId), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                // Each repeated column is looked up again instead of reusing the previous item,
                // since item is renamed and its Description changed right after. The appended
                // digit tells the copies apart: a description "X" becomes "X1", "X2" and "X3"
                // across the three pairs.
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.CodeCity), InImport, IsIdentity, WithChekLock);
                item.ColumnName=clsStaticFunction.GetPropertName(() => objTFTelResult.CodeCity1);
                item.Description = item.Description + "1";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.Phone), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.phone1);
                item.Description = item.Description + "1";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.CodeCity), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.CodeCity2);
                item.Description = item.Description + "2";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.Phone), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.phone2);
                item.Description = item.Description + "2";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.CodeCity), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.CodeCity3);
                item.Description = item.Description + "3";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.Phone), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.phone3);
                item.Description = item.Description + "3";
                ListRes.Add(item);

                // The fax pair reuses the CodeCity and Phone settings, but replaces their
                // descriptions with fixed text instead of appending a digit.
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.CodeCity), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.CodeCityFax1);
                item.Description = "کد نمابر";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelPhone.Phone), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.Fax1);
                item.Description = "نمابر";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.onvan), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.onvanMobile1);
                item.Description = item.Description + "1";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.Mobile), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.Mobile1);
                item.Description = item.Description + "1";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.onvan), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.onvanMobile2);
                item.Description = item.Description + "2";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.Mobile), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.Mobile2);
                item.Description = item.Description + "2";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.onvan), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.onvanMobile3);
                item.Description = item.Description + "3";
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTelMobile.Mobile), InImport, IsIdentity, WithChekLock);
                item.ColumnName = clsStaticFunction.GetPropertName(() => objTFTelResult.Mobile3);
                item.Description = item.Description + "3";
                ListRes.Add(item);

                // The remaining columns keep their own names and descriptions.
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.mem), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.Email), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.EnName), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.codeMeli), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.codePosti), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);

                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.codeAgh), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                item = ListTableColumnSetting(List, clsStaticFunction.GetPropertName(() => objTel.code), InImport, IsIdentity, WithChekLock);
                ListRes.Add(item);
                
            return ListRes;
        }
        /// <summary>
        /// Converts an import value to the form its EnSqlType needs. nBigInt becomes long; nInt and
        /// int_ become int; tinyint becomes byte; bit becomes bool; float_ becomes double;
        /// nvarchar, nchar and bigint become strings through ToStringNull. The value comes back
        /// unchanged for image, datetime, smallint, SmallDate and any type without a case.
        /// </summary>
        public object GetValueWithtype(ImportColumnSetting objImportColumnSetting, object objValue)
        {
            switch (objImportColumnSetting.ColumnType)
            {
                case EnSqlType.nBigInt:
                    objValue = clsMath.val_long(objValue);
                    break;
                case EnSqlType.nInt:
                    objValue =  clsMath.val_int(objValue);
                    break;
                case EnSqlType.int_:
                    objValue = clsMath.val_int(objValue);
                    break;
                case EnSqlType.tinyint:
                     objValue =clsMath.val_Byte(objValue);
                    break;
                case EnSqlType.bit:
                    objValue = clsMath.val_bool(objValue);
                    break;
                case EnSqlType.float_:
                    objValue = clsMath.val_double(objValue);
                    break;
                case EnSqlType.nvarchar:
                    objValue = clsStaticFunction.ToStringNull(objValue,true);
                    break;
                case EnSqlType.numeric:
                    // Len is tested for a fractional part. A whole Len such as 18 gives a decimal,
                    // cast to decimal? when AllowNull is set. A Len with a fraction, such as 18.2,
                    // gives a double.
                    if (Math.Floor(objImportColumnSetting.Len) == objImportColumnSetting.Len)
                    {
                        if (objImportColumnSetting.AllowNull)
                            objValue = (decimal?)clsMath.val_Decimal(objValue);
                        else
                        objValue =  clsMath.val_Decimal(objValue);
                    }
                    else
                        objValue =  clsMath.val_double(objValue);
                    break;
                case EnSqlType.image:
                    break;
                case EnSqlType.datetime:
                    break;
                case EnSqlType.smallint:
                    break;
                case EnSqlType.SmallDate:
                    break;
                case EnSqlType.nchar:
                    objValue = clsStaticFunction.ToStringNull(objValue, true);
                    break;
                // bigint is turned into a string here, while nBigInt above is turned into long.
                case EnSqlType.bigint:
                    objValue = clsStaticFunction.ToStringNull(objValue, true);
                    break;
                   
            }
            return objValue;
        }
        /// <summary>
        /// Returns lowercased column names from the "name" field of dsTable.Tables[tableName]. With
        /// identityInsertON, the row named exactly "Tel_id" is left out; that comparison is
        /// case-sensitive. With WithTimeStamp false, "time_stamp" in any letter case is left out.
        /// </summary>
        public List<string> ColumnsName(string tableName, bool identityInsertON, bool WithTimeStamp = true)
        {
            var list = dsTable.Tables[tableName].AsEnumerable().Where(p =>
             (p.Field<string>("name") != "Tel_id" || !identityInsertON)
             && (WithTimeStamp || p.Field<string>("name").ToLower() != "time_stamp")
            ).Select(p => clsStaticFunction.ToStringNull(p["name"],true).ToLower()).ToList(); 
             return list;
        }

        /// <summary>
        /// Fills each table of dstCurrent with the database's column rows and marks their keys.
        /// Three catalog queries run first. Then, for every DataTable whose TableName equals a
        /// database table name, the matching column rows are imported and their pkey and fkey
        /// values set. The tables need columns named like the query aliases (table_name, name,
        /// type, len, other, pkey, fkey and so on), since ImportRow only fills columns that exist
        /// and the joins read table_name and name.
        /// </summary>
        public void FullTables(DataSet dstCurrent)
        {
            clsUTDataBase objUTDataBase  = new clsUTDataBase();
            // The corrected name from salmali filters only the primary-key query; single quotes in
            // it are doubled before it goes into the SQL text.
            string dbname = objUTDataBase.correctDBName(clsPublicUtilityVariable.salmali);
            // Column query: one row per column of every user table, in column order. len is the
            // precision for nvarchar and nchar. For numeric (xtype 108) it is precision.scale,
            // e.g. precision 18 and scale 2 give 18.2; for other types it is the byte length.
            // other is 'identity' when status equals 128, pkey and fkey start empty and are filled
            // below, and uniq holds the unique constraint name, if any.
            string q = @"select sys.tables.name as table_name, lower(syscolumns.name)as name, sys.types.name as type , (case when lower(sys.types.name) = 'nvarchar' or lower(sys.types.name) = 'nchar' then syscolumns.prec else (case when xtype <> 108 then syscolumns.length else cast ( cast(syscolumns.prec as nvarchar(3))+ '.'+ cast(syscolumns.scale as nvarchar(3)) as numeric(5,3)) end) end)as len ,(case when syscolumns.status = 128 then 'identity' else '' end) as other, '' as pkey, '' as fkey, syscolumns.cdefault, sys.default_constraints.definition as defaultval, syscolumns.isnullable as anul, un.CONSTRAINT_NAME as uniq from syscolumns inner join sys.tables ON syscolumns.id = sys.tables.object_id inner join sys.types ON syscolumns.xtype = sys.types.user_type_id left outer join sys.default_constraints on syscolumns.cdefault = sys.default_constraints.object_id left outer join (select ucon.TABLE_NAME ,uconcol.COLUMN_NAME ,ucon.CONSTRAINT_NAME "
               +"from INFORMATION_SCHEMA.TABLE_CONSTRAINTS ucon inner join\t\t"
               +@"INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE uconcol on ucon.CONSTRAINT_NAME = uconcol.CONSTRAINT_NAME "
               + @"Where ucon.CONSTRAINT_TYPE=N'UNIQUE')as un on un.TABLE_NAME = sys.tables.name and un.COLUMN_NAME=syscolumns.name order by colorder";
            DataTable dt = new DataTable();
            DataBaseControlers.clsDAL._Select(ref dt, q, false);



            // Primary-key query: the table and column of each PRIMARY KEY column in the current
            // catalog, ordered by key position.
            string q2 = @"SELECT kcu.column_name, tc.table_name FROM information_schema.table_constraints AS tc "
            +"INNER JOIN information_schema.key_column_usage AS kcu ON tc.table_schema = kcu.table_schema AND tc.table_name = kcu.table_name AND tc.constraint_name = kcu.constraint_name "
            +"WHERE tc.table_catalog ='"+(dbname ?? "").Replace("'", "''")+"' and tc.constraint_type = 'PRIMARY KEY' order by ordinal_position";
            DataTable dtPrimary = new DataTable();
            DataBaseControlers.clsDAL._Select(ref dtPrimary, q2, false);




            // Foreign-key query: one row per foreign-key column, with the constraint name,
            // referenced table (tblr), referenced column (colr), and the update and delete
            // referential actions as numeric codes.
            string q3 = @"select " +
                    " tbls.name as table_name,fk.name as FKName," +
                    " ss.name as column_name,tbls.name as tbls,sr.name as colr,tblr.name as tblr, fk.update_referential_action as ua"+
                    ",fk.delete_referential_action as da"+
                    " from sys.foreign_key_columns kc inner join sys.syscolumns  ss on kc.parent_object_id = ss.id"+
                    " and kc.parent_column_id=ss.colid " +
                    " inner join sys.tables tblr on kc.referenced_object_id = tblr.object_id " +
                    " inner join sys.tables tbls on ss.id = tbls.object_id" +
                    " inner join sys.syscolumns  sr on kc.referenced_object_id=sr.id and kc.referenced_column_id = sr.colid" +
                    " inner join sys.foreign_keys fk on kc.constraint_object_id = fk.object_id " +
                    "";
            




            DataTable dtPrimaryRefrance = new DataTable();
            DataBaseControlers.clsDAL._Select(ref dtPrimaryRefrance, q3, false);


            foreach (DataTable tbl in dstCurrent.Tables)
            {
                // Table names are matched exactly here, while the key joins below compare
                // lowercased table and column names.
                var query =  dt.AsEnumerable().Where(p=>p.Field<string>("table_name")== tbl.TableName);

                foreach (var item in query)
                {
                    tbl.ImportRow(item);
                }

                // Every joined row gets pkey 1; rows that are not primary-key columns keep the
                // empty pkey from the column query.
                var query1= from p in dtPrimary.AsEnumerable() join t in tbl.AsEnumerable() on new { p1 = p["table_name"].ToString().ToLower(), p2 = p["column_name"].ToString().ToLower() } equals new { p1 = t.Field<string>("table_name").ToString().ToLower(), p2 = t.Field<string>("name").ToString().ToLower() } select t;

                foreach (var item in query1)
                {
                    item["pkey"] = 1;
                }
                // query12 is deferred, so it is evaluated again for each row in the loop below.
                var query12 = from p in dtPrimaryRefrance.AsEnumerable() join t in tbl.AsEnumerable() on new { p1 = p["table_name"].ToString().ToLower(), p2 = p["column_name"].ToString().ToLower() } equals new { p1 = t.Field<string>("table_name").ToString().ToLower(), p2 = t.Field<string>("name").ToString().ToLower() } select new { p1 = p["column_name"].ToString().ToLower(), p2 = p["FKName"].ToString(), p3 = p["tblr"].ToString(), p4 = p["colr"].ToString(), p5 = p["ua"].ToString(), p6 = p["da"].ToString() };

                foreach (var item in tbl.AsEnumerable())
                {
                    // Only the lowercased column name is compared, because query12 already holds
                    // only this table's columns. When a column sits in several foreign keys, only
                    // the first row is used.
                    var listItem = query12.Where(p => p.p1 == item.Field<string>("name").ToString().ToLower());

                    if (listItem.Any())
                    {
                        var res = listItem.First();
                        // fkey takes the form
                        // "constraint,referencedTable,referencedColumn,updateAction,deleteAction",
                        // e.g. "FK_A_B,City,Id,0,1". FindField splits this same comma layout.
                        item["fkey"] = res.p2.ToString() + "," + res.p3.ToString() + "," + res.p4.ToString()+ "," + res.p5.ToString() + "," + res.p6.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// جست و جو برای یافتن فیلد ها
        /// </summary>
        public UpdateDataBaseStruct FindField(DataTable dt,DataRow DrNew, ref List<UpdateDataBaseLogMessage> ListLogMessage)
        {
            // Compares DrNew with the first row of dt that has the same name, in a fixed order:
            // type (ignoring case), len, other (identity), anul, uniq, defaultval, pkey, then
            // fkey. The first difference sets StUpdate.type, is logged and ends the method. So a
            // field that differs in both type and nullability reports only NoFieldType. A name
            // with no row in dt yields AddField.
            UpdateDataBaseStruct StUpdate = new UpdateDataBaseStruct();
            StUpdate.TableName = dt.TableName;
            StUpdate.FieldName = DrNew["name"].ToString();
            DataRow[] data = dt.Select("name='" +DrNew["name"].ToString() + "'");
            if (data.Length > 0)
            {
                DataRow dr = data[0]; 

               if (dr["type"].ToString().ToUpper() != DrNew["type"].ToString().ToUpper())
                {
                    StUpdate.type = UpdateMessageType.NoFieldType;
                    StUpdate.TableName = dt.TableName;
                    StUpdate.FieldName = DrNew["name"].ToString();
                    addListLogMessage(ref ListLogMessage, StUpdate);

                    return StUpdate;
                }
               else if (clsMath.val_double(dr["len"].ToString()) != clsMath.val_double(DrNew["len"]))
                 {
                        
                         StUpdate.type = UpdateMessageType.NoFieldType;
                         StUpdate.TableName = dt.TableName;
                         StUpdate.FieldName = DrNew["name"].ToString();
                        addListLogMessage(ref ListLogMessage, StUpdate);

                        return StUpdate;
                    }
               else if (dr["other"].ToString().ToUpper() != DrNew["other"].ToString().ToUpper())
                {
                    
                    StUpdate.type = UpdateMessageType.NoFieldIdentity;
                    StUpdate.TableName = dt.TableName;
                    StUpdate.FieldName = DrNew["name"].ToString();
                    addListLogMessage(ref ListLogMessage, StUpdate);

                    return StUpdate;
                }
               else if (dr["anul"].ToString().ToUpper() != DrNew["anul"].ToString().ToUpper())
                {

                    StUpdate.type = UpdateMessageType.AllowNull;
                    StUpdate.TableName = dt.TableName;
                    StUpdate.FieldName = DrNew["name"].ToString();
                    addListLogMessage(ref ListLogMessage, StUpdate);

                    return StUpdate;
                }
               else if (dr["uniq"].ToString().ToUpper() != DrNew["uniq"].ToString().ToUpper())
               {

                   StUpdate.type = UpdateMessageType.Uniq;
                   StUpdate.TableName = dt.TableName;
                   StUpdate.FieldName = DrNew["name"].ToString();
                   addListLogMessage(ref ListLogMessage, StUpdate);

                   return StUpdate;
               }
               else if (dr["defaultval"].ToString().ToUpper() != DrNew["defaultval"].ToString().ToUpper())
               {

                   StUpdate.type = UpdateMessageType.Default;
                   StUpdate.TableName = dt.TableName;
                   StUpdate.FieldName = DrNew["name"].ToString();
                   addListLogMessage(ref ListLogMessage, StUpdate);

                   return StUpdate;
               }
               else if (dr["pkey"].ToString().ToUpper() != DrNew["pkey"].ToString().ToUpper())
               {
                  
                     StUpdate.type = UpdateMessageType.PKey;
                     StUpdate.TableName = dt.TableName;
                     StUpdate.FieldName = DrNew["name"].ToString();
                     addListLogMessage(ref ListLogMessage, StUpdate);

                     return StUpdate;
                }
               else 
               {
                    // DrNew's fkey is lowercased and split on commas. When it has more than one
                    // part, the first five parts are joined back with commas. An empty fkey leaves
                    // val empty, which equals an empty stored fkey.
                    string[] keys = DrNew["fkey"].ToString().ToLower().Split(',');
                    string val = string.Empty;
                    if (keys.Length > 1)
                        val = keys[0] + "," + keys[1] + "," + keys[2] + "," + keys[3] + "," + keys[4];
                    // This if governs the comparison below, and the else belongs to the inner if.
                    // When DrNew's fkey starts with "lfk", no comparison runs and no log entry is
                    // made. When the keys match, StUpdate also comes back unlogged, with its type
                    // left as the new struct had it.
                    if(DrNew["fkey"].ToString().ToLower().IndexOf("lfk")!=0)
                       
 

                   if (val != dr["fkey"].ToString().ToLower())
                    {
                        StUpdate.type = UpdateMessageType.FKey;
                        StUpdate.TableName = dt.TableName;
                        StUpdate.FieldName = DrNew["name"].ToString();
                        addListLogMessage(ref ListLogMessage, StUpdate);

                        return StUpdate;
                    }
                    else
                        return StUpdate;


                }
             
            }
            else {
                // A name with no row in dt is reported as a field to add.
                StUpdate.type = UpdateMessageType.AddField;
                StUpdate.TableName = dt.TableName; 
                StUpdate.FieldName = DrNew["name"].ToString();
                addListLogMessage(ref ListLogMessage, StUpdate);

                return StUpdate;
            }


            // Reached only when the fkey comparison is skipped for an "lfk" key.
            return StUpdate;
        }
        /// <summary>
        /// The reverse check: each row of dtBank whose name has no row in dtMemory becomes a
        /// DeleteFields entry. It is logged and added to the returned list in dtBank row order.
        /// Fields present in both tables are not compared here; FindField does that per field.
        /// </summary>
        public List<UpdateDataBaseStruct> FindDeletedFields(ref List<UpdateDataBaseLogMessage> ListLogMessage, DataTable dtBank, DataTable dtMemory)
        {
            List<UpdateDataBaseStruct> list = new List<UpdateDataBaseStruct>(); 

            foreach (DataRow item in dtBank.Rows)
            {
                
                DataRow[] data = dtMemory.Select("name='" + item["name"].ToString() + "'");
                if (data.Length == 0)
                {
                    UpdateDataBaseStruct StUpdate = new UpdateDataBaseStruct(); 
                     


                        StUpdate.type = UpdateMessageType.DeleteFields;
                        StUpdate.TableName = dtBank.TableName;
                        StUpdate.FieldName = item["name"].ToString(); 
                        list.Add(StUpdate); 
                        addListLogMessage(ref ListLogMessage, StUpdate);

                 }
            }

            return list;

        }
        /// <summary>
        /// Appends one log entry. Its number is the list's count plus one, so the first entry in an
        /// empty list is 1. The entry also holds the integer value of the update type, its name
        /// from clsFenvoTia.GetNameESetrr, and the table and field names as strings. The
        /// exception's Message and Source are joined by a space, giving just " " when Exp is null,
        /// followed by the Message text.
        /// </summary>
        public void addListLogMessage(ref List<UpdateDataBaseLogMessage> ListLogMessage, UpdateDataBaseStruct StUpdate)
        { 

            UpdateDataBaseLogMessage obj = new UpdateDataBaseLogMessage(ListLogMessage.Count+1,clsMath.val_intEnum( StUpdate.type), clsFenvoTia.GetNameESetrr(StUpdate.type), clsStaticFunction.ToStringNull(StUpdate.TableName, true), clsStaticFunction.ToStringNull(StUpdate.FieldName, true), (StUpdate.Exp == null ? "" : StUpdate.Exp.Message) + " " + (StUpdate.Exp == null ? "" : StUpdate.Exp.Source), clsStaticFunction.ToStringNull(StUpdate.Message, true));
            ListLogMessage.Add(obj); 
        }

    }
}
