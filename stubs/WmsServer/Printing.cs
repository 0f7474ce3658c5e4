// Stand-in of the application server: the procedures that Tplin.GetTemplatePrintData runs for the templates (their
// sqlstm), each computing the printed rows from the store's tables and the procedure's parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static WmsServer.Service;

namespace WmsServer
{
    /// <summary>
    /// 打印数据。订单 Ltde.GetPlanDetailDt（biid 计划 soid 序号 oubi 订单 lpco loco 快递单号 rena reca rsad cuna …），订单明细 Pick.Showpickpath（biid 订单 whid inco inna qty），
    /// 包裹 Bilp.GetPackNumbInfo（biid lpid numb），箱明细 Pvma.GetBocoDetail，JIT 箱 Pvma.GetPvmaBiid（boco bonu soco）、收货方 Pvma.GetBaco、复核 Ppde.GetJITReCheckData，
    /// 商品 Inve，库位 Waho.GetWhidByWhidOrWhidcode，退货库位 Sysc.IncoGetTSwhid，组合商品 Cons.GetNwcoList 与 NwcoDetail（nwco inco qty），库存调整 StockOpt（biid inco qty）
    /// </summary>
    public static class Printing
    {
        const string LabelColumns = "订单号 包裹号 快递公司 快递单号 收件人 收件人电话 收件人地址 手机 座机 省份 城市 地区 街道 寄件人 寄件人地址 寄件人电话 发件城市 始发 集散地名 集散地条码 大头笔 业务标识 付款方式 代收金额";

        /// <summary>
        /// 过程 proc 按参数 p（@名称 → 值）算出的打印数据
        /// </summary>
        public static DataTable Run(string proc, Dictionary<string, string> p) => proc switch
        {
            "sp_GetExpressBillData" => Receiving.Table(LabelColumns, PlanOrders(p).Select(o => Label(o, 1, o["loco"]))),
            "sp_GetExpressBillData_Pack" => ParcelLabel(P(p, "@biid"), P(p, "@numb"), P(p, "@lpid")),
            "sp_GetInvoiceData" => Receiving.Table("订单号 收件人 商品编码 商品名称 数量 库位", PlanOrders(p).SelectMany(o => Lines(o).Select(l => new[] { o["oubi"], o["rena"], l["inco"], l["inna"], l["qty"], l["whid"] }))),
            "sp_GetStockPlanSummary" => Receiving.Table("计划单号 商品编码 商品名称 数量 库位", PlanOrders(p).SelectMany(Lines).GroupBy(l => l["inco"] + " " + l["whid"])
                .Select(g => new[] { P(p, "@param"), g.First()["inco"], g.First()["inna"], Sum(g), g.First()["whid"] })),
            "sp_GetOrderSummary" => Receiving.Table("计划单号 订单号 快递公司 快递单号 收件人 数量", PlanOrders(p).Select(o => new[] { o["biid"], o["oubi"], o["lpco"], o["loco"], o["rena"], Sum(Lines(o)) })),
            "sp_GetJITBoxDetail" => Receiving.Table("订单号 箱码 商品编码 商品名称 数量", JitBoxes(p).SelectMany(b => BoxItems(b["boco"]).Select(i => new[] { b["soco"], b["boco"], i["inco"], i["inna"], i["qty"] }))),
            "sp_GetJITBoxTip" => Receiving.Table("订单号 箱码 箱号 收件人 快递公司 数量", JitBoxes(p).Select(b => new[] { b["soco"], b["boco"], b["bonu"], Consignee(b["soco"])?["cuna"], Consignee(b["soco"])?["lpco"], Sum(BoxItems(b["boco"])) })),
            "sp_GetStockOutBill" => Receiving.Table("订单号 收件人 商品编码 商品名称 数量", Rows("Ppde.GetJITReCheckData", r => Is(r["strBillNO"], P(p, "@biid")) && (int)r["oqty"] > 0)
                .Select(r => new[] { r["strBillNO"], Consignee(r["strBillNO"])?["cuna"], r["inco"], r["inna"], r["oqty"] })),
            "sp_PrintBox" => Received(BoxItems(P(p, "@boco"))),
            "sp_PrintPoin" => Received(Rows("Pvma.GetBocoDetail", r => Is(r["biid"], P(p, "@biid")) && Convert.ToString(r["boco"]) != "")),
            "sp_PrintNwco" => Composite(P(p, "@nwco"), int.TryParse(P(p, "@qty"), out int n) ? n : 1),
            "sp_PrintReturnSorting" => Receiving.Table("仓库 商品编码 商品名称 库位", Rows("Sysc.IncoGetTSwhid", r => Is(r["whco"], P(p, "@whco")) && Is(r["inco"], P(p, "@baco")) && Is(r["owco"], P(p, "@owco")))
                .Select(r => new[] { r["whco"], r["inco"], Good(r["inco"])?["inna"], r["whid"] })),
            "sp_GetStockOptData" => Receiving.Table("调整单号 商品编码 商品名称 数量", Rows("StockOpt", r => In(r["biid"], P(p, "@biid"))).Select(r => new[] { r["biid"], r["inco"], Good(r["inco"])?["inna"], r["qty"] })),
            "sp_GetGoodsBarcode" => Receiving.Table("商品编码 商品名称 颜色 规格 条码", Rows("Inve", r => In(r["inco"], P(p, "@inco"))).Select(r => new[] { r["inco"], r["inna"], r["colo"], r["inse"], r["inba"] })),
            "sp_GetWHBarcode" => Receiving.Table("仓库 库位 名称", Rows("Waho.GetWhidByWhidOrWhidcode", r => In(r["whco"], P(p, "@whco"))).Select(r => new[] { r["whco"], r["whid"], r["whna"] })),
            _ => throw new Exception("过程【" + proc + "】不存在！")
        };

