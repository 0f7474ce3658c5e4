// Stand-in of the application server: base of the per-interface services, turning a call into a store call.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Calnoro.Framework.Utils;

namespace WmsServer
{
    /// <summary>
    /// 服务基类：类名即服务名（接口名去掉 I），方法名取调用者名
    /// </summary>
    public abstract class Service
    {
        /// <summary>
        /// 返回表（DataCompress 串）
        /// </summary>
        protected string Rows(object request, string table = null, string key = null, [CallerMemberName] string method = null)
        {
            return Pack(Run(request, table, key, method));
        }

        /// <summary>
        /// 表的 DataCompress 串
        /// </summary>
        protected static string Pack(DataTable t)
        {
            return Convert.ToBase64String(DataCompress.DataSetToGZipBytes(Set(t)));
        }

        /// <summary>
        /// 表中满足条件的行（DataCompress 串）
        /// </summary>
        protected static string Pack(DataTable t, Func<DataRow, bool> where)
        {
            return Pack(Pick(t, where));
        }

        /// <summary>
        /// 表中满足条件的行
        /// </summary>
        internal static DataTable Pick(DataTable t, Func<DataRow, bool> where)
        {
            DataTable result = t.Clone();
            foreach (DataRow r in t.Select().Where(where)) result.ImportRow(r);
            return result;
        }

        /// <summary>
        /// 按业务改表（见 Store.Change）
        /// </summary>
        protected T Change<T>(object request, string table, Func<Dictionary<string, string>, DataTable, T> change, [CallerMemberName] string method = null)
        {
            return Store.Change(GetType().Name, method, table, request, change);
        }

        /// <summary>
        /// 单元格是否等于值（不分大小写）
        /// </summary>
        internal static bool Is(object cell, string value)
        {
            return string.Equals(Convert.ToString(cell), value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 返回字符串：第一行的 result 列，否则空
        /// </summary>
        protected string Text(object request, string table = null, string key = null, [CallerMemberName] string method = null)
        {
            DataTable t = Run(request, table, key, method);
            return t.Rows.Count > 0 && t.Columns.Contains("result") ? Convert.ToString(t.Rows[0]["result"]) : string.Empty;
        }

        /// <summary>
        /// 返回整数：第一行的 result 列，否则行数
        /// </summary>
        protected int Count(object request, string table = null, string key = null, [CallerMemberName] string method = null)
        {
            DataTable t = Run(request, table, key, method);
            return t.Rows.Count > 0 && t.Columns.Contains("result") ? Convert.ToInt32(t.Rows[0]["result"]) : t.Rows.Count;
        }

        /// <summary>
        /// 返回是否有匹配行
        /// </summary>
        protected bool Has(object request, string table = null, string key = null, [CallerMemberName] string method = null)
        {
            return Run(request, table, key, method).Rows.Count > 0;
        }

        /// <summary>
        /// 无返回值
        /// </summary>
        protected void Call(object request, string table = null, string key = null, [CallerMemberName] string method = null)
        {
            Run(request, table, key, method);
        }

        /// <summary>
        /// 返回时钟
        /// </summary>
        protected DateTime Now([CallerMemberName] string method = null)
        {
            Run(new { }, null, null, method);
            return DateTime.Now;
        }

        /// <summary>
        /// 返回表的 GZip DataSet 字节
        /// </summary>
        protected byte[] Zip(object request, string table = null, [CallerMemberName] string method = null)
        {
            return DataCompress.DataSetToGZipBytes(Set(Run(request, table, null, method)));
        }

        /// <summary>
        /// 请求所指文件（directory\filename）在文件目录下的路径
        /// </summary>
        protected string FilePath(string filename, string directory, [CallerMemberName] string method = null)
        {
            Run(new { filename, directory }, null, null, method);
            return ServerFile(directory, filename);
        }

        /// <summary>
        /// 服务端目录（directory）下文件的路径
        /// </summary>
        protected static string ServerFile(string directory, string filename = "")
        {
            return Path.Combine(Store.FilesDir, (directory + "/" + filename).Replace('\\', '/').Trim('/'));
        }

        DataTable Run(object request, string table, string key, string method)
        {
            return Store.Run(GetType().Name, method, table, key, request);
        }

        static DataSet Set(DataTable t)
        {
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}
