// Stand-in of the application server: the receiving procedures of the plan screens (an operation on a plan,
// boxes and their contents, approval, weighing), computed on the store's tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static WmsServer.Service;

namespace WmsServer
{
    /// <summary>
    /// 收货作业。计划头 Procedure.GetPlanListByMoid，计划明细 PlanDetail（biid inco qty），商品 Inve；
    /// 作业单 Psma（moid biid soco whco owco cotl suin suna flag rema），箱 Pvma.GetPvmaInfo（boco buty flag biid whid crdt chdt），
    /// 箱明细 Pvma.GetBocoDetail（boco inco … qty biid tyco whid；箱码为空 = 已扫描未装箱）。flag：0 装箱中、1 已装箱、11 已审核
    /// </summary>
    public static class Receiving
    {
        #region 工具

        static DataTable T(string name) => Store.Data.Tables[name];

        static IEnumerable<DataRow> Rows(string table, Func<DataRow, bool> where) => T(table).Select().Where(where);

        static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        static int Sum(IEnumerable<DataRow> rows) => rows.Sum(r => (int)r["qty"]);

        /// <summary>
        /// 以空格分隔的列名和各行值建表
        /// </summary>
        public static DataTable Table(string columns, IEnumerable<object[]> rows)
        {
            var t = new DataTable("Result");
            foreach (string c in columns.Split(' ')) t.Columns.Add(c);
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        /// <summary>
        /// 新编码：前缀加四位序号，跳过已有的
        /// </summary>
        static string Next(DataTable t, string column, string prefix)
        {
            int n = t.Rows.Count;
            string code;
            do code = prefix + (++n).ToString("D4"); while (t.Select().Any(r => Is(r[column], code)));
            return code;
        }

        static DataRow Op(string biid) => Rows("Psma", r => Is(r["biid"], biid)).FirstOrDefault() ?? throw new Exception("操作单号【" + biid + "】不存在！");

        static IEnumerable<DataRow> Items(string biid, string boco = null) => Rows("Pvma.GetBocoDetail", r => Is(r["biid"], biid) && (boco == null || Is(r["boco"], boco)));

        /// <summary>
        /// 计划各作业单（approved 为真时只取已审核的）的箱明细
        /// </summary>
        static IEnumerable<DataRow> PlanItems(string plan, bool approved) =>
            Rows("Psma", o => plan != "" && Is(o["soco"], plan) && (!approved || Is(o["flag"], "11"))).SelectMany(o => Items(Convert.ToString(o["biid"])));

        static DataTable Lines(IEnumerable<DataRow> items) =>
            Table("inco tyco inna colo inse qty whid", items.Select(r => new[] { r["inco"], r["tyco"], r["inna"], r["colo"], r["inse"], r["qty"], r["whid"] }));

        #endregion

        #region 作业单

        /// <summary>
        /// 开始或继续计划的作业单（无计划号时新开无来源作业单），返回：作业单号 计划号 仓库 货主 类型 温控 未封箱码 模块 计划数 已审核数 供应商
        /// </summary>
        public static DataTable AddPlanBill(Dictionary<string, string> f, DataTable ops)
        {
            string moid = f["moid"], plan = f["biid"];
            DataRow head = plan == "" ? null : Rows("Procedure.GetPlanListByMoid", r => Is(r["moid"], moid) && Is(r["biid"], plan)).FirstOrDefault()
                ?? throw new Exception("计划单【" + plan + "】不存在！");
            DataRow op = plan == "" ? null : ops.Select().FirstOrDefault(r => Is(r["soco"], plan) && !Is(r["flag"], "11"));
            if (op == null)
            {
                DataRow supplier = Rows("Sysc.GetSupplierInfo", r => Is(r["suid"], f["suinNa"])).FirstOrDefault();
                op = ops.Rows.Add(moid, Next(ops, "biid", "OP"), plan, f["whco"] != "" ? f["whco"] : head?["whco"], head?["owco"] ?? f["owco"], head?["cotl"], f["suinNa"], supplier?["suna"], "0");
            }
            string box = Rows("Pvma.GetPvmaInfo", r => Is(r["biid"], (string)op["biid"]) && Is(r["flag"], "0")).Select(r => r["boco"]).FirstOrDefault() as string;
            return Table("biid soco whco owco dety cotl boco moid qty rqty suna", new[] { new[] { op["biid"], op["soco"], op["whco"], op["owco"], f["dety"], op["cotl"], box, moid,
                Sum(Rows("PlanDetail", r => Is(r["biid"], plan))), Reviewed(plan), op["suna"] } });
        }

        /// <summary>
        /// 审核：无未封箱、有明细的作业单连同其箱记为已审核
        /// </summary>
        public static DataTable Approve(Dictionary<string, string> f, DataTable ops)
        {
            DataRow op = Op(f["biid"]);
            var boxes = Rows("Pvma.GetPvmaInfo", r => Is(r["biid"], f["biid"])).ToList();
            if (Is(op["flag"], "11")) throw new Exception("操作单号【" + f["biid"] + "】已审核！");
            if (boxes.Any(r => Is(r["flag"], "0"))) throw new Exception("存在未装箱的箱码，不能审核！");
            if (!Items(f["biid"]).Any()) throw new Exception("操作单号【" + f["biid"] + "】没有收货明细，不能审核！");
            op["flag"] = "11";
            boxes.ForEach(r => r["flag"] = "11");
            if (f.ContainsKey("rema") && f["rema"] != "") op["rema"] = f["rema"];
            return Lines(Items(f["biid"]));
        }

        /// <summary>
        /// 计划已审核的数量
        /// </summary>
        public static int Reviewed(string plan) => Sum(PlanItems(plan, true));

        /// <summary>
        /// 计划各商品：计划数、已扫描数、未扫描数
        /// </summary>
        public static DataTable Progress(string plan) => Table("inco tyco inna colo inse qty fqty oqty", Rows("PlanDetail", r => Is(r["biid"], plan)).Select(r =>
        {
            DataRow g = Rows("Inve", i => Is(i["inco"], (string)r["inco"])).First();
            int qty = (int)r["qty"], done = Sum(PlanItems(plan, false).Where(i => Is(i["inco"], (string)r["inco"])));
            return new[] { r["inco"], g["tyco"], g["inna"], g["colo"], g["inse"], qty, done, qty - done };
        }));

        /// <summary>
        /// 入库计划来源：含所填计划号、来源单号、供应商（及商品）的 POIN 计划
        /// </summary>
        public static bool IsPoinPlan(Dictionary<string, string> f, DataRow plan)
        {
            Func<string, bool> has = c => Convert.ToString(plan[c]).IndexOf(f[c], StringComparison.OrdinalIgnoreCase) >= 0;
            return Is(plan["moid"], "POIN") && has("biid") && has("soco") && has("suid")
                && (f["inco"] == "" || Rows("PlanDetail", d => Is(d["biid"], (string)plan["biid"]) && Is(d["inco"], f["inco"])).Any());
        }

        #endregion

        #region 箱

        /// <summary>
        /// 开箱："NEW" 取新箱码，否则用手工箱码
        /// </summary>
        public static string CreateBox(Dictionary<string, string> f, DataTable boxes)
        {
            Op(f["biid"]);
            string boco = f["boco"] == "NEW" ? Next(boxes, "boco", "BX") : f["boco"];
            boxes.Rows.Add(boco, f["moid"], "0", f["biid"], f["whid"], Now);
            return boco;
        }

        /// <summary>
        /// 手工箱码：未用过的可用，否则为空
        /// </summary>
        public static string HandBox(Dictionary<string, string> f, DataTable boxes) => boxes.Select().Any(r => Is(r["boco"], f["boco"])) ? "" : f["boco"];

        /// <summary>
        /// 扫描入箱（箱码为空记为已扫描未装箱）：商品须存在，有计划的作业单商品须在计划内；返回作业单已扫描未装箱的明细
        /// </summary>
        public static DataTable Scan(Dictionary<string, string> f, DataTable items)
        {
            string inco = f.ContainsKey("inco") ? f["inco"] : f["baco"], boco = f.ContainsKey("boco") ? f["boco"] : "";
            DataRow good = Rows("Inve", r => Is(r["inco"], inco)).FirstOrDefault() ?? throw new Exception("商品【" + inco + "】不存在！");
            string plan = Convert.ToString(Op(f["biid"])["soco"]);
            if (plan != "" && !Rows("PlanDetail", r => Is(r["biid"], plan) && Is(r["inco"], inco)).Any()) throw new Exception("商品【" + inco + "】不在计划单【" + plan + "】中！");
            DataRow item = Items(f["biid"], boco).FirstOrDefault(r => Is(r["inco"], inco))
                ?? items.Rows.Add(boco, good["inco"], good["inna"], good["inba"], good["colo"], good["inse"], 0, f["biid"], good["tyco"], f["whid"]);
            item["qty"] = (int)item["qty"] + int.Parse(f["qty"]);
            if ((int)item["qty"] <= 0) items.Rows.Remove(item);
            return Scanned(f, items);
        }

        /// <summary>
        /// 作业单已扫描未装箱的明细
        /// </summary>
        public static DataTable Scanned(Dictionary<string, string> f, DataTable items) => Lines(Items(f["biid"], ""));

        /// <summary>
        /// 删除箱（箱码为空为未装箱的）中该商品的明细
        /// </summary>
        public static int Unscan(Dictionary<string, string> f, DataTable items)
        {
            Items(f["biid"], f["boco"]).Where(r => Is(r["inco"], f["inco"])).ToList().ForEach(items.Rows.Remove);
            return 0;
        }

        /// <summary>
        /// 清空箱明细
        /// </summary>
        public static int Repack(Dictionary<string, string> f, DataTable items)
        {
            items.Select().Where(r => Is(r["boco"], f["boco"])).ToList().ForEach(items.Rows.Remove);
            return 0;
        }

        /// <summary>
        /// 封箱：有商品的箱记为已装箱
        /// </summary>
        public static int Close(Dictionary<string, string> f, DataTable boxes)
        {
            DataRow box = boxes.Select().FirstOrDefault(r => Is(r["biid"], f["biid"]) && Is(r["boco"], f["boco"])) ?? throw new Exception("箱码【" + f["boco"] + "】不存在！");
            if (!Items(f["biid"], f["boco"]).Any()) throw new Exception("箱码【" + f["boco"] + "】没有商品，不能装箱！");
            box["flag"] = "1";
            box["chdt"] = Now;
            return 0;
        }

        /// <summary>
        /// 把作业单已扫描未装箱的明细装进新箱，返回箱码
        /// </summary>
        public static string BoxScanned(Dictionary<string, string> f, DataTable boxes)
        {
            var items = Items(f["biid"], "").ToList();
            if (items.Count == 0) throw new Exception("没有扫描任何商品，无法装箱！");
            string boco = Next(boxes, "boco", "BX");
            boxes.Rows.Add(boco, f["moid"], "1", f["biid"], items[0]["whid"], Now, Now);
            items.ForEach(r => r["boco"] = boco);
            return boco;
        }

        /// <summary>
        /// 删除箱及其明细
        /// </summary>
        public static int Remove(Dictionary<string, string> f, DataTable boxes)
        {
            boxes.Select().Where(r => Is(r["biid"], f["biid"]) && Is(r["boco"], f["boco"])).ToList().ForEach(boxes.Rows.Remove);
            Items(f["biid"], f["boco"]).ToList().ForEach(T("Pvma.GetBocoDetail").Rows.Remove);
            return 0;
        }

        /// <summary>
        /// 作业单已装箱的箱：箱码、起止时间、SKU 数、件数
        /// </summary>
        public static DataTable Boxed(Dictionary<string, string> f, DataTable boxes) => Table("del boco crdt chdt inqt qty",
            boxes.Select().Where(r => Is(r["biid"], f["biid"]) && !Is(r["flag"], "0")).Select(r =>
            {
                var items = Items(f["biid"], (string)r["boco"]).ToList();
                return new[] { "删除", r["boco"], r["crdt"], r["chdt"], items.Count, Sum(items) };
            }));

        /// <summary>
        /// 作业单二维表：每款每色一行，每个尺码一列
        /// </summary>
        public static DataTable Pivot(Dictionary<string, string> f, DataTable items)
        {
            var lines = Items(f["biid"]).ToList();
            DataTable t = Table(string.Join(" ", new[] { "tyco", "颜色" }.Concat(lines.Select(r => Convert.ToString(r["inse"])).Distinct())), new object[0][]);
            foreach (var g in lines.GroupBy(r => new { tyco = Convert.ToString(r["tyco"]), colo = Convert.ToString(r["colo"]) }))
            {
                DataRow row = t.Rows.Add(g.Key.tyco, g.Key.colo);
                foreach (var s in g.GroupBy(r => Convert.ToString(r["inse"]))) row[s.Key] = Sum(s);
            }
            return t;
        }

        #endregion

        #region 称重

        /// <summary>
        /// 称重：记下（或改写）退货计划中该箱的重量
        /// </summary>
        public static int Weigh(Dictionary<string, string> f, DataTable weights)
        {
            DataRow row = weights.Select().FirstOrDefault(r => Is(r["soco"], f["soco"]) && Is(r["boco"], f["boco"])) ?? weights.Rows.Add(f["soco"], f["boco"]);
            row["weig"] = f["weight"];
            row["data"] = Now;
            row["usid"] = f["usid"];
            return 0;
        }

        #endregion
    }
}
