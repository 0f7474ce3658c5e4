/*
 * Intercepts every synchronous remoting call passing through a context sink chain, applies license
 * and device-login rules to it, then forwards it to the next sink. SyncProcessMessage builds the
 * called method's full name and skips a few probe methods. For single-argument calls it parses the
 * JSON argument with ToDictionary to get the client category, terminal mark, serial number and a
 * SQL marker. Without the license file it checks registration through Register; with the file it
 * checks the machine ID and the date window from Licensing. In both modes Validatelogon then
 * admits or refreshes the device in Licensing's shared static tables, and any exception thrown
 * here stops the call before it reaches its target.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using Calnoro.Framework.Utils;
namespace Calnoro.Framework.Safety
{
    /// <summary> 
    /// IMessageSink处理程序
    /// </summary>
    public sealed class AuthorityHandler : IMessageSink
    {
        //机器码
        public static string MachineID = string.Empty;
        //定义下一数据转发点
        private IMessageSink nextSink;
        //返回下一数据转发点
        public IMessageSink NextSink
        {
            get { return this.nextSink; }
        }
        //初始化
        public AuthorityHandler(IMessageSink nextSink)
        {         
            // Stores the sink that receives every call once the checks pass; SyncProcessMessage
            // calls it directly, so a null sink makes every forwarded call throw.
            this.nextSink = nextSink;           
        }
        
        #region IMessageSink 成员
        /// <summary>
        /// Runs the license and login checks for one call and then forwards it; a failed check
        /// throws, so the target method is never invoked and the exception goes back to the caller.
        /// </summary>
        public IMessage SyncProcessMessage(IMessage msg)
        {
            IMessage returnMethod = null;
            IMethodCallMessage methodCallMessage = msg as IMethodCallMessage;           
            // The name is the reflected type's full name plus the method name, so a method GetUser
            // on a type ending in Sys.UserDAL gives text ending in Sys.UserDAL.GetUser; every rule
            // below matches substrings of this text, so any method whose name contains a listed
            // name is treated the same way.
            string _method = methodCallMessage.MethodBase.ReflectedType.FullName + "." + methodCallMessage.MethodBase.Name;   

            // Calls whose names contain these probe names skip every check and go straight to the
            // next sink.
            if (!_method.Contains("Sys.UserDAL.GetWAITFORDELAY") && !_method.Contains("Sys.WahoDAL.GetWAITFORDELAY") && !_method.Contains("Sys.LogDAL.TestLog") 
                && !_method.Contains("Sys.LogDAL.TestLogs"))
            {
                string _clientCategory = string.Empty;
                string _serialNumber = string.Empty;
                string _terminalMark = string.Empty; 
                string _methodDesc = string.Empty;
                // Reads the DescriptionAttribute text when the method carries one; otherwise
                // _methodDesc stays empty.
                DescriptionAttribute attr = (DescriptionAttribute)Attribute.GetCustomAttribute(methodCallMessage.MethodBase, typeof(DescriptionAttribute));
                if (attr != null)
                    _methodDesc = attr.Description.ToString();
                string _dataList = string.Empty;
                string _sql = string.Empty;

                // Client data is parsed only for single-argument calls; with any other argument
                // count the four fields stay empty and Validatelogon is skipped further down.
                if (methodCallMessage.ArgCount == 1)
                    { 
                    // The argument must be JSON array text, because ToDictionary stores a List
                    // entry only when its input starts with a bracket; other text makes the List
                    // lookup below throw.
                    _dataList = methodCallMessage.InArgs[0].ToString();
                    Dictionary<string, object> objDict = ToDictionary(_dataList);
                    // Only the first dictionary in the list is read, and an empty array leaves the
                    // list empty, so indexing it throws.
                    List<Dictionary<string, object>> objList = (List<Dictionary<string, object>>)objDict["List"];

                    if (objList[0].ContainsKey("clientCategory"))
                    {
                        _clientCategory = objList[0]["clientCategory"].ToString();
                    }//设备类型，客户端编码
                    if (objList[0].ContainsKey("terminalMark"))
                    {
                        // The terminal mark keeps the second hyphen-separated part when there is
                        // one and the whole text otherwise, so PC-0A1B2C gives 0A1B2C and PC-AA-BB
                        // gives AA; this value becomes the EquipmentLogin key.
                        string[] ss = Convert.ToString(objList[0]["terminalMark"]).Split('-');
                        if (ss.Length > 1)
                        {
                            _terminalMark = Convert.ToString(ss[1]);
                        }
                        else
                        {
                            _terminalMark = Convert.ToString(ss[0]);
                        }
                    } //MAC地址
                    if (objList[0].ContainsKey("serialNumber"))
                    {
                        _serialNumber = objList[0]["serialNumber"].ToString();
                    }//序列号
                    // Only the presence of the marker text is kept; a non-empty _sql is what lets
                    // a Sys.DcmdDAL.Query call count as one of the login-type calls below.
                    if (objList[0].ContainsKey("sql") && objList[0]["sql"].ToString().Contains("sys.fn_VarBinToHexStr"))    //主要用来匹配加密狗的sql
                    {
                        _sql = "sys.fn_VarBinToHexStr";
                    }

                }
                // Without the license file the handler runs in registration mode; with the file,
                // the license contents decide.
                if (!Licensing.CheckAuthFile())
                {
                    // Registration mode sets the edition to 1 on every checked call.
                    Licensing.SystemEdition = "1";
                    //用户取用接口白名单
                    if (_method.Contains("Sys.UserDAL.GetUser") || _method.Contains("Sys.UserDAL.GetUserbyId") || _method.Contains("Sys.UserDAL.GetSystemEdition")||(_method.Contains("Sys.DcmdDAL.Query")&& !string.IsNullOrEmpty(_sql)))
                    {
                        // For login-type calls, the client category must pass
                        // Register.Verification, or the call fails with an expiry message.
                        if (!Register.Verification(_clientCategory))
                        {
                            throw new Exception("您使用的版本已经过期。");
                        }
                        // Device limits for AT, HT, CT, DN and CS are copied from the registration
                        // info into EquipmentList when present. FillEquipmentInfo then turns them
                        // into Register limits in EquipmentStatistics. Types absent from the
                        // registration info keep their previous count.
                        if (Register.objRegisterInfo.ContainsKey("AT"))
                        {
                            Licensing.EquipmentList.at_count = Register.objRegisterInfo["AT"].Limited;
                        }
                        if (Register.objRegisterInfo.ContainsKey("HT"))
                        {
                            Licensing.EquipmentList.ht_count = Register.objRegisterInfo["HT"].Limited;
                        }
                        if (Register.objRegisterInfo.ContainsKey("CT"))
                        {
                            Licensing.EquipmentList.ct_count = Register.objRegisterInfo["CT"].Limited;
                        }
                        if (Register.objRegisterInfo.ContainsKey("DN"))
                        {
                            Licensing.EquipmentList.dn_count = Register.objRegisterInfo["DN"].Limited;
                        }
                        if (Register.objRegisterInfo.ContainsKey("CS"))
                        {
                            Licensing.EquipmentList.cs_count = Register.objRegisterInfo["CS"].Limited;
                        }
                        Licensing.FillEquipmentInfo(Licensing.EquipmentList);
                       
                    }
                    // Runs for every single-argument call, not only login-type ones; Validatelogon
                    // itself decides between admitting a device and only refreshing a known one.
                    if (methodCallMessage.ArgCount == 1)
                    {
                        Validatelogon(_method, _clientCategory, _terminalMark, _serialNumber, _sql);
                    }
                    // When no argument was parsed, the key is the empty string, so only an entry
                    // stored under an empty terminal mark would be touched.
                    if (Licensing.EquipmentLogin.ContainsKey(_terminalMark))
                    {
                        Licensing.EquipmentLogin[_terminalMark].BoardTime = DateTime.Now;
                    }    //保存每入参一次的时间，当到达设置的回收时间将回收点击登录的设备
                    
                }else   //序列化文件
                {
                    // With a license file, only these login-type calls and GetCHECKWAITFORDELAY
                    // are checked; every other call passes through with no date or login checks.
                    if (_method.Contains("Sys.UserDAL.GetUser") || _method.Contains("Sys.UserDAL.GetUserbyId") || _method.Contains("Sys.UserDAL.GetSystemEdition") || _method.Contains("Sys.WahoDAL.GetCHECKWAITFORDELAY")
                                || (_method.Contains("Sys.DcmdDAL.Query") && !string.IsNullOrEmpty(_sql)))
                    {
                        // License contents load on the first checked call. While LicensingContent
                        // stays empty, for example when the license lists no terminals,
                        // GetContents runs again on each checked call.
                        if (Licensing.LicensingContent.Count == 0) Licensing.GetContents();
                        // The hardware hash is computed once and cached in the static MachineID,
                        // which every handler instance shares.
                        if (string.IsNullOrEmpty(MachineID)) MachineID = MD5Util.MDString(HardwareInfo.Identification());
                        
                        // The machine check applies only when the license carries a machine ID.
                        if (!string.IsNullOrEmpty(Licensing.MachineID) && MachineID != Licensing.MachineID)
                        {
                             throw new Exception("非本机器服务授权！");
                        }
                    // Calls whose name contains .GetWillExpire skip the date window and the login
                    // checks.
                    if (!_method.Contains(".GetWillExpire"))
                        {
                            // CurDays must lie in the inclusive window from StartDays to DueDays;
                            // for example, StartDays 100 and DueDays 200 accept CurDays 100
                            // through 200 and reject 201.
                            if (Licensing.CurDays < Licensing.StartDays || Licensing.CurDays > Licensing.DueDays)
                            {
                                throw new Exception("服务授权已过期！");
                            }
                            if (methodCallMessage.ArgCount == 1)
                            {
                                
                                Validatelogon(_method, _clientCategory, _terminalMark, _serialNumber, _sql);
                            }
                            if (Licensing.EquipmentLogin.ContainsKey(_terminalMark))
                            {
                                Licensing.EquipmentLogin[_terminalMark].BoardTime = DateTime.Now;
                            }
                           
                        }
                       
                    }
                }
            }
                
            // Calls that passed the checks, plus excluded and unchecked calls, are executed by the
            // next sink, and its reply is returned unchanged.
            returnMethod = nextSink.SyncProcessMessage(msg);  //执行该方法任务，使用数据接口可以执行其他数据业务流程
            return returnMethod;
        }
        /// <summary>
        /// Checks one authorization path against its own expiry day in LicensingContent, or against
        /// DueDays when the path has no entry. A remaining day count from 1 to WarningDays is
        /// recorded in WarningData.WillExpireList under authorizationname, replacing any older
        /// value, and an expiry already passed throws.
        /// </summary>
        private static void ValidateFunctions(string authorizationpath,string authorizationname)
        {
            if (Licensing.LicensingContent.ContainsKey(authorizationpath))
            {
                int nowdate = Licensing.LicensingContent[authorizationpath];

                // Example: expiry day 105, CurDays 100 and WarningDays 7 give 5, which is
                // recorded; on day 105 the value is 0 and nothing is recorded, and from day 106
                // the method throws.
                int varyingdate = nowdate - Licensing.CurDays;

                if (varyingdate > 0&&varyingdate <= Licensing.WarningDays)
                {
                    if (WarningData.WillExpireList.ContainsKey(authorizationname))
                        WarningData.WillExpireList[authorizationname] = varyingdate;
                    else
                        WarningData.WillExpireList.Add(authorizationname, varyingdate);
                }
                if (Licensing.CurDays > Licensing.LicensingContent[authorizationpath])
                {
                    throw new Exception("服务授权已过期！");
                }
            }
            else   //默认情况下的系统授权服务
            {
                // Paths without their own entry fall back to the overall due day and are recorded
                // under one fixed system-level name.
                int varyingdate = Licensing.DueDays - Licensing.CurDays;
                if (varyingdate > 0 && varyingdate <= Licensing.WarningDays)
                {
                    if (WarningData.WillExpireList.ContainsKey("系统层服务授权"))
                        WarningData.WillExpireList["系统层服务授权"] = varyingdate;
                    else
                        WarningData.WillExpireList.Add("系统层服务授权", varyingdate);
                }
                if (Licensing.CurDays > Licensing.DueDays)
                {
                    throw new Exception("服务授权已过期！");
                }
            }
        }

        /// <summary>
        /// Admits or refreshes a device for one call. authorizationpath is the called method's full
        /// name, and macaddress is the parsed terminal mark that keys EquipmentLogin. Login-type
        /// calls go through the device rules; other calls from any client except SK and DN must
        /// come from a device already in EquipmentLogin.
        /// </summary>
        private static void Validatelogon(string authorizationpath,string client,string macaddress,string serialnumber,string sql)
        {
            if (authorizationpath.Contains("Sys.UserDAL.GetUser") || authorizationpath.Contains("Sys.UserDAL.GetUserbyId") 
                || authorizationpath.Contains("Sys.UserDAL.GetSystemEdition")|| (authorizationpath.Contains("Sys.DcmdDAL.Query") && !string.IsNullOrEmpty(sql)))
            {
                // Every login-type call except GetSystemEdition first runs Licensing.CheckLogout,
                // which throws when the deregistration check fails.
                if (!authorizationpath.Contains("Sys.UserDAL.GetSystemEdition"))
                {
                    Licensing.CheckLogout();
                }
                // A client category missing from EquipmentStatistics, or one whose Register is -2,
                // is refused with a type-unavailable message.
                if (Licensing.EquipmentStatistics.ContainsKey(client) && Licensing.EquipmentStatistics[client].Register != -2)
                {
                    // CheckEquipment matches by MAC or serial number and throws when the matched
                    // device's own date has passed, so an expired listed device is refused rather
                    // than treated as self-purchased.
                    if (Licensing.EquipmentStatistics.ContainsKey(client))
                    {
                        //setp.1检查服务授权机制是否授权当前这台机器
                        if (Licensing.CheckEquipment(macaddress, serialnumber))
                        {
                            // Devices matched in the license are entered as type Let and do not
                            // count toward the client's Login total; a device already present only
                            // has its time refreshed.
                            if (!Licensing.EquipmentLogin.ContainsKey(macaddress))
                            {
                                EnqiLogin enqiLogin = new EnqiLogin();
                                enqiLogin.client = client;
                                enqiLogin.mac = macaddress;
                                enqiLogin.type = "Let";
                                enqiLogin.BoardTime = DateTime.Now;
                                Licensing.EquipmentLogin.Add(macaddress, enqiLogin);  
                            }
                            else
                            {
                                Licensing.EquipmentLogin[macaddress].BoardTime = DateTime.Now;
                            }
                        }
                        else //授权访问身份验证失败,该设备是自购设备或这台设备在机制中不存在
                        {
                            // A device not found in the license is handled as self-purchased: a
                            // new device must fit within the client's Register limit, while one
                            // already logged in is only refreshed.
                            if (!Licensing.EquipmentLogin.ContainsKey(macaddress))
                            {//检查授权机制是否授权此端类型
                                if (!Licensing.EquipmentStatistics.ContainsKey(client))
                                {
                                    throw new Exception(client + "端软件未授权！");
                                }
                                //自购设备如果登录数量为0提示
                                else if (Licensing.EquipmentStatistics[client].Register == 0)
                                {
                                    // Register 0 means no self-purchased device of this client
                                    // type is admitted.
                                    throw new Exception("不支持" + client + "自购设备！");
                                }
                                //自购设备如果没有超过登录总量则登录成功如果超过总量则提示登录数量已达上限
                                else if (Licensing.EquipmentStatistics[client].Register != -1 && Licensing.EquipmentStatistics[client].Register < Licensing.EquipmentStatistics[client].Login)
                                {
                                    // A Register of -1 never triggers this rejection; any other
                                    // limit rejects the device when the limit is below the current
                                    // Login count.
                                    throw new Exception(string.Format("系统限制登录数{0}已登录数量{1},机器已离线,刷新在线失败,请退出重新登录！", Licensing.EquipmentStatistics[client].Register, Licensing.EquipmentStatistics[client].Login));
                                }
                                else  //校验合法登录第几台设备
                                {
                                    // An admitted self-purchased device is entered as type Pur and
                                    // raises the client's Login count; Licensing.EquipmentRecycle
                                    // lowers the count again when it recycles the entry.
                                    EnqiLogin enqiLogin = new EnqiLogin();
                                    enqiLogin.client = client;
                                    enqiLogin.mac = macaddress;
                                    enqiLogin.type = "Pur";
                                    enqiLogin.BoardTime = DateTime.Now;
                                    Licensing.EquipmentLogin.Add(macaddress, enqiLogin);
                                    Licensing.EquipmentStatistics[client].Login += 1;
                                }
                               
                            }
                            else
                            {
                                Licensing.EquipmentLogin[macaddress].BoardTime = DateTime.Now;
                            }
                        }
                    }
                    else
                    {
                        if (!Licensing.EquipmentLogin.ContainsKey(macaddress))
                        {
                            EnqiLogin enqiLogin = new EnqiLogin();
                            enqiLogin.client = client;
                            enqiLogin.mac = macaddress;
                            enqiLogin.type = "Pur";
                            enqiLogin.BoardTime = DateTime.Now;
                            Licensing.EquipmentLogin.Add(macaddress, enqiLogin);
                        }
                        else
                        {
                            Licensing.EquipmentLogin[macaddress].BoardTime = DateTime.Now;
                        }
                    }
                }
                else
                {
                    throw new Exception(client + "端类型不可用！");
                }
            }else if(client != "SK" && client != "DN")  //此处func不合法
            {
                // A device that was never admitted, or was removed by recycling, is refused here;
                // an empty client category is checked as well, since only SK and DN are exempt.
                if (Licensing.EquipmentLogin.ContainsKey(macaddress))
                {
                    Licensing.EquipmentLogin[macaddress].BoardTime = DateTime.Now;
                }
                else
                {
                    throw new Exception(string.Format("你从未登录系统或在规定时间内未操作被回收，请先登录再进行操作!"));
                }
            }
                
        }
        /// <summary>
        /// Asynchronous calls are not forwarded and receive a null control, so neither the checks
        /// nor the target method run on this path.
        /// </summary>
        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            return null;
        }
        /// <summary>
        ///  json转化为字典格式
        /// </summary>
        /// <param name="JsonData"></param>
        /// <returns></returns>
        public Dictionary<string, Object> ToDictionary(string JsonData)
        {    
            //JSON文本
            Object T = null; 
            // Parses JSON-like text with regular expressions instead of a JSON parser. Array text
            // becomes a single List entry, and object text becomes one entry per matched key.
            // Values are kept as strings with double quotes removed, null stays null, and nested
            // arrays become lists parsed recursively.
            Dictionary<string, Object> properties = new Dictionary<string, Object>();
            // Array path: the pattern is anchored to the end, so one match runs from the first
            // opening brace to the closing bracket, and the List holds a single dictionary built
            // from that whole span, in which a key repeated in later objects keeps its first
            // value.
            if (JsonData.StartsWith("["))
            {
                List<Dictionary<string, Object>> propertyList = new List<Dictionary<string, Object>>();
                MatchCollection Matchs = Regex.Matches(JsonData, "{[\\s\\S]+?}]$");
                foreach (Match m in Matchs)
                {
                    propertyList.Add(ToDictionary(m.ToString()));
                }
                T = propertyList;
                properties.Add("List",T);
            }
            else
            {
                // Each match captures a quoted key, an optional space after the colon, and a value
                // that is a bracketed array, null, a quoted string, or an optionally signed run of
                // digits; because the digit run may be empty, 1.5 yields 1 and true yields an
                // empty string.
                MatchCollection Matchs = Regex.Matches(JsonData, "\"(.+?)\": {0,1}(\\[[\\s\\S]+?\\]|null|\".+?\"|-{0,1}\\d*)");
                foreach (Match Match in Matchs)
                {
                    try
                    {
                        if (Match.Groups[2].ToString().StartsWith("["))
                        {
                            List<Dictionary<string, Object>> propertyList = new List<Dictionary<string, Object>>();
                            MatchCollection Matchs1 = Regex.Matches(Match.Groups[2].ToString(), "{[\\s\\S]+?}$");
                            foreach (Match m in Matchs1)
                            {
                                propertyList.Add(ToDictionary(m.ToString()));
                            }
                            T = propertyList;
                        }

                        else if (Match.Groups[2].ToString().ToLower() == "null")
                        {
                            T = null;
                        }
                        else
                        {
                            // Quotes are stripped, so a quoted value such as "HT" is stored as HT.
                            T = Regex.Replace(Match.Groups[2].ToString(), "[\\\"]+", "");
                        }

                        // Add throws on a repeated key and the empty catch discards the throw, so
                        // the first occurrence wins.
                        properties.Add(Match.Groups[1].ToString(), T);
                    }
                    catch { }
                }
            }
            return properties;
        }
        /*写日志信息到文件里*/
        public void WriteLog(string strLog)
        {
            // Appends one timestamped line to a per-day file inside a per-month folder, creating
            // both as needed. The folder is named by year and month, and the file is T plus the
            // two-digit day with .log. The millisecond timestamp is written directly before
            // strLog, with no separator.
            string sFilePath = "E:\\" + DateTime.Now.ToString("yyyyMM");
            string sFileName = "T" + DateTime.Now.ToString("dd") + ".log";
            sFileName = sFilePath + "\\" + sFileName; //文件的绝对路径
            if (!Directory.Exists(sFilePath))//验证路径是否存在
            {
                Directory.CreateDirectory(sFilePath);
                //不存在则创建
            }
            FileStream fs;
            if (File.Exists(sFileName))
            {
                fs = new FileStream(sFileName, FileMode.Append, FileAccess.Write);
            }
            else
            {
                //不存在则创建
                fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
            }
            // Closing the writer flushes the buffered line into the file.
            StreamWriter sw = new StreamWriter(fs);
            //开始写入
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + strLog);
            //关闭流
            sw.Close();
            fs.Close();
        }

        #endregion
    }
}
