/*
 * Holds the process-wide develop flag and helpers that build pieces of SQL: a fixed five-parameter
 * set for paging calls, quote doubling for string literals, and the body of an IN list from a
 * typed list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace Calnoro.Framework.DBA
{
    public class SqlStatementUtility
    {
        /// <summary>
        /// SqlDbUtility.CreateConnection sets this on every connection; when it is true,
        /// DbUtility's error messages include the SQL text.
        /// </summary>
        public static bool DevelopModule = false;
        public static SqlParameter[] GetPagingParms(string sql, int pagesize, int showpage, string sortfield, string sortmethod)
        {
            // The SqlParameter(string, object) constructor infers each type from its value, so the
            // strings go as NVarChar and pagesize and showpage go as Int.
            var sqlParameters = new SqlParameter[] 
                { new SqlParameter("@selectsql", sql),
                new SqlParameter("@pagesize", pagesize),
                new SqlParameter("@showpage", showpage),
                new SqlParameter("@sortfield", sortfield),
                new SqlParameter("@sortmethod", sortmethod) };
            return sqlParameters;
        }
        /// <summary>
        /// 单引号解析
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string ParseSql(string sql)
        {
            // Doubling single quotes lets the value sit inside a '...' literal, so O'Brien becomes
            // O''Brien; null gives an empty string.
            if (sql == null) return string.Empty;
            return sql.Replace("'", "''");
        }

        /// <summary>
        /// 拆分成IN()
        /// </summary>
        public static string ToInElement<T>(List<T> list, FieldType type)
        {
            // Each item is followed by ", " and the last two characters are cut at the end. For
            // example, Number with [1, 2] gives "1, 2", and Text with ["a", "b'c"] gives "'a',
            // 'b''c'"; no parentheses are added. An empty list makes Remove throw
            // ArgumentOutOfRangeException, and a null item throws on ToString.
            var sb = new StringBuilder();

            if (type == FieldType.Number)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    sb.Append(list[i].ToString() + ", ");
                }
            }
            else if (type == FieldType.Text)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    sb.Append("'" + SqlStatementUtility.ParseSql(list[i].ToString()) + "', ");
                }
            }
            else if (type == FieldType.NText)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    sb.Append("N'" + SqlStatementUtility.ParseSql(list[i].ToString()) + "', ");
                }
            }

            sb.Remove(sb.Length - 2, 2);

            return sb.ToString();
        }
    }
}
