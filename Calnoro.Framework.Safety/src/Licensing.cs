/*
 * Holds the process-wide license state in static fields, along with the routines that fill and
 * check it. GetContents loads the license through GetLicense in a separate AppDomain and decrypts
 * it with a key derived from the hardware identification. It then sets the day counts, machine ID,
 * edition, per-path expiry days and device limits, and FillEquipmentInfo turns those limits into
 * per-client Register values in EquipmentStatistics. AuthorityHandler reads these fields on each
 * call and adds devices to EquipmentLogin, while EquipmentRecycle removes idle devices and
 * ViewEquipmentInfo writes them to XML. All dates are handled as whole days since the Unix epoch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Calnoro.Framework.Utils;
using System.Globalization;
using Newtonsoft.Json;
using System.Data;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 授权服务管理类
    /// </summary>
    public class Licensing
    {
        //授权文件
        private static string authFile = AppDomain.CurrentDomain.BaseDirectory + "\\License.dll";

        //授权内容
        public static Dictionary<string, int> LicensingContent = new Dictionary<string, int>();

        //设备信息
        public static Equipment EquipmentList = new Equipment();

        //设备登录信息
        public static Dictionary<string, EnqiLogin> EquipmentLogin = new Dictionary<string, EnqiLogin>();

        //设备登录统计信息
        public static Dictionary<string, EnqStatistics> EquipmentStatistics = new Dictionary<string, EnqStatistics>();

        //天数
        public static int DueDays = 0;
        /// <summary>
        /// CurDays is today's day count, set only when GetContents runs; StartDays and DueDays
        /// bound the license window it is compared with.
        /// </summary>
        public static int CurDays = 0;
        public static int StartDays = 0;
        /// <summary>
        /// Number of days before an expiry at which warnings are recorded; GetContents overwrites
        /// it from the license, and an unparsable value sets it to 0.
        /// </summary>
        public static int WarningDays = 7;
        /// <summary>
        /// Edition text from the license; AuthorityHandler sets it to 1 when no license file
        /// exists.
        /// </summary>
        public static string SystemEdition = "0";
        public static string MachineID = string.Empty;
        /// <summary>
        /// Day count read from the deregistration assembly by CheckLogout and kept between calls.
        /// </summary>
        public static int Logoutday = 0;

        //锁
        private static object locker = new object();

        /// <summary>
        /// 授权文件是否存在
        /// </summary>
        /// <returns></returns>
        internal static bool CheckAuthFile()
        {
            // The license file is looked up by a fixed name in the application base directory, and
            // its existence alone picks the handler's mode.
            if (File.Exists(authFile))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查是否注销
        /// </summary>
        internal static void CheckLogout()
        {
            // When the deregistration assembly exists in the system folder, its GetDay value must
            // lie between seven days ago and today; without that file, nothing is checked.
            try
            {
                string authFile = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\gflic.dll";
                if (File.Exists(authFile))
                {
                    // GetDay is invoked through reflection only while Logoutday is not above
                    // 17249; once a larger value is stored, later calls reuse it without loading
                    // the assembly again.
                    if (Logoutday <= 17249)
                    {
                        Assembly DynamicAssembly = Assembly.LoadFile(authFile);
                        object DynamicClass = DynamicAssembly.CreateInstance("Calnoro.Framework.NLicense.NLicense");
                        Type typeDynamic = DynamicClass.GetType();
                        MethodInfo methodInfo = typeDynamic.GetMethod("GetDay", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                        object dayObj = methodInfo.Invoke(DynamicClass, new object[] { });
                        Logoutday = dayObj.ToInt32(17249);
                    }
                    DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
                    dtFormat.ShortDatePattern = "yyyy-MM-dd";
                    DateTime startTime = Convert.ToDateTime("1970-01-01", dtFormat);
                    // Today is reduced to its date text and parsed back, so the time of day is
                    // dropped before days are counted.
                    DateTime comduedate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"), dtFormat);
                    TimeSpan comspan = comduedate - startTime;

                    // Example: if today is day 20000, Logoutday values from 19993 to 20000 pass,
                    // while 19992 or 20001 throws.
                    if ((Logoutday > comspan.Days) || (Logoutday < comspan.Days - 7))
                    {
                        throw new Exception("服务授权已注销！");
                    }
                }
            }
            catch
            {
                // Any failure, including a missing type or method in the loaded assembly and the
                // range check above, ends as the same deregistration exception.
                throw new Exception("服务授权已注销！");
            }
        }

        /// <summary>
        /// 载入授权
        /// </summary>
        internal static string GetLicense()
        {
            // Creates a temporary AppDomain, builds a ProxyObject inside it from this assembly's
            // file, and calls LoadAssembly and then Invoke with the License type and GetLicense
            // method name. It then unloads the domain and returns the result as text.
            try
            {
                if (File.Exists(authFile))
                {
                    AppDomain CurrAppDomain = AppDomain.CreateDomain("Calnoro.Framework.Safety.License");
                    ProxyObject objNLicense = (ProxyObject)CurrAppDomain.CreateInstanceFromAndUnwrap(AppDomain.CurrentDomain.BaseDirectory + "\\Calnoro.Framework.Safety.dll",
                         "Calnoro.Framework.Safety.ProxyObject");
                    objNLicense.LoadAssembly();
                    object license = objNLicense.Invoke("Calnoro.Framework.License.License", "GetLicense", null);

                    
                    AppDomain.Unload(CurrAppDomain);
                    objNLicense = null;

                    return license.ToString();
                }
                else
                {
                    throw new Exception("授权不存在");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing license file, is rethrown as a plain
                // Exception whose message is 1101 followed by the original message.
                throw new Exception("1101" + ex.Message);
            }
        }

        /// <summary>
        /// cast to int
        /// </summary>
        /// <param name="input"></param>
        /// <param name="defaultVal"></param>
        /// <returns></returns>
        internal static int ToInt(object input, int defaultVal)
        {
            // Returns defaultVal for null, for input whose text is empty, and for anything
            // Convert.ToInt32 rejects; ToInt("12", -1) gives 12 and ToInt("abc", -1) gives -1.
            try
            {
                if (input == null || string.IsNullOrEmpty(input.ToString()))
                {
                    return defaultVal;
                }
                return Convert.ToInt32(input);
            }
            catch
            {
                return defaultVal;
            }
        }

        /// <summary>
        /// 确认受限设备数量
        /// </summary>
        internal static void FillEquipmentInfo(Equipment eq)
        {
            // Writes each device type's limit into EquipmentStatistics as Register, using -1 where
            // the count is missing or not numeric; Validatelogon treats -1 as no limit and 0 as no
            // self-purchased devices. New entries start with Login 0, and existing entries keep
            // their Login count, so refreshing limits does not reset current logins.
            try
            {
                int dn = ToInt(eq.dn_count, -1);
                int ht = ToInt(eq.ht_count, -1);
                int ct = ToInt(eq.ct_count, -1);
                int at = ToInt(eq.at_count, -1);
                int cs = ToInt(eq.cs_count, -1);
                EnqStatistics statistics = new EnqStatistics();
                statistics.Login = 0;
                if (!EquipmentStatistics.ContainsKey("DN"))
                {
                    statistics.Register = dn;
                    EquipmentStatistics.Add("DN", statistics);
                }
                else
                {
                    EquipmentStatistics["DN"].Register = dn;
                }

                if (!EquipmentStatistics.ContainsKey("HT"))
                {
                    // A fresh EnqStatistics is made for each type so the entries never share one
                    // object.
                    statistics = new EnqStatistics { Login = 0 };
                    statistics.Register = ht;
                    EquipmentStatistics.Add("HT", statistics);
                }
                else
                {
                    EquipmentStatistics["HT"].Register = ht;
                }

                if (!EquipmentStatistics.ContainsKey("CT"))
                {
                    statistics = new EnqStatistics { Login = 0 };
                    statistics.Register = ct;
                    EquipmentStatistics.Add("CT", statistics);
                }
                else
                {
                    EquipmentStatistics["CT"].Register = ct;
                }

                if (!EquipmentStatistics.ContainsKey("AT"))
                {
                    statistics = new EnqStatistics { Login = 0 };
                    statistics.Register = at;
                    EquipmentStatistics.Add("AT", statistics);
                }
                else
                {
                    EquipmentStatistics["AT"].Register = at;
                }

                // Any exception in this method is swallowed by the empty catch, leaving earlier
                // types updated and later ones unchanged.
                if (!EquipmentStatistics.ContainsKey("CS"))
                {
                    statistics = new EnqStatistics { Login = 0 };
                    statistics.Register = cs;
                    EquipmentStatistics.Add("CS", statistics);
                }
                else
                {
                    EquipmentStatistics["CS"].Register = cs;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 验证服务授权
        /// </summary>
        public static void GetContents()
        {
            // The license text must be decrypted with the key from this machine's hardware
            // identification before it can be deserialized. CurDays is fixed here, so later checks
            // compare against the day the contents were loaded.
            try
            {
                string license = GetLicense();
                license = DESUtil.Decrypt(license, DESUtil.GetKeys(HardwareInfo.Identification()));
                Certifcate certifcate = JsonConvert.DeserializeObject<Certifcate>(license);
                string duedate = certifcate.endDate.Trim();
                string startdate = certifcate.startDate.Trim();
                SystemEdition = certifcate.systemLevel;

                int.TryParse(certifcate.warningTime, out WarningDays);
                MachineID = certifcate.machineID;

                EquipmentList = certifcate.equipment;
                FillEquipmentInfo(EquipmentList);

                DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
                dtFormat.ShortDatePattern = "yyyy-MM-dd";
                // Dates are parsed with a yyyy-MM-dd short date pattern and turned into whole days
                // since the epoch; an end date ten days after the epoch gives DueDays 10.
                DateTime startTime = Convert.ToDateTime("1970-01-01", dtFormat);

                //设置系统授权配置文件需要到期的时间
                DateTime comduedate = Convert.ToDateTime(duedate, dtFormat);
                DueDays = (comduedate - startTime).Days;

                DateTime startdate1= Convert.ToDateTime(startdate, dtFormat);
                StartDays = (startdate1 - startTime).Days;


                // TimeSpan.Days drops the partial day, so the current time yields the day count of
                // today's date.
                CurDays = (DateTime.Now - startTime).Days;

                //设置授权文件中主从节点的时间
                if (!string.IsNullOrEmpty(duedate))
                {
                    // Each terminal entry maps an authorization path to its own expiry day count
                    // in LicensingContent, overwriting any earlier value for that path; an empty
                    // date falls back to the license end date.
                    for (int i = 0; i < certifcate.terminal.Length; i++)
                    {
                        string path = certifcate.terminal[i].value;
                        string date = certifcate.terminal[i].date;
                        if (date == "")
                            date = duedate;
                        DateTime nowdate = Convert.ToDateTime(date, dtFormat);
                        TimeSpan nowspan = nowdate - startTime;
                        if (LicensingContent.ContainsKey(path))
                            LicensingContent[path] = nowspan.Days;
                        else
                            LicensingContent.Add(path, nowspan.Days);
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so callers see a plain Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 校验设备Mac有效性
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        public static bool CheckEquipment(string mac,string sn) {
            // Looks for a listed device whose MAC, with colons removed on both sides, equals mac,
            // or whose serial number equals sn, and the first match decides. Returns false when
            // the list is null or nothing matches. Throws when CurDays is past the matched
            // device's date; for example, a date at day 150 with CurDays 151 throws.
            bool flag = false;
            try
            {
                if (EquipmentList.list != null)
                {
                    for (int i = 0; i < EquipmentList.list.Length; i++)
                    {
                        string tempmac = EquipmentList.list[i].mac.Replace(":", "");
                        mac = mac.Replace(":", "");
                        if (tempmac == mac || EquipmentList.list[i].sn == sn)
                        {
                            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
                            dtFormat.ShortDatePattern = "yyyy-MM-dd";
                            DateTime startTime = Convert.ToDateTime("1970-01-01", dtFormat);
                            DateTime equipmentTime = Convert.ToDateTime(EquipmentList.list[i].date, dtFormat);
                            TimeSpan equipmentspan = equipmentTime - startTime;
                            if (Licensing.CurDays > equipmentspan.Days)
                            {
                                throw new Exception("设备授权已过期！");
                            }
                            flag = true;
                            break;
                        }
                    }
                }
                return flag;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 设备回收有效性
        /// </summary>
        public static int Recycletime { get; set; }
        /// <summary>
        /// Removes logins idle for at least Recycletime minutes, measured from BoardTime, which
        /// AuthorityHandler refreshes on checked calls; a Recycletime of 0 turns recycling off.
        /// Removing a Pur entry frees one unit of its client's Login count, while Let entries were
        /// never counted.
        /// </summary>
        public static void EquipmentRecycle() {
            try
            {
                List<string> emptylist = new List<string>();

                foreach (string mac in EquipmentLogin.Keys)
                {
                    TimeSpan diff = DateTime.Now - EquipmentLogin[mac].BoardTime;//计算时间差
                    double minute = diff.TotalMinutes;//分钟差

                    // Example: with Recycletime 30, an entry last seen 45 minutes ago is removed
                    // and one seen 20 minutes ago is kept.
                    if (minute >= ToInt(Recycletime, 0) && ToInt(Recycletime, 0)!=0)
                    {
                        string client = EquipmentLogin[mac].client;
                        string type = EquipmentLogin[mac].type;
                        emptylist.Add(mac);
                        if (type == "Pur")
                        {
                            EquipmentStatistics[client].Login -= 1;
                        }
                     }
                }

                // Keys are collected first and removed after the loop, because changing the
                // dictionary while enumerating its Keys would throw.
                for (int i = 0; i < emptylist.Count;i++ )
                {
                    EquipmentLogin.Remove(emptylist[i]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Writes the current logins as a table named maconline to maconline.xml in the base
        /// directory, including the schema and replacing the file each time. Each device gets one
        /// row with its client, MAC, last-seen time and idle minutes.
        /// </summary>
        public static void ViewEquipmentInfo()
        {
            try
            {
                lock (locker)
                {
                    locker = false;

                    DataTable dtEq = new DataTable();
                    dtEq.Columns.Add("client");
                    dtEq.Columns.Add("mac");
                    dtEq.Columns.Add("BoardTime");
                    dtEq.Columns.Add("diff");
                    dtEq.TableName = "maconline";
                    foreach (string mac in EquipmentLogin.Keys)
                    {
                        TimeSpan diff = DateTime.Now - EquipmentLogin[mac].BoardTime;//计算时间差
                        double minute = diff.TotalMinutes;//分钟差

                        DataRow dr = dtEq.NewRow();
                        dr["client"] = EquipmentLogin[mac].client;
                        dr["mac"] = EquipmentLogin[mac].mac;
                        dr["BoardTime"] = EquipmentLogin[mac].BoardTime.ToString("yyyy-MM-dd HH:mm:ss");
                        // Idle minutes are rounded to two places, so 12.3456 is stored as 12.35.
                        dr["diff"] = Convert.ToString(Math.Round(minute, 2));
                        dtEq.Rows.Add(dr);
                    }

                    dtEq.AcceptChanges();
                    dtEq.WriteXml(AppDomain.CurrentDomain.BaseDirectory + "maconline.xml", XmlWriteMode.WriteSchema);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                locker = true;
            }

        }
        /*写日志信息到文件里*/
        public static void WriteLog(string strLog)
        {
            // Uses the same per-month folder and per-day file scheme as AuthorityHandler.WriteLog,
            // as a static method that needs no handler instance.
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
            StreamWriter sw = new StreamWriter(fs);
            //开始写入
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + strLog);
            //关闭流
            sw.Close();
            fs.Close();
        }

    }
}
