/*
 * Appends timestamped text entries to hourly log files under the application's base directory,
 * optionally inside a per-category subfolder, and prunes old files by day. The exception and SQL
 * overloads only format text and pass it to the string overload, which does all file work while
 * holding a static mutex so threads in this process write one at a time. Errors raised inside the
 * writer's and the pruner's try blocks are swallowed.
 */
using System;
using System.Linq;
using System.Text;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 处理错误日志信息类
    /// </summary>
    public class Logs
    {
        /// <summary>
        /// Unnamed, so it only serializes writers within this process; WaitOne and ReleaseMutex
        /// must run on the same thread, which the string overload does through its finally block.
        /// </summary>
        private static System.Threading.Mutex wMutex = new System.Threading.Mutex();
        /// <summary>
        /// 记录端点日志信息
        /// </summary>
        /// <param name="clientCategory"></param>
        /// <param name="objException"></param>
        public static void Writting(string clientCategory, Exception objException)
        {
            // The inner exception is concatenated through its ToString, so a null inner exception
            // adds an empty string.
            string logText = "异常信息:" + objException.Message + "\n" +
                "[InnerException]:" + objException.InnerException + "\n" +
                "[Source]:" + objException.Source + "\n" +
                "[TargetSite]:" + objException.TargetSite + "\n" +
                "[StackTrace]:" + objException.StackTrace + "\r\n";

            Logs.Writting(clientCategory, logText);
        }

        /// <summary>
        /// 记录到日志
        /// </summary>
        /// <param name="clientCategory"></param>
        /// <param name="terminalMark"></param>
        /// <param name="userid"></param>
        /// <param name="execTime"></param>
        /// <param name="sql"></param>
        /// <param name="errMessage"></param>
        /// <param name="parms"></param>
        public static void Writting(string clientCategory, string terminalMark, string userid, double execTime, string sql, string errMessage, System.Data.SqlClient.SqlParameter[] parms)
        {
            string parmsValue = string.Empty;
            // Null entries are skipped. A parameter whose trimmed name is exactly "@pwd" has its
            // value masked with asterisks; every other one is appended as " name:value", with a
            // null Value written as empty.
            for (int l = 0; l < parms.Length; l++)
            {
                if (parms[l] != null)
                {
                    if (parms[l].ParameterName.Trim() == "@pwd")
                        parmsValue += parms[l].ParameterName + ":" + "************";
                    else
                    {
                        string value = string.Empty;
                        if (parms[l].Value != null)
                            value = parms[l].Value.ToString();
                        parmsValue += " " + parms[l].ParameterName + ":" + value;
                    }
                }
            }
            // Placeholders are {0} user id, {1} terminal mark, {2} execution seconds in default
            // double formatting, {3} SQL, {4} collected parameters and {5} the error message.
            string logText = string.Format("用       户:{0}\r\n机器MAC或IP:{1}\r\n执 行 耗 时:{2}秒\r\nSQL  语  句:{3}\r\n参   数  值:{4}\r\n错 误 信 息:\r\n{5}",
                        userid, terminalMark, execTime.ToString(), sql, parmsValue, errMessage);

            Logs.Writting(clientCategory, logText);
        }

        /// <summary>
        /// 记录到日志
        /// </summary>
        /// <param name="clientCategory"></param>
        /// <param name="terminalMark"></param>
        /// <param name="userid"></param>
        /// <param name="execTime"></param>
        /// <param name="sql"></param>
        /// <param name="errMessage"></param>
        public static void Writting(string clientCategory, string terminalMark, string userid, double execTime, string sql, string errMessage)
        {
            // Same layout as the parameter overload, without the parameter line.
            string logText = string.Format("用       户:{0}\r\n机器MAC或IP:{1}\r\n执 行 耗 时:{2}秒\r\nSQL  语  句:{3}" +
                                            "\r\n错 误 信 息:\r\n{4}", userid, terminalMark, execTime.ToString(), sql, errMessage);
            Logs.Writting(clientCategory, logText);
        }

        /// <summary>
        /// 记录到日志
        /// </summary>
        /// <param name="logText"></param>
        public static void Writting(string clientCategory, string logText)
        {
            System.IO.FileStream objStream = null;
            System.IO.StreamWriter objStreamWriter = null;
            // Acquired before the try, so the finally block that releases it only runs once the
            // mutex is held.
            Logs.wMutex.WaitOne();

            try
            {
                string logPath;
                // A null or empty category writes straight into the log folder; any other value
                // becomes a subfolder name.
                if (string.IsNullOrEmpty(clientCategory))
                    logPath = AppDomain.CurrentDomain.BaseDirectory + "\\log";
                else
                    logPath = AppDomain.CurrentDomain.BaseDirectory + "\\log" + "\\" + clientCategory;

                if (!System.IO.Directory.Exists(logPath))
                    System.IO.Directory.CreateDirectory(logPath);

                // One file per hour, named by year, month, day and hour; e.g. entries at 14:05 and
                // 14:55 share a file while 15:00 starts a new one.
                logPath = logPath + "\\" + string.Format("{0:yyyyMMddHH}", DateTime.Now) + ".log";
                // A missing file is created and closed first so its Archive attribute can be set
                // before it is opened for appending.
                if (!System.IO.File.Exists(logPath))
                {
                    System.IO.FileStream objFs = System.IO.File.Create(logPath);
                    System.IO.File.SetAttributes(logPath, System.IO.FileAttributes.Archive);
                    objFs.Close();
                    objFs = null;
                }

                // FileShare.None keeps any other handle from opening the file while this entry is
                // written.
                objStream = new System.IO.FileStream(logPath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.None);
                objStream.Seek(0, System.IO.SeekOrigin.End);


                objStreamWriter = new System.IO.StreamWriter(objStream, Encoding.UTF8);
                // Each entry is a bracketed local timestamp line followed by the text, written as
                // UTF-8.
                objStreamWriter.WriteLine("[" + string.Format("{0:yyyy-MM-dd HH:mm:ss.sf}", DateTime.Now) + "]\r\n" + logText);
                objStreamWriter.Flush();
                objStreamWriter.Close();
                objStream.Close();
            }
            catch { }
            finally
            {
                try
                {
                    // On success both were already closed; closing again here covers an exception
                    // that skipped those calls, and cleanup errors are swallowed so the mutex is
                    // still released.
                    if (objStreamWriter != null)
                    {
                        objStreamWriter.Close();
                        objStreamWriter = null;
                    }
                    if (objStream != null)
                    {
                        objStream.Close();
                        objStream = null;
                    }
                }
                catch { }
                Logs.wMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// 删除日志文件
        /// </summary>
        /// <param name="days">保留几天的日志</param>
        public static void Delete(string clientCategory, int days)
        {
            try
            {
                // Builds the day stamps to keep: today and the previous days-1 days, e.g. days 3
                // keeps today, yesterday and the day before. Hourly file names begin with this
                // stamp, so they match. With days 0 the list is empty and every file is deleted; a
                // negative count throws here and is swallowed, deleting nothing.
                string[] str = new string[days];
                for (int i = 0; i < days; i++)
                    str[i] = string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-i));

                System.IO.DirectoryInfo dirInfo;
                if (string.IsNullOrEmpty(clientCategory))
                    dirInfo = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Log\\");
                else
                    dirInfo = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Log\\" + clientCategory + "\\");

                // A missing folder is created and nothing is deleted; otherwise only files
                // directly in the folder are checked, so category subfolders are untouched.
                if (!dirInfo.Exists)
                    dirInfo.Create();
                else
                {
                    bool bl = false;
                    System.IO.FileInfo[] m = dirInfo.GetFiles();
                    foreach (System.IO.FileInfo fi in m)
                    {
                        // bl ends true only when some kept stamp appears in the file name; a file
                        // with no match is deleted.
                        for (int i = 0; i < str.Length; i++)
                        {
                            if (fi.Name.Contains(str[i]))
                            {
                                bl = true;
                                break;
                            }
                            bl = false;
                        }
                        if (bl == false) fi.Delete();
                    }
                }
            }
            catch { }
        }

    }
}
