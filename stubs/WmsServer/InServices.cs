// Stand-in of the application server: the In services, each method handed to the store.
using System.Collections.Generic;
using Calnoro.WMS.CS.WCF.Contract.In;

namespace WmsServer
{
    /// <summary>
    /// In/Cbma/
    /// </summary>
    public class Cbma : Service, ICbma
    {
        public string GetCancelUpToRackDt(string jsonData) => Rows(jsonData);
        public string GetCancelUpToRackNo(string jsonData) => Text(jsonData);
        public bool IsExistsRackCar(string jsonData) => Has(jsonData);
        public void AddBillCancelBack(string jsonData) => Call(jsonData);
        public string CreateBill(string jsonData) => Text(jsonData);
        public bool AddDetailCancelBack(string jsonData) => Has(jsonData);
        public bool BillApproveCancelBack(string jsonData) => Has(jsonData);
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
        public string GetOutStockPlanData(string jsonData) => Rows(jsonData);
        public string GetOutPlanDetailData(string jsonData) => Rows(jsonData);
        public void UpdPlanStat(string jsonData) => Call(jsonData);
        public void UpdPrintTimes(string jsonData) => Call(jsonData);
        public void UpdInvoicePrintTimes(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// In/Ltde/
    /// </summary>
    public class Ltde : Service, ILtde
    {
        public string GetStockPlanDt(string jsonData) => Rows(jsonData);
        public string GetPlanDetailDt(string jsonData) => Rows(jsonData);
        public string GetOutStockPlanData(string jsonData) => Rows(jsonData);
        public string GetOutPlanDetailData(string jsonData) => Rows(jsonData);
        public bool IsTaskUsed(string jsonData) => Has(jsonData);
        public int UpdPlanTask(string jsonData) => Count(jsonData);
        public bool IsNotPrintOrder(string jsonData) => Has(jsonData);
        public string GetPlanStat(string jsonData) => Text(jsonData);
        public void UpdPlanStat(string jsonData) => Call(jsonData);
        public string GetPrintData(string jsonData) => Rows(jsonData);
        public void UpdPrintTimes(string jsonData) => Call(jsonData);
        public void UpdInvoicePrintTimes(string jsonData) => Call(jsonData);
        public string GetPlanWaitReCheckedData(string jsonData) => Rows(jsonData);
        public string GetPlanReCheckedData(string jsonData) => Rows(jsonData);
        public string GetPlanAbnormalOrder(string jsonData) => Rows(jsonData);
        public string GetBillDataBatch(string jsonData) => Rows(jsonData);
        public string GetCencelBillDataBatch(string jsonData) => Rows(jsonData);
        public string GetPlanNoByExpressNo(string jsonData) => Rows(jsonData);
        public void SureStat(string jsonData) => Call(jsonData);
        public int CountOrderPrint(string jsonData) => Count(jsonData);
        public void UpdateStockPlanTaskWaid(string jsonData) => Call(jsonData);
        public void GetBiidPrintFlat(string jsonData) => Call(jsonData);
        public string GetStockBatchPlanDt(string jsonData) => Rows(jsonData);
        public string GetBatchPalnDatile(string jsonData) => Rows(jsonData);
        public string GetNotExpressNoOrders(string jsonData) => Rows(jsonData);
        public string GetPlanDetailByNo(string jsonData) => Rows(jsonData);
        public string GetPrintReCheckedLpco(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// In/Obma/
    /// </summary>
    public class Obma : Service, IObma
    {
        public string GetOrderDt(string jsonData) => Rows(jsonData);
        public string GetBatchUpdateExpressData(string jsonData) => Rows(jsonData);
        public void UpdExpressNo(string jsonData) => Call(jsonData);
        public void DoMakebaco(string jsonData) => Call(jsonData);
        public int UpdInvoiceNo(string jsonData) => Count(jsonData);
        public void FillUpExpressNo(string clientCategory, string terminalMark, string usid, string planNo, string operateType, byte[] zipbufferExpress, bool isUpdStat) => Call(new { clientCategory, terminalMark, usid, planNo, operateType, zipbufferExpress, isUpdStat });
        public void UpdExpress(string jsonData) => Call(jsonData);
        public void UpdPrintDate(string jsonData) => Call(jsonData);
        public void UpdPrintTimes(string jsonData) => Call(jsonData);
        public string GetSetType(string jsonData) => Text(jsonData);
        public bool IsCancel(string jsonData) => Has(jsonData);
        public string GetCancelOrderNo(string jsonData) => Rows(jsonData);
        public bool IsExsitsExpressNo(string clientCategory, string terminalMark, string usid, List<string> expressNoList) => Has(new { clientCategory, terminalMark, usid, expressNoList });
        public string GetOrderNoByExpressNo(string jsonData) => Text(jsonData);
        public bool CheckOrderNoAndExpressNo(string jsonData) => Has(jsonData);
        public string GetOtherOrderDt(string jsonData) => Rows(jsonData);
        public bool ValidateOtherOrder(string jsonData) => Has(jsonData);
        public string GetOrderDtByExpressNo(string jsonData) => Rows(jsonData);
        public string GetOrderDetailDtByExpressNo(string jsonData) => Rows(jsonData);
        public void OrderReCheck(string jsonData) => Call(jsonData);
        public void PrintRecord(string jsonData) => Call(jsonData);
        public string GetOrderControl(string jsonData) => Text(jsonData);
        public string GetDeliveryData(string jsonData) => Rows(jsonData);
        public string GetCancelDetail(string jsonData) => Rows(jsonData);
        public string IsPrinterSummary(string jsonData) => Text(jsonData);
    }

    /// <summary>
    /// In/OtherOrderHandle/
    /// </summary>
    public class OtherOrderHandle : Service, IOtherOrderHandle
    {
        public void CreateOtherOrderTask(string jsonData) => Call(jsonData);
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
        public string AddPoinDetail(string jsonData) => Rows(jsonData);
        public string PoinApprove(string jsonData) => Rows(jsonData);
        public string GetPoinDetail(string jsonData) => Rows(jsonData);
        public void OnUpdatePsmaRema(string jsonData) => Call(jsonData);
        public string GetNoSoueseBiidInfo(string jsonData) => Rows(jsonData);
        public string AddPoinBill(string jsonData) => Rows(jsonData);
        public string GetBoxedBocoPoin(string jsonData) => Rows(jsonData);
        public string GetPivotDetailInfo(string jsonData) => Rows(jsonData);
        public string GetPoinPlanData(string jsonData) => Rows(jsonData);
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
