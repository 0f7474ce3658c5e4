// Stand-in of the application server: the Stock services, each method handed to the store.
using Calnoro.WMS.CS.WCF.Contract.Stock;

namespace WmsServer
{
    /// <summary>
    /// Stock/Pama/
    /// </summary>
    public class Pama : Service, IPama
    {
        public string GetTranInScanDetail(string jsonData) => Rows(jsonData);
        public string GetBoxedBoco(string jsonData) => Rows(jsonData);
        public string GetBoxedBocoTranIn(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Stock/Pvma/
    /// </summary>
    public class Pvma : Service, IPvma
    {
        public string GetPvmaBiid(string jsonData) => Text(jsonData);
        public string GetBaco(string jsonData) => Rows(jsonData);
        public string AddReCheckBillDetailJIT(string jsonData) => Rows(jsonData);
        public void AddReCheckBillJIT(string jsonData) => Call(jsonData);
        public string GetJITTipData(string jsonData) => Rows(jsonData);
        public string GetJITDetailData(string jsonData) => Rows(jsonData);
        public void FinishRechek(string jsonData) => Call(jsonData);
        public void RePacketBox(string jsonData) => Call(jsonData);
        public string GetPvmaInfo(string jsonData) => Rows(jsonData);
        public int GetCurrentBocoNum(string jsonData) => Count(jsonData);
        public string GetBocoDetail(string jsonData) => Rows(jsonData);
        public string GetScanDetailWaitSaleReturn(string jsonData) => Rows(jsonData);
        public string GetScanDeatilWaitPurchasReturn(string jsonData) => Rows(jsonData);
        public string GetBoxedBoco(string jsonData) => Rows(jsonData);
        public void BocoBindingTnco(string jsonData) => Call(jsonData);
        public string GetBocoPackDetail(string jsonData) => Rows(jsonData);
        public int GetPackingBocoNum(string jsonData) => Count(jsonData);
        public string GetPlanAndPackQty(string jsonData) => Rows(jsonData);
        public void DeleteBoxDetail(string jsonData) => Call(jsonData);
        public string GetPlanCompositelnQty(string jsonData) => Rows(jsonData);
        public string GetApprovePoinDetail(string jsonData) => Rows(jsonData);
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
        public string GetThmaOptData(string jsonData) => Rows(jsonData);
        public string GetBiidInfo(string jsonData) => Rows(jsonData);
        public void AddThmaOptBill(string jsonData) => Call(jsonData);
        public string AddThmaOptDetail(string jsonData) => Rows(jsonData);
        public void ThmaOptApprove(string jsonData) => Call(jsonData);
    }
}
