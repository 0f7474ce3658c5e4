// Stand-in of the application server: the In services, each method handed to the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.WCF.Contract.In;

namespace WmsServer
{
    /// <summary>
    /// In/Cbma/
    /// </summary>
    public class Cbma : Service, ICbma
    {
        public string GetCancelUpToRackDt(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 上架车未审核的取消上架单
        /// </summary>
        public string GetCancelUpToRackNo(string jsonData) => Change(jsonData, "Cbma", (f, t) =>
            t.Select().Where(r => Is(r["rackCar"], f["rackCar"]) && !Is(r["stat"], "1")).Select(r => (string)r["cancelBackNo"]).FirstOrDefault() ?? "");
        public bool IsExistsRackCar(string jsonData) => Has(jsonData);
        public void AddBillCancelBack(string jsonData) => Call(jsonData);
        /// <summary>
        /// 新单号：模块编码（大写）加该模块第几张单（4 位）
        /// </summary>
        public string CreateBill(string jsonData) => Change(jsonData, "Cbma.CreateBill", (f, t) =>
            f["moduleId"].ToUpper() + t.Rows.Add(f["moduleId"]).Table.Select().Count(r => Is(r["moduleId"], f["moduleId"])).ToString("D4"));
        /// <summary>
        /// 上架一件：须是该取消订单（Cbma.AddDetailCancelBack：orderNo inco qty）上还没上架完的商品，同单同商品数量加一
        /// </summary>
        public bool AddDetailCancelBack(string jsonData) => Change(jsonData, "Cbma.GetCancelUpToRackDt", (f, t) =>
        {
            DataRow line = Store.Data.Tables["Cbma.AddDetailCancelBack"].Select().FirstOrDefault(r => Is(r["orderNo"], f["orderNo"]) && Is(r["inco"], f["baco"]));
            DataRow done = t.Select().FirstOrDefault(r => Is(r["cancelBackNo"], f["cancelBackNo"]) && Is(r["soco"], f["orderNo"]) && Is(r["inco"], f["baco"]));
            if (line == null || done != null && (int)done["QtyAmount"] >= (int)line["qty"]) return false;
            DataRow item = Store.Data.Tables["Inve"].Select().First(r => Is(r["inco"], f["baco"]));
            DataRow row = done ?? t.Rows.Add(f["cancelBackNo"], f["orderNo"], item["inco"], item["inna"], item["colo"], item["inse"], 0);
            row["QtyAmount"] = (int)row["QtyAmount"] + 1;
            return true;
        });

        /// <summary>
        /// 审核：有明细的未审核单据记为已审核
        /// </summary>
        public bool BillApproveCancelBack(string jsonData) => Change(jsonData, "Cbma", (f, t) =>
        {
            DataRow bill = t.Select().FirstOrDefault(r => Is(r["cancelBackNo"], f["cancelBackNo"]) && !Is(r["stat"], "1"));
            if (bill == null || !Store.Data.Tables["Cbma.GetCancelUpToRackDt"].Select().Any(r => Is(r["cancelBackNo"], f["cancelBackNo"]))) return false;
            bill["stat"] = "1";
            return true;
        });
    }

