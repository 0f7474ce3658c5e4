// Stand-in of the application server: the one shared store every service hands its calls to.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WmsServer
{
    /// <summary>
    /// 数据存储：表按名存于 DataSet（WmsServerData.xml）。
    /// 查询返回各列等于请求同名字段的行（无此列或值为空的字段不参与）；
    /// 方法名以 Add/Save 开头追加请求字段（标准字段 clientCategory、terminalMark、usid 除外）为一行，Upd 开头按键字段改行，Del 开头删除匹配行。
    /// 未指定表时，写方法用服务的表（Rexm），其余用方法自己的表（Modu.GetUserModuInfo）。
    /// </summary>
    public static class Store
    {
        /// <summary>
        /// 数据（测试可直接改）
        /// </summary>
        public static DataSet Data { get; private set; }

        /// <summary>
        /// 文件目录（byte[] 方法读写的文件）
        /// </summary>
        public static string FilesDir => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServerFiles");

        /// <summary>
        /// 调用记录："服务.方法 请求JSON"（测试读它）
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        static readonly string[] Standard = { "clientCategory", "terminalMark", "usid" };

        /// <summary>
        /// 数据的锁：一次只有一个调用读写数据；载入换数据也在锁内（不锁 Data 本身：换掉的旧数据上的锁挡不住新数据上的调用）
        /// </summary>
        static readonly object Gate = new object();

        /// <summary>
        /// 从数据文件载入
        /// </summary>
        public static void Load()
        {
            var ds = new DataSet("WmsServer");
            ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServerData.xml"));
            lock (Gate) Data = ds;
        }

        /// <summary>
        /// 执行一次调用，返回匹配（或写入）的行
        /// </summary>
        /// <param name="service">服务名，如 User</param>
        /// <param name="method">方法名</param>
        /// <param name="table">表名，空则按规则取</param>
        /// <param name="key">Upd 的键字段（逗号分隔），空则取第一个非标准字段</param>
        /// <param name="request">jsonData 字符串或参数对象</param>
        public static DataTable Run(string service, string method, string table, string key, object request)
        {
            var fields = Log(service, method, request);
            string op = Regex.Match(method, "^(?:On)?(Add|Save|Upd|Del)").Groups[1].Value;
            string name = table ?? (op == "" ? service + "." + method : service);
            lock (Gate)
            {
                DataTable t = Data.Tables[name];
                if (t == null)
                {
                    t = new DataTable(name);
                    if (op == "Add" || op == "Save") Data.Tables.Add(t);
                }
                List<DataRow> rows;
                switch (op)
                {
                    case "Add":
                    case "Save":
                        DataRow row = t.NewRow();
                        t.Rows.Add(row);
                        Set(row, fields.Where(f => !Standard.Contains(f.Key)));
                        rows = new List<DataRow> { row };
                        break;
                    case "Upd":
                        string[] keys = key != null ? key.Split(',') : fields.Keys.Except(Standard).Take(1).ToArray();
                        rows = Match(t, fields.Where(f => keys.Contains(f.Key)), true);
                        rows.ForEach(r => Set(r, fields.Where(f => !keys.Contains(f.Key) && !Standard.Contains(f.Key))));
                        break;
                    default:
                        rows = Match(t, fields, op == "Del");
                        break;
                }
                DataTable result = t.Clone();
                rows.ForEach(r => result.ImportRow(r));
                if (op == "Del") rows.ForEach(r => t.Rows.Remove(r));
                return op == "" ? Page(result, fields) : result;
            }
        }

        /// <summary>
        /// 记录一次调用，在锁内把请求字段和表（无则 null）交给 change：按业务改数据、不合上面规则的方法用它
        /// </summary>
        public static T Change<T>(string service, string method, string table, object request, Func<Dictionary<string, string>, DataTable, T> change)
        {
            var fields = Log(service, method, request);
            lock (Gate) return change(fields, Data.Tables[table]);
        }

        /// <summary>
        /// 打印并记下调用，返回请求的字段（嵌套对象展开）
        /// </summary>
        static Dictionary<string, string> Log(string service, string method, object request)
        {
            JObject json = request is string s
                ? JsonConvert.DeserializeObject<JObject>(s, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None })
                : JObject.FromObject(request);
            string text = json.ToString(Formatting.None);
            Console.WriteLine("{0:HH:mm:ss} {1}.{2} {3}", DateTime.Now, service, method, text.Length > 2000 ? text.Substring(0, 2000) + "…" : text);
            lock (Calls) Calls.Add(service + "." + method + " " + text);
            var fields = new Dictionary<string, string>();
            foreach (var p in json.Properties().SelectMany(p => p.Value is JObject o ? o.Properties() : new[] { p }))
            {
                fields[p.Name] = p.Value is JValue v ? Convert.ToString(v.Value) : p.Value.ToString(Formatting.None);
            }
            return fields;
        }

        /// <summary>
        /// 请求带 pageSize、showPage 时只留该页的行，并加上总行数 __records、总页数 __pages（分页控件读它们）
        /// </summary>
        public static DataTable Page(DataTable t, Dictionary<string, string> fields)
        {
            string size, page;
            int n;
            if (!fields.TryGetValue("pageSize", out size) || !fields.TryGetValue("showPage", out page) || !int.TryParse(size, out n) || n <= 0) return t;
            DataTable result = t.Clone();
            result.Columns.Add("__records", typeof(int)).DefaultValue = t.Rows.Count;
            result.Columns.Add("__pages", typeof(int)).DefaultValue = Math.Max(1, (t.Rows.Count + n - 1) / n);
            foreach (DataRow r in t.Select().Skip((int.Parse(page) - 1) * n).Take(n)) result.Rows.Add(r.ItemArray);
            return result;
        }

        /// <summary>
        /// 各列等于同名字段的行；写操作无可比字段时不匹配任何行
        /// </summary>
        public static List<DataRow> Match(DataTable t, IEnumerable<KeyValuePair<string, string>> fields, bool write)
        {
            var used = fields.Where(f => t.Columns.Contains(f.Key) && !string.IsNullOrEmpty(f.Value)).ToList();
            if (write && used.Count == 0) return new List<DataRow>();
            return t.Rows.Cast<DataRow>().Where(r => used.All(f => Service.Is(r[f.Key], f.Value))).ToList();
        }

        /// <summary>
        /// 把字段写进行（缺的列按字符串列加上）
        /// </summary>
        static void Set(DataRow row, IEnumerable<KeyValuePair<string, string>> fields)
        {
            foreach (var f in fields)
            {
                DataColumn c = row.Table.Columns[f.Key] ?? row.Table.Columns.Add(f.Key);
                row[c] = c.DataType != typeof(string) && string.IsNullOrEmpty(f.Value) ? (object)DBNull.Value : f.Value;
            }
        }
    }
}
