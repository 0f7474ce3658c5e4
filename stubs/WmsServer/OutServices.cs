// Stand-in of the application server: the Out services, each method handed to the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Calnoro.WMS.CS.WCF.Contract.Out;

namespace WmsServer
{
    /// <summary>
    /// Out/Bilp/
    /// </summary>
    public class Bilp : Service, IBilp
    {
        public void UpdOrderWeight(string jsonData) => Call(jsonData);
        public void BatchUpdOrderWeight(string jsonData) => Call(jsonData);
        /// <summary>
        /// 称重的须是订单（biid）的包裹（快递单号 loco，空则任一包裹）
        /// </summary>
        public void CheckOrderWeight(string jsonData) => Change(jsonData, "Bilp.GetPackNumbInfo", (f, t) =>
            t.Select().Any(r => Is(r["biid"], f["biid"]) && (f["loco"] == "" || Is(r["lpid"], f["loco"]))) ? 0 : throw new Exception("订单【" + f["biid"] + "】没有快递单【" + f["loco"] + "】的包裹！"));
        /// <summary>
        /// 订单包裹号最大的包裹（无包裹时无行）
        /// </summary>
        public string GetMaxPacketInfo(string jsonData) => Change(jsonData, "Bilp.GetPackNumbInfo", (f, t) =>
            Pack(t, r => r == t.Select().Where(x => Is(x["biid"], f["orderNo"])).OrderByDescending(x => (int)x["numb"]).FirstOrDefault()));
        public int InsertInfo(string jsonData) => Count(jsonData);
        public string ExpressNoIsExists(string jsonData) => Rows(jsonData, "Bilp.GetPackNumbInfo");
        /// <summary>
        /// 扫描的客户单号、快递单号等换成订单号；不认识的号码原样返回（当作订单号）
        /// </summary>
        public string MatchOrderNo(string jsonData) => Change(jsonData, "Bilp.MatchOrderNo", (f, t) => t.Select().Where(r => Is(r["biid"], f["biid"])).Select(r => (string)r["result"]).FirstOrDefault() ?? f["biid"]);
        public string IsCaiNiaoByPakcNum(string jsonData) => Text(jsonData);
        public string IsCaiNiaoByExpressNo(string jsonData) => Text(jsonData);
        public int ClearExpressNo(string clientCategory, string terminalMark, string usid, List<string> oubilist) => Change(new { clientCategory, terminalMark, usid, oubilist }, StockUp.Orders, (f, t) => StockUp.SetLoco(string.Join(",", oubilist), ""));
        /// <summary>
        /// 拆包：订单加一个快递单号为 loco 的包裹（见 QuickUnPack）
        /// </summary>
        public void Pack(string jsonData) => Change(jsonData, "Bilp.GetPackNumbInfo", AddParcel);
        public string GetExpressNoByRule(string jsonData) => Change(jsonData, StockUp.Orders, StockUp.NextNumbers);
        /// <summary>
        /// 订单（按订单号或快递单号）的包裹
        /// </summary>
        public string GetPackNumbInfo(string jsonData) => Change(jsonData, "Bilp.GetPackNumbInfo", (f, t) => Pack(t, r => Is(r["biid"], f["biid"]) || Is(r["lpid"], f["biid"])));

        /// <summary>
        /// 快捷拆包：订单加一个包裹（包裹号接着最大的，没有包裹时订单原有的为 1 号）
        /// </summary>
        public void QuickUnPack(string jsonData) => Change(jsonData, "Bilp.GetPackNumbInfo", AddParcel);

        static DataRow AddParcel(Dictionary<string, string> f, DataTable t) => t.Rows.Add(f["biid"], f.ContainsKey("lpco") ? f["lpco"] : null, f["loco"],
            t.Select().Where(r => Is(r["biid"], f["biid"])).Select(r => (int)r["numb"]).DefaultIfEmpty(1).Max() + 1);
    }