    /// <summary>
    /// In/DrumpOrderMark/
    /// </summary>
    public class DrumpOrderMark : Service, IDrumpOrderMark
    {
        public void OnDrumpOrderMark(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// In/Erbi/
    /// </summary>
    public class Erbi : Service, IErbi
    {
        public void UpdStatus(string clientCategory, string terminalMark, string userCode, byte[] b1) => Call(new { clientCategory, terminalMark, userCode, b1 });
    }

    /// <summary>
    /// In/Fsma/
    /// </summary>
    public class Fsma : Service, IFsma
    {
        public string GetOutStockPlanData(string jsonData) => Change(jsonData, "Fsma.GetOutStockPlanData", (f, t) => Pack(StockUp.Plans(f, t)));
        public string GetOutPlanDetailData(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(StockUp.PlanOrders(f, t)));
        public void UpdPlanStat(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.SetStat(f["planNo"], f["stat"]));
        public void UpdPrintTimes(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.AddTimes(f["orderNos"], "prex"));
        public void UpdInvoicePrintTimes(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.AddTimes(f["orderNos"], "priv"));
    }

    /// <summary>
    /// In/Ltde/
    /// </summary>
    public class Ltde : Service, ILtde
    {
        public string GetStockPlanDt(string jsonData) => Change(jsonData, "Ltde.GetStockPlanDt", (f, t) => Pack(StockUp.Plans(f, t)));
        public string GetPlanDetailDt(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(StockUp.PlanOrders(f, t)));
        public string GetOutStockPlanData(string jsonData) => Rows(jsonData);
        public string GetOutPlanDetailData(string jsonData) => Rows(jsonData);
        public bool IsTaskUsed(string jsonData) => Has(jsonData);
        public int UpdPlanTask(string jsonData) => Count(jsonData);
        public bool IsNotPrintOrder(string jsonData) => Has(jsonData);
        public string GetPlanStat(string jsonData) => Text(jsonData);
        public void UpdPlanStat(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.SetStat(f["planNo"], f["stat"]));
        public string GetPrintData(string jsonData) => Rows(jsonData);
        public void UpdPrintTimes(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.AddTimes(f["orderNos"], "prex"));
        public void UpdInvoicePrintTimes(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.AddTimes(f["orderNos"], "priv"));
        public string GetPlanWaitReCheckedData(string jsonData) => Rows(jsonData);
        public string GetPlanReCheckedData(string jsonData) => Rows(jsonData);
        public string GetPlanAbnormalOrder(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 计划（请求的 biid）的订单；行的 biid 是订单号，计划号在 ltid
        /// </summary>
        public string GetBillDataBatch(string jsonData) => Change(jsonData, "Ltde.GetBillDataBatch", (f, t) => Pack(t, r => Is(r["ltid"], f["biid"])));
        public string GetCencelBillDataBatch(string jsonData) => Change(jsonData, "Ltde.GetCencelBillDataBatch", (f, t) => Pack(t, r => Is(r["ltid"], f["biid"])));
        public string GetPlanNoByExpressNo(string jsonData) => Rows(jsonData);
        public void SureStat(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.SetStat(f["biid"], "51"));
        public int CountOrderPrint(string jsonData) => Count(jsonData);
        public void UpdateStockPlanTaskWaid(string jsonData) => Change(jsonData, "Waho.GetTaskWaid", (f, t) => StockUp.TakeSlot(f["biid"], t.Select().First(r => Is(r["waid"], f["waid"]))));
        public void GetBiidPrintFlat(string jsonData) => Change(jsonData, StockUp.Orders, StockUp.CheckPrinted);
        public string GetStockBatchPlanDt(string jsonData) => Change(jsonData, "Ltde.GetStockPlanDt", (f, t) => Pack(StockUp.Plans(f, t)));
        public string GetBatchPalnDatile(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(StockUp.BatchOrders(f, t)));
        public string GetNotExpressNoOrders(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(t, r => Is(r["biid"], f["PlanNo"]) && !Is(r["stat"], "取消") && Convert.ToString(r["loco"]) == ""));
        public string GetPlanDetailByNo(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(StockUp.ScanOrder(f, t)));
        public string GetPrintReCheckedLpco(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// In/Obma/
    /// </summary>
    public class Obma : Service, IObma
    {
        public string GetOrderDt(string jsonData) => Rows(jsonData);
        public string GetBatchUpdateExpressData(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => Pack(StockUp.Search(f, t)));
        public void UpdExpressNo(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.SetLoco(f["orderNo"], f["expressNo"]));
        public void DoMakebaco(string jsonData) => Call(jsonData);
        public int UpdInvoiceNo(string jsonData) => Count(jsonData);
        /// <summary>
        /// 填充快递单号：压缩表（biid 订单、loco 单号 …）逐行写入订单
        /// </summary>
        public void FillUpExpressNo(string clientCategory, string terminalMark, string usid, string planNo, string operateType, byte[] zipbufferExpress, bool isUpdStat) => Change(new { clientCategory, terminalMark, usid, planNo, operateType, zipbufferExpress, isUpdStat }, StockUp.Orders, (f, t) =>
            DataCompress.GZipBytesToDataSet(zipbufferExpress).Tables[0].Select().Sum(r => StockUp.SetLoco((string)r["biid"], (string)r["loco"])));
        public void UpdExpress(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => StockUp.Set(t.Select().Where(r => Is(r["oubi"], f["orderNo"])), "lpco", f["newExpressCode"]));
        public void UpdPrintDate(string jsonData) => Call(jsonData);
        public void UpdPrintTimes(string jsonData) => Call(jsonData);
        public string GetSetType(string jsonData) => Text(jsonData);
        public bool IsCancel(string jsonData) => Has(jsonData);
        public string GetCancelOrderNo(string jsonData) => Rows(jsonData);
        public bool IsExsitsExpressNo(string clientCategory, string terminalMark, string usid, List<string> expressNoList) => Has(new { clientCategory, terminalMark, usid, expressNoList });
        public string GetOrderNoByExpressNo(string jsonData) => Change(jsonData, StockUp.Orders, (f, t) => t.Select().Where(r => Is(r["loco"], f["expressNo"])).Select(r => (string)r["oubi"]).FirstOrDefault() ?? "");
        public bool CheckOrderNoAndExpressNo(string jsonData) => Has(jsonData);
        /// <summary>
        /// 跳过的订单（按订单号或来源单号）
        /// </summary>
        public string GetOtherOrderDt(string jsonData) => Change(jsonData, "Obma.GetOtherOrderDt", (f, t) => Pack(t, r => Is(r["biid"], f["orderNo"]) || Is(r["soco"], f["orderNo"])));
        public bool ValidateOtherOrder(string jsonData) => Change(jsonData, "Obma.GetOtherOrderDt", (f, t) => t.Select().Any(r => Is(r["biid"], f["orderNo"]) || Is(r["soco"], f["orderNo"])));
        /// <summary>
        /// 快递单号或订单号所指的包裹
        /// </summary>
        public string GetOrderDtByExpressNo(string jsonData) => Change(jsonData, "Obma.GetOrderDtByExpressNo", (f, t) => Pack(t, r => Is(r["loco"], f["expressNo"]) || Is(r["biid"], f["expressNo"])));

        /// <summary>
        /// 快递单号或订单号所指包裹的明细
        /// </summary>
        public string GetOrderDetailDtByExpressNo(string jsonData) => Change(jsonData, "Obma.GetOrderDetailDtByExpressNo", (f, t) => Pack(t, r => Is(r["loco"], f["expressNo"]) || Is(r["biid"], f["expressNo"])));
        public void OrderReCheck(string jsonData) => Call(jsonData);
        public void PrintRecord(string jsonData) => Change(jsonData, "Prct", StockUp.PrintRecord);
        public string GetOrderControl(string jsonData) => Text(jsonData);
        public string GetDeliveryData(string jsonData) => Rows(jsonData);
        public string GetCancelDetail(string jsonData) => Rows(jsonData);
        public string IsPrinterSummary(string jsonData) => Change(jsonData, "Prct", StockUp.SummaryPrinted);
    }

    /// <summary>
    /// In/OtherOrderHandle/
    /// </summary>
    public class OtherOrderHandle : Service, IOtherOrderHandle
    {
        /// <summary>
        /// 生成补货任务：所列订单不再是跳过的订单
        /// </summary>
        public void CreateOtherOrderTask(string jsonData) => Change(jsonData, "Obma.GetOtherOrderDt", (f, t) =>
        {
            t.Select().Where(r => f["orderNoStrArry"].Split(',').Any(o => Is(r["biid"], o))).ToList().ForEach(t.Rows.Remove);
            return 0;
        });
    }

    /// <summary>
    /// In/PickingTask/
    /// </summary>
    public class PickingTask : Service, IPickingTask
    {
        public void GetPickingTask(string jsonData) => Call(jsonData);
        public void GetAndFinishPickingTask(string jsonData) => Call(jsonData);
        public void FinishPickingTask(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// In/Pkln/
    /// </summary>
    public class Pkln : Service, IPkln
    {
        public string GetPickDetail(string jsonData) => Rows(jsonData);
        public string GetShipData(string jsonData) => Rows(jsonData);
        public void SkipPickDetail(string jsonData) => Call(jsonData);
        public string GetWhidbyProduct(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// In/Psma/
    /// </summary>
    public class Psma : Service, IPsma
    {
        public void AddPoinBillNoSou(string jsonData) => Call(jsonData);
        public string AddPoinDetail(string jsonData) => Pack(Change(jsonData, "Pvma.GetBocoDetail", Receiving.Scan));
        public string PoinApprove(string jsonData) => Pack(Change(jsonData, "Psma", Receiving.Approve));
        public string GetPoinDetail(string jsonData) => Pack(Change(jsonData, "Pvma.GetBocoDetail", Receiving.Scanned));
        public void OnUpdatePsmaRema(string jsonData) => Call(jsonData);
        public string GetNoSoueseBiidInfo(string jsonData) => Rows(jsonData, "Psma");
        public string AddPoinBill(string jsonData) => Rows(jsonData);
        public string GetBoxedBocoPoin(string jsonData) => Pack(Change(jsonData, "Pvma.GetPvmaInfo", Receiving.Boxed));
        public string GetPivotDetailInfo(string jsonData) => Pack(Change(jsonData, "Pvma.GetBocoDetail", Receiving.Pivot));
        public string GetPoinPlanData(string jsonData) => Change(jsonData, "Procedure.GetPlanListByMoid", (f, t) => Pack(t, r => Receiving.IsPoinPlan(f, r)));
    }

    /// <summary>
    /// In/Ptma/
    /// </summary>
    public class Ptma : Service, IPtma
    {
        public string GetTaskNoByExpressNo(string jsonData) => Text(jsonData);
        public string GetUserTaskNoIncoSumQty(string jsonData) => Text(jsonData);
    }
}
