// Stand-in of the application server: the Sys services, each method handed to the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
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
        /// <summary>
        /// 商品明细项，按编号（orde）排序
        /// </summary>
        public string GetGoodsDetailed(string jsonData) => Change(jsonData, "Dtso.GetGoodsDetailed", (f, t) => Pack(t.Select("", "orde").CopyToDataTable()));
        /// <summary>
        /// 所列项（strId，逗号分隔）启用（状态设为 type），其余停用（0），返回所列项数
        /// </summary>
        public int UpdateGoodsDetailed(string jsonData) => Change(jsonData, "Dtso.GetGoodsDetailed", (f, t) =>
        {
            string[] ids = f["strId"].Split(',');
            foreach (DataRow r in t.Rows)
            {
                bool on = ids.Contains(Convert.ToString(r["id"]));
                r["stat"] = on ? f["type"] : "0";
                r["state"] = on ? "启用" : "停用";
            }
            return t.Select().Count(r => ids.Contains(Convert.ToString(r["id"])));
        });
        public string GetGoodsCodeInfor(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 两项（id、changeID）互换编号
        /// </summary>
        public void UpdateGoodsDetailedOrde(string jsonData) => Change(jsonData, "Dtso.GetGoodsDetailed", (f, t) =>
        {
            foreach (DataRow r in t.Rows) r["orde"] = Is(r["id"], f["id"]) ? f["changeOrde"] : Is(r["id"], f["changeID"]) ? f["orde"] : r["orde"];
            return 0;
        });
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
        /// <summary>
        /// 某类模板（templateType）的物流商/单据模板设置，可按编码（expressCode）筛选
        /// </summary>
        public string GetExpressTemplateDataByPaging(string jsonData) => Change(jsonData, "Lpin.GetTemplateSetting", (f, t) =>
            Pack(t, r => Is(r["rpty"], f["templateType"]) && (f["expressCode"] == "" || Is(r["lpco"], f["expressCode"]))));
        public string GetTemplateSetting(string jsonData) => Rows(jsonData);
        public void OnUpdateTemplate(string jsonData) => SetTemplate(jsonData, "addr", "tplco");
        public string GetExpressName(string jsonData) => Text(jsonData);
        public string GetExpressData(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 系统取号：该快递（expressCode）号段（loco 为号段的下一个号）起库中还没有的第一个号，号段移到其后
        /// </summary>
        public string GetExpessNo(string jsonData) => Change(jsonData, "Lpin.GetExpessNo", (f, t) =>
        {
            DataRow range = t.Select().FirstOrDefault(r => Is(r["expressCode"], f["expressCode"])) ?? throw new Exception("快递【" + f["expressCode"] + "】没有单号段！");
            string no = (string)range["loco"];
            while (Store.Data.Tables.Cast<DataTable>().Any(x => x != t && x.Select().Any(r => r.ItemArray.Any(v => Is(v, no))))) no = StockUp.Plus(no, 1);
            range["loco"] = StockUp.Plus(no, 1);
            return no;
        });
        public void OnUpdatePrintCopies(string jsonData) => SetTemplate(jsonData, "prlt", "prlt");
        public string GetExpressInfoData(string jsonData) => Rows(jsonData);
        public string GetExpressInfoNameData(string jsonData) => Rows(jsonData);

        /// <summary>
        /// 该类型（type）物流商（lpco）的模板设置：列 column 改为请求的 field
        /// </summary>
        void SetTemplate(string jsonData, string column, string field, [CallerMemberName] string method = null) => Change(jsonData, "Lpin.GetTemplateSetting", (f, t) =>
        {
            foreach (DataRow r in t.Select().Where(r => Is(r["lpco"], f["lpco"]) && Is(r["rpty"], f["type"]))) r[column] = f[field];
            return 0;
        }, method);
    }

    /// <summary>
    /// Sys/Maci/
    /// </summary>
    public class Maci : Service, IMaci
    {
        public void AddMaci(string jsonData) => Call(jsonData);
        public string GetMaicInfo() => Text(new {  });
        /// <summary>
        /// 本机 CPU 使用率，如 "37%"：/proc/stat 相隔 100 ms 的两次采样
        /// </summary>
        public string GetCpuUer()
        {
            Text(new { });
            long[] a = CpuTimes();
            System.Threading.Thread.Sleep(100);
            long[] b = CpuTimes();
            return (100 - 100 * (b[1] - a[1]) / Math.Max(1, b[0] - a[0])) + "%";
        }

        /// <summary>
        /// 本机内存使用率，如 "42%"（/proc/meminfo）
        /// </summary>
        public string GetPhysicalMemoryUse()
        {
            Text(new { });
            var kb = File.ReadLines("/proc/meminfo").Select(l => l.Split(':')).ToDictionary(p => p[0], p => long.Parse(p[1].Trim().Split(' ')[0]));
            return (100 - 100 * kb["MemAvailable"] / kb["MemTotal"]) + "%";
        }

        /// <summary>
        /// CPU 总时间与空闲时间（idle + iowait）
        /// </summary>
        static long[] CpuTimes()
        {
            long[] v = File.ReadLines("/proc/stat").First().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(long.Parse).ToArray();
            return new[] { v.Sum(), v[3] + v[4] };
        }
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
        /// <summary>
        /// 商品（编码或条码 baco）须在计划（biid）待复核的订单中
        /// </summary>
        public void CheckIncoInPlan(string jsonData) => Change(jsonData, "Ltde.GetPlanWaitReCheckedData", (f, t) =>
            t.Select().Any(r => Is(r["biid"], f["biid"]) && (Is(r["inco"], f["baco"]) || Is(r["inba"], f["baco"]))) ? 0 : throw new Exception("商品【" + f["baco"] + "】不在计划【" + f["biid"] + "】的订单中！"));
        public string GetWeightOrderInfo(string jsonData) => Rows(jsonData);
        public string CheckHandBoxCode(string jsonData) => Change(jsonData, "Pvma.GetPvmaInfo", Receiving.HandBox);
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
        /// <summary>
        /// 复核异常：按订单号、打印状态（0 未打印，1 已打印，2 全部；新记的异常未打印）
        /// </summary>
        public string GetRexmInfo(string jsonData) => Change(jsonData, "Rexm", (f, t) => Pack(t, r => (f["biid"] == "" || Is(r["biid"], f["biid"])) && (f["stat"] == "2" || (r["prnt"] as string ?? "0") == f["stat"])));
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
        public string GetUserRightDt(string jsonData) => Rows(jsonData, "Right");
        /// <summary>
        /// 用户还没有的岗位
        /// </summary>
        public string GetUserNotRightDt(string jsonData) => Change(jsonData, "Right.Post", (f, t) =>
            Pack(t, p => !Store.Data.Tables["Right"].Select().Any(r => Is(r["usid"], f["usid"]) && Is(r["grid"], (string)p["grid"]))));
        /// <summary>
        /// 去掉用户的所选岗位，返回去掉的条数
        /// </summary>
        public int DelUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr) => Change(new { clientCategory, terminalMark, usid, rightIdStr }, "Right", (f, t) =>
        {
            List<DataRow> rows = t.Select().Where(r => Is(r["usid"], usid) && rightIdStr.Any(g => Is(r["grid"], g))).ToList();
            rows.ForEach(t.Rows.Remove);
            return rows.Count;
        });
        /// <summary>
        /// 给用户加上所选岗位（名称取自岗位表），返回加上的条数
        /// </summary>
        public int AddUserRight(string clientCategory, string terminalMark, string usid, List<string> rightIdStr) => Change(new { clientCategory, terminalMark, usid, rightIdStr }, "Right", (f, t) =>
        {
            List<DataRow> posts = Store.Data.Tables["Right.Post"].Select().Where(p => rightIdStr.Any(g => Is(p["grid"], g))).ToList();
            posts.ForEach(p => t.Rows.Add(usid, p["grid"], p["grna"]));
            return posts.Count;
        });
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
        /// <summary>
        /// 改一项系统设置（syit 改为 syva）
        /// </summary>
        public int UpdSysSet(string jsonData) => Change(jsonData, "Syco.GetSysSetInfo", (f, t) => SetItem(t, f["syit"], f["syva"]));
        public string GetSNSubstrRule(string jsonData) => Rows(jsonData);
        public string GetVersion(string jsonData) => Text(jsonData);
        public string GetRegisterInfo(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 改称重设置：每对 syitX、syvaX 同 UpdSysSet
        /// </summary>
        public int UpdateWeightSystemSetting(string jsonData) => Change(jsonData, "Syco.GetSysSetInfo", (f, t) =>
            f.Keys.Where(k => k.StartsWith("syit")).Sum(k => SetItem(t, f[k], f["syva" + k.Substring(4)])));
        public string GetWeigthSystemSetting(string jsonData) => Rows(jsonData);

        /// <summary>
        /// 设置表（GetSysSetInfo，无此项则添上）与取值表（GetSysSetValue）中 syit 项的值改为 syva
        /// </summary>
        static int SetItem(DataTable t, string syit, string syva)
        {
            (t.Select().FirstOrDefault(r => Is(r["syit"], syit)) ?? t.Rows.Add(syit))["syva"] = syva;
            foreach (DataRow r in Store.Data.Tables["Syco.GetSysSetValue"].Select().Where(r => Is(r["sysName"], syit))) r["result"] = syva;
            return 1;
        }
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
        public string GetPlanNoInfor(string jsonData) => Change(jsonData, "PlanDetail", (f, t) => Pack(Receiving.Progress(f["PlanNo"])));
        public string IncoGetTSwhid(string jsonData) => Rows(jsonData);
        /// <summary>
        /// 唯一码不能重复扫描：已装箱的唯一码（Ctsn.GetOnlycodeInfor）拒绝
        /// </summary>
        public void CheckBarcode(string jsonData) => Change(jsonData, "Ctsn.GetOnlycodeInfor", (f, t) =>
            t.Select().Any(r => Is(r["onlycode"], f["inco"])) ? throw new Exception("唯一码【" + f["inco"] + "】已扫描，不能重复扫描！") : 0);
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
        const string Templates = "Tplin.GetTemplateData";
        public string GetTemplateAllData(string jsonData) => Rows(jsonData, Templates);
        public string GetTemplateData(string jsonData) => Rows(jsonData);
        public string GetTemplateDataByPaging(string jsonData) => Rows(jsonData, Templates);
        public int AddTemplate(string jsonData) => Change(jsonData, Templates, AddRow);
        /// <summary>
        /// 是否已有模板用此文件名（flna）
        /// </summary>
        public bool IsFileExist(string jsonData) => Change(jsonData, Templates, (f, t) => t.Select().Any(r => Is(r["tplfna"], f["flna"])));
        /// <summary>
        /// 复制模板：源文件（sourcefna）复制为新文件（tplfna），加上模板行
        /// </summary>
        public void CopyTemplate(string jsonData) => Change(jsonData, Templates, (f, t) =>
        {
            File.Copy(TemplateFile(f["sourcefna"]), ServerFile(@"Report\Default", f["tplfna"]), true);
            return AddRow(f, t);
        });
        public int UpdateTemplate(string jsonData) => Count(jsonData, Templates, "tplco");
        /// <summary>
        /// 打印数据：存储过程（sqlCommandText）按参数算出的行（见 Printing）
        /// </summary>
        public byte[] GetTemplatePrintData(string clientCategory, string terminalMark, string usid, bool isStoreproc, string sqlCommandText, Dictionary<string, string> parms) => Change(new { clientCategory, terminalMark, usid, isStoreproc, sqlCommandText, parms }, "Tplin.GetTemplatePrintData", (f, t) =>
            Convert.FromBase64String(Pack(Printing.Run(sqlCommandText, parms))));
        /// <summary>
        /// 备份目录（pathFile）下此模板文件（FileName）的备份：文件名、修改时间，新的在前
        /// </summary>
        public string GetReductionTemplateFile(string jsonData) => Change(jsonData, Templates, (f, t) =>
        {
            var list = new DataTable();
            list.Columns.Add("Name");
            list.Columns.Add("LastWriteTime", typeof(DateTime));
            var dir = new DirectoryInfo(ServerFile(f["pathFile"]));
            foreach (FileInfo file in dir.Exists ? dir.GetFiles("*" + f["FileName"]).OrderByDescending(x => x.LastWriteTime) : Enumerable.Empty<FileInfo>()) list.Rows.Add(file.Name, file.LastWriteTime);
            return Pack(list);
        });
        /// <summary>
        /// 用所选备份（selectFileValues）还原模板文件（sourceFilename）
        /// </summary>
        public void CopyReductionTemplateFile(string jsonData) => Change(jsonData, Templates, (f, t) =>
        {
            File.Copy(ServerFile(@"Report\Backup\History", f["selectFileValues"]), TemplateFile(f["sourceFilename"]), true);
            return 0;
        });
        /// <summary>
        /// 所选模板启用（stat 1）或隐藏（0），返回改的条数
        /// </summary>
        public int SetTemplateFileStat(string jsonData) => Change(jsonData, Templates, (f, t) => StockUp.Set(Selected(f, t), "stat", f["stat"]));
        /// <summary>
        /// 置顶：所选模板移到表首（列表按表中次序），返回条数
        /// </summary>
        public int SetTemplateFileSort(string jsonData) => Change(jsonData, Templates, (f, t) =>
        {
            var rows = Selected(f, t);
            foreach (DataRow r in Enumerable.Reverse(rows))
            {
                DataRow top = t.NewRow();
                top.ItemArray = r.ItemArray;
                t.Rows.Remove(r);
                t.Rows.InsertAt(top, 0);
            }
            return rows.Count;
        });

        /// <summary>
        /// 所选的模板：id 在 selectFileValues（逗号分隔）中
        /// </summary>
        static List<DataRow> Selected(Dictionary<string, string> f, DataTable t) => t.Select().Where(r => f["selectFileValues"].Split(',').Contains(Convert.ToString(r["id"]))).ToList();

        /// <summary>
        /// 模板文件：自定义目录有则用之，否则默认目录
        /// </summary>
        static string TemplateFile(string fna)
        {
            string redefine = ServerFile(@"Report\Redefine", fna);
            return File.Exists(redefine) ? redefine : ServerFile(@"Report\Default", fna);
        }

        /// <summary>
        /// 请求中表里有的列成一行，返回 1
        /// </summary>
        static int AddRow(Dictionary<string, string> f, DataTable t)
        {
            DataRow row = t.NewRow();
            foreach (DataColumn c in t.Columns) if (f.ContainsKey(c.ColumnName)) row[c] = f[c.ColumnName];
            t.Rows.Add(row);
            return 1;
        }
    }

    /// <summary>
    /// Sys/User/
    /// </summary>
    public class User : Service, IUser
    {
        public DateTime GetServerDateTime() => Now();
        public string GetNetUser(string jsonData, ref Dictionary<string, DateTime> objTime)
        {
            objTime["服务端接收时间"] = DateTime.Now;
            string rows = Rows(jsonData, "User");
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
        /// <summary>
        /// 有此功能（窗体 wind）权限的用户
        /// </summary>
        public string GetUserInfoByFun(string jsonData) => Change(jsonData, "User.GetUserInfoByFun", (f, t) => Pack(t, r => Is(r["wind"], f["wind"])));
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