    /// <summary>
    /// Out/Bxin/
    /// </summary>
    public class Bxin : Service, IBxin
    {
        public string GetBacoType(string jsonData) => Text(jsonData);
        public string GetBacoInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Out/Loma/
    /// </summary>
    public class Loma : Service, ILoma
    {
        public string GetTranferBiid(string jsonData) => Text(jsonData);
        /// <summary>
        /// 待装车订单数：该快递（lpco）按快递单号可装车的订单中还没装上车（装车单表 Loma）的
        /// </summary>
        public string GetWaitOrder(string jsonData) => Change(jsonData, "Loma.VerificationExpressAndOrderBill", (f, t) => Pack(Receiving.Table("qty", new[] { new object[] {
            t.Select().Where(r => Is(r["lpco"], f["lpco"]) && Is(r["bifl"], "02") && !Store.Data.Tables["Loma"].Select().Any(l => Is(l["srcbiids"], (string)r["srcbiid"]) || Is(l["srcbiid"], (string)r["srcbiid"])))
                .Select(r => r["srcbiid"]).Distinct().Count() } })));

        /// <summary>
        /// 装车单已装订单数（装车单表中该单的行数）
        /// </summary>
        public string GetFulfilOrder(string jsonData) => Change(jsonData, "Loma", (f, t) =>
        {
            DataTable total = new DataTable("Loma.GetFulfilOrder");
            total.Columns.Add("qty", typeof(int));
            total.Rows.Add(t.Select().Count(r => Is(r["biid"], f["biid"])));
            return Pack(total);
        });
        public string VerificationExpressAndOrderBill(string jsonData) => Rows(jsonData);
        public string AddTruckOrderOptBill(string jsonData) => Rows(jsonData);
        public string AddTruckOrderOptDetail(string jsonData) => Rows(jsonData);
        public string TruckOrderOptApprove(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Out/Oltm/
    /// </summary>
    public class Oltm : Service, IOltm
    {
        public string GetPackDetailData(string jsonData) => Rows(jsonData);
        public string GetPackData(string jsonData) => Rows(jsonData);
        public string GetWaitPackData(string jsonData) => Rows(jsonData);
        public void PackAction(string jsonData) => Call(jsonData);
        /// <summary>
        /// 拆一件到新包裹：原包裹该商品待拆数够的行减，新快递单的已拆明细加
        /// </summary>
        public void AddPackDetail(string jsonData) => Change(jsonData, "Oltm.GetPackData", (f, t) =>
        {
            int qty = int.Parse(f["qty"]);
            DataRow line = Store.Data.Tables["Oltm.GetWaitPackData"].Select().FirstOrDefault(r => Is(r["biid"], f["biid"]) && Is(r["numb"], f["numb"]) && (Is(r["inco"], f["baco"]) || Is(r["inba"], f["baco"])) && (int)r["qty"] >= qty);
            if (line == null) throw new Exception("商品【" + f["baco"] + "】不在包裹中或数量不够。");
            line["qty"] = (int)line["qty"] - qty;
            DataRow item = t.Select().FirstOrDefault(r => Is(r["loco"], f["loco"]) && Is(r["inco"], (string)line["inco"]))
                ?? t.Rows.Add(f["biid"], f["loco"], line["inco"], line["inna"], line["colo"], line["inse"], 0);
            item["qty"] = (int)item["qty"] + qty;
            return 0;
        });
        public void RePack(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Out/Pcde/
    /// </summary>
    public class Pcde : Service, IPcde
    {
        public string AddPackingOptDetail(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 订单号或快递单号所指的包裹
        /// </summary>
        public string GetPackageInfoOrder(string jsonData) => Change(jsonData, "Pcde.GetPackageInfoOrder", (f, t) => Pack(t, r => Is(r["biid"], f["biid"]) || Is(r["lpid"], f["biid"])));
        public string GetPackageDataDetailInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Out/Pick/
    /// </summary>
    public class Pick : Service, IPick
    {
        public string Showpickpath(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Out/Ppde/
    /// </summary>
    public class Ppde : Service, IPpde
    {
        public string GetJITReCheckData(string jsonData) => Rows(jsonData);
        public string GetJITReCheckData_Other(string jsonData) => Rows(jsonData, "Ppde.GetJITReCheckData");
        public string GetJITRechekInfo(string jsonData) => Rows(jsonData, "Ppde.GetJITReCheckData");
        public string GetForwarderInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Out/Rema/
    /// </summary>
    public class Rema : Service, IRema
    {
        public string GetReCheckNo(string jsonData) => Text(jsonData);
        public bool IsReCheck(string jsonData) => Has(jsonData);
        public string GetReCheckedData(string jsonData) => Rows(jsonData);
        public string GetWaitReCheckData(string jsonData) => Rows(jsonData);
        public string GetReCheckedDataInfo(string jsonData) => Rows(jsonData);
        public int ApproveReCheckOrder(string jsonData) => Count(jsonData);
        /// <summary>
        /// 复核一件：复核单上条码（商品编码或条码）相符且待复核数量够的第一行，待复核数减、已复核数加；没有这样的行为 -1
        /// </summary>
        public int AddReCheckOrderDetail(string jsonData) => Change(jsonData, "Rema.GetReCheckedDataInfo", (f, t) =>
        {
            int qty = int.Parse(f["qty"]);
            DataRow line = t.Select().FirstOrDefault(r => Is(r["reCheckNo"], f["reCheckNo"]) && (Is(r["inco"], f["baco"]) || Is(r["inba"], f["baco"])) && (int)r["qty"] >= qty);
            if (line == null) return -1;
            line["qty"] = (int)line["qty"] - qty;
            line["fqty"] = (int)line["fqty"] + qty;
            return 1;
        });
        public string GetOrderDetailData(string jsonData) => Rows(jsonData);
        public string GetReCheckInfo(string jsonData) => Rows(jsonData);
        public int AddReCheckBill(string jsonData) => Count(jsonData);
        public void AddReCheckBillOther(string jsonData) => Call(jsonData);
        /// <summary>
        /// 批量复核：计划（biid）批量复核列表中的订单都复核，移出列表；返回订单数
        /// </summary>
        public int BatchApproveReCheck(string jsonData) => Change(jsonData, "Ltde.GetBillDataBatch", (f, t) =>
        {
            var orders = t.Select().Where(r => Is(r["ltid"], f["biid"])).ToList();
            if (orders.Count == 0) throw new Exception("计划【" + f["biid"] + "】没有待复核的订单！");
            orders.ForEach(o => { Recheck(f["biid"], (string)o["biid"]); t.Rows.Remove(o); });
            return orders.Count;
        });
        public void QuickReCheck(string jsonData) => Call(jsonData);
        /// <summary>
        /// 一单一货复核：订单的各行从备货任务的待复核移到已复核；任务中没有该订单为 -1
        /// </summary>
        public int ApproveSingleOrder(string jsonData) => Change(jsonData, "Ltde.GetPlanWaitReCheckedData", (f, t) => Recheck(f["ltid"], f["biid"]) > 0 ? 1 : -1);

        /// <summary>
        /// 复核订单：备货任务（plan）中该订单的各行从待复核移到已复核，返回行数
        /// </summary>
        static int Recheck(string plan, string order)
        {
            DataTable wait = Store.Data.Tables["Ltde.GetPlanWaitReCheckedData"];
            var rows = wait.Select().Where(r => Is(r["biid"], plan) && Is(r["oubi"], order)).ToList();
            rows.ForEach(r => { Store.Data.Tables["Ltde.GetPlanReCheckedData"].ImportRow(r); wait.Rows.Remove(r); });
            return rows.Count;
        }

        /// <summary>
        /// 以货找单：取含此商品（承运商为空时不限）的第一张待复核订单，复核后移出
        /// </summary>
        public string AddReCheckByorder(string jsonData) => Change(jsonData, "Rema.AddReCheckByorder", (f, t) =>
        {
            DataTable result = t.Clone();
            DataRow order = t.Select().FirstOrDefault(r => Is(r["inco"], f["inco"]) && (f["lpco"] == "" || Is(r["lpco"], f["lpco"])));
            if (order != null)
            {
                result.ImportRow(order);
                t.Rows.Remove(order);
            }
            return Pack(result);
        });
        public string GetOrderDetail(string jsonData) => Rows(jsonData);
        public string GetPickUser(string jsonData) => Rows(jsonData);
        public string GetOrderRecheckDetail(string jsonData) => Rows(jsonData);
        public void RapidlyReCheck(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Out/Spde/
    /// </summary>
    public class Spde : Service, ISpde
    {
        public string GetSeparationInfo(string jsonData) => Rows(jsonData);
        public string GetProcSeparationInfo(string jsonData) => Rows(jsonData);
        public string GetSecondSeparationNo(string jsonData) => Rows(jsonData);
        public string GetGoodsPickInfo(string jsonData) => Rows(jsonData);
        public void RefreshSecondSeparation(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Out/Tnov/
    /// </summary>
    public class Tnov : Service, ITnov
    {
        public string GetTnovInfoByTnco(string jsonData) => Rows(jsonData);
    }
}
