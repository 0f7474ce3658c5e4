/*
 * Starts the warehouse desktop client. It installs exception handlers and restores files left with
 * a ".bak" suffix in the startup folder. It then reads the service address from settings, asking
 * for it through a configuration form if it is missing, and stores the server host, local MAC and
 * local IP in Variable. A first service call fetches the system edition, and only if it succeeds
 * does the login form run inside the shared ApplicationContext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Main
{
    static class Program
    {
        /// <summary>
        /// Internal so other types in this assembly can reach the running ApplicationContext, whose
        /// first main form is the login form.
        /// </summary>
        internal static ApplicationContext context;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);[DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);private const int SW_SHOWNORMAL = 1;
        [STAThread]
        static void Main(string[] Args)
        {
            try
            {
                // CatchException sends UI-thread exceptions to the ThreadException handler instead
                // of ending the process; the mode must be set before any window is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                //自动更新文件重命名
                RenameUpdateFile();
                Application.EnableVisualStyles();
                Application.DoEvents();
                // Read from app settings, with 100 passed to ToInt32 as the default.
                Variable.SuccessTimes = AppConfig.GetAppSettingsConfig("SuccessTimes", false).ToInt32(100);
                WcfApiContext.URL = AppConfig.GetAppSettingsConfig("wcfwebsv",true);
                // A missing address gets one chance to be entered through the configuration form,
                // and the check below exits the process if it is still empty.
                if (WcfApiContext.URL==null || string.IsNullOrEmpty(WcfApiContext.URL))
                {
                    using (var frm = new frmWcfConfig())
                    {
                        frm.ShowDialog();
                    }
                }
                if (WcfApiContext.URL == null || string.IsNullOrEmpty(WcfApiContext.URL))
                {
                    MessageBoxExt.Information("服务地址不允许为空！");
                    Environment.Exit(0);
                }
                string urlIPtext = string.Empty;
                if (WcfApiContext.URL.IndexOf("http://") == 0)
                {
                    urlIPtext = WcfApiContext.URL.Substring(7);
                }
                if (WcfApiContext.URL.IndexOf("https://") == 0)
                {
                    urlIPtext = WcfApiContext.URL.Substring(8);
                }
                if (!string.IsNullOrEmpty(urlIPtext))
                {
                    int hostEnd = urlIPtext.IndexOf(":");
                    if (hostEnd < 0)
                    {
                        hostEnd = urlIPtext.IndexOf("/");
                    }
                    if (hostEnd < 0)
                    {
                        hostEnd = urlIPtext.Length;
                    }
                    Variable.ServerIPAddress = urlIPtext.Substring(0, hostEnd);
                }
                // Only the first entry of each list is kept, and an empty list leaves the variable
                // unchanged.
                List<string> macAddress = HardwareInfo.GetMacAddress(); // 获取mac
                if (macAddress.Count > 0)
                {
                    Variable.LocalMacAddress = macAddress[0];//返回第一个值
                }
                List<string> ipaddress = HardwareInfo.GetIP();// 获取本机ip
                if (ipaddress.Count > 0)
                {
                    Variable.LocalIPAddress = ipaddress[0];//返回第一个值
                }
                try
                {
                    // This is the first call to the service. If it fails, the configuration form
                    // is shown and Main returns without starting the login, so a corrected address
                    // takes effect only on the next start.
                    UserBLL userbll = new UserBLL();
                    Variable.SystemEdition = userbll.GetSystemEdition();
                }
                catch (Exception exp)
                {
                    //连不上WCF服务
                    MessageBoxExt.Error(exp.Message);
                    using (var frm = new frmWcfConfig())
                    {
                        frm.ShowDialog();
                    }
                    return;
                }
                ResourceExt.UseSkin = "default";
                context = new ApplicationContext((Form)new frmLogin());
                Application.Run(context);
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        #region 处理自动更新文件
        private static void RenameUpdateFile()
        {
            // Waits 200 ms before scanning the startup folder.
            System.Threading.Thread.Sleep(200);
            string[] sFile = System.IO.Directory.GetFiles(Application.StartupPath);
            for (int i = 0; i < sFile.Length; i++)
            {
                // Example: "Core.dll.bak" is copied over "Core.dll" and then deleted. Replace
                // removes every ".bak" in the full path, not only the suffix.
                if (sFile[i].Contains(".dll.bak")
               || sFile[i].Contains(".exe.bak"))
                {
                    if (File.Exists(sFile[i]))
                    {
                        try
                        {
                            File.Copy(sFile[i], sFile[i].Replace(".bak", string.Empty), true);
                            File.Delete(sFile[i]);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// The empty catch keeps a failure while displaying the error from raising a new exception
        /// inside the handler.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // Exceptions are shown to the user here, and the application keeps running.
                MessageBoxExt.Error(e.Exception);
            }
            catch
            {
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                _ = e.ExceptionObject;
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Restores the given process's main window in normal state and brings it to the
        /// foreground.
        /// </summary>
        static void HandleRunningInstance(Process instance)
        {
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }
        /// <summary>
        /// Looks among processes sharing the current process name, skipping the current one by Id,
        /// and returns the first one that passes the path comparison, or null if none does.
        /// </summary>
        static Process RuningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }
    }
}
