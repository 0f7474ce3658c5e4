// Stand-in of the application server: the Stock services, each method handed to the store.
using System;
using System.Data;
using System.Linq;
using Calnoro.WMS.CS.WCF.Contract.Stock;

namespace WmsServer
{
    /// <summary>
    /// Stock/Pama/
    /// </summary>
    public class Pama : Service, IPama
    {
        public string GetTranInScanDetail(string jsonData) => Pack(Change(jsonData, "Pvma.GetBocoDetail", Receiving.Scanned));
        public string GetBoxedBoco(string jsonData) => Rows(jsonData);
        public string GetBoxedBocoTranIn(string jsonData) => Pack(Change(jsonData, "Pvma.GetPvmaInfo", Receiving.Boxed));
    }

    /// <summary>
    /// Stock/Pvma/
    /// </summary>
    public class Pvma : Service, IPvma
    {
        public string GetPvmaBiid(string jsonData) => Text(jsonData);
        public string GetBaco(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 装箱复核一件：订单上该商品（编码或条码）待复核数够的行待复核减、已复核加（订单合计同），记入箱明细（未给箱码时用订单第一个未封的箱），唯一码（onlybaco）记为已扫描；返回箱档案的行（箱码、箱号）
        /// </summary>
        public string AddReCheckBillDetailJIT(string jsonData) => Change(jsonData, "Ppde.GetJITReCheckData", (f, t) =>
        {
            int qty = (int)decimal.Parse(f["sQty"]);
            var order = t.Select().Where(r => Is(r["moduleType"], f["moid"]) && Is(r["strBillNO"], f["orderNo"])).ToList();
            DataRow line = order.FirstOrDefault(r => (Is(r["inco"], f["inco"]) || Is(r["inba"], f["inco"])) && (int)r["wqty"] >= qty);
            if (line == null) throw new Exception("商品【" + f["inco"] + "】不在订单【" + f["orderNo"] + "】中或已复核完。");
            line["oqty"] = (int)line["oqty"] + qty;
            line["wqty"] = (int)line["wqty"] - qty;
            order.ForEach(r => { r["moqty"] = (int)r["moqty"] + qty; r["mwqty"] = (int)r["mwqty"] - qty; });
            DataTable box = Store.Data.Tables["Pvma.GetBocoDetail"], boxes = Store.Data.Tables["Pvma.GetPvmaBiid"];
            string boco = f["biidboco"] != "" ? f["biidboco"] : Convert.ToString(boxes.Select().FirstOrDefault(b => Is(b["soco"], f["orderNo"])
                && !Store.Data.Tables["Pvma.GetBocoPackDetail"].Select().Any(r => Is(r["boco"], (string)b["boco"])))?["boco"]);
            DataRow item = box.Select().FirstOrDefault(r => Is(r["boco"], boco) && Is(r["inco"], (string)line["inco"]))
                ?? box.Rows.Add(boco, line["inco"], line["inna"], line["inba"], line["colo"], line["inse"], 0);
            item["qty"] = (int)item["qty"] + qty;
            if (f["onlybaco"] != "") Store.Data.Tables["Ctsn.GetOnlycodeInfor"].Rows.Add(f["onlybaco"], line["inco"], boco);
            return Pack(boxes, r => Is(r["boco"], boco));
        });

        /// <summary>
        /// 封箱：装箱单号所指的箱按其明细记入订单的已装箱列表
        /// </summary>
        public void AddReCheckBillJIT(string jsonData) => Change(jsonData, "Pvma.GetPvmaBiid", (f, t) =>
        {
            DataTable packed = Store.Data.Tables["Pvma.GetBocoPackDetail"];
            foreach (DataRow box in t.Select().Where(r => Is(r["result"], f["pvmabiid"])))
            {
                packed.Select().Where(r => Is(r["boco"], (string)box["boco"])).ToList().ForEach(packed.Rows.Remove);
                var items = Store.Data.Tables["Pvma.GetBocoDetail"].Select().Where(r => Is(r["boco"], (string)box["boco"])).ToList();
                packed.Rows.Add(box["soco"], box["boco"], DateTime.Now, DateTime.Now, items.Count, items.Sum(r => (int)r["qty"]));
            }
            return 0;
        });
        public string GetJITTipData(string jsonData) => Rows(jsonData);
        public string GetJITDetailData(string jsonData) => Rows(jsonData);
        public void FinishRechek(string jsonData) => Call(jsonData);
        public void RePacketBox(string jsonData) => Call(jsonData);
        public string GetPvmaInfo(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 箱内已复核件数
        /// </summary>
        public int GetCurrentBocoNum(string jsonData) => Change(jsonData, "Pvma.GetBocoDetail", (f, t) => t.Select().Where(r => Is(r["boco"], f["boco"])).Sum(r => (int)r["qty"]));
        public string GetBocoDetail(string jsonData) => Rows(jsonData);
        public string GetScanDetailWaitSaleReturn(string jsonData) => Rows(jsonData);
        public string GetScanDeatilWaitPurchasReturn(string jsonData) => Rows(jsonData);
        public string GetBoxedBoco(string jsonData) => Pack(Change(jsonData, "Pvma.GetPvmaInfo", Receiving.Boxed));
        public void BocoBindingTnco(string jsonData) => Call(jsonData);
        public string GetBocoPackDetail(string jsonData) => Rows(jsonData);
        public int GetPackingBocoNum(string jsonData) => Count(jsonData, "Pvma.GetBocoPackDetail");
        public string GetPlanAndPackQty(string jsonData) => Change(jsonData, "PlanDetail", (f, t) => Pack(Receiving.Progress(f["soco"])));
        public void DeleteBoxDetail(string jsonData) => Call(jsonData);
        public string GetPlanCompositelnQty(string jsonData) => Change(jsonData, "PlanDetail", (f, t) => Pack(Receiving.Progress(f["soco"])));
        public string GetApprovePoinDetail(string jsonData) => Change(jsonData, "Psma", (f, t) => Pack(Receiving.Table("qty", new[] { new object[] { Receiving.Reviewed(f["soco"]) } })));
        public string GetPackBoxDataByDety(string jsonData) => Rows(jsonData);
        public string AddPackBoxOptBill(string jsonData) => Rows(jsonData);
        public string AddPackBoxOptDetail(string jsonData) => Rows(jsonData);
        public string PackBoxOptApprove(string jsonData) => Rows(jsonData);
        public string GetPackBoxDetail(string jsonData) => Rows(jsonData);
        public string GetInwh_JIT(string jsonData) => Text(jsonData);
    }

    /// <summary>
    /// Stock/Thma/
    /// </summary>
    public class Thma : Service, IThma
    {
        public string GetThmaOptData(string jsonData) => Change(jsonData, "Thma", (f, t) => Pack(t, r => !Is(r["stat"], "1")));
        public string GetBiidInfo(string jsonData) => Rows(jsonData, "Thma");
        public void AddThmaOptBill(string jsonData) => Call(jsonData);

        /// <summary>
        /// 分类扫描一件：按单据的分类方式（1 分款、2 分色、3 分码）取商品的款、色、码为类，同类同格，新类占下一格；返回格号（大字显示），商品不存在时无行
        /// </summary>
        public string AddThmaOptDetail(string jsonData) => Change(jsonData, "Thma.AddThmaOptDetail", (f, t) =>
        {
            DataTable result = new DataTable("Result");
            result.Columns.Add("slot");
            DataRow item = Store.Data.Tables["Inve"].Select().FirstOrDefault(r => Is(r["inco"], f["inco"]) || Is(r["inba"], f["inco"]));
            if (item == null) return Pack(result);
            int depth = int.Parse((string)Store.Data.Tables["Thma"].Select().First(r => Is(r["biid"], f["biid"]))["thty"]);
            string kind = string.Join(" ", new[] { item["tyco"], item["colo"], item["inse"] }.Take(depth));
            var kinds = t.Select().Where(r => Is(r["biid"], f["biid"])).Select(r => (string)r["kind"]).Distinct().ToList();
            t.Rows.Add(f["biid"], item["inco"], kind);
            result.Rows.Add(kinds.Contains(kind) ? kinds.IndexOf(kind) + 1 : kinds.Count + 1);
            return Pack(result);
        });
        public void ThmaOptApprove(string jsonData) => Change(jsonData, "Thma", (f, t) => StockUp.Set(t.Select().Where(r => Is(r["biid"], f["biid"])), "stat", "1"));
    }
}
