// Stand-in of the application server: the stock-up and outbound plans and their orders (task slots, express
// numbers, print records), computed on the store's tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using static WmsServer.Service;

namespace WmsServer
{
    /// <summary>
    /// 备货计划 Ltde.GetStockPlanDt、出库计划 Fsma.GetOutStockPlanData（biid sType flag FieldValue FieldName …；sType：0 未完成打印、21 待打发货单、31 待确认、51 已完成打印），
    /// 订单 Ltde.GetPlanDetailDt（biid 计划、oubi 订单、stat 正常/取消、lpco 承运商、loco 快递单号、prex/priv 快递单/发货单打印次数 …），
    /// 任务栏 Waho.GetTaskWaid（waid whna），打印记录 Prct（oubi prty chna chdt；prty：0 发货单、1 快递单、2 汇总单）
    /// </summary>
    public static class StockUp
    {
        public const string Orders = "Ltde.GetPlanDetailDt";
        static readonly string[] PlanTables = { "Ltde.GetStockPlanDt", "Fsma.GetOutStockPlanData" };
        static readonly Dictionary<string, string> Flags = new Dictionary<string, string> { { "0", "未完成打印" }, { "21", "待打发货单" }, { "31", "待确认" }, { "51", "已完成打印" } };

        static bool Eq(object cell, string value) => string.IsNullOrEmpty(value) || Is(cell, value);

        static IEnumerable<DataRow> PlanRows(string plan) => PlanTables.SelectMany(n => Store.Data.Tables[n].Select()).Where(r => Is(r["biid"], plan));

        static IEnumerable<DataRow> StockPlans => Store.Data.Tables[PlanTables[0]].Select();

        static IEnumerable<DataRow> OrdersOf(string list) => Store.Data.Tables[Orders].Select().Where(r => list.Split(',').Any(o => Is(r["oubi"], o)));

        #region 计划

        /// <summary>
        /// 计划列表：sType 空（或没有）为未完成（非 51）、A 为全部，其余为该状态；planCode 为计划号；其余条件按同名列；分页
        /// </summary>
        public static DataTable Plans(Dictionary<string, string> f, DataTable t)
        {
            string state, plan;
            f.TryGetValue("sType", out state);
            f.TryGetValue("planCode", out plan);
            var rows = Store.Match(t, f.Where(p => p.Key != "sType"), false).Where(r => Eq(r["biid"], plan)
                && (state == "A" || (string.IsNullOrEmpty(state) ? !Is(r["sType"], "51") : Is(r["sType"], state)))).ToList();
            return Store.Page(Pick(t, rows.Contains), f);
        }

        /// <summary>
        /// 计划状态只进不退（空的状态不改）
        /// </summary>
        public static int SetStat(string plan, string stat)
        {
            foreach (DataRow r in PlanRows(plan).Where(r => Flags.ContainsKey(stat) && int.Parse(stat) > Convert.ToInt32(r["sType"])))
            {
                r["sType"] = stat;
                r["flag"] = Flags[stat];
            }
            return 0;
        }

        /// <summary>
        /// 计划的订单（备货、出库计划界面的承运商列名为 lpcocode）
        /// </summary>
        public static DataTable PlanOrders(Dictionary<string, string> f, DataTable t)
        {
            DataTable result = Pick(t, r => Is(r["biid"], f["planCode"]));
            result.Columns["lpco"].ColumnName = "lpcocode";
            return result;
        }

        /// <summary>
        /// 计划还有未打印快递单的订单时不许确认
        /// </summary>
        public static int CheckPrinted(Dictionary<string, string> f, DataTable t)
        {
            string open = string.Join("、", t.Select().Where(r => Is(r["biid"], f["biid"]) && !Is(r["stat"], "取消") && r["prex"] is DBNull).Select(r => r["oubi"]));
            if (open != "") throw new Exception("订单【" + open + "】未打印快递单。");
            return 0;
        }

        #endregion

        #region 任务栏

        /// <summary>
        /// 空闲任务栏：没有未确认（非 51）的备货计划占用的；计划确认后其任务栏空出
        /// </summary>
        public static DataTable FreeSlots(DataTable slots) => Pick(slots, s => !StockPlans.Any(p => !Is(p["sType"], "51") && Is(p["FieldValue"], (string)s["waid"])));

        /// <summary>
        /// 备货计划占用任务栏，返回其编码
        /// </summary>
        public static string TakeSlot(string plan, DataRow slot)
        {
            foreach (DataRow r in StockPlans.Where(r => Is(r["biid"], plan)))
            {
                r["FieldValue"] = slot["waid"];
                r["FieldName"] = slot["whna"];
            }
            return (string)slot["waid"];
        }

        /// <summary>
        /// 打印取任务栏：计划已有的，否则占用第一个空闲的；没有空闲的为空
        /// </summary>
        public static string GetTask(Dictionary<string, string> f, DataTable slots)
        {
            DataRow free = FreeSlots(slots).Select().FirstOrDefault();
            return StockPlans.Where(r => Is(r["biid"], f["planNo"])).Select(r => Convert.ToString(r["FieldValue"])).FirstOrDefault(v => v != "")
                ?? (free == null ? "" : TakeSlot(f["planNo"], free));
        }