        #region 工具

        static IEnumerable<DataRow> Rows(string table, Func<DataRow, bool> where) => Store.Data.Tables[table].Select().Where(where);

        /// <summary>
        /// 参数值，没有为空
        /// </summary>
        static string P(Dictionary<string, string> p, string name) => p.TryGetValue(name, out string v) ? v : "";

        /// <summary>
        /// 单元格是否为逗号分隔的值之一（空值不算）
        /// </summary>
        static bool In(object cell, string values) => values.Split(',').Any(v => v != "" && Is(cell, v));

        static int Sum(IEnumerable<DataRow> rows) => rows.Sum(r => Convert.ToInt32(r["qty"]));

        static DataRow Good(object inco) => Rows("Inve", r => Is(r["inco"], Convert.ToString(inco))).FirstOrDefault();

        #endregion

        #region 订单、包裹

        /// <summary>
        /// 计划（@param）未取消的订单，@biids 为所选订单的序号或订单号（空为全部）
        /// </summary>
        static IEnumerable<DataRow> PlanOrders(Dictionary<string, string> p) => Rows(StockUp.Orders, o => In(o["biid"], P(p, "@param")) && !Is(o["stat"], "取消")
            && (P(p, "@biids").Trim(',') == "" || In(o["soid"], P(p, "@biids")) || In(o["oubi"], P(p, "@biids"))));

        static IEnumerable<DataRow> Lines(DataRow order) => Rows("Pick.Showpickpath", r => Is(r["biid"], (string)order["oubi"]));

        /// <summary>
        /// 面单一行：订单的收件人、承运商，包裹号和快递单号（寄件人为店铺）
        /// </summary>
        static object[] Label(DataRow o, object numb, object loco) =>
            new[] { o["oubi"], numb, o["lpco"], loco, o["rena"], o["reca"], o["rsad"], o["reca"], "", "", "", "", o["rsad"], o["cuna"], "", "", "", "", "", "", "", "", o["sPropertity"], "0" };

        /// <summary>
        /// 包裹面单：快递单号 @lpid 或包裹号 @numb 所指订单 @biid 的包裹；订单没有这样的包裹时为订单的快递单号
        /// </summary>
        static DataTable ParcelLabel(string biid, string numb, string lpid)
        {
            DataRow parcel = Rows("Bilp.GetPackNumbInfo", r => Is(r["biid"], biid) && (lpid != "" ? Is(r["lpid"], lpid) : Is(r["numb"], numb))).FirstOrDefault();
            return Receiving.Table(LabelColumns, Rows(StockUp.Orders, o => Is(o["oubi"], biid)).Take(1).Select(o => Label(o, parcel?["numb"] ?? numb, parcel?["lpid"] ?? (lpid != "" ? lpid : o["loco"]))));
        }

        #endregion

        #region 箱

        static IEnumerable<DataRow> BoxItems(object boco) => Rows("Pvma.GetBocoDetail", r => Is(r["boco"], Convert.ToString(boco)));

        static IEnumerable<DataRow> JitBoxes(Dictionary<string, string> p) => Rows("Pvma.GetPvmaBiid", b => Is(b["boco"], P(p, "@baco")));

        /// <summary>
        /// JIT 订单的收货方（cuna）和承运商（lpco）
        /// </summary>
        static DataRow Consignee(object order) => Rows("Pvma.GetBaco", r => Is(r["orderNo"], Convert.ToString(order))).FirstOrDefault();

        /// <summary>
        /// 组合商品标签：组合商品的各件商品，打印 copies 份（序号）
        /// </summary>
        static DataTable Composite(string nwco, int copies) => Receiving.Table("组合商品编码 组合商品名称 商品编码 商品名称 数量 序号", Enumerable.Range(1, copies).SelectMany(i =>
            Rows("NwcoDetail", r => Is(r["nwco"], nwco)).Select(r => new[] { r["nwco"], Rows("Cons.GetNwcoList", c => Is(c["nwco"], nwco)).First()["nwna"], r["inco"], Good(r["inco"])?["inna"], r["qty"], i })));

        static DataTable Received(IEnumerable<DataRow> items) => Receiving.Table("操作单号 箱码 商品编码 商品名称 数量", items.Select(i => new[] { i["biid"], i["boco"], i["inco"], i["inna"], i["qty"] }));

        #endregion
    }
}
