/*
 * Runs SQL text or stored procedures on a SqlConnection that the caller supplies, and returns the
 * result as a row count, a scalar, a DataTable, a single entity or a list. Every entry point
 * builds its command through CreateSqlCommand, which attaches the parameters through
 * AttachParameters. It then opens the connection and executes, and a finally block closes and
 * disposes that connection, so each connection object serves one call. Failures are rethrown as a
 * plain Exception that wraps the original, and when the shared SqlStatementUtility.DevelopModule
 * flag is set the message is prefixed with the SQL text. Entity mapping uses reflection to match
 * result columns to public properties by upper-cased name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Data;
using System.Collections;
using Calnoro.Framework.Utils;

namespace Calnoro.Framework.DBA
{
    /// <summary>
    /// Chooses how ToInElement writes each item: Number is left unquoted, Text becomes a quoted
    /// literal and NText becomes an N-prefixed quoted literal.
    /// </summary>
    public enum FieldType
    {
        Number = 0,
        Text = 1,
        NText = 2
    }

    /// <summary>
    /// Selects which cached connection string SqlDbUtility.CreateConnection uses; any value other
    /// than Write falls through to the read string.
    /// </summary>
    public enum ConnectionStringType
    {
        Read = 0,
        Write = 1
    }

    public class DbUtility
    {
        /// <summary>
        /// Separates the SQL text from the error message in develop-mode exceptions.
        /// </summary>
        const string NEWLINE = "\r\n";

        public static int ExecuteNonQuery(string selectSql, SqlConnection dbconn,
           params SqlParameter[] sqlParameters)
        {
            return DbUtility.ExecuteNonQuery(selectSql, false, dbconn, sqlParameters);
        }

        public static int ExecuteNonQueryProc(string storedProcedureName, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            return DbUtility.ExecuteNonQuery(storedProcedureName, true, dbconn, sqlParameters);
        }

        /// <summary>
        /// Returns the value reported by SqlCommand.ExecuteNonQuery, which is the affected row
        /// count for INSERT, UPDATE and DELETE and -1 for statements that report no count.
        /// </summary>
        public static int ExecuteNonQuery(string selectSql, bool isStoreProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            try
            {
                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoreProcedure, dbconn, sqlParameters))
                {
                    // The connection must arrive closed, because Open on a connection that is
                    // already open throws InvalidOperationException.
                    dbconn.Open();
                    return sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                // DevelopModule is a process-wide static that SqlDbUtility.CreateConnection last
                // wrote, so the SQL text appears only when the configuration enabled it.
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                // The original exception type is hidden behind a plain Exception, so callers that
                // want a SqlException must inspect InnerException.
                throw new Exception(msg, exc);
            }
            finally
            {
                // Runs on both success and failure, so the caller's connection can't be used after
                // this call and a fresh one is needed each time.
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        public static object ExecuteScalar(string selectSql, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            return DbUtility.ExecuteScalar(selectSql, false, dbconn, sqlParameters);
        }

        public static object ExecuteScalarProc(string storedProcedureName, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            return DbUtility.ExecuteScalar(storedProcedureName, true, dbconn, sqlParameters);
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the result set is empty; a SQL
        /// NULL in that cell comes back as DBNull.Value instead.
        /// </summary>
        public static object ExecuteScalar(string selectSql, bool isStoredProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            try
            {
                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoredProcedure, dbconn, sqlParameters))
                {
                    dbconn.Open();
                    object result = sqlCommand.ExecuteScalar();
                    return result;
                }
            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Runs a single text statement, never a procedure, inside a transaction that is committed
        /// only when execution succeeds.
        /// </summary>
        public static void ExecuteNonQueryTran(string selectSql, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            SqlTransaction trans = null;
            try
            {
                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, false, dbconn, sqlParameters))
                {
                    dbconn.Open();
                    trans = dbconn.BeginTransaction();
                    // SqlClient throws if a command runs on a connection that has an active
                    // transaction and the command is not enlisted in it.
                    sqlCommand.Transaction = trans;
                    sqlCommand.ExecuteNonQuery();
                    trans.Commit();
                }
            }
            catch (Exception exc)
            {
                // trans stays null when Open or BeginTransaction failed, and then there is nothing
                // to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        public static void BatchExecuteTran(List<string> sqlList, SqlConnection dbconn)
        {
            DbUtility.BatchExecuteTran(sqlList, false, dbconn);
        }

        public static void BatchExecuteProcTran(List<string> sqlList, SqlConnection dbconn)
        {
            DbUtility.BatchExecuteTran(sqlList, true, dbconn);
        }

        /// <summary>
        /// Runs the statements in list order on one command inside one transaction, so either all
        /// of them commit or the first failure rolls back the whole batch. The items carry no
        /// parameters, and in procedure mode each item is a procedure name. An empty list opens and
        /// commits an empty transaction.
        /// </summary>
        public static void BatchExecuteTran(List<string> sqlList, bool isStoredProcedure, SqlConnection dbconn)
        {
            SqlTransaction trans = null;
            string sql = string.Empty;
            try
            {
                dbconn.Open();
                trans = dbconn.BeginTransaction();
                using (SqlCommand sqlCommand = dbconn.CreateCommand())
                {
                    sqlCommand.Transaction = trans;
                    // Takes the timeout from the connection's ConnectionTimeout, not the fixed 300
                    // seconds that CreateSqlCommand sets.
                    sqlCommand.CommandTimeout = dbconn.ConnectionTimeout;
                    if (isStoredProcedure)
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                    }
                    else
                    {
                        sqlCommand.CommandType = CommandType.Text;
                    }
                    foreach (string item in sqlList)
                    {
                        // Records the statement being run so that the develop-mode message names
                        // the one that failed; it stays empty when Open or BeginTransaction fails.
                        sql = item;
                        sqlCommand.CommandText = item;
                        sqlCommand.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
            }
            catch (Exception exc)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + sql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Returns a new T filled from the first row only, or null when the query yields no rows.
        /// Columns without a matching property, read-only properties and NULL cells are skipped, so
        /// those properties keep the values the constructor gave them. Activator.CreateInstance
        /// requires T to have a public parameterless constructor.
        /// </summary>
        public static T GetEntity<T>(string selectSql, bool isStoredProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters) where T : class
        {
            try
            {
                Type entityType = typeof(T);
                // When T is string, no query runs and null is returned, but the finally block
                // still closes and disposes the connection.
                if (entityType.Name != "String")
                {
                    Hashtable hashTable = new Hashtable();
                    PropertyInfo[] propertyInfos = entityType.GetProperties();
                    foreach (PropertyInfo propertyInfo in propertyInfos)
                    {
                        // Keys are upper-cased, so the column "userid" matches the property UserId
                        // but "user_id" does not. If two properties differ only by case, the one
                        // later in GetProperties order wins.
                        hashTable[propertyInfo.Name.ToUpper()] = propertyInfo;
                    }

                    using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoredProcedure, dbconn, sqlParameters))
                    {
                        dbconn.Open();
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                        T entity = default(T);
                        while (sqlDataReader.Read())
                        {
                            entity = (T)Activator.CreateInstance(entityType);
                            for (int i = 0; i < sqlDataReader.FieldCount; i++)
                            {
                                PropertyInfo p = (PropertyInfo)hashTable[sqlDataReader.GetName(i).ToUpper()];
                                if (p != null)
                                {
                                    if (p.CanWrite && !sqlDataReader.IsDBNull(i))
                                    {
                                        // No conversion is applied here, so the column's value
                                        // must be assignable to the property type; for example, a
                                        // text column mapped to an int property throws.
                                        p.SetValue(entity, sqlDataReader.GetValue(i), null);
                                    }
                                }
                            }
                            // Only the first row is mapped, and any further rows are dropped when
                            // the reader closes.
                            break;
                        }
                        sqlDataReader.Close();
                        return entity;
                    }
                }
                else
                {
                    return default(T);
                }

            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }

                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        public static List<T> GetListProc<T>(string storedProcedureName, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            return GetList<T>(storedProcedureName, true, dbconn, sqlParameters);
        }

        public static List<T> GetList<T>(string selectSql, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            return GetList<T>(selectSql, false, dbconn, sqlParameters);
        }

        /// <summary>
        /// Dispatches on T. Primitives, string and DateTime read column 0 of each row, and
        /// non-generic classes map each row to an object. Every other type, such as decimal, Guid
        /// or int?, is rejected.
        /// </summary>
        public static List<T> GetList<T>(string selectSql, bool isStoredProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            try
            {
                Type entityType = typeof(T);
                if (entityType.IsPrimitive || entityType.Name == "String" || entityType.Name == "DateTime")
                {
                    List<T> list = DbUtility.GetListValueType<T>(selectSql, isStoredProcedure, dbconn, sqlParameters);
                    return list;
                }
                else if (entityType.IsClass && !entityType.IsGenericType)
                {
                    List<T> list = DbUtility.GetListEntity<T>(selectSql, isStoredProcedure, dbconn, sqlParameters);
                    return list;
                }
                else
                {
                    // This is thrown inside the try, so it reaches the caller rewrapped by the
                    // catch below with the same message.
                    throw new Exception(string.Format("Error: Input Type [{0}] is NOT Supported", entityType));
                }
            }
            catch (Exception exc)
            {
                string msg = exc.Message;

                throw new Exception(msg, exc);
            }
        }

        /// <summary>
        /// Uses the same column-to-property mapping as GetEntity but creates one T per row; an
        /// empty result gives an empty list, never null.
        /// </summary>
        private static List<T> GetListEntity<T>(string selectSql, bool isStoredProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            string column = "";
            try
            {
                Type entityType = typeof(T);
                List<T> list = new List<T>();

                Hashtable hashTable = new Hashtable();
                PropertyInfo[] propertyInfos = entityType.GetProperties();
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    hashTable[propertyInfo.Name.ToUpper()] = propertyInfo;
                }

                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoredProcedure, dbconn, sqlParameters))
                {
                    dbconn.Open();
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        T entity = (T)Activator.CreateInstance(entityType);
                        for (int i = 0; i < sqlDataReader.FieldCount; i++)
                        {
                            // Holds the current upper-cased column name so that the error message
                            // can name it, for example " Column: PRICE ..." when that value can't
                            // be assigned.
                            column = sqlDataReader.GetName(i).ToUpper();
                            PropertyInfo p = (PropertyInfo)hashTable[sqlDataReader.GetName(i).ToUpper()];
                            if (p != null)
                            {
                                if (p.CanWrite && !sqlDataReader.IsDBNull(i))
                                {
                                    p.SetValue(entity, sqlDataReader.GetValue(i), null);
                                }
                            }
                        }
                        list.Add(entity);
                    }
                    sqlDataReader.Close();
                    return list;
                }
            }
            catch (Exception exc)
            {
                string msg = " Column: " + column + " " + exc.Message;

                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Reads only the first column of each row, and a NULL there becomes default(T), which is 0
        /// for int and null for string. Convert.ChangeType turns an int column read as long into
        /// long values, but throws FormatException when a non-numeric text value is read as int.
        /// </summary>
        public static List<T> GetListValueType<T>(string selectSql, bool isStoredProcedure, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            try
            {
                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoredProcedure, dbconn, sqlParameters))
                {

                    List<T> list = new List<T>();
                    dbconn.Open();
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        list.Add(sqlDataReader.IsDBNull(0) ? default(T) : (T)Convert.ChangeType(sqlDataReader[0], typeof(T)));
                    }
                    sqlDataReader.Close();
                    return list;
                }
            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Wraps the query as a derived table and fetches one value, so a null scalar means no rows
        /// and gives false, while any row gives true. In SQL Server the inner query must be valid
        /// as a derived table, for example with every column named and no ORDER BY without TOP. The
        /// ExecuteScalar call consumes the connection.
        /// </summary>
        public static bool Exists(string selectSql, SqlConnection dbconn, params SqlParameter[] sqlParameters)
        {
            try
            {
                // For example, "select id from items where qty > @a" becomes "select 1 from
                // (select id from items where qty > @a) as t".
                string strSql = string.Format("select 1 from ({0}) as t", selectSql);
                object obj = DbUtility.ExecuteScalar(strSql, dbconn, sqlParameters);
                if (obj == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }
                // Errors that come from ExecuteScalar are wrapped a second time, so the original
                // SqlException sits two InnerException levels down.
                throw new Exception(msg, exc);
            }
        }

        public static DataTable GetDataTable(string selectSql, SqlConnection dbconn,
            params SqlParameter[] sqlParameters)
        {
            return DbUtility.GetDataTable(selectSql, "", false, dbconn, sqlParameters);
        }

        public static DataTable GetDataTable(string selectSql, string tableName, SqlConnection dbconn,
           params SqlParameter[] sqlParameters)
        {
            return DbUtility.GetDataTable(selectSql, tableName, false, dbconn, sqlParameters);
        }

        public static DataTable GetDataTableProc(string storeProcedureName, SqlConnection dbconn,
            params SqlParameter[] sqlParameters)
        {
            return DbUtility.GetDataTable(storeProcedureName, "", true, dbconn, sqlParameters);
        }

        /// <summary>
        /// Loads the whole result set into a DataTable named tableName, which the shorter overloads
        /// pass as empty; no rows gives an empty table that still has the result's columns.
        /// </summary>
        public static DataTable GetDataTable(string selectSql, string tableName, bool isStoredProcedure, SqlConnection dbconn,
           params SqlParameter[] sqlParameters)
        {
            try
            {
                using (SqlCommand sqlCommand = DbUtility.CreateSqlCommand(selectSql, isStoredProcedure, dbconn, sqlParameters))
                {
                    DataTable dataTable = new DataTable(tableName);
                    dbconn.Open();
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    // Load reads the reader through to the end.
                    dataTable.Load(sqlDataReader);
                    sqlDataReader.Close();
                    return dataTable;
                }
            }
            catch (Exception exc)
            {
                string msg = string.Empty;
                if (SqlStatementUtility.DevelopModule)
                {
                    msg = "SQL: " + selectSql + DbUtility.NEWLINE + exc.Message;
                }
                else
                {
                    msg = exc.Message;
                }

                throw new Exception(msg, exc);
            }
            finally
            {
                dbconn.Close();
                dbconn.Dispose();
            }
        }
        private static SqlCommand CreateSqlCommand(string selectSql, SqlConnection dbconn,
         SqlParameter[] commandParameters)
        {
            return DbUtility.CreateSqlCommand(selectSql, false, dbconn, commandParameters);
        }

        /// <summary>
        /// Every command gets a fixed 300-second timeout. This method does not open the connection;
        /// the callers do that after the command is built.
        /// </summary>
        private static SqlCommand CreateSqlCommand(string selectSql, bool isStoredProcedure, SqlConnection dbconn,
            SqlParameter[] commandParameters)
        {
            SqlCommand sqlCommand = dbconn.CreateCommand();
            sqlCommand.CommandTimeout = 300;

            sqlCommand.CommandText = selectSql;
            if (isStoredProcedure)
                sqlCommand.CommandType = CommandType.StoredProcedure;
            else
                sqlCommand.CommandType = CommandType.Text;
            DbUtility.AttachParameters(sqlCommand, commandParameters);

            return sqlCommand;
        }

        /// <summary>
        /// A null array and null entries are skipped. The caller's own SqlParameter objects are
        /// added, so a Value replaced with DBNull, and any output or return value the server
        /// writes, show up in the caller's array afterwards; GetProcReturnValue relies on this.
        /// </summary>
        private static void AttachParameters(SqlCommand command, SqlParameter[] commandParameters)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    if (p != null)
                    {
                        // SqlClient treats an input parameter whose Value is null as not supplied,
                        // so null becomes DBNull.Value and SQL NULL is sent. Output and
                        // ReturnValue parameters are left as they are.
                        if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input)
                            && (p.Value == null))
                        {
                            p.Value = DBNull.Value;
                        }

                        command.Parameters.Add(p);
                    }
                }
            }
        }
    }
}
