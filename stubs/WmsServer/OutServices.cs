// Stand-in of the application server: the Out services, each method handed to the store.
using System.Collections.Generic;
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
        public void CheckOrderWeight(string jsonData) => Call(jsonData);
        public string GetMaxPacketInfo(string jsonData) => Rows(jsonData);
        public int InsertInfo(string jsonData) => Count(jsonData);
        public string ExpressNoIsExists(string jsonData) => Rows(jsonData);
        public string MatchOrderNo(string jsonData) => Text(jsonData);
        public string IsCaiNiaoByPakcNum(string jsonData) => Text(jsonData);
        public string IsCaiNiaoByExpressNo(string jsonData) => Text(jsonData);
        public int ClearExpressNo(string clientCategory, string terminalMark, string usid, List<string> oubilist) => Count(new { clientCategory, terminalMark, usid, oubilist });
        public void Pack(string jsonData) => Call(jsonData);
        public string GetExpressNoByRule(string jsonData) => Text(jsonData);
        public string GetPackNumbInfo(string jsonData) => Rows(jsonData);
        public void QuickUnPack(string jsonData) => Call(jsonData);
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
        public string GetWaitOrder(string jsonData) => Rows(jsonData);
        public string GetFulfilOrder(string jsonData) => Rows(jsonData);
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
        public void AddPackDetail(string jsonData) => Call(jsonData);
        public void RePack(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Out/Pcde/
    /// </summary>
    public class Pcde : Service, IPcde
    {
        public string AddPackingOptDetail(string jsonData) => Rows(jsonData);
        public string GetPackageInfoOrder(string jsonData) => Rows(jsonData);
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
        public string GetJITReCheckData_Other(string jsonData) => Rows(jsonData);
        public string GetJITRechekInfo(string jsonData) => Rows(jsonData);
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
        public int AddReCheckOrderDetail(string jsonData) => Count(jsonData);
        public string GetOrderDetailData(string jsonData) => Rows(jsonData);
        public string GetReCheckInfo(string jsonData) => Rows(jsonData);
        public int AddReCheckBill(string jsonData) => Count(jsonData);
        public void AddReCheckBillOther(string jsonData) => Call(jsonData);
        public int BatchApproveReCheck(string jsonData) => Count(jsonData);
        public void QuickReCheck(string jsonData) => Call(jsonData);
        public int ApproveSingleOrder(string jsonData) => Count(jsonData);
        public string AddReCheckByorder(string jsonData) => Rows(jsonData);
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
