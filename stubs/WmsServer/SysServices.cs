// Stand-in of the application server: the Sys services, each method handed to the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Calnoro.WMS.CS.WCF.Contract.Sys;

namespace WmsServer
{
    /// <summary>
    /// Sys/Cons/
    /// </summary>
    public class Cons : Service, ICons
    {
        public string GetPackCons(string jsonData) => Rows(jsonData);

        /// <summary>
        /// 记一件包材：名称和类别（B 包装、C 耗材）取自包材档案，同单同包的同一包材数量加一
        /// </summary>
        public void AddCons(string jsonData) => Change(jsonData, "Cons.GetPackCons", (f, t) =>
        {
            DataRow m = Store.Data.Tables["Inve.GetPackingMaterialInfo"].Select().FirstOrDefault(r => Is(r["inco"], f["inco"]));
            DataRow row = t.Select().FirstOrDefault(r => Is(r["biid"], f["biid"]) && Is(r["numb"], f["numb"]) && Is(r["inco"], f["inco"]))
                ?? t.Rows.Add(f["biid"], f["numb"], f["inco"], m?["inna"], Is(m?["inpr"], "B") ? "包装" : "耗材", 0);
            row["qty"] = (int)row["qty"] + 1;
            return 0;
        });
        public string GetNwcoList(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Ctsn/
    /// </summary>
    public class Ctsn : Service, ICtsn
    {
        public string GetOnlycodeInfor(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Dept/
    /// </summary>
    public class Dept : Service, IDept
    {
        public string GetDepartment(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Dtso/
    /// </summary>
    public class Dtso : Service, IDtso
    {
        public string GetGoodsDetailed(string jsonData) => Rows(jsonData);
        public int UpdateGoodsDetailed(string jsonData) => Count(jsonData);
        public string GetGoodsCodeInfor(string jsonData) => Rows(jsonData);
        public void UpdateGoodsDetailedOrde(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/FileExt/
    /// </summary>
    public class FileExt : Service, IFileExt
    {
        public byte[] GetFile(string filename, string directory)
        {
            string path = FilePath(filename, directory);
            return File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
        }
        public bool UploadFile(byte[] fileStream, string filename, string directory)
        {
            string path = FilePath(filename, directory);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, fileStream);
            return true;
        }
        public bool IsExitFile(string filename, string directory) => File.Exists(FilePath(filename, directory));
        public void WriteLog(string clientCategory, string usid, string moid, string flna, string tplco) => Call(new { clientCategory, usid, moid, flna, tplco });
    }

    /// <summary>
    /// Sys/Inve/
    /// </summary>
    public class Inve : Service, IInve
    {
        public string GetPackingMaterialInfo(string jsonData) => Rows(jsonData);
        public string GetSNManageType(string jsonData) => Text(jsonData);
        public string GetGoodsInfoDataForPrint(string jsonData) => Rows(jsonData);
        public string GetPackingDetail(string jsonData) => Rows(jsonData);
        public void WeightInco(string jsonData) => Call(jsonData);
        public string GetProductByNwba(string jsonData) => Text(jsonData);
        public string GetIncoInfoByISBN(string jsonData) => Rows(jsonData);
        public int IsNegative(string jsonData) => Count(jsonData);
    }

    /// <summary>
    /// Sys/Log/
    /// </summary>
    public class Log : Service, ILog
    {
        public void WriteLog(string clientCategory, string usid, string orderNo, string soty, string printDate, string expressNo, string printer) => Call(new { clientCategory, usid, orderNo, soty, printDate, expressNo, printer });
        public void WriteErrLog(string clientCategory, string usid, string moid, string msg) => Call(new { clientCategory, usid, moid, msg });
        public void WriteAutoGetErrLog(string clientCategory, string usid, string moid, string biid, string msg) => Call(new { clientCategory, usid, moid, biid, msg });
        public void WriteUpdExpressNoLog(string clientCategory, string usid, string biid, string loco) => Call(new { clientCategory, usid, biid, loco });
    }

    /// <summary>
    /// Sys/Lpin/
    /// </summary>
    public class Lpin : Service, ILpin
    {
        public string GetExpressTemplateDataByPaging(string jsonData) => Rows(jsonData);
        public string GetTemplateSetting(string jsonData) => Rows(jsonData);
        public void OnUpdateTemplate(string jsonData) => Call(jsonData);
        public string GetExpressName(string jsonData) => Text(jsonData);
        public string GetExpressData(string jsonData) => Rows(jsonData);
        public string GetExpessNo(string jsonData) => Text(jsonData);
        public void OnUpdatePrintCopies(string jsonData) => Call(jsonData);
        public string GetExpressInfoData(string jsonData) => Rows(jsonData);
        public string GetExpressInfoNameData(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Maci/
    /// </summary>
    public class Maci : Service, IMaci
    {
        public void AddMaci(string jsonData) => Call(jsonData);
        public string GetMaicInfo() => Text(new {  });
        public string GetCpuUer() => Text(new {  });
        public string GetPhysicalMemoryUse() => Text(new {  });
        public string GetLockInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Modu/
    /// </summary>
    public class Modu : Service, IModu
    {
        public string GetTopModuInfo(string jsonData) => Rows(jsonData);
        public string GetLevelModuInfo(string jsonData) => Rows(jsonData);
        public string GetUserModuInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Module/
    /// </summary>
    public class Module : Service, IModule
    {
        public string GetModuByUser(string jsonData) => Rows(jsonData);
        public string GetMoleByUserAndModu(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Owin/
    /// </summary>
    public class Owin : Service, IOwin
    {
        public string GetOwinInfoByPaging(string jsonData) => Rows(jsonData);
        public string GetOwin(string jsonData) => Rows(jsonData);
        public string GetCotlInfoByOwco(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Poru/
    /// </summary>
    public class Poru : Service, IPoru
    {
        public string GetPostRuleInfo(string jsonData) => Rows(jsonData);
        public void UpdPostPrintRule(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/Post/
    /// </summary>
    public class Post : Service, IPost
    {
        public string GetPostPrintInfo(string jsonData) => Rows(jsonData);
        public void DelPostPrint(string jsonData) => Call(jsonData);
        public string GetNoSettingDetail(string jsonData) => Rows(jsonData);
        public int AddPostPrintSetting(string jsonData) => Count(jsonData);
        public void UpdPostRechckPirntTime(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/Prct/
    /// </summary>
    public class Prct : Service, IPrct
    {
        public string GetLastPrintTimeUser(string jsonData) => Change(jsonData, "Prct", (f, t) => Pack(StockUp.LastPrint(f, t)));
    }

    /// <summary>
    /// Sys/Procedure/
    /// </summary>
    public class Procedure : Service, IProcedure
    {
        public string GetPlanListByMoid(string jsonData) => Rows(jsonData);
        public string AddPlanBill(string jsonData) => Pack(Change(jsonData, "Psma", Receiving.AddPlanBill));
        public string CreateBox(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.CreateBox);
        public void AddPlanBoxDetail(string jsonData) => Change(jsonData, "Pvma.GetBocoDetail", Receiving.Scan);
        public void DelPlanBoxDetail(string jsonData) => Change(jsonData, "Pvma.GetBocoDetail", Receiving.Unscan);
        public void AddPlanBox(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.Close);
        public void DelPlanBox(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.Remove);
        public void RePacketBox(string jsonData) => Change(jsonData, "Pvma.GetBocoDetail", Receiving.Repack);
        public void ApproveBill(string jsonData) => Change(jsonData, "Psma", Receiving.Approve);
        public int GetPlanReviewedQty(string jsonData) => Change(jsonData, "Psma", (f, t) => Receiving.Reviewed(f["biid"]));
        public string AddTranInBox(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.BoxScanned);
        public void DelJITBox(string jsonData) => Call(jsonData, "Pvma.GetBocoPackDetail");
        public void CheckIncoInPlan(string jsonData) => Call(jsonData);
        public string GetWeightOrderInfo(string jsonData) => Rows(jsonData);
        public string CheckHandBoxCode(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.CheckBox);
        public string GetPackTheoryWeight(string jsonData) => Text(jsonData);
    }

    /// <summary>
    /// Sys/Reco/
    /// </summary>
    public class Reco : Service, IReco
    {
        public void AddRecord(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/Rexm/
    /// </summary>
    public class Rexm : Service, IRexm
    {
        public void AddNew(string jsonData) => Call(jsonData);
        public string GetRexmInfo(string jsonData) => Rows(jsonData, "Rexm");
        /// <summary>
        /// 解除锁定：所选订单的异常记为已打印
        /// </summary>
        public void Releasewaid(string jsonData) => Change(jsonData, "Rexm", (f, t) =>
        {
            foreach (DataRow r in t.Select().Where(r => f["biids"].Split(',').Any(b => Is(r["biid"], b)))) r["prnt"] = "1";
            return 0;
        });
    }

    /// <summary>
    /// Sys/Right/
    /// </summary>
    public class Right : Service, IRight
    {
        public string GetUserRightDt(string jsonData) => Rows(jsonData);
        public string GetUserNotRightDt(string jsonData) => Rows(jsonData);
        public int DelUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr) => Count(new { clientCategory, terminalMark, usid, rightIdStr });
        public int AddUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr) => Count(new { clientCategory, terminalMark, usid, rightIdStr });
        public string HavaSpecialRight(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Strf/
    /// </summary>
    public class Strf : Service, IStrf
    {
        public string GetStoreData(string jsonData) => Rows(jsonData);
        public void OnUpdateReportName(string jsonData) => Call(jsonData);
        public string GetReportName(string jsonData) => Text(jsonData);
        public string GetAllStoreData(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Syco/
    /// </summary>
    public class Syco : Service, ISyco
    {
        public string GetSysSetValue(string jsonData) => Text(jsonData);
        public string GetSysSetInfo(string jsonData) => Rows(jsonData);
        public int UpdSysSet(string jsonData) => Count(jsonData);
        public string GetSNSubstrRule(string jsonData) => Rows(jsonData);
        public string GetVersion(string jsonData) => Text(jsonData);
        public string GetRegisterInfo(string jsonData) => Rows(jsonData);
        public int UpdateWeightSystemSetting(string jsonData) => Count(jsonData);
        public string GetWeigthSystemSetting(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Sysc/
    /// </summary>
    public class Sysc : Service, ISysc
    {
        public string GetSKUByIDCode(string jsonData) => Rows(jsonData);
        public string GetServiceBaseBy(string jsonData) => Rows(jsonData);
        public string GetSupplierInfo(string jsonData) => Rows(jsonData);
        public string GetSupplierBrand(string jsonData) => Rows(jsonData);
        public string GetPlanNoInfor(string jsonData) => Change(jsonData, "PlanDetail", (f, t) => Pack(Receiving.Progress(f["PlanNo"], true)));
        public string IncoGetTSwhid(string jsonData) => Rows(jsonData);
        public void CheckBarcode(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/Tmsz/
    /// </summary>
    public class Tmsz : Service, ITmsz
    {
        public string GetBxflInfo(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Tplin/
    /// </summary>
    public class Tplin : Service, ITplin
    {
        public string GetTemplateAllData(string jsonData) => Rows(jsonData);
        public string GetTemplateData(string jsonData) => Rows(jsonData);
        public string GetTemplateDataByPaging(string jsonData) => Rows(jsonData);
        public int AddTemplate(string jsonData) => Count(jsonData);
        public bool IsFileExist(string jsonData) => Has(jsonData);
        public void CopyTemplate(string jsonData) => Call(jsonData);
        public int UpdateTemplate(string jsonData) => Count(jsonData);
        /// <summary>
        /// 打印数据：该语句的行，其参数列等于参数值（以逗号分隔的多个值时等于其一）
        /// </summary>
        public byte[] GetTemplatePrintData(string clientCategory, string terminalMark, string usid, bool isStoreproc, string sqlCommandText, Dictionary<string, string> parms) => Change(new { clientCategory, terminalMark, usid, isStoreproc, sqlCommandText, parms }, "Tplin.GetTemplatePrintData", (f, t) =>
            Convert.FromBase64String(Pack(t, r => Is(r["sqlCommandText"], sqlCommandText) && parms.All(p => !t.Columns.Contains(p.Key) || p.Value == "" || p.Value.Split(',').Any(v => Is(r[p.Key], v))))));
        public string GetReductionTemplateFile(string jsonData) => Rows(jsonData);
        public void CopyReductionTemplateFile(string jsonData) => Call(jsonData);
        public int SetTemplateFileStat(string jsonData) => Count(jsonData);
        public int SetTemplateFileSort(string jsonData) => Count(jsonData);
    }

    /// <summary>
    /// Sys/User/
    /// </summary>
    public class User : Service, IUser
    {
        public DateTime GetServerDateTime() => Now();
        public string GetNetUser(string fldrPrcl, ref Dictionary<string, DateTime> objTime)
        {
            objTime["服务端接收时间"] = DateTime.Now;
            string rows = Rows(fldrPrcl, "User");
            objTime["服务端返回时间"] = DateTime.Now;
            return rows;
        }
        public string GetUser(string jsonData) => Rows(jsonData, "User");
        public string GetUserByPaging(string jsonData) => Rows(jsonData);
        public string GetSystemEdition(string jsonData) => Text(jsonData);
        public string GetUserInfobyId(string jsonData) => Rows(jsonData);
        public string GetUserInfoByOrid(string jsonData) => Rows(jsonData);
        public string GetUserAuthorization(string jsonData) => Rows(jsonData);
        public string GetUniversalAuthentication(string jsonData) => Rows(jsonData);
        public string GetUserInfoByFun(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Waho/
    /// </summary>
    public class Waho : Service, IWaho
    {
        public string GetTaskList(string jsonData) => Rows(jsonData);
        public string GetTaskWaid(string jsonData) => Change(jsonData, "Waho.GetTaskWaid", (f, t) => Pack(StockUp.FreeSlots(t)));
        public bool IsExists(string jsonData) => Has(jsonData);
        public string GetTask(string jsonData) => Change(jsonData, "Waho.GetTaskWaid", StockUp.GetTask);
        public void AllotExpessNo(string jsonData) => Call(jsonData);
        public void AutoSetLoco(string jsonData) => Change(jsonData, StockUp.Orders, StockUp.AutoSetLoco);
        public string GetMoveWhidByUser(string jsonData) => Rows(jsonData);
        public string GetWhcoInfo(string jsonData) => Rows(jsonData);
        public string GetWhidByWhidOrWhidcode(string jsonData) => Rows(jsonData);
        public string GetWHBarcodeDataForPrint(string jsonData) => Rows(jsonData);
        public void GetCHECKWAITFORDELAY(string jsonData) => Call(jsonData);
    }

    /// <summary>
    /// Sys/Wema/
    /// </summary>
    public class Wema : Service, IWema
    {
        public void WeightBoco(string jsonData) => Change(jsonData, "Wema.GetWemaSoco", Receiving.Weigh);
        public string GetWemaSoco(string jsonData) => Rows(jsonData);
    }

    /// <summary>
    /// Sys/Whset/
    /// </summary>
    public class Whset : Service, IWhset
    {
        public string GetWahoSetValue(string jsonData) => Text(jsonData);
    }
}
