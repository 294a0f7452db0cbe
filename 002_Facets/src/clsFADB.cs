/*
 * Generates SQL Server scripts from in-memory DataTable schemas, where each row of a schema table
 * describes one column through fields such as name, type, len, anul, pkey, defaultval, fkey, other
 * and uniq. The private helpers build and adjust such schema tables: one creates a table carrying
 * descriptive extended properties, one appends three tracking columns, one maps a type to its byte
 * length, and one derives a log-table schema from an original. The public methods return script
 * text without running it. They cover database and schema creation, CREATE TABLE and primary-key
 * scripts read from the shared dsTable data set, and a drop script whose constraint name is looked
 * up in the live database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Facets
{
    public partial class clsFaDB
    {
        #region private
        /// <summary>
        /// Appends three tracking columns through AddColumnToDT, reusing one set of locals that is
        /// fully reassigned before each call. The columns are a nullable uniqueidentifier RecordID,
        /// a non-null DateTraking defaulting to getdate(), and a non-null bigint TrakingNumber
        /// defaulting to 0. Each column gets a fresh FKey, so no foreign-key setting carries over
        /// from the previous column.
        /// </summary>
        private void AddClumnsTrakingInDT(DataTable dtTraking)
        {

            #region RecordID

            string strColumnName = "RecordID";
            Utilities.EnSqlType ESqlType = Utilities.EnSqlType.uniqueidentifier;
            double itmlen = 0;
            bool pkey = false;
            bool anul = true;
            clsFaDB.FKey fkey = new FKey();
            object defaultval = null;
            bool uniq = false;
            string other = "";
            string strComment = string.Empty;
            AddColumnToDT(dtTraking, strColumnName, ESqlType, itmlen, pkey, anul, fkey, defaultval, uniq, other, strComment);

            #endregion

            #region DateTraking

            strColumnName = "DateTraking";
            ESqlType = Utilities.EnSqlType.datetime;
            itmlen = 1;
            pkey = false;
            anul = false;
            fkey = new FKey();
            defaultval = "(getdate())";
            uniq = false;
            other = "";
            strComment = string.Empty;

            AddColumnToDT(dtTraking, strColumnName, ESqlType, itmlen, pkey, anul, fkey, defaultval, uniq, other, strComment);

            #endregion

            #region TrakingNumber

            strColumnName = "TrakingNumber";
            ESqlType = Utilities.EnSqlType.bigint;
            itmlen = 0;
            pkey = false;
            anul = false;
            fkey = new FKey();
            defaultval = "((0))";
            uniq = false;
            other = "";
            strComment = string.Empty;
            AddColumnToDT(dtTraking, strColumnName, ESqlType, itmlen, pkey, anul, fkey, defaultval, uniq, other, strComment);

            #endregion


        }
        /// <summary>
        /// Creates dt as a new, empty table named Name and stores the descriptive settings in its
        /// ExtendedProperties under fixed keys, with FaName kept under "Name". Code that reads
        /// these settings must use the same key strings. Because the table is new, adding the keys
        /// cannot clash with existing ones.
        /// </summary>
        private void AddExtendedPropertiesToDT(out DataTable dt
            , string Name, string FaName, Utilities.EeAllowHazfeEtelaat AllowHazfeEtelaat, Utilities.EAllowAntegalBDoreh AllowAntegalBDoreh, Utilities.EAllowNewDataBase AllowNewDataBase, Utilities.EnHasLog HasLog, string ChekConstraints, Utilities.EnHasLog HasTraking)
        {

            dt = new DataTable(Name);

            dt.ExtendedProperties.Add("Name", FaName);
            dt.ExtendedProperties.Add("AllowHazfeEtelaat", AllowHazfeEtelaat);
            dt.ExtendedProperties.Add("AllowAntegalBDoreh", AllowAntegalBDoreh);
            dt.ExtendedProperties.Add("AllowNewDataBase", AllowNewDataBase);
            dt.ExtendedProperties.Add("HasLog", HasLog);
            dt.ExtendedProperties.Add("ChekConstraints", ChekConstraints);
            dt.ExtendedProperties.Add("HasTraking", HasTraking);


        }
        /// <summary>
        /// Returns the storage length in bytes as text. Fixed-size types map to a constant,
        /// NVarCharMax and XML map to "-1", and the character, numeric and varbinary types echo
        /// len, so nvarchar with len 50 gives "50". A type not listed in the switch throws instead
        /// of returning a default.
        /// </summary>
        private String getLenEnSqlType(Utilities.EnSqlType ESqlType, double len)
        {

            string temp = "";

            switch (ESqlType)
            {

                case Utilities.EnSqlType.bigint:

                    temp = "8";
                    break;
                case Utilities.EnSqlType.int_:

                    temp = "4";
                    break;
                case Utilities.EnSqlType.smallint:

                    temp = "2";
                    break;
                case Utilities.EnSqlType.tinyint:

                    temp = "1";
                    break;
                case Utilities.EnSqlType.bit:

                    temp = "1";
                    break;

                case Utilities.EnSqlType.float_:

                    temp = "8";
                    break;
                case Utilities.EnSqlType.nchar:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.nvarchar:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.numeric:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.NVarCharMax:

                    temp = "-1";
                    break;

                case Utilities.EnSqlType.uniqueidentifier:

                    temp = "16";
                    break;

                case Utilities.EnSqlType.datetime:

                    temp = "8";
                    break;

                case Utilities.EnSqlType.Char:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.VarChar:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.Money:

                    temp = "8";
                    break;
                case Utilities.EnSqlType.varbinary:

                    temp = len.ToString();
                    break;
                case Utilities.EnSqlType.image:

                    temp = "16";
                    break;
                case Utilities.EnSqlType.XML:

                    temp = "-1";
                    break;
                case Utilities.EnSqlType.timestamp:

                    temp = "8";
                    break;

                default:
                    throw new Exception("EnSqlType " + ESqlType + " not Exist");
            }

            if (temp == "")
                throw new Exception("len SqlType in 0 ");

            return temp;
        }
        /// <summary>
        /// Turns the column rows of dtOrginal into the schema of its log table. dtLog must already
        /// have the schema columns (name, type, len, defaultval, anul, fkey, uniq, other, pkey),
        /// since ImportRow copies only values of matching columns. The same dtLog object is filled
        /// through ref and also returned.
        /// </summary>
        private DataTable GetdtForLog(ref DataTable dtLog, DataTable dtOrginal)
        {



            foreach (DataRow dr in dtOrginal.Rows)
            {
                dtLog.ImportRow(dr);

            }

            // Three blank rows are each inserted at position 0, so the original columns follow
            // them and rows 0 to 2 can then be filled by index.
            for (int j = 0; j < 3; j++)
            {

                DataRow dr11 = dtLog.NewRow();

                dtLog.Rows.InsertAt(dr11, 0);
            }

            dtLog.Rows[0]["name"] = "Event_After";
            dtLog.Rows[1]["name"] = "EventRow_After";
            dtLog.Rows[2]["name"] = "Deleted";

            dtLog.Rows[0]["type"] = "bigint";
            dtLog.Rows[1]["type"] = "int";
            dtLog.Rows[2]["type"] = "int";


            dtLog.Rows[0]["len"] = "8";
            dtLog.Rows[1]["len"] = "4";
            dtLog.Rows[2]["len"] = "4";

            dtLog.Rows[0]["defaultval"] = "((-1))";
            dtLog.Rows[1]["defaultval"] = "((-1))";
            dtLog.Rows[2]["defaultval"] = "((0))";

            // The three added columns are all NOT NULL, since scriptCreateTable emits NULL only
            // when anul is "1".
            dtLog.Rows[0]["anul"] = "0";
            dtLog.Rows[1]["anul"] = "0";
            dtLog.Rows[2]["anul"] = "0";

            // Every row, added or imported, loses its uniq and foreign-key settings; only
            // Event_After is linked to tblevents on Event_ID.
            foreach (DataRow dr in dtLog.Rows)
            {

                dr["fkey"] = string.Empty;
                dr["uniq"] = string.Empty;

                if (Utilities.clsStaticFunction.ToStringNull(dr["name"], true).ToLower() == "event_after")
                {
                    dr["fkey"] = "FK_" + dtLog.TableName + "_tblevents,tblevents,Event_ID,1,0,";
                }
                else
                    dr["fkey"] = string.Empty;


                // A non-empty other, such as "identity", is cleared and replaced by a default of
                // 0, so scriptCreateTable generates no IDENTITY clause for any log column.
                if (Utilities.clsStaticFunction.ToStringNull(dr["other"], true) != string.Empty)
                {
                    dr["defaultval"] = "((0))";
                    dr["other"] = string.Empty;
                }

                // The primary key is rebuilt from scratch. Only rows named event_id or recindex,
                // compared case-insensitively, keep pkey "1", which is the marker
                // scriptCreatePrimaryKey selects on.
                if (Utilities.clsStaticFunction.ToStringNull(dr["name"], true).ToLower() == "event_id" ||
                Utilities.clsStaticFunction.ToStringNull(dr["name"], true).ToLower() == "recindex")
                {
                    dr["pkey"] = "1";
                }
                else
                    dr["pkey"] = string.Empty;

                // Money columns become bigint in the log schema.
                if (dr["type"].ToString() == Utilities.EnSqlType.Money.ToString())
                {
                    dr["type"] = (Utilities.EnSqlType.bigint.ToString());

                }

            }

            return dtLog;
        }

        #endregion

        /// <summary>
        /// Builds a script that creates LogicalDBName with a 10000KB data file and a 1000KB log
        /// file, both unlimited in size. File paths are PathDB concatenated directly with
        /// PhysicalDBName, so PathDB needs its own trailing separator. For example, a PathDB ending
        /// in "\" and the name "Acc" give files ending in "\Acc.mdf" and "\Acc_log.LDF".
        /// </summary>
        public string scriptCreateDatabase(string LogicalDBName, string PhysicalDBName, string PathDB)
        {

            string scriptDatabase = "";
            scriptDatabase = "USE [master]\r\n";
            scriptDatabase += "CREATE DATABASE [" + LogicalDBName + "] ON  PRIMARY \r\n";
            scriptDatabase += "( NAME = N'" + PhysicalDBName + "', FILENAME = N'" + PathDB + PhysicalDBName + ".mdf' , SIZE = 10000KB , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )\r\n";

            scriptDatabase += " LOG ON \r\n";

            scriptDatabase += "( NAME = N'" + PhysicalDBName + "_log', FILENAME = N'" + PathDB + PhysicalDBName + "_log.LDF' , SIZE = 1000KB , MAXSIZE = UNLIMITED, FILEGROWTH = 10%)\r\n";
            // The Arabic_CI_AI_WS collation, also applied to nvarchar columns in
            // scriptCreateTable, becomes the database default. After that, the compatibility level
            // is set to 90 and full-text indexing is disabled when the server has it installed.
            scriptDatabase += " COLLATE Arabic_CI_AI_WS\r\n";
            scriptDatabase += "EXEC dbo.sp_dbcmptlevel @dbname=N'" + LogicalDBName + "', @new_cmptlevel=90\r\n";
            scriptDatabase += "IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))\r\n";
            scriptDatabase += "begin\r\n";
            scriptDatabase += "EXEC [" + LogicalDBName + "].[dbo].[sp_fulltext_database] @action = 'disable'\r\n";
            scriptDatabase += "end\r\n";


            return scriptDatabase;
        }
        public string scriptCreateSchema()
        {

            string scriptSchema = "";


            // CREATE SCHEMA must be the only statement in its batch, so it runs through
            // sp_executesql inside the IF NOT EXISTS check. This lets the script run again without
            // error when SETTING already exists.
            scriptSchema = @"IF NOT EXISTS (SELECT * FROM sys.schemas WHERE name = N'SETTING') ";
            scriptSchema += "EXEC sys.sp_executesql N'CREATE SCHEMA [SETTING] AUTHORIZATION [dbo]'";


            return scriptSchema;
        }
        /// <summary>
        /// Reads the column rows of tableName from dsTable and lists those with pkey '1', in row
        /// order, as the columns of a clustered key named PK_&lt;tableName&gt;. For example, rows
        /// Event_ID and RecIndex give "PRIMARY KEY CLUSTERED( Event_ID,RecIndex)". Returns an empty
        /// string when no row is marked.
        /// </summary>
        public string scriptCreatePrimaryKey(string tableName)
        {
            string scriptPrimaryKey = string.Empty;

            DataTableCollection tables = dsTable.Tables;

            DataRow[] drs = tables[tableName].Select("pkey='1'");

            if (drs.Length > 0)
            {
                scriptPrimaryKey = "ALTER TABLE [dbo].[" + tableName + "]  WITH CHECK ADD  CONSTRAINT [PK_" + tableName + "]  PRIMARY KEY CLUSTERED( ";
                foreach (DataRow dr in drs)
                {


                    scriptPrimaryKey += dr["name"].ToString() + ",";
                }
                // Drops the trailing comma left by the loop.
                if (scriptPrimaryKey != string.Empty) scriptPrimaryKey = scriptPrimaryKey.Remove(scriptPrimaryKey.Length - 1, 1);


                scriptPrimaryKey += ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            }
            return scriptPrimaryKey;

        }
        /// <summary>
        /// Emits one column definition per row of the schema table, in row order. The name is
        /// lowercased before the dsTable lookup, so the generated table name is lowercase too.
        /// </summary>
        public string scriptCreateTable(string tableName)
        {

            DataTableCollection tblTables = dsTable.Tables;

            string scriptTable = "";

            tableName = tableName.ToLower();

            scriptTable = "CREATE TABLE [dbo].[" + tableName + "](";
            foreach (DataRow dr in tblTables[tableName].Rows)
            {

                scriptTable += "[" + dr["name"].ToString() + "] ";

                if (IsVarType(dr["type"].ToString()))
                {
                    // A len of -1 becomes max. Otherwise any '.' or '/' in len is turned into a
                    // comma, so a len of 18.2 is written as (18,2).
                    scriptTable += dr["type"].ToString() + "(" + (Utilities.clsMath.val_double(dr["len"]) == -1 ? "max" : dr["len"].ToString().Replace('.', ',').Replace('/', ',')) + ")";
                }
                else
                    scriptTable += dr["type"].ToString();

                // A seed or increment that reads as 0 falls back to 1, so IDENTITY(0,…) is never
                // produced. These values are used only when other is exactly "identity".
                Int64 IdentitySeed = Utilities.clsMath.val_long(dr["IdentitySeed"]);
                if (IdentitySeed == 0)
                    IdentitySeed = 1;
                Int64 IdentityIncrement = Utilities.clsMath.val_long(dr["IdentityIncrement"]);
                if (IdentityIncrement == 0)
                    IdentityIncrement = 1;

                if (dr["other"].ToString() == "identity")
                {
                    scriptTable += " IDENTITY(" + IdentitySeed + "," + IdentityIncrement + ") ";
                }

                if (dr["type"].ToString() == "nvarchar")
                    scriptTable += " COLLATE Arabic_CI_AI_WS ";


                // Only an anul of "1" allows NULL, and any other value, empty included, gives NOT
                // NULL. Each definition ends with a comma, and the last one is replaced by the
                // closing parenthesis below.
                scriptTable += Utilities.clsStaticFunction.ToStringNull(dr["anul"], true) == "1" ? " NULL," : " NOT NULL,";
            }
            if (scriptTable != string.Empty) scriptTable = scriptTable.Remove(scriptTable.Length - 1, 1) + ")";
            return scriptTable;



        }
        /// <summary>
        /// Unlike the other script methods, this one queries the live database through clsDAL. It
        /// finds the PK constraint of a table with that name in sys.objects and returns a DROP
        /// CONSTRAINT using the actual constraint name, which need not be PK_&lt;table&gt;.
        /// </summary>
        public string scriptDropPrimaryKey(string tableName)
        {

            DataTable dt = new DataTable();
            DataBaseControlers.clsDAL._Select(ref dt, "SELECT tbl.name as tblName ,obj.name as PKName " +
                                                    "FROM sys.objects obj " +
                                                    "inner join sys.tables tbl on obj.parent_object_id = tbl.object_id " +
                                                    "WHERE obj.type in (N'PK') " +
                                                    "AND tbl.name = @tblName"
                                                    , false, true, null, null, true, Utilities.EnAdapterfillMode.جدول,
                                                    new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@tblName", (object)tableName ?? DBNull.Value) });




            string scriptPrimaryKey = string.Empty;


            // Returns an empty string when no primary key is found; otherwise only the first
            // matching row is used.
            if (dt.Rows.Count > 0)
            {
                scriptPrimaryKey = "ALTER TABLE [dbo].[" + tableName + "] DROP CONSTRAINT [" + dt.Rows[0]["PKName"].ToString() + "]";
            }
            return scriptPrimaryKey;

        }
    }
}