        #endregion

        #region 订单

        /// <summary>
        /// 订单查询：订单号、快递单号、计划号（空的不限）
        /// </summary>
        public static DataTable Search(Dictionary<string, string> f, DataTable t) => Pick(t, r => Eq(r["oubi"], f["orderNo"]) && Eq(r["loco"], f["expressNo"]) && Eq(r["biid"], f["biid"]));

        /// <summary>
        /// 批量打印的订单：所列计划中未取消的，发货单类型换成模板键（线上订单 Invoice，其余 Invoiceoffline）
        /// </summary>
        public static DataTable BatchOrders(Dictionary<string, string> f, DataTable t)
        {
            DataTable result = Pick(t, r => f["PlanNo"].Split(',').Any(p => Is(r["biid"], p)) && !Is(r["stat"], "取消"));
            foreach (DataRow r in result.Rows) r["InvoiveType"] = Is(r["InvoiveType"], "线上订单") ? "Invoice" : "Invoiceoffline";
            return result;
        }

        /// <summary>
        /// 扫描的快递单号或单号（btype 为单号的列）所指订单，快递单号列名 lpid，状态 C 取消、N 正常
        /// </summary>
        public static DataTable ScanOrder(Dictionary<string, string> f, DataTable t)
        {
            DataTable result = Pick(t, r => Is(r["loco"], f["biid"]) || Is(r[f["btype"]], f["biid"]));
            result.Columns["loco"].ColumnName = "lpid";
            foreach (DataRow r in result.Rows) r["stat"] = Is(r["stat"], "取消") ? "C" : "N";
            return result;
        }

        /// <summary>
        /// 给这些行的列赋值，返回行数
        /// </summary>
        public static int Set(IEnumerable<DataRow> rows, string column, object value)
        {
            var list = rows.ToList();
            foreach (DataRow r in list) r[column] = value;
            return list.Count;
        }

        /// <summary>
        /// 写订单的快递单号
        /// </summary>
        public static int SetLoco(string orders, string loco) => Set(OrdersOf(orders), "loco", loco);

        /// <summary>
        /// 打印次数加一
        /// </summary>
        public static int AddTimes(string orders, string column)
        {
            foreach (DataRow r in OrdersOf(orders)) r[column] = (r[column] as int? ?? 0) + 1;
            return 0;
        }

        /// <summary>
        /// 自动填充：所列订单中还没有快递单号的按承运商取号（与快递接口同一取号规则）
        /// </summary>
        public static int AutoSetLoco(Dictionary<string, string> f, DataTable t)
        {
            foreach (DataRow r in OrdersOf(f["oubi"]).Where(r => Convert.ToString(r["loco"]) == "")) r["loco"] = Express.No((string)r["lpco"], (string)r["oubi"]);
            return 0;
        }

        /// <summary>
        /// 按规则续号：起始单号末尾的数字依次加一，共 count-1 个，各带逗号
        /// </summary>
        public static string NextNumbers(Dictionary<string, string> f, DataTable t) => string.Concat(Enumerable.Range(1, int.Parse(f["count"]) - 1).Select(i => Plus(f["startloco"], i) + ","));

        /// <summary>
        /// 单号末尾的数字加 i（位数不变）
        /// </summary>
        public static string Plus(string no, int i)
        {
            var m = Regex.Match(no, @"^(\D*)(\d+)$");
            if (!m.Success) throw new Exception("快递单号【" + no + "】格式不正确。");
            return m.Groups[1].Value + (long.Parse(m.Groups[2].Value) + i).ToString().PadLeft(m.Groups[2].Length, '0');
        }

        #endregion

        #region 打印记录

        /// <summary>
        /// 记打印：每个订单（汇总单为计划）一行
        /// </summary>
        public static int PrintRecord(Dictionary<string, string> f, DataTable t)
        {
            foreach (string o in f["biids"].Split(',')) t.Rows.Add(o, f["ptpe"], f["usna"], DateTime.Now);
            return 0;
        }

        /// <summary>
        /// 这些订单该类单据的打印，最近的在前
        /// </summary>
        public static DataTable LastPrint(Dictionary<string, string> f, DataTable t)
        {
            DataView v = Pick(t, r => Is(r["prty"], f["prty"]) && f["oubi"].Split(',').Any(o => Is(r["oubi"], o))).DefaultView;
            v.Sort = "chdt DESC";
            return v.ToTable();
        }

        /// <summary>
        /// 计划汇总单的打印时间，未打印为空
        /// </summary>
        public static string SummaryPrinted(Dictionary<string, string> f, DataTable t) => t.Select().Where(r => Is(r["oubi"], f["orderNo"]) && Is(r["prty"], "2")).Select(r => r["chdt"].ToString()).LastOrDefault() ?? "";

        #endregion
    }
}
