/*
 * Creates a new SqlConnection for each call from app settings and passes it to the matching
 * DbUtility method. CreateConnection reads the write or read connection string once, passing it
 * through DES.Decrypt when asked, and keeps it in a public static field for the life of the
 * process. On every call it also refreshes SqlStatementUtility.DevelopModule from the Develop
 * setting. Each wrapper always asks for decryption, and DbUtility disposes the connection, so the
 * cached strings are the only thing calls share. Writes, transactions, GetProcReturnValue and
 * ExecuteScalarProc use the write string, and all other queries use the read string.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Web.Configuration;
using Calnoro.Framework.Utils;

namespace Calnoro.Framework.DBA
{
    public class SqlDbUtility
    {
        /// <summary>
        /// 用于SQL数据库
        /// </summary>
        /// <param name="cst"></param>
        /// <param name="isEencrypt"></param>
        /// <returns></returns>
        public static SqlConnection CreateConnection(ConnectionStringType cst, bool isEencrypt)
        {
            // The cached string is filled only while it is empty, so isEencrypt matters only on
            // the first call for each kind, and later calls reuse the stored value.
            var Conn = new SqlConnection();
            switch (cst)
            {
                case ConnectionStringType.Write:
                    if (string.IsNullOrEmpty(_wconnStr))
                    {
                        if (isEencrypt)
                        {
                            _wconnStr = DES.Decrypt(WebConfigurationManager.AppSettings["ConnectionString_w"]);
                        }
                        else
                        {
                            _wconnStr = WebConfigurationManager.AppSettings["ConnectionString_w"];
                        }
                    }
                    Conn.ConnectionString = _wconnStr;
                    break;
                case ConnectionStringType.Read:
                // Read and any unrecognised enum value share this branch.
                default:
                    if (string.IsNullOrEmpty(_connStr))
                    {
                        if (isEencrypt)
                        {
                            _connStr = DES.Decrypt(WebConfigurationManager.AppSettings["ConnectionString_r"]);
                        }
                        else
                        {
                            _connStr = WebConfigurationManager.AppSettings["ConnectionString_r"];
                        }
                    }
                    Conn.ConnectionString = _connStr;
                    break;
            }
            // This is written on every connection, so a change to the Develop setting takes effect
            // on the next call; the flag is process-wide and DbUtility's error handling reads it.
            SqlStatementUtility.DevelopModule = (WebConfigurationManager.AppSettings["Develop"] == "1");

            return Conn;
        }

        /// <summary>
        /// Cached read connection string; because it is public, a non-empty value set before the
        /// first call is used instead of the configuration lookup.
        /// </summary>
        public static string _connStr = string.Empty;

        /// <summary>
        /// Cached write connection string, filled and reused under the same rule as the read
        /// string.
        /// </summary>
        public static string _wconnStr = string.Empty;

        public static int ExecuteNonQuery(string sql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            return DbUtility.ExecuteNonQuery(sql, dbconn, sqlParameters);
        }

        public static int ExecuteNonQueryProc(string storedProcedureName, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            return DbUtility.ExecuteNonQueryProc(storedProcedureName, dbconn, sqlParameters);
        }

        /// <summary>
        /// 取存储过程里的@return返回过来的参数值
        /// </summary>
        /// <param name="storedProcedureName">存储过程名称</param>
        /// <param name="sqlParameters">SQL参数</param>
        /// <returns></returns>
        public static object GetProcReturnValue(string storedProcedureName, SqlParameter[] sqlParameters)
        {
            // The last array element becomes the return-value slot, overwriting its direction, so
            // the caller must append a placeholder parameter at the end. After the call, the
            // return code is read from that same object, which DbUtility attached to the command.
            // An empty array throws IndexOutOfRangeException.
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            //取返回值
            sqlParameters[sqlParameters.Length - 1].Direction = ParameterDirection.ReturnValue;
            DbUtility.ExecuteNonQueryProc(storedProcedureName, dbconn, sqlParameters);
            return sqlParameters[sqlParameters.Length - 1].Value;
        }

        public static object ExecuteScalarProc(string storedProcedureName, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            return DbUtility.ExecuteScalarProc(storedProcedureName, dbconn, sqlParameters);
        }

        public static object ExecuteScalar(string selectSql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.ExecuteScalar(selectSql, dbconn, sqlParameters);
        }

        public static DataTable GetDataTableProc(string storedProcedureName, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetDataTableProc(storedProcedureName, dbconn, sqlParameters);
        }

        /// <summary>
        /// Always calls the procedure p_getrecords with the given parameters, so their names must
        /// match what that procedure declares.
        /// </summary>
        public static DataTable GetDataTableForPage(params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetDataTableProc("p_getrecords", dbconn, sqlParameters);
        }

        public static DataTable GetDataTable(string selectSql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetDataTable(selectSql, dbconn, sqlParameters);
        }

        public static void ExecuteNonQueryTran(string selectSql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            DbUtility.ExecuteNonQueryTran(selectSql, dbconn, sqlParameters);
        }

        /// <summary>
        /// All the statements share one transaction on the write connection.
        /// </summary>
        public static void BatchExecuteTran(List<string> sqlList)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            DbUtility.BatchExecuteTran(sqlList, dbconn);
        }

        public static void BatchExecuteProcTran(List<string> sqlList)
        {
            var dbconn = CreateConnection(ConnectionStringType.Write, true);
            DbUtility.BatchExecuteProcTran(sqlList, dbconn);
        }

        public static List<T> GetListProc<T>(string storeProcedureName, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetListProc<T>(storeProcedureName, dbconn, sqlParameters);
        }

        public static List<T> GetList<T>(string selectSql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetList<T>(selectSql, dbconn, sqlParameters);
        }

        public static bool Exists(string selectSql, params SqlParameter[] sqlParameters)
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.Exists(selectSql, dbconn, sqlParameters);
        }

        /// <summary>
        /// Maps only the first row, and returns null when there are no rows.
        /// </summary>
        public static T GetEntity<T>(string selectSql, params SqlParameter[] sqlParameters) where T : class
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetEntity<T>(selectSql, false, dbconn, sqlParameters);
        }

        public static T GetEntityProc<T>(string storedProcedureName, params SqlParameter[] sqlParameters) where T : class
        {
            var dbconn = CreateConnection(ConnectionStringType.Read, true);
            return DbUtility.GetEntity<T>(storedProcedureName, true, dbconn, sqlParameters);
        }
    }
}
