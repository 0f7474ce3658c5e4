using System.Collections.Generic;
using System.Data;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 变量
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// WMS4.0.0版本标识
        /// </summary>
        public static string SystemEdition { get; set; }

        /// <summary>
        /// The members are static, so every form shares one copy for the life of the process. Unset
        /// strings are null, ints 0 and bools false. Flags documented as 1/0 are already converted
        /// when they are bool; when they are string, callers compare them with "1".
        /// </summary>
        public static Dictionary<string, object> UserInfo = new Dictionary<string, object>();
        /// <summary>
        /// These tables start empty with no columns, so readers must not assume a schema before
        /// they are filled.
        /// </summary>
        public static DataTable LocalPrinter = new DataTable();
        public static DataTable LocalTemplate = new DataTable();

        /// <summary>
        /// The serial and scale settings are kept as strings and must be parsed by whoever uses
        /// them.
        /// </summary>
        public static string BaudRate { get; set; }

        public static string PortName { get; set; }

        public static string WeightFormat { get; set; }

        public static string WeightReadFormat { get; set; }

        public static int VTimes { get; set; }

        public static int VRange { get; set; }

        public static int VRate { get; set; }

        public static int SuccessTimes { get; set; }

        /// <summary>
        /// 本地MAC地址
        /// </summary>
        public static string LocalMacAddress { get; set; }
        /// <summary>
        /// 本地IP地址
        /// </summary>
        public static string LocalIPAddress { get; set; }
        /// <summary>
        /// As a const, this value is copied into every assembly that references it. Changing it
        /// requires rebuilding those assemblies.
        /// </summary>
        public const string ClientApplication = "CS";

        public static string ServerIPAddress { get; set; }

        public static string LicenseTo { get; set; }

        public static string ExpireDate { get; set; }

        public static string AlertDate { get; set; }
        /// <summary>
        /// 订单商品匹配方式
        /// </summary>
        public static int OrderMatchType { get; set; }
        /// <summary>
        /// 条码管理  1启动 0关闭
        /// </summary>
        public static int BarCodeManage { get; set; }
        /// <summary>
        /// 菜鸟平台对接 1启动 0关闭
        /// </summary>
        public static string UseCaiNiao { get; set; }

        public static DataTable SNSubstrRule = new DataTable();

        #region v4新增变量
        /// <summary>
        /// 店铺发票录入 1启动 0关闭
        /// </summary>
        public static bool UseStoreInvoice { get; set; }

        /// <summary>
        /// 混包开关 1开启  0关闭  2统一打印
        /// </summary>
        public static string MixedBoxes { get; set; }
        /// <summary>
        /// 混包时统一打印 true 打印  false不打印
        /// </summary>
        public static bool MixedBoxesPrint { get; set; }
        /// <summary>
        /// 快递信息查询接口地址
        /// </summary>
        public static string GetExpressInfoServiceAdress { get; set; }
        /// <summary>
        /// 快递信息查询线程数
        /// </summary>
        public static int GetExpressNumberThreadCount { get; set; }
        /// <summary>
        /// 生产配送 1启动 0关闭
        /// </summary>
        public static bool LimitScanOneByOne { get; set; }

        /// <summary>
        /// 是否同步模版  店铺发票
        /// </summary>
        public static bool SyncTemplate { get; set; }

        /// <summary>
        /// 是否启用油封号
        /// </summary>
        public static bool SealNo { get; set; }

        public static DataTable ExpressInfoTable = new DataTable();

        public static DataTable ExpressInfoNameTable = new DataTable();

        /// <summary>
        /// Unlike the initialised tables above, this property and ProductIsOnlycode are null until
        /// assigned.
        /// </summary>
        public static DataTable BxflTable { get; set; }

        /// <summary>
        /// 发票框  1 启用 0不启用
        /// </summary>
        public static int InvoiceiFrame { get; set; }

        /// <summary>
        /// PDA标识码
        /// </summary>
        public static string PDAIdentificationCode { get; set; }
        /// <summary>
        /// 称重复核需手工录入重量  1等于需要， 0 不需要
        /// </summary>
        public static bool RecheckManualWeght { get; set; }                

        /// <summary>
        /// All four instances exist from startup. Until settings load, video is off and both
        /// indexes are 0.
        /// </summary>
        public static VideoEntity JitVideoEntity = new VideoEntity();
        public static VideoEntity SrVideoEntity = new VideoEntity();
        public static VideoEntity OneReCheckVideoEntity = new VideoEntity();
        public static VideoEntity ReCheckVideoEntity = new VideoEntity();
       

        /// <summary>
        /// 语音 1播报商品条码 2播报商品名称 3播报库位 默认播报商品条码
        /// </summary>
        public static int Voice { get; set; }

        /// <summary>
        /// 播报功能开关  1开 0关
        /// </summary>
        public static bool IsOpenVoice { get; set; }

        /// <summary>
        /// 商品是否是唯一码过滤
        /// </summary>
        public static DataTable ProductIsOnlycode { get; set; }

        /// <summary>
        /// 快递单 商品 是否请求条码
        /// </summary>
        public static bool IsSynchupload { get; set; }

        /// <summary>
        /// 视频路径
        /// </summary>
        public static string VideoPath { get; set; }

        /// <summary>
        /// 备货单风控次序修改 是否强制执行 1真  null/0假
        /// </summary>
        public static bool StockPlanSort { get; set; }

        /// <summary>
        /// 配货装箱 需审批 1真  null/0假
        /// </summary>
        public static bool SrpackbApprove { get; set; }

        /// <summary>
        /// Jit复核装箱后 打印箱单 1真  null/0假
        /// </summary>
        public static bool JitRecheckCompletedPrintBox { get; set; }

        /// <summary>
        /// 扫描枪串口
        /// </summary>
        public static string SacnPortName { get; set; }

        /// <summary>
        /// 备货单风控次序修改 是否跨区域共用 1真  null/0假
        /// </summary>
        public static string StockplanOptCrossUser { get; set; }

        /// <summary>
        /// Jit复核是否启动空箱检查 1是 0否
        /// </summary>
        public static int JitreCheckLocoEmpty { get; set; }

        /// <summary>
        /// 电子备案效验接口地址
        /// </summary>
        public static string CustomsBindingCardVerificationurl { get; set; }
        
        /// <summary>
        /// 参数 检测预警是否请求 Url地址
        /// </summary>
        public static string CheckAndInterceptVerificationurl { get; set; }

        /// <summary>
        /// 称重提示跳过贴单 控制开关 1启动 需要称重提示 跳过贴单 null/0 关闭
        /// </summary>
        public static string WeightPromptSkipStickerLabel { get; set; }

        /// <summary>
        /// 工作台 是否使用 1使用 0不使用 None, SRPick_TPL, SR_TPL, ReCheck_TPL, Recheck_Mat_TPL, JIT_TPL
        /// </summary>
        public static string Workbench { get; set; }
        
        /// <summary>
        /// 要货配货是否启用无纸配货 1启用 其他不启用
        /// </summary>
        public static string NoPaperPick { get; set; }

        /// <summary>
        /// ISBN校验  ISBN校验是否开启  1是 0否
        /// </summary>
        public static string ISBNCheck { get; set; }

        /// <summary>
        /// 视频开关 1 开启  其他或null 不开启
        /// </summary>
        public static bool IsShowVideo { get; set; }

        /// <summary>
        /// 重量录入是否允许重复称重 1启用 其他不启用
        /// </summary>
        public static int CanNotRepeatedWeighing { get; set; }

        public static string CSWeigthCheckPack { get; set; }  
        public static DataTable UserTemplate = new DataTable();  

        /// <summary>
        /// 商品重量阈值， 大于该值需要录入用户信息 1启用 0不启用
        /// </summary>
        public static string weightNeedUsid { get;set;}

        /// <summary>
        /// 打印唯一码 1启用 0不启用
        /// </summary>
        public static int PrintCodeUnique { get; set; }
        #endregion
    }

    /// <summary>
    /// Defaults are IsOpenVideo false, DeviceIndex 0 and ResolutionIndex 0.
    /// </summary>
    public class VideoEntity
    {
        public bool IsOpenVideo { get; set; }
        public int DeviceIndex { get; set; }
        public int ResolutionIndex { get; set; }
    }
}
