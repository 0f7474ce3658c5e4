/*
 * Writes diagnostic and timing entries through log4net and passes per-call timings on to
 * SQLiteRecord. Every public write first runs SetConfig once, guarded by the static IsLoadConfig
 * flag. SetConfig makes sure a log4net.config file exists beside the application and configures
 * log4net from it. Timed writes grade the elapsed seconds into a speed level from A to F and send
 * the entry to the "loginfo" logger unless the SIMPLE pattern filters it out. E and F entries are
 * also copied to their own loggers, and the timing goes to LogTime, which writes it asynchronously
 * into SQLite. The Delete methods prune dated folders and files, keeping only names that match the
 * most recent days.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Config;
using System.Xml;
using System.Data.SqlClient;
using System.Diagnostics;

namespace Calnoro.Framework.Log
{
    /// <summary>
    /// 描述：ErrorRecord 日志记录
    /// </summary>
    public class ErrorRecord
    {
        /// <summary>
        /// Main logger, set in SetConfig. Every write overload uses it only after the configuration
        /// guard has run.
        /// </summary>
        private static ILog loginfo;
        /// <summary>
        /// Logger "LevelELog", fetched the first time a level E entry (3 to under 7 seconds) is
        /// written.
        /// </summary>
        private static ILog objELog;
        /// <summary>
        /// Logger "LevelFLog", fetched the first time a level F entry (7 seconds or more) is
        /// written.
        /// </summary>
        private static ILog objFLog;
        /// <summary>
        /// Set to true by each public write after SetConfig returns, so the file check and log4net
        /// configuration happen only on the first write.
        /// </summary>
        private static bool IsLoadConfig = false;

        /// <summary>
        /// Matches the signature of AsynchExecute, so LogTime can run the SQLite write through
        /// BeginInvoke.
        /// </summary>
        private delegate void AsynchExecuteHandle(string clientCategory, string terminalMark, string methodname, string timeInterval, string times);

        #region 基础方法
        //设置配置文件
        private static void SetConfig()
        {
            //配置文件log4net
            string strFileNameCfg = AppDomain.CurrentDomain.BaseDirectory + "\\log4net.config";
            // When no log4net.config exists in the application base directory, the copy embedded
            // in this assembly is written there first. This gives XmlConfigurator and Reading a
            // file to read.
            if (!File.Exists(strFileNameCfg))
            {
                Assembly ayLog = Assembly.Load("Calnoro.Framework.Log");
                System.IO.Stream objStream = ayLog.GetManifestResourceStream("Calnoro.Framework.Log.log4net.config");
                string strInfoEmbed = string.Empty;
                // If the embedded resource is absent, strInfoEmbed stays empty and an empty config
                // file is written.
                if (objStream != null)
                {
                    byte[] buffer = new byte[objStream.Length];
                    objStream.Read(buffer, 0, Convert.ToInt32(objStream.Length));
                    strInfoEmbed = System.Text.Encoding.UTF8.GetString(buffer);
                }
                File.WriteAllText(strFileNameCfg, strInfoEmbed);
            }
            loginfo = LogManager.GetLogger("loginfo");
            // Configures log4net from the file on disk, so the extracted or existing
            // log4net.config decides appenders and levels.
            XmlConfigurator.Configure(new FileInfo(strFileNameCfg));
        }

        //读log4net配置
        public static string Reading()
        {
            // Returns the text of the single log4net/pattern element under the root of
            // log4net.config; this value decides whether entries are filtered (SIMPLE) or written
            // in full. Zero or several matches, a missing file or any parse error all give "FULL".
            // Each timed write calls this, so the file is reopened on every such write.
            try
            {
                string selectStr = "log4net/pattern";
                string setFileName = AppDomain.CurrentDomain.BaseDirectory + "\\log4net.config";
                string strInfo = "FULL";

                // DTD processing is prohibited and no resolver is set, so the parser does not
                // process DTDs or fetch external resources.
                XmlReader reader = new XmlTextReader(setFileName) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(reader);
                XmlNode root = xmldoc.DocumentElement;
                XmlNodeList nodeList = root.SelectNodes(selectStr);
                if (nodeList.Count == 1)
                {
                    strInfo = nodeList[0].InnerText;
                }
                reader.Close();
                return strInfo;
            }
            catch
            {
                return "FULL";
            }
        }
        #endregion

        #region 业务方法

        /// <summary>
        /// 异常信息及执行时间日志写入--业务层
        /// </summary>
        /// <param name="clientCategory">客户端类别,如:CS,BS,IS等</param>
        /// <param name="terminalMark">客户端识别符:浏览器--IP,MAC</param>
        /// <param name="userid">用户id</param>
        /// <param name="execTime">耗时时间</param>
        /// <param name="sql">sql及执行存储过程的语句</param>
        /// <param name="mothname">调用方法名称</param>
        /// <param name="errMessage">执行错误(如果没有异常不需要写该参数)</param>
        /// <param name="parms">执行参数集</param>
        public static void Writting(string clientCategory, string terminalMark, string userid, double execTime, string sql, string mothname, string errMessage, SqlParameter[] parms)
        {
            // First call extracts and loads log4net.config; later calls skip it. When the info
            // level is disabled, nothing else happens, not even the SQLite timing write.
            if (!IsLoadConfig)
            {
                SetConfig();
                IsLoadConfig = true;
            }

            //写文件，采用标准日志级别
            if (loginfo.IsInfoEnabled)
            {
                // Builds two values from the parameters. sqlparms is a " name:value" list for the
                // entry. sql gets the values written into it, so the logged statement reads
                // without the parameter set. A null array or null elements are skipped.
                string sqlparms = string.Empty;

                if (parms != null)
                {
                    for (int i = 0; i < parms.Length; i++)
                    {
                        if (parms[i] != null)
                        {
                            string paramvalue = string.Empty;
                            string paramname = parms[i].ParameterName.Trim();
                            if (parms[i].Value != null)
                            {
                                paramvalue = parms[i].Value.ToString();
                            }
                            // A parameter named @pwd has its value masked before it reaches either
                            // the list or the statement.
                            if (parms[i].ParameterName.Trim() == "@pwd")
                            {
                                paramvalue = "************";
                            }
                            sqlparms = sqlparms + " " + paramname + ":" + paramvalue;
                            // Single quotes are added only for the statement; sqlparms keeps the
                            // bare value.
                            paramvalue = "'" + paramvalue + "'";
                            // Text longer than four characters that starts with p_ or sp_ (any
                            // case) counts as a procedure name, and the values are appended as a
                            // comma list. For example, p_Save with @a=1 and @b=2 gives
                            // p_Save'1','2'.
                            if (sql.Length > 4)
                            {
                                if (sql.Substring(0, 2).ToLower().Equals("p_") || sql.Substring(0, 3).ToLower().Equals("sp_"))
                                {
                                    if (i == 0)
                                    {
                                        sql = sql + paramvalue;
                                    }
                                    else
                                    {
                                        sql = sql + "," + paramvalue;
                                    }
                                    continue;
                                }
                            }
                            // Otherwise every occurrence of the parameter name in the text is
                            // replaced; for example, where id=@id with @id=5 becomes where id='5'.
                            sql = sql.Replace(paramname, paramvalue);
                        }
                    }
                }

                //取日志级别
                string levelStr = string.Empty;
                // Speed level by elapsed seconds: A under 0.08, B under 0.5, C under 1, D under 3,
                // E under 7, F from 7 up. For example, 0.3 gives B and 5 gives E. A NaN matches no
                // branch and leaves the level empty.
                if (execTime < 0.08)
                {
                    levelStr = "A";
                }
                else if (execTime >= 0.08 && execTime < 0.5)
                {
                    levelStr = "B";
                }
                else if (execTime >= 0.5 && execTime < 1)
                {
                    levelStr = "C";
                }
                else if (execTime >= 1 && execTime < 3)
                {
                    levelStr = "D";
                }
                else if (execTime >= 3 && execTime < 7)
                {
                    levelStr = "E";
                }
                else if (execTime >= 7)
                {
                    levelStr = "F";
                }

                // Each field is on its own line. The error label is spelled with spaces between
                // its characters, and the three-argument message overload matches it after
                // stripping spaces.
                string strInfo = string.Format("用       户:{0}\r\n机器MAC或IP:{1}\r\n执 行 耗 时:{2}秒\r\n速 度 等 级:{3}\r\nSQL  语  句:{4}\r\n调 用 方 法:{5}\r\n参   数  值:{6}\r\n错 误 信 息:\r\n{7}", userid, terminalMark, Convert.ToString(execTime), levelStr, sql, mothname, sqlparms, errMessage);

                //log4net
                string readInfo = Reading();
                // Under the SIMPLE pattern only entries that carry error text go to the main log;
                // under any other pattern every entry does.
                if (readInfo.Equals("SIMPLE") && !string.IsNullOrEmpty(errMessage))
                {
                    loginfo.Info(strInfo);
                }
                else if (!readInfo.Equals("SIMPLE"))
                {
                    loginfo.Info(strInfo);
                }

                // E and F entries go to their own loggers whatever the pattern, so slow calls are
                // kept even when SIMPLE drops them from the main log.
                switch (levelStr)
                {
                    case "E":
                        if (objELog == null)
                        {
                            objELog = LogManager.GetLogger("LevelELog");
                        }
                        objELog.Info(strInfo);
                        break;
                    case "F":
                        if (objFLog == null)
                        {
                            objFLog = LogManager.GetLogger("LevelFLog");
                        }
                        objFLog.Info(strInfo);
                        break;
                }

                //记录时间分析基础日志
                ErrorRecord objLog = new ErrorRecord();
                // LogTime is an instance method, so a new instance makes the call. The elapsed
                // seconds go into the H1 column, keyed by client category and terminal mark.
                objLog.LogTime(clientCategory, terminalMark, mothname, "H1", Convert.ToString(execTime));

            }
        }

        /// <summary>
        /// 带类对象，参对象的调用日志记录
        /// </summary>
        /// <param name="clientCategory"></param>
        /// <param name="terminalMark"></param>
        /// <param name="userid"></param>
        /// <param name="execTime"></param>
        /// <param name="sql"></param>
        /// <param name="errMessage"></param>
        /// <param name="parms"></param>
        public static void Writting(string clientCategory, string terminalMark, string userid, double execTime, string sql,string errMessage, SqlParameter[] parms)
        {
            // Frame 1 is the method that called this overload; its name and declaring type are
            // used to build mothname for the full overload.
            StackTrace trace = new StackTrace(true);
            string methodname = Convert.ToString(trace.GetFrame(1).GetMethod().Name);
            string currentService = Convert.ToString(trace.GetFrame(1).GetMethod().DeclaringType);
            // Removes the namespace prefix and swaps BLL for DAL, e.g. Calnoro.WMS.CS.OrderBLL
            // with Save gives OrderDAL.Save.
            string mothname = (currentService.Replace("Calnoro.WMS.CS.", "") + ".").Replace("BLL", "DAL") + methodname;

            Writting(clientCategory, terminalMark, userid, execTime, sql, mothname, errMessage, parms);
        }

        /// <summary>
        /// 通用公开函数：带具体执行时间，期初、建帐日记账功能使用
        /// </summary>
        /// <param name="userid"></param>
        public static void Writting(string clientCategory, string terminalMark, string userid, double execTime, string sql, string errMessage)
        {
            // Same flow as the overload with parameters, minus the parameter handling and method
            // name. Its timing row has an empty methodname, so GetLogTimeDetail leaves it out.
            if (!IsLoadConfig)
            {
                SetConfig();
                IsLoadConfig = true;
            }

            //写文件，采用标准日志级别
            if (loginfo.IsInfoEnabled)
            {
                //取日志级别
                string levelStr = string.Empty;
                if (execTime < 0.08)
                {
                    levelStr = "A";
                }
                else if (execTime >= 0.08 && execTime < 0.5)
                {
                    levelStr = "B";
                }
                else if (execTime >= 0.5 && execTime < 1)
                {
                    levelStr = "C";
                }
                else if (execTime >= 1 && execTime < 3)
                {
                    levelStr = "D";
                }
                else if (execTime >= 3 && execTime < 7)
                {
                    levelStr = "E";
                }
                else if (execTime >= 7)
                {
                    levelStr = "F";
                }

                string strInfo = string.Format("用       户:{0}\r\n机器MAC或IP:{1}\r\n执 行 耗 时:{2}秒\r\n速 度 等 级:{3}\r\nSQL  语  句:{4}\r\n错 误 信 息:\r\n{5}", userid, terminalMark, execTime.ToString(), levelStr, sql, errMessage);

                //log4net
                string readInfo = Reading();
                if (readInfo.Equals("SIMPLE") && !string.IsNullOrEmpty(errMessage))
                {
                    loginfo.Info(strInfo);
                }
                else if (!readInfo.Equals("SIMPLE"))
                {
                    loginfo.Info(strInfo);
                }

                switch (levelStr)
                {
                    case "E":
                        if (objELog == null)
                        {
                            objELog = LogManager.GetLogger("LevelELog");
                        }
                        objELog.Info(strInfo);
                        break;
                    case "F":
                        if (objFLog == null)
                        {
                            objFLog = LogManager.GetLogger("LevelFLog");
                        }
                        objFLog.Info(strInfo);
                        break;
                }

                //记录时间分析基础日志
                ErrorRecord objLog = new ErrorRecord();
                objLog.LogTime(clientCategory, terminalMark, string.Empty, "H1", Convert.ToString(execTime));

            }
        }

        /// <summary>
        /// 通用公开函数：记录应用程序提示和交互过程中的动作信息
        /// </summary>
        /// <param name="msg">操作动作相关</param>
        public static void Writting(string msg)
        {
            // Plain message write: checks IsErrorEnabled but writes at Info level, with no speed
            // level, SIMPLE filter or timing row.
            if (!IsLoadConfig)
            {
                SetConfig();
                IsLoadConfig = true;
            }

            if (loginfo.IsErrorEnabled)
            {
                loginfo.Info(msg);
            }
        }

        public static void Writting(string msg, bool ispattern)
        {
            // An elapsed time of 0 gives level A, so these messages never reach the E or F
            // loggers.
            Writting(msg, ispattern, 0);
        }

        /// <summary>
        /// 记录简单错误日志方法,为了记录跳出该服务的方法.
        /// </summary>
        /// <param name="msg">出错信息</param>
        public static void Writting(string msg, bool ispattern, double execTime)
        {
            // Everything, configuration included, runs inside a catch that discards any exception,
            // so this overload never throws to its caller.
            try
            {
                if (!IsLoadConfig)
                {
                    SetConfig();
                    IsLoadConfig = true;
                }

                if (loginfo.IsErrorEnabled)
                {
                    //取日志级别
                    string levelStr = string.Empty;
                    if (execTime < 0.08)
                    {
                        levelStr = "A";
                    }
                    else if (execTime >= 0.08 && execTime < 0.5)
                    {
                        levelStr = "B";
                    }
                    else if (execTime >= 0.5 && execTime < 1)
                    {
                        levelStr = "C";
                    }
                    else if (execTime >= 1 && execTime < 3)
                    {
                        levelStr = "D";
                    }
                    else if (execTime >= 3 && execTime < 7)
                    {
                        levelStr = "E";
                    }
                    else if (execTime >= 7)
                    {
                        levelStr = "F";
                    }

                    string readInfo = Reading();

                    //在实体类对象前加 # 提供符，用于筛选日志.

                    string vInfo = msg.Replace(" ", "").Trim();
                    // Spaces are removed first, so the spaced error label written by the timed
                    // overloads matches "错误信息:". vInfo becomes the text after the label, or empty
                    // if the label is missing.
                    if (vInfo.Contains("错误信息:"))
                    {
                        int idex = vInfo.IndexOf("错误信息:") + "错误信息:".Length;
                        vInfo = vInfo.Substring(idex, vInfo.Length - idex);
                    }
                    else
                    {
                        vInfo = string.Empty;
                    }

                    if (readInfo.Equals("SIMPLE"))
                    {
                        // Under SIMPLE a message is kept only when it contains the ]#ERROR# marker
                        // or has text after the error label.
                        if (msg.Contains("]#ERROR#") || !string.IsNullOrEmpty(vInfo))
                        {
                            loginfo.Info(msg);
                        }
                    }
                    else if (!readInfo.Equals("SIMPLE"))
                    {
                        loginfo.Info(msg);
                    }

                    // E and F copies are written regardless of the pattern, as in the timed
                    // overloads.
                    switch (levelStr)
                    {
                        case "E":
                            if (objELog == null)
                            {
                                objELog = LogManager.GetLogger("LevelELog");
                            }
                            objELog.Info(msg);
                            break;
                        case "F":
                            if (objFLog == null)
                            {
                                objFLog = LogManager.GetLogger("LevelFLog");
                            }
                            objFLog.Info(msg);
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 记录错误日志方法,为了记录跳出该服务的方法.
        /// </summary>
        /// <param name="objException">服务错误</param>
        public static void Writting(Exception objException)
        {
            if (!IsLoadConfig)
            {
                SetConfig();
                IsLoadConfig = true;
            }

            // The inner exception is added through its string form, and the text ends with a
            // [Service] marker. The entry is written at Info level, gated on IsErrorEnabled.
            string msg = "服务异常:"
                + objException.Message
                + "\n[InnerException]:" + objException.InnerException
                + "\n[Source]:" + objException.Source
                + "\n[TargetSite]:" + objException.TargetSite
                + "\n[StackTrace]:" + objException.StackTrace
                + "\r\n[Service]";
            if (loginfo.IsErrorEnabled)
            {
                loginfo.Info(msg);
            }
        }
        #endregion

        #region 日志删除

        /// <summary>
        /// 删除日志目录
        /// </summary>
        /// <param name="otherdays"></param>
        public static void Delete(int otherdays)
        {
            // Prunes the subfolders of Log under the application base directory.
            ErrorRecord.Delete("", otherdays);
        }

        public static void Delete(string clientCategory, int otherdays)
        {
            try
            {
                //计算删除的文件范围.
                string[] bak = new string[otherdays];
                // bak holds yyyyMMdd stamps for today and the otherdays-1 days before it; for
                // example, otherdays 3 gives today, yesterday and the day before. A negative count
                // throws when the array is created, and the catch ends the method with nothing
                // deleted.
                for (int i = 0; i < otherdays; i++)
                {
                    bak[i] = string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(0 - i));
                }

                // 删除日志文件
                DirectoryInfo dinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Log\\");

                if (dinfo.Exists)
                {
                    bool isMath = false;
                    //遍历所有文件
                    foreach (DirectoryInfo cinfo in dinfo.GetDirectories())
                    {
                        // A folder is kept when any stamp matches. A name longer than the stamp
                        // must contain it; a name no longer than the stamp must be contained in
                        // it. With otherdays 0 the loop never runs, isMath stays false and every
                        // folder is deleted.
                        for (int i = 0; i < bak.Length; i++)
                        {
                            if (cinfo.Name.Length > bak[i].Length)
                            {
                                if (cinfo.Name.Contains(bak[i]))
                                {
                                    isMath = true;
                                    break;
                                }
                                else
                                    isMath = false;
                            }
                            else
                            {
                                if (bak[i].Contains(cinfo.Name))
                                {
                                    isMath = true;
                                    break;
                                }
                                else
                                    isMath = false;
                            }
                        }

                        if (!isMath)
                        {
                            // Removes the folder together with everything inside it.
                            cinfo.Delete(true);
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除日志文件及数据库文件
        /// </summary>
        /// <param name="days"></param>
        public static void DeleteFile(string clientCategory, int days)
        {
            // Prunes the category subfolder of Log and the top level of dLog, eLog, fLog and
            // sqlitelog, with the same day window for each.
            ErrorRecord.DeleteFile(clientCategory, days, "Log");
            ErrorRecord.DeleteFile("", days, "dLog");
            ErrorRecord.DeleteFile("", days, "eLog");
            ErrorRecord.DeleteFile("", days, "fLog");
            ErrorRecord.DeleteFile("", days, "sqlitelog");
        }

        /// <summary>
        /// 删除日志文件及数据库文件
        /// </summary>
        /// <param name="days"></param>
        public static void DeleteFile(string clientCategory, int days, string log)
        {
            try
            {
                //计算删除的文件范围.
                string[] bak = new string[days];
                for (int i = 0; i < days; i++)
                {
                    bak[i] = string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(0 - i));
                }

                // 删除日志文件
                DirectoryInfo dinfo = null;
                // With an empty category the folder named by log is scanned, otherwise its
                // category subfolder. Only files directly inside it are considered; subfolders are
                // not entered.
                if (string.IsNullOrEmpty(clientCategory))
                {
                    dinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + log + "\\");
                }
                else
                {
                    dinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + log + "\\" + clientCategory + "\\");
                }

                if (dinfo.Exists)
                {
                    bool isMath = false;
                    //遍历所有文件
                    foreach (FileInfo cinfo in dinfo.GetFiles())
                    {
                        for (int i = 0; i < bak.Length; i++)
                        {
                            // Same keep rule as Delete, applied to file names with their
                            // extension. For example, a SQLite file named with today's stamp plus
                            // .sqlite contains the stamp and is kept.
                            if (cinfo.Name.Length > bak[i].Length)
                            {
                                if (cinfo.Name.Contains(bak[i]))
                                {
                                    isMath = true;
                                    break;
                                }
                                else
                                    isMath = false;
                            }
                            else
                            {
                                if (bak[i].Contains(cinfo.Name))
                                {
                                    isMath = true;
                                    break;
                                }
                                else
                                    isMath = false;
                            }
                        }

                        if (!isMath)
                        {
                            cinfo.Delete();
                        }
                    }
                }

            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 业务操作记录时间解析日志
        /// </summary>
        public void LogTime(string clientCategory, string terminalMark, string methodname, string timeInterval, string times)
        {
            // BeginInvoke runs AsynchExecute on a thread-pool thread, so the caller does not wait
            // for the SQLite write; ExecuteCallback finishes the call.
            AsynchExecuteHandle handle = new AsynchExecuteHandle(this.AsynchExecute);
            handle.BeginInvoke(clientCategory, terminalMark, methodname, timeInterval, times, new AsyncCallback(this.ExecuteCallback), null);
        }
        private void ExecuteCallback(IAsyncResult result)
        {
            try
            {
                // EndInvoke completes the asynchronous call; any exception it rethrows is
                // discarded.
                AsynchExecuteHandle handle = (AsynchExecuteHandle)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
                handle.EndInvoke(result);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 异步调用写日志
        /// </summary>
        public void AsynchExecute(string clientCategory, string terminalMark, string methodname, string timeInterval, string times)
        {
            try
            {
                // Clients of category CS get no timing row. A null category throws here, and the
                // catch discards it.
                if (!clientCategory.Equals("CS"))
                {
                    SQLiteRecord.Instance.Writting(clientCategory, terminalMark, methodname, timeInterval, times);
                }
            }
            catch
            {
            }
        }
    }
}
