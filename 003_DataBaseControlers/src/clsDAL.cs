/*
 * A static data-access layer that runs SQL through one shared SqlConnection and an optional shared
 * SqlTransaction. It offers non-query commands, scalar reads, selects into a DataTable or DataSet,
 * and stored procedures. Each executing method first calls _Connect, when DALchekConnect and any
 * per-call flag allow, so that con points at the database in clsPublicUtilityVariable.salmali and
 * is open. It then attaches a live ptn, or failing that a live tn, and records the outcome in the
 * static err, isError and exp fields. On failure it rethrows or returns false, depending on
 * ShowException and ThrowException. Transactions start with _BeginTransaction and end with
 * _CommitTransaction or _RollBackTransaction, which clear tn, and GetEvent and GetLastEvent build
 * event numbering on top of them. Because all of this is static, every caller and every thread
 * shares one connection, one transaction and one set of error fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Collections;
using System.Data.Linq;
using System.ServiceProcess;
using System.Collections.Generic;

namespace DataBaseControlers
{
    public static class clsDAL
    {
        /// <summary>
        /// Used by _Connect and ChangeDataBase to turn a database name into the real one through
        /// correctDBName and to read the instance name through GetInstanceName. The two SetLinq
        /// methods use their own local instances instead.
        /// </summary>
        static clsUTDataBase objDBDB = new clsUTDataBase();
        /// <summary>
        /// Global switch. When it is false, no method here calls _Connect before running, so con
        /// must already be open and pointed at the right database.
        /// </summary>
        public static bool DALchekConnect = true;
        public static string OldConStr = "";
        public static string OldLogConStr = "";
        /// <summary>
        /// Shared transaction. Any command not given a live ptn joins it while tn.Connection is
        /// non-null. A committed or rolled-back SqlTransaction reports a null Connection, so the
        /// same check also skips finished transactions.
        /// </summary>
        public static SqlTransaction tn;
        /// <summary>
        /// Single shared connection. _Connect rebuilds it when the connection string or the
        /// database differs. _Disconnect with ClearPool sets it to null, and it stays null until
        /// the next _Connect.
        /// </summary>
        public static SqlConnection con;
        /// <summary>
        /// The builder created for the adapter returned by the out-adapter _Select overload. Each
        /// call of that overload replaces it.
        /// </summary>
        public static SqlCommandBuilder cmdbThrongHesab;
        /// <summary>
        /// Last captured exception. Only _Connect's retry branch, unlockRecords and lockRecords
        /// reset it to null, so after a successful call it can still hold an older exception; check
        /// err or isError instead.
        /// </summary>
        public static Exception exp = null;
        /// <summary>
        /// Target of the code-only _Select overload. Each call assigns a fresh table, so a
        /// reference taken earlier keeps the older rows.
        /// </summary>
        public static DataTable dtDAL = new DataTable();
        /// <summary>
        /// Written by _DoProcedure, and by _DoCommand only when its call returns normally.
        /// </summary>
        public static int rowsEffected = 0;
        /// <summary>
        /// Reset to 0 at the start of each _DoCommand call, so it stays 0 when the command fails.
        /// </summary>
        public static int DoCommandRowsEffected = 0;
        /// <summary>
        /// Result of the code-only _DoScalar overload. It is null while that call runs and
        /// string.Empty after a failure.
        /// </summary>
        public static object valScalar = 0;
        /// <summary>
        /// Message of the last failure, or string.Empty after a success. Most methods return err ==
        /// string.Empty, so their bool result mirrors this field as it stands when they return.
        /// </summary>
        public static string err;
        public static string CurrCode;//tarif gardide
        /// <summary>
        /// Mirrors err. It is set to true with every captured failure and reset on success.
        /// </summary>
        public static bool isError = false;
        public static bool _DoCommand(string code, bool ShowException = false, bool ThrowException = true, ArrayList Params = null, SqlConnection pcn = null, SqlTransaction ptn = null, bool chekConnect = true, int? CommandTimeout = null)
        {
            // Set before the try block, so after an exception CurrCode still shows the code that
            // failed.
            CurrCode = code;
            DoCommandRowsEffected = 0;
            try
            {
                // _Connect is called with ShowException true, so a connection failure is rethrown
                // into this method's catch blocks. There it is recorded and rethrown or swallowed
                // according to this call's flags.
                if (DALchekConnect && chekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlCommand cmd;
                // pcn lets a caller run on a connection of its own; otherwise the shared con is
                // used.
                if (pcn == null)
                    cmd = new SqlCommand(code, con);
                else
                    cmd = new SqlCommand(code, pcn);

                // ptn takes precedence over tn. SqlClient refuses to execute a command on a
                // connection that has a pending local transaction unless the command carries that
                // transaction, so tn is attached whenever it is live.
                if (ptn != null && ptn.Connection != null)
                    cmd.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    cmd.Transaction = tn;

                if (Params != null)
                {
                    // Steps by two: Params[I] is the parameter name and Params[I + 1] is its
                    // value.
                    for (int I = 0; I < Params.Count; I += 2)
                    {
                        cmd.Parameters.Add(Params[I].ToString(), Params[I + 1]);
                    }
                }
                // A timeout of 0 lets the command wait without limit.
                cmd.CommandTimeout = 0;
                cmd.CommandText = code;
                DoCommandRowsEffected = cmd.ExecuteNonQuery();
                // Clears any earlier failure, so the return value reflects this call alone.
                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                // On a timeout, the connection is rechecked and reopened for later calls; the
                // failed command itself is not retried. An exception thrown by _Connect here
                // escapes in place of ex, because a sibling catch clause does not catch it.
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect && chekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                // Either flag rethrows with throw;, which keeps the original stack trace. Only
                // when both are false does the method fall through and return false.
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            // Reached only when no exception propagated, so on a swallowed failure rowsEffected
            // becomes 0.
            rowsEffected = DoCommandRowsEffected;
            return err == string.Empty;
        }

        /// <summary>
        /// Scalar read into retValue, with the same connection, transaction and error handling as
        /// _DoCommand but without parameters. retValue starts as null and stays null when the call
        /// fails.
        /// </summary>
        public static bool _DoScalar(ref object retValue, string code, bool ShowException = false, bool ThrowException = true, SqlConnection pcn = null, SqlTransaction ptn = null, bool chekConnect = true)
        {
            CurrCode = code;
            retValue = null;
            try
            {
                if (DALchekConnect && chekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlCommand cmd;
                if (pcn == null)
                    cmd = new SqlCommand(code, con);
                else
                    cmd = new SqlCommand(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    cmd.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    cmd.Transaction = tn;
                cmd.CommandTimeout = 0;
                retValue = cmd.ExecuteScalar();

                // ExecuteScalar returns null when no row comes back, and that null becomes
                // string.Empty so callers can call ToString safely. A SQL NULL arrives as
                // DBNull.Value and is passed through unchanged.
                if (retValue == null)
                    retValue = string.Empty;

                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect && chekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }

            return err == string.Empty;
        }

        /// <summary>
        /// Fills dt with the rows of code, or with only the schema when AdapterfillMode is not
        /// EnAdapterfillMode.جدول. pParameters are added to the select command. The replication
        /// column is removed afterwards unless the lock setting keeps it.
        /// </summary>
        public static bool _Select(ref DataTable dt, string code, bool ShowException = false, bool ThrowException = true, SqlTransaction ptn = null, SqlConnection pcn = null, bool chekConnect = true, EnAdapterfillMode AdapterfillMode = EnAdapterfillMode.جدول, SqlParameter[] pParameters = null)
        {
            CurrCode = code;

            // dt is replaced by a new, empty table that keeps only the old TableName. The caller's
            // previous table is neither filled nor cleared, and the new one reaches the caller
            // through ref.
            if (dt != null)
                dt = new DataTable(dt.TableName);
            else
                dt = new DataTable();
            try
            {
                if (DALchekConnect && chekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlDataAdapter adp;
                if (pcn == null)
                    adp = new SqlDataAdapter(code, con);
                else
                    adp = new SqlDataAdapter(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    adp.SelectCommand.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    adp.SelectCommand.Transaction = tn;
                // A fresh adapter built from a command text has only a SelectCommand, so in
                // practice this step sets the select timeout to unlimited.
                SetDataAdapterCommandTimeout(adp);
                if (pParameters != null)
                    adp.SelectCommand.Parameters.AddRange(pParameters);
                // Fill loads the rows. FillSchema(SchemaType.Mapped) loads only columns and
                // constraints, so the table comes back with no rows.
                if (AdapterfillMode == EnAdapterfillMode.جدول)
                    adp.Fill(dt);
                else
                    adp.FillSchema(dt, SchemaType.Mapped);
                // The column named by clsPublicUtilityVariable.replication_columnname is dropped
                // unless ISRemoveItem returns true for
                // EnSetrr.NoneReplication_Columnname_InSelect.
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                if (!objFennotroLock.ISRemoveItem(EnSetrr.NoneReplication_Columnname_InSelect))
                {
                    // The Contains check is needed because DataColumnCollection.Remove throws when
                    // no column has that name.
                    if (dt.Columns.Contains(clsPublicUtilityVariable.replication_columnname))
                        dt.Columns.Remove(clsPublicUtilityVariable.replication_columnname);
                }

                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect && chekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }
        /// <summary>
        /// برای کوئری کوئری دخایر دیتا تیبل
        /// </summary>
        public static bool _Select(string code, bool ShowException = false, bool ThrowException = true, SqlTransaction ptn = null, SqlConnection pcn = null)
        {
            // This overload writes into the static dtDAL instead of a parameter. It consults only
            // DALchekConnect, with no per-call flag, and takes neither a fill mode nor parameters.
            CurrCode = code;
            // A new table on every call, so rows from the previous query never mix with these.
            dtDAL = new DataTable();
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlDataAdapter adp;
                if (pcn == null)
                    adp = new SqlDataAdapter(code, con);
                else
                    adp = new SqlDataAdapter(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    adp.SelectCommand.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    adp.SelectCommand.Transaction = tn;
                SetDataAdapterCommandTimeout(adp);
                adp.Fill(dtDAL);
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                if (!objFennotroLock.ISRemoveItem(EnSetrr.NoneReplication_Columnname_InSelect))
                {
                    if (dtDAL.Columns.Contains(clsPublicUtilityVariable.replication_columnname))
                        dtDAL.Columns.Remove(clsPublicUtilityVariable.replication_columnname);
                }
                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// برای کوئری کوئری ذخیره در دیتا ست
        /// </summary>
        public static bool _Select(DataSet ds, string table, string code, bool ShowException = false, bool ThrowException = true, SqlTransaction ptn = null, SqlConnection pcn = null)
        {
            // Fills the table named by table inside ds. DataAdapter.Fill creates that table if it
            // is missing and otherwise adds rows to what it already holds, so repeated calls can
            // accumulate rows.
            CurrCode = code;
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlDataAdapter adp;
                if (pcn == null)
                    adp = new SqlDataAdapter(code, con);
                else
                    adp = new SqlDataAdapter(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    adp.SelectCommand.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    adp.SelectCommand.Transaction = tn;
                SetDataAdapterCommandTimeout(adp);
                adp.Fill(ds, table);
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                if (!objFennotroLock.ISRemoveItem(EnSetrr.NoneReplication_Columnname_InSelect))
                {
                    // Looked up by name, because Fill stores its result under the table name
                    // passed to it.
                    if (ds.Tables[table].Columns.Contains(clsPublicUtilityVariable.replication_columnname))
                        ds.Tables[table].Columns.Remove(clsPublicUtilityVariable.replication_columnname);
                }
                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }

            return err == string.Empty;
        }

        /// <summary>
        /// برای کوئری کوئری ذخیره در دیتا تیبل و خرجی گرفتن از ادپتر
        /// </summary>
        public static bool _Select(ref SqlDataAdapter da, ref DataTable dt, string code, bool ShowException = false, bool ThrowException = true, SqlTransaction ptn = null, SqlConnection pcn = null)
        {
            // Same as the ref-dt overload, but the adapter is created in da and handed back to the
            // caller. No command builder is attached here, so da has only a select command unless
            // the caller adds others.
            CurrCode = code;

            if (dt != null)
                dt = new DataTable(dt.TableName);
            else
                dt = new DataTable();
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                if (pcn == null)
                    da = new SqlDataAdapter(code, con);
                else
                    da = new SqlDataAdapter(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    da.SelectCommand.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    da.SelectCommand.Transaction = tn;
                // Applied after da is created, so only its select command is affected.
                SetDataAdapterCommandTimeout(da);
                da.Fill(dt);
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                if (!objFennotroLock.ISRemoveItem(EnSetrr.NoneReplication_Columnname_InSelect))
                {
                    if (dt.Columns.Contains(clsPublicUtilityVariable.replication_columnname))
                        dt.Columns.Remove(clsPublicUtilityVariable.replication_columnname);
                }

                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// برای کوئری کوئری ذخیره در دیتا تیبل و خرجی گرفتن از ادپتر
        /// </summary>
        public static bool _Select(ref DataTable dt, out SqlDataAdapter da, string code, bool ShowException = true, bool ThrowException = true, SqlTransaction ptn = null, SqlConnection pcn = null)
        {
            // ShowException defaults to true here, unlike the other _Select overloads, so failures
            // rethrow unless the caller turns it off. A SqlCommandBuilder is also attached to da,
            // so da.Update can generate insert, update and delete statements from the select.
            CurrCode = code;

            if (dt != null)
                dt = new DataTable(dt.TableName);
            else
                dt = new DataTable();
            // The out parameter must be assigned on every path. This empty adapter is what the
            // caller receives if the connect step fails and both flags are false.
            da = new SqlDataAdapter();
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                if (pcn == null)
                    da = new SqlDataAdapter(code, con);
                else
                    da = new SqlDataAdapter(code, pcn);

                if (ptn != null && ptn.Connection != null)
                    da.SelectCommand.Transaction = ptn;
                else if (tn != null && tn.Connection != null)
                    da.SelectCommand.Transaction = tn;
                SetDataAdapterCommandTimeout(da);
                da.Fill(dt);
                clsFennotroLock objFennotroLock = new clsFennotroLock();
                if (!objFennotroLock.ISRemoveItem(EnSetrr.NoneReplication_Columnname_InSelect))
                {
                    if (dt.Columns.Contains(clsPublicUtilityVariable.replication_columnname))
                        dt.Columns.Remove(clsPublicUtilityVariable.replication_columnname);
                }
                // The builder derives its statements from the select text when da.Update runs.
                // That works only for a single-table select that returns a key; the builder is
                // kept in cmdbThrongHesab.
                cmdbThrongHesab = new SqlCommandBuilder(da);
                err = string.Empty;
                isError = false;
            }
            catch (SqlException sqlEx)
            {
                if (sqlEx.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = sqlEx.Message;
                isError = true;
                exp = sqlEx;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Scalar read into valScalar, always on con with tn when live. Unlike the ref overload, an
        /// empty result leaves valScalar as null instead of string.Empty.
        /// </summary>
        public static bool _DoScalar(string code, bool ShowException = false, bool ThrowException = true)
        {
            CurrCode = code;
            valScalar = null;
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlCommand cmd = new SqlCommand(code, con);
                if (tn != null && tn.Connection != null)
                    cmd.Transaction = tn;
                cmd.CommandTimeout = 0;
                valScalar = cmd.ExecuteScalar();
                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                if (ex.Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                // Failures leave string.Empty in valScalar, so callers cannot tell a failure from
                // an empty string by the value alone.
                valScalar = string.Empty;
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                valScalar = string.Empty;
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Runs ProcedureName as a stored procedure with pParameters, always on con with tn when
        /// live. Output parameter values are written back into those SqlParameter objects. A
        /// SqlParameter can belong to only one command's collection at a time, so the same array
        /// cannot be added to another command while this one still holds it.
        /// </summary>
        public static bool _DoProcedure(string ProcedureName, ref SqlParameter[] pParameters, int CommandTimeout = -1)
        {
            CurrCode = ProcedureName;
            rowsEffected = 0;
            try
            {
                if (DALchekConnect)
                    _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                SqlCommand cmd = new SqlCommand(ProcedureName, con);
                if (tn != null && tn.Connection != null)
                    cmd.Transaction = tn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(pParameters);
                // -1 keeps SqlCommand's default timeout; any other value, including 0 for no
                // limit, replaces it.
                if (CommandTimeout != -1)
                    cmd.CommandTimeout = CommandTimeout;
                rowsEffected = cmd.ExecuteNonQuery();

                err = string.Empty;
                isError = false;
            }
            catch (Exception ex)
            {
                // A single catch block uses a type test, so the reconnect on timeout applies only
                // to SqlException.
                if (ex is SqlException && ((SqlException)ex).Number == clsPublicUtilityVariable.TimeOutExceptionNumber)
                {
                    if (DALchekConnect)
                        _Connect(clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, 0, true);
                }
                err = ex.Message;
                isError = true;
                exp = ex;
                // Every failure is rethrown, so whenever the method returns normally the result is
                // true.
                throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Returns true only when it started a new transaction. It returns false when tn was
        /// already live, in which case the caller has joined it, and also when a failure was
        /// swallowed. It uses con directly without calling _Connect, so con must already be open. A
        /// supplied db LINQ context gets the same transaction.
        /// </summary>
        public static bool _BeginTransaction(bool ShowException = true, bool ThrowException = true, IsolationLevel IL = IsolationLevel.ReadCommitted, LinqDataBaseDataContext db = null)
        {
            bool newTn = false;
            try
            {
                // A nested call while tn is live does nothing, so only the outermost caller should
                // commit or roll back, as GetEvent does with newTn.
                if (tn == null || tn.Connection == null)
                {
                    // err is reset only when a transaction is actually started; when tn is joined,
                    // err keeps its earlier value.
                    err = string.Empty;
                    isError = false;
                    tn = con.BeginTransaction(IL);
                    if (db != null)
                        db.Transaction = tn;
                    newTn = true;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return newTn;
        }

        /// <summary>
        /// Commits tn if it is live and clears it. With no live transaction it just clears tn and
        /// returns true. It commits whatever tn holds, including a transaction another caller
        /// started.
        /// </summary>
        public static bool _CommitTransaction(bool ShowException = true, bool ThrowException = true)
        {
            try
            {
                err = string.Empty;
                isError = false;
                if (tn != null && tn.Connection != null)
                    tn.Commit();
                // If Commit throws, this line is skipped and tn keeps the failed transaction
                // object.
                tn = null;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Rolls back tn if it is live and clears it. If Rollback throws, tn is not cleared.
        /// </summary>
        public static bool _RollBackTransaction(bool ShowException = true, bool ThrowException = true)
        {
            try
            {
                if (tn != null && tn.Connection != null)
                    tn.Rollback();
                err = string.Empty;
                isError = false;
                tn = null;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Database, user and password are wrapped in single quotes; the server name is not.
        /// MultipleActiveResultSets allows several open readers on the one shared con. For example
        /// ("srv\inst", "db", "u", …, 4) gives "Data Source=srv\inst;initial catalog='db';…;Connect
        /// Timeout=4".
        /// </summary>
        public static string CreateConnectionString(string serverName, string databaseName, string userName, string password, int? Timeout = 0)
        {
            // Persist Security Info=True keeps the password in SqlConnection.ConnectionString
            // after Open. _Connect compares against that string, and the SetLinq methods copy it
            // to open further connections, so both depend on the password staying there.
            return "Data Source=" + serverName + ";initial catalog='" + databaseName + "';MultipleActiveResultSets=True;Persist Security Info=True;User ID='" + userName + "';Password='" + password + "';Connect Timeout=" + Timeout;
        }

        /// <summary>
        /// Opens a separate connection that is not stored in con. The caller owns it, must close
        /// it, and can pass it as pcn.
        /// </summary>
        public static SqlConnection GetConnection(string serverName, string databaseName, string userName, string password, int? Timeout = 0)
        {
            string ConnectionString = CreateConnectionString(serverName, databaseName, userName, password, Timeout);
            SqlConnection l_con = new SqlConnection(ConnectionString);
            l_con.Open();
            return l_con;
        }

        /// <summary>
        /// Builds a LINQ context on a new connection copied from con's connection string, so it is
        /// never tied to tn. It switches that connection to DBName when DBName is non-empty and
        /// differs from the corrected current database. The caller owns the context and its
        /// connection.
        /// </summary>
        public static LinqDataBaseDataContext SetLinqWithoutTransaction(string DBName)
        {
            LinqDataBaseDataContext l_Context = new LinqDataBaseDataContext(con.ConnectionString);
            if (l_Context.Connection.State != System.Data.ConnectionState.Open)
                l_Context.Connection.Open();
            clsDBDB objDBDB = new clsDBDB();
            // DBName is compared as given against the corrected salmali, and it is corrected only
            // after the comparison decides to switch.
            if (DBName != "" && new clsUTDataBase().correctDBName(clsPublicUtilityVariable.salmali) != DBName)
            {
                DBName = new clsUTDataBase().correctDBName(DBName);
                l_Context.Connection.ChangeDatabase(DBName);
            }
            return l_Context;
        }

        /// <summary>
        /// Chooses the context's connection in this order: pcon if given; else a new copy of con
        /// switched to DBName when DBName names another database; else con itself. The command
        /// timeout is set to unlimited.
        /// </summary>
        public static LinqDataBaseDataContext SetLinqTransaction(SqlConnection pcon = null, SqlTransaction ptn = null, string DBName = "")
        {
            LinqDataBaseDataContext l_Context;
            bool isNeedToSetTn = true;//آیا نیاز هست که تراکنش سطراصلی ست شود یا نیاز نیست که تراکنش سطراصلی ست شود
            clsUTDataBase objDBDB = new clsUTDataBase();
            if (pcon != null)
                l_Context = new LinqDataBaseDataContext(pcon);
            else if (DBName != "" && objDBDB.correctDBName(clsPublicUtilityVariable.salmali) != DBName)
            {
                DBName = objDBDB.correctDBName(DBName);
                l_Context = new LinqDataBaseDataContext(con.ConnectionString);
                if (l_Context.Connection.State != System.Data.ConnectionState.Open)
                    l_Context.Connection.Open();
                l_Context.Connection.ChangeDatabase(DBName);
                // The context here runs on a new connection, and a transaction belongs to the
                // connection it was begun on, so tn cannot be attached. ptn is still attached
                // below if it is live.
                isNeedToSetTn = false;
            }
            else
            {
                l_Context = new LinqDataBaseDataContext(con);
                if (l_Context.Connection.State != System.Data.ConnectionState.Open)
                    l_Context.Connection.Open();
            }

            // ptn wins over tn, as in the execute methods.
            if (ptn != null && ptn.Connection != null)
                l_Context.Transaction = ptn;
            else if (isNeedToSetTn && tn != null && tn.Connection != null)
                l_Context.Transaction = tn;

            l_Context.CommandTimeout = 0;
            return l_Context;
        }

        /// <summary>
        /// Makes con an open connection to databaseName on NameServer, or on
        /// clsPublicUtilityVariable.serverIP when NameServer is empty. Both servers are combined
        /// with the instance name. On a SqlException it runs diagnostics and may retry the open
        /// once. Returns true only when con ends up open.
        /// </summary>
        public static bool _Connect(string databaseName, string userName, string password, int? Timeout = 0, bool ShowException = true, bool ThrowException = true, string NameServer = "")
        {
            bool retVal = false;
            try
            {
                // For example server "srv" and instance "inst" give "srv\inst".
                string serverName = (string.IsNullOrEmpty(NameServer) ? clsPublicUtilityVariable.serverIP : NameServer) + @"\" + objDBDB.GetInstanceName();
                string correctdatabaseName = objDBDB.correctDBName(databaseName);
                string ConnectionString = CreateConnectionString(serverName, correctdatabaseName, userName, password, Timeout);
                // con is rebuilt when it is missing, when its connection string differs after
                // trimming, or when its current database differs ignoring case. The last check
                // means a database switched through ChangeDataBase is reset on the next call.
                if (((con == null) || (con.ConnectionString.Trim() != ConnectionString.Trim())) || (con.Database.ToLower().Trim() != correctdatabaseName.ToLower().Trim()))
                {
                    // Both pools are emptied before closing, so the next Open creates fresh
                    // physical connections. Closing a connection also rolls back any transaction
                    // still pending on it, which ends a live tn.
                    if (con != null && con.State == System.Data.ConnectionState.Open)
                    {
                        SqlConnection.ClearPool(con);
                        SqlConnection.ClearAllPools();
                        con.Close();
                    }
                    con = new SqlConnection(ConnectionString);
                }
                // This also reopens a con left closed by _Disconnect without ClearPool.
                if (con.State != System.Data.ConnectionState.Open)
                {
                    con.Open();
                }
                retVal = true;
                err = string.Empty;
                isError = false;
            }
            catch (SqlException sqlEx)
            {
                exp = sqlEx;
                err = sqlEx.Message;
                isError = true;
                bool hasError = false;
                clsUTCommon objUTCommon = new clsUTCommon();
                // The ping always targets clsPublicUtilityVariable.serverIP and writes its own
                // exception into exp. When the ping fails, the rethrow block below is never
                // reached, so the method returns false without throwing even with ShowException
                // set.
                if (!objUTCommon.ping(out exp, clsPublicUtilityVariable.serverIP))
                {
                    err = exp.Message;
                    hasError = true;
                }
                else
                {
                    System.Net.IPAddress serverAddress;
                    // The instance and service checks run only when serverIP parses as an IP
                    // address. A host name goes to the else branch, which restores the original
                    // SqlException.
                    if (System.Net.IPAddress.TryParse(clsPublicUtilityVariable.serverIP, out serverAddress))
                    {
                        Utilities.clsNetwork.MachineServices objMachine = new Utilities.clsNetwork.MachineServices();
                        SQLInstanceStatus status = objMachine.IsSQLInstanceInstalled(clsPublicUtilityVariable.serverIP, objDBDB.GetInstanceName(), ref exp);
                        if (status != SQLInstanceStatus.NotInstalled)
                        {
                            // In this state err is set but hasError stays false, so nothing is
                            // rethrown and the method returns false.
                            if (status == SQLInstanceStatus.Installed_StateUnknown)
                            {
                                exp = new Exception("SQL Server نصب نشده است");
                                err = exp.Message;
                            }
                            else
                            {
                                Exception ServiceException = null;
                                // Checks the instance service, named "MSSQL$" plus the upper-cased
                                // instance name, together with SQLBROWSER. If the reported status
                                // is not Running, the open is not retried.
                                ServiceControllerStatus serviceStatus = objMachine.GetServiceStatus(true, clsPublicUtilityVariable.serverIP, new List<string>() { "MSSQL$" + objDBDB.GetInstanceName().ToUpper(), "SQLBROWSER" }, ref ServiceException);
                                if (serviceStatus != ServiceControllerStatus.Running)
                                {
                                    exp = ServiceException;
                                    err = ServiceException.Message;
                                    hasError = true;
                                }
                                if (!hasError)
                                {
                                    // A single retry of con.Open once the services report Running.
                                    // Success here makes the method return true despite the first
                                    // failure.
                                    try
                                    {
                                        exp = null;
                                        err = string.Empty;
                                        con.Open();
                                        hasError = false;
                                        retVal = true;
                                        isError = false;
                                    }
                                    catch (SqlException innnerEx)
                                    {
                                        exp = innnerEx;
                                        err = innnerEx.Message;
                                        hasError = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            exp = sqlEx;
                            err = sqlEx.Message;
                            hasError = true;
                        }
                    }
                    else
                    {
                        exp = sqlEx;
                        err = sqlEx.Message;
                        hasError = true;
                    }
                    // throw; here rethrows the original SqlException sqlEx, even when err and exp
                    // now describe a later check.
                    if (hasError)
                    {
                        if (ShowException)
                            throw;

                        if (ThrowException)
                            throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers failures outside SqlClient, for example from building the server name or
                // reading con's properties.
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return retVal;
        }

        /// <summary>
        /// Closes con. With ClearPool it also empties the pools, disposes con and sets it to null,
        /// so the next _Connect builds a new connection. If con is already null, the resulting
        /// exception goes to the general catch.
        /// </summary>
        public static bool _Disconnect(bool ShowException = true, bool ThrowException = true, bool ClearPool = false)
        {
            try
            {
                con.Close();
                if (ClearPool)
                {
                    SqlConnection.ClearPool(con);
                    SqlConnection.ClearAllPools();
                    con.Dispose();
                    con = null;
                }
                err = string.Empty;
                isError = false;
            }
            catch (SqlException ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                isError = true;
                exp = ex;
                if (ShowException)
                    throw;

                if (ThrowException)
                    throw;
            }
            return err == string.Empty;
        }

        /// <summary>
        /// Switches con to the corrected database without reconnecting. The change lasts only until
        /// the next _Connect, which sees con.Database differ from salmali and rebuilds con for
        /// salmali.
        /// </summary>
        public static void ChangeDataBase(string salMali)
        {
            con.ChangeDatabase(objDBDB.correctDBName(salMali));
        }

        /// <summary>
        /// Reflects ChangeDataBase calls, since SqlConnection.Database reports the current
        /// database.
        /// </summary>
        public static string GetCurrentDataBaseName()
        {
            return con.Database;
        }

        /// <summary>
        /// Clears BusyUser on the rows where filedLock equals codeLock; for example a codeLock of
        /// 125 gives "where Code=125" for the field Code. _DoCommand gets the same flags, so it
        /// throws only when a flag is set, and this catch then rethrows. With both flags false,
        /// _DoCommand returns false, the loop ends after one pass and the result is read from err.
        /// </summary>
        public static bool unlockRecords(string tableName, string filedLock, decimal codeLock, bool ShowException = false, bool ThrowException = true)
        {
            while (true)
            {
                try
                {
                    err = string.Empty;
                    exp = null;
                    isError = false;
                    // The HoldLOck table hint keeps the lock on the updated rows until the
                    // surrounding transaction ends.
                    string s = "Update " + tableName + " with(HoldLOck) SET BusyUser=N'' where " + filedLock + "=" + codeLock;
                    _DoCommand(s, ShowException, ThrowException);
                }
                catch (Exception ex)
                {
                    err = ex.Message;
                    exp = ex;
                    isError = true;
                    if (ShowException)
                        throw;

                    if (ThrowException)
                        throw;
                    continue;
                }
                break;
            }

            return err == string.Empty;
        }

        /// <summary>
        /// ThrowException comes before ShowException in this signature, unlike the rest of the
        /// class, so positional arguments must follow this order. Returns false when no row matches
        /// or another user holds the record, and true when the current user now holds it or already
        /// did.
        /// </summary>
        public static bool lockRecords(string tableName, string filedLock, decimal codeLock, user CurrentUsers, bool ThrowException = true, bool ShowException = false )
        {
            while (true)
            {
                try
                {
                    exp = null;
                    isError = false;
                    object objCount = -1;
                    _DoScalar(ref objCount, "select count(" + filedLock + ") from " + tableName + " where " + filedLock + " = " + codeLock, ShowException, ThrowException);
                    // No matching row means there is nothing to lock, so the method returns false
                    // before touching BusyUser.
                    if (clsMath.val_int(objCount) == 0)
                    {
                        return false;
                    }
                    object BusyUser = "-1";
                    // Read under HoldLOck, so inside a transaction the row stays locked between
                    // this read and the update below. A SQL NULL arrives as DBNull, whose ToString
                    // is empty, so the record counts as free.
                    _DoScalar(ref BusyUser, "select Rtrim(Ltrim(BusyUser)) from " + tableName + " with(HoldLOck) where " + filedLock + " = " + codeLock, ShowException, ThrowException);
                    if (BusyUser.ToString() == string.Empty || BusyUser.ToString() == CurrentUsers.UserName)
                    {
                        // The user name goes in as a parameter. tableName, filedLock and codeLock
                        // are placed directly into the text.
                        if (!_DoCommand("Update " + tableName + " with(HoldLOck) SET  BusyUser=@BusyUser where " + filedLock + " = " + codeLock, ShowException, ThrowException, new ArrayList { "@BusyUser", CurrentUsers.UserName.Trim() }))
                            return false;
                    }
                    else if (BusyUser.ToStringNull(true) != CurrentUsers.UserName)
                    {
                        // Another user's name is in BusyUser, so the record is left as it is.
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    exp = ex;
                    isError = true;
                    if (ShowException)
                        throw;

                    if (ThrowException)
                        throw;
                    // Reached only when both flags are false; the exception stays in exp.
                    return false;
                }
                // Leaving the loop means the lock was taken or already held, so the method returns
                // true.
                break;
            }

            return true;
        }

        /// <summary>
        /// Tries up to three connections, each with both flags false so that failures return false
        /// and leave exp set. First the given SalMali; then, after the config file is copied and
        /// read, the SalMali from that file; then master. ETypeConect tells the caller which
        /// attempt succeeded or why all of them failed.
        /// </summary>
        public static bool ConectToServer(string SalMali, ref EnTypeConect ETypeConect)
        {
            bool bol = false;
            clsFennotroText objText = new clsFennotroText();
            clsUTCommon objCommon = new clsUTCommon();
            string reciveCode = "";
            // Passed on as the Connect Timeout, so each attempt waits at most 4 seconds for the
            // server.
            int timeout = 4;
            try
            {

                if (_Connect(SalMali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, timeout, false, false))
                {
                    bol = true;
                    ETypeConect = EnTypeConect.AmintxtDB;
                }
                else
                {
                    objCommon.WriteTxt(true, "", exp.Message);
                    // The config is read only when the copy succeeds. Otherwise the second attempt
                    // repeats the first with the same server and database.
                    if (objText.copyFennotroConfig(clsFennotroText.EnCopyTo.fennotro_win))
                    {
                        EnLanguage Elanguage2 = EnLanguage.Fa;
                        // readFennotroConfig writes serverIP by reference, so the next attempt may
                        // target a different server as well as a different database.
                        objText.readFennotroConfig(ref clsPublicUtilityVariable.serverIP, ref SalMali, ref reciveCode, ref clsFennotroText.BarcodeReaders, ref clsPublicUtilityVariable.serverIPOnline, ref Elanguage2);
                    }

                    if (_Connect(SalMali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, timeout, false, false))
                    {
                        // Only this branch stores the new database in salmali, so later execute
                        // methods reconnect to it. After the master branch, salmali still holds
                        // the old name, and the next _Connect from an execute method moves con
                        // back to it.
                        clsPublicUtilityVariable.salmali = SalMali;
                        ETypeConect = EnTypeConect.BFAmintxtDB;
                        bol = true;
                    }
                    else
                    {

                        objCommon.WriteTxt(false, "", exp.Message);
                        // The last attempt uses master.
                        SalMali = "master";
                        if (_Connect(SalMali, clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL, timeout, false, false))
                        {
                            ETypeConect = EnTypeConect.masterDB;
                            bol = true;
                        }
                        else
                        {
                            objCommon.WriteTxt(false, "", exp.Message);
                            if (exp is SqlException)
                            {
                                SqlException e = (SqlException)exp;
                                // Because ETypeConect is passed by ref, repeated failures with
                                // number 18456 step it from any other value to UserPassError, then
                                // to FirstUserPassError, then to unsuccess. The caller sees how
                                // many failures in a row there have been.
                                if (e.Number == 18456)
                                {
                                    if (ETypeConect == EnTypeConect.UserPassError)
                                        ETypeConect = EnTypeConect.FirstUserPassError;
                                    else if (ETypeConect == EnTypeConect.FirstUserPassError)
                                        ETypeConect = EnTypeConect.unsuccess;
                                    else
                                        ETypeConect = EnTypeConect.UserPassError;
                                }
                                else
                                {
                                    ETypeConect = EnTypeConect.unsuccess;
                                    objCommon.WriteTxt(false, "LoginError", "خطا در اتصال به پایگاه داده ها" + "#" + e.Number + "#" + "\r\n" + e.Message);
                                }
                            }
                            else
                            {
                                // exp is not a SqlException here, for example after _Connect's
                                // ping check replaced it. It is reported as unsuccess_GetIP.
                                ETypeConect = EnTypeConect.unsuccess_GetIP;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception is only logged. bol stays false, and ETypeConect keeps
                // whatever value it had reached.
                objCommon.WriteTxt(false, "LoginError", ex.Message);
            }
            return bol;
        }

        /// <summary>
        /// Reserves the next event number inside the shared transaction. _BeginTransaction joins tn
        /// when one is live; only a transaction started here is committed or rolled back here, so
        /// an outer caller's transaction is left to that caller. With CommitTn false the
        /// transaction stays open for the caller.
        /// </summary>
        public static long GetEvent(EventTypes EvtType, long User__ID, bool CommitTn = true, string DataBaseName = "")
        {
            long Event_ID = -1;
            // _BeginTransaction does not call _Connect, so con must already be open when GetEvent
            // runs.
            bool newTn = _BeginTransaction();
            try
            {
                // GetLastEvent gets no pcn or ptn here, so its read and insert run on con within
                // tn.
                GetLastEvent(EvtType, ref Event_ID, User__ID, true, ShowException:false, DataBaseName: DataBaseName);
                if (CommitTn && newTn)
                    _CommitTransaction();
            }
            catch (Exception)
            {
                if (newTn)
                    _RollBackTransaction();
                throw;
            }
            // -1 when the insert failed with an error other than a duplicate key.
            return Event_ID;
        }

        /// <summary>
        /// Sets ErrType, the integer value of errType, on the event row. On a SqlException it
        /// retries, up to 1000 failed attempts, and then throws. Each attempt begins or joins tn
        /// and commits tn on success, which also commits a transaction the caller started. Other
        /// exception types propagate at once without a rollback.
        /// </summary>
        public static void UpdateEvent(long Event_ID, ErrorTypes errType, string ConStr = "")
        {
            int i = 0;
            while (true)
            {
                _BeginTransaction();
                try
                {
                    // Event_ID and the enum's integer value are placed directly into the text, so
                    // the statement has no parameters.
                    string q = "UPDATE tblEvents SET ErrType= " + Convert.ToInt32(errType) + " where Event_ID=" + Event_ID;
                    _DoCommand(q);
                    _CommitTransaction();
                    isError = false;
                    break;
                }
                catch (SqlException)
                {
                    _RollBackTransaction();
                    isError = true;
                }
                // Counts failed attempts; the loop leaves early through break as soon as one
                // succeeds.
                i++;
                if (i == 1000)
                {
                    break;
                }
                else
                { _RollBackTransaction(); }
            }
            // Only 1000 failed attempts reach this point, since a success leaves the loop with i
            // below 1000.
            if (i >= 1000)
                throw new Exception("خطا در ثبت!");
        }

        /// <summary>
        /// Acts only when Event_ID is -1; any other value is left as it is. It reads the largest
        /// absolute Event_ID and inserts the next number, moving up past duplicates. For example, a
        /// maximum of 41 tries 42, and if 42 is taken, 43.
        /// </summary>
        public static void GetLastEvent(EventTypes Event_Type, ref long Event_ID, long User__ID, bool WithHold = true, bool ShowException = true, bool ThrowException = false, SqlConnection pcn = null, SqlTransaction ptn = null, string DataBaseName = "")
        {

            if (Event_ID == -1)
            {
                object objMaxId = null;
                // A database name is bracket-quoted with each ] doubled, so "a]b" becomes
                // "[a]]b]". The call throws on failure, because ThrowException is passed as true.
                _DoScalar(ref objMaxId, "select max(abs(Event_ID)) from " + (string.IsNullOrEmpty(DataBaseName) ? "" : "[" + DataBaseName.Replace("]", "]]") + "].") + //اگر دیتابیس خالی باشد به دیتابیس  جاری انجام می شود
                    " [dbo].[tblEvents] " + (WithHold ? "" : string.Empty), false, true, pcn, ptn);

                Event_ID = clsMath.val_long(objMaxId) + 1;
                ///چون نمی دانیم بین زمان گرفتن ماکزیمم تا زمان ثبت فاکتور در جدول بین زمان فاصله ایجاد می شود و امکان دارد  که دوباره مقدار شماره رسید تکراری شود به همین خاطر از این روش استفاده می شود
                while (true)
                {
                    try
                    {
                        clsDBEvents objDBEvents = new clsDBEvents();
                        // The row is stamped with the current date from clsUtDateTime in the
                        // configured calendar, the current time, the SQL user name and the local
                        // host name, with status EventStatus.NotChek.
                        objDBEvents.Insert(Event_ID, clsMath.val_intEnum(Event_Type), clsUtDateTime.GetCurrPersianDate(clsCnf.___ECalendarType), clsUtDateTime.GetCurrPersianTime(), 0, User__ID, clsMath.val_byteEnum(EventStatus.NotChek), clsPublicUtilityVariable.usernameSQL, System.Net.Dns.GetHostName(), pcn, ptn, DataBaseName);
                    }
                    catch (SqlException ex)
                    {
                        if (ex.Number == 2627)//error key duplicate
                        {
                            Event_ID++;
                        }
                        else
                        {
                            // Any other SQL error gives up and reports -1. Exceptions that are not
                            // SqlException leave this method uncaught.
                            Event_ID = -1;
                            break;
                        }
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 0 means no time limit. The delete command is not touched, and commands a
        /// SqlCommandBuilder creates later are not covered, because they do not exist at call time.
        /// </summary>
        private static void SetDataAdapterCommandTimeout(SqlDataAdapter da)
        {
            if (da.SelectCommand != null)
                da.SelectCommand.CommandTimeout = 0;
            if (da.InsertCommand != null)
                da.InsertCommand.CommandTimeout = 0;
            if (da.UpdateCommand != null)
                da.UpdateCommand.CommandTimeout = 0;
        }
    }
}
