/*
 * Lets the user view and change the server host, port and workbench number held in the application
 * config. On load it makes sure the config file exists, writing it from an embedded resource if it
 * is missing, then splits the saved "wcfwebsv" address into the host and port boxes. Saving checks
 * the boxes, stores the workbench value, probes the server over HTTP, and only when the probe
 * succeeds writes the rebuilt address to config and to WcfApiContext.URL. Errors on load or save
 * are shown with MessageBoxExt and are not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary> 
    /// 功能：电脑设置 ,可在登陆界面设置根据项目需要可添加任意设置内容
    /// </summary> 
    public partial class frmWcfConfig : FormBase
    {
        /// <summary>
        /// Host and port last loaded or saved; Checking looks for this pair in error messages.
        /// </summary>
        private string url = "";
        private string port = "";
        private string webFullurl = string.Empty;

        public frmWcfConfig()
            : base()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
           
            InitializeComponent();

            this.ResumeLayout(false);
            this.UpdateStyles();
        }


        private void frmWcfConfig_Load(object sender, EventArgs e)
        {
            try
            {
                //复制config
                string excuteFilepath = Application.StartupPath + "\\Gwallwmscs.exe.config";
                // An existing config file is left untouched; the resource copy is written only
                // when none exists.
                if (!System.IO.File.Exists(excuteFilepath))
                {
                    string content = Calnoro.Framework.Utils.ResourcesEx.GetString("Calnoro.WMS.CS.UI.Main", "Gwallwmscs.exe.config");
                    System.IO.File.WriteAllText(excuteFilepath, content);
                }


                if (pnlwebconfig.Visible)
                {
                    //填充ip端口
                    string wcfstr = AppConfig.GetAppSettingsConfig("wcfwebsv", true);
                    if (!string.IsNullOrEmpty(wcfstr))
                    {
                        webFullurl = wcfstr;
                        string res = string.Empty;
                        if (wcfstr.IndexOf(@"http://") == 0)
                        {                            
                            res = wcfstr.Substring(7);
                        }
                        if (wcfstr.IndexOf(@"https://") == 0)
                        {                            
                            res = wcfstr.Substring(8);
                        }

                        this.txtport.Text = res.Substring(res.IndexOf(":") + 1, res.Length - res.IndexOf(":") - 2);
                        this.txturl.Text = res.Substring(0, res.IndexOf(":"));

                        url = txturl.Text;
                        port = txtport.Text;
                    }
                    this.txtoppc.Text = AppConfig.GetAppSettingsConfig("Workbench", false);
                } 
                // With the panel hidden the Quit button is hidden too, so Save is the only button
                // left to close the form.
                if (!pnlwebconfig.Visible)
                {
                    btnQuit.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }

        }

        #region 内部方法

        private void BindingComboBoxSource()
        {

        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

 
        private bool Checking()
        {
            try
            {
                webFullurl = @"http://" + txturl.Text.Trim() + ":" + txtport.Text.Trim() + "/";

                System.Net.WebRequest webReq = System.Net.WebRequest.Create(webFullurl + "Sys/Module/");
                webReq.Timeout = 4000;
                //获取响应     
                System.Net.WebResponse webResp = webReq.GetResponse();
                // Only a positive reported content length counts as success, so an empty reply or
                // one with no known length returns false.
                if (webResp.ContentLength > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Errors are rewrapped: a message naming the saved host:port becomes a setup
                // error, one containing "404" a connection failure, and any other keeps its text
                // behind a prefix.
                if (ex.Message.IndexOf(url + ":" + port) >= 0)
                {
                    throw new Exception("设置服务器错误");
                }
                if (ex.Message.IndexOf("404") >= 0)
                {
                    throw new Exception("连接服务器失败");
                }
                throw new Exception("错误提示--" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (pnlwebconfig.Visible)
                {
                    if (txturl.Text.Trim() == "")
                    {
                        MessageBoxExt.Information("请输入Web服务器地址！");
                        return;
                    }
                    if (txtport.Text.Trim() == "")
                    {
                        MessageBoxExt.Information("请输入Web服务器端口！");
                        return;
                    }

                    // The workbench number is written before the probe, so it is kept even when
                    // the server check fails.
                    AppConfig.UpdateAppSettingsConfig("Workbench", txtoppc.Text, false);

                    // Checking either returns a result or throws; both false and an exception end
                    // in the catch below, which leaves the form open.
                    if (Checking())
                    {
                        url = txturl.Text;
                        port = txtport.Text;
                        webFullurl = @"http://" + url + ":" + port + "/";
                        AppConfig.UpdateAppSettingsConfig("wcfwebsv", webFullurl, true);
                        // Points the running client at the new address without a restart.
                        WcfApiContext.URL = webFullurl;

                    }
                    else
                    {
                        throw new Exception("保存失败！");
                    }
                }
                MessageBoxExt.Success("保存成功");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
    }
}
