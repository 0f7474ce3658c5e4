/*
 * Shows the login window, prepares client-side settings in the background, and after a successful
 * sign-in opens the main form and loads server-side settings into the shared Variable store. On
 * Load the form applies images, branding text, panel position and colors from app settings. It
 * then starts LocalInitializationData and DeleteLocalVidoData through delegate BeginInvoke; their
 * callbacks only call EndInvoke and swallow errors. UserLogin checks the inputs and sends the user
 * id, a hashed password and the product version to UserBLL.Login. On "P" it starts
 * LoadInitializationData and SycoInitializationData the same way, then switches
 * Program.context.MainForm to a new frmMain. The isSignout flag ties the exits together: closing
 * this form while it is true ends the process, and only a successful login clears it.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Main
{
    /// <summary>
    /// 登陆窗口
    /// </summary>
    public class frmLogin : FormBase
    {
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private GLabel lblcopyright;
        private GPanel pnlLogin;
        private GTextBox txtusid;
        private GTextBox txtpwd;
        private GNButton btnConfig;
        private GNButton btnUpdate;
        private GIButton btnSubmit;
        /// <summary>
        /// Workbench caption above the user box. It is created hidden, and InitializeWorkbench
        /// makes it visible only when the Workbench setting is non-empty.
        /// </summary>
        private GLabel lbloppc;
        #endregion

        #region 变量
        /// <summary>
        /// 系统设置对象
        /// </summary>
        private SycoBLL objSycoBLL;
        /// <summary>
        /// 用户对象
        /// </summary>
        private UserBLL objUserBLL;
        /// <summary>
        /// 机器对象
        /// </summary>
        private MaciBLL objMaciBLL;
        /// <summary>
        /// 快递打印对象
        /// </summary>
        private LpinBLL objLpinBLL;
        /// <summary>
        /// 电脑版本
        /// </summary>
        string _productVersion = string.Empty;
        /// <summary>
        /// 打印配置文件
        /// </summary>
        string xmlfna = Application.StartupPath + @"\printset.xml";
        /// <summary>
        /// 模板文件
        /// </summary>
        string xmltempfna = Application.StartupPath + @"\template.xml";
        /// <summary>
        /// 货位对象
        /// </summary>
        private WahoBLL objWahoBLL = new WahoBLL();
        /// <summary>
        /// 登录文本颜色
        /// </summary>
        private Color LoginFontColor = Color.FromArgb(255, 255, 255);
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmLogin()
        {
            // InitializeComponent must run first because it sets ClientSize to 602 by 302. The
            // next two lines then pin the outer Size that results, so the window cannot be
            // resized.
            InitializeComponent();
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the BLL objects held in fields are not
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lblcopyright = new GLabel();
            this.pnlLogin = new GPanel();
            this.btnSubmit = new GIButton();
            this.btnUpdate = new GNButton();
            this.btnConfig = new GNButton();
            this.txtusid = new GTextBox();
            this.txtpwd = new GTextBox();
            this.lbloppc = new GLabel();
            this.pnlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcopyright
            // 
            this.lblcopyright.BackColor = Color.Transparent;
            this.lblcopyright.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblcopyright.ForeColor = SystemColors.WindowText;
            this.lblcopyright.Location = new Point(0, 257);
            this.lblcopyright.Name = "lblcopyright";
            this.lblcopyright.Size = new Size(602, 34);
            this.lblcopyright.TabIndex = 1;
            this.lblcopyright.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = Color.Transparent;
            this.pnlLogin.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlLogin.Controls.Add(this.lbloppc);
            this.pnlLogin.Controls.Add(this.btnSubmit);
            this.pnlLogin.Controls.Add(this.btnUpdate);
            this.pnlLogin.Controls.Add(this.btnConfig);
            this.pnlLogin.Controls.Add(this.txtusid);
            this.pnlLogin.Controls.Add(this.txtpwd);
            this.pnlLogin.IsRoundStyle = true;
            this.pnlLogin.Location = new Point(355, 40);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new Size(244, 215);
            this.pnlLogin.TabIndex = 2;
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = Color.Transparent;
            this.btnSubmit.DialogResult = DialogResult.None;
            this.btnSubmit.DownImage = null;
            this.btnSubmit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.FontColor = SystemColors.Window;
            this.btnSubmit.HoverImage = null;
            this.btnSubmit.Location = new Point(38, 130);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.NormalImage = null;
            this.btnSubmit.Size = new Size(178, 30);
            this.btnSubmit.TabIndex = 9;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "登录";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.Transparent;
            this.btnUpdate.DialogResult = DialogResult.None;
            this.btnUpdate.Font = new Font("微软雅黑", 9F);
            this.btnUpdate.FontColor = SystemColors.WindowText;
            this.btnUpdate.Location = new Point(153, 173);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(74, 23);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "检查更新";
            this.btnUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = Color.Transparent;
            this.btnConfig.DialogResult = DialogResult.None;
            this.btnConfig.Font = new Font("微软雅黑", 9F);
            this.btnConfig.FontColor = SystemColors.WindowText;
            this.btnConfig.Location = new Point(16, 173);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new Size(63, 23);
            this.btnConfig.TabIndex = 6;
            this.btnConfig.TabStop = false;
            this.btnConfig.Text = "设置";
            this.btnConfig.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnConfig.Click += new EventHandler(this.btnConfig_Click);
            // 
            // txtusid
            // 
            this.txtusid.BorderStyle = BorderStyle.FixedSingle;
            this.txtusid.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtusid.ForeColor = SystemColors.WindowText;
            this.txtusid.Location = new Point(38, 69);
            this.txtusid.Name = "txtusid";
            this.txtusid.Size = new Size(178, 25);
            this.txtusid.TabIndex = 1;
            this.txtusid.WaterText = "用户名";
            this.txtusid.KeyDown += new KeyEventHandler(this.txtusid_KeyDown);
            // 
            // txtpwd
            // 
            this.txtpwd.BorderStyle = BorderStyle.FixedSingle;
            this.txtpwd.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtpwd.ForeColor = SystemColors.WindowText;
            this.txtpwd.Location = new Point(38, 97);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new Size(178, 25);
            this.txtpwd.TabIndex = 2;
            this.txtpwd.WaterText = "密码";
            this.txtpwd.KeyDown += new KeyEventHandler(this.txtpwd_KeyDown);
            // 
            // lbloppc
            // 
            this.lbloppc.BackColor = Color.Transparent;
            this.lbloppc.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbloppc.ForeColor = SystemColors.ControlDark;
            this.lbloppc.Location = new Point(38, 43);
            this.lbloppc.Name = "lbloppc";
            this.lbloppc.Size = new Size(178, 23);
            this.lbloppc.TabIndex = 10;
            this.lbloppc.Text = "工作台";
            this.lbloppc.TextAlign = ContentAlignment.MiddleCenter;
            this.lbloppc.Visible = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(602, 302);
            this.ControlBox = false;
            this.Controls.Add(this.pnlLogin);
            this.Controls.Add(this.lblcopyright);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.Padding = new Padding(0);
            this.ShowIcon = false;
            this.Load += new EventHandler(this.frmLogin_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmLogin_FormClosing);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            // An exception rethrown by one of the Initialize helpers lands in this catch, so the
            // background tasks and the focus step after the failing call are skipped for this
            // session.
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeButtonDown();
                InitializeComboBox();
                // BeginInvoke runs LocalInitializationData on a thread-pool thread and returns at
                // once, so the window appears before the app settings are read. LocalCallback
                // later calls EndInvoke and discards any error.
                AsyncLocalInitializationDataHandler LocalHandler = new AsyncLocalInitializationDataHandler(LocalInitializationData);
                LocalHandler.BeginInvoke(new AsyncCallback(LocalCallback), null);
                // Old video folders are pruned alongside the settings load. Neither task is
                // awaited, and the user can log in before either finishes.
                AsyncDeleteVideoFileHandler LocalVideohandler = new AsyncDeleteVideoFileHandler(DeleteLocalVidoData);
                LocalVideohandler.BeginInvoke(new AsyncCallback(LocalVideoCallback), null);
                //设置焦点光标去掉x
                this.Activate();
                // Focus starts in the user box. Enter there moves to the password box, and Enter
                // in the password box submits.
                this.ActiveControl = txtusid;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 初始化系统常量
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // The version read here is kept in _productVersion, shown in the bottom label and
                // sent with every login attempt.
                _productVersion = Configure.GetVersion(Application.StartupPath + "\\Version.xml");
                string _productName = AppConfig.GetAppSettingsConfig("Productname");
                string loginFontColor = AppConfig.GetAppSettingsConfig("loginFontColor");
                string userLocation = AppConfig.GetAppSettingsConfig("userLocation");
                InitializeWorkbench();
                // An empty or missing Productname or Companyname setting falls back to built-in
                // display text.
                if (string.IsNullOrEmpty(_productName))
                {
                    _productName = "仓云客户端";
                }
                string _ConpanyName = AppConfig.GetAppSettingsConfig("Companyname");
                if (string.IsNullOrEmpty(_ConpanyName))
                {
                    _ConpanyName = string.Concat("示例软件");
                }
                // The advanced skin switches the text color to black and the panel to the right
                // side. Both are only defaults that userLocation and loginFontColor below can
                // still override.
                if ("advanced".Equals(ResourceExt.UseSkin, StringComparison.OrdinalIgnoreCase))
                {
                    LoginFontColor = Color.FromArgb(0, 0, 0);
                    inputLocation = "R";
                }

                if (!string.IsNullOrEmpty(userLocation))
                {
                    // Uppercasing lets a setting of l, m or r behave like L, M or R.
                    inputLocation = userLocation.ToUpper();
                }
                // The position code picks the panel's left edge: L gives x=2, M gives x=175, and R
                // or any unknown value gives x=355, the designer's spot; y stays 40. With no skin
                // override and no userLocation, the field default M applies, so the panel sits at
                // 175.
                switch (inputLocation)
                {
                    case "L":
                        pnlLogin.Location = new Point(2, 40);
                        break;
                    case "M":
                        pnlLogin.Location = new Point(175, 40);
                        break;
                    default:
                        pnlLogin.Location = new Point(355, 40);
                        break;
                }
                //登录文本的颜色
                if (!string.IsNullOrEmpty(loginFontColor))
                {
                    // The setting must have exactly three comma-separated parts, such as 0,0,0.
                    // Any other count is ignored and the current LoginFontColor stays.
                    string[] colorValue = loginFontColor.Split(',');
                    if (colorValue.Length == 3)
                    {
                        //转为int类型
                        int r = ConvertExt.ToInt32(colorValue[0], 255);
                        int g = ConvertExt.ToInt32(colorValue[1], 255);
                        int b = ConvertExt.ToInt32(colorValue[2], 255);
                        // Color.FromArgb throws ArgumentException when a part is outside 0 to 255,
                        // for example 0,0,300. The catch below rethrows it, so the labels keep
                        // their designer colors and text, and frmLogin_Load reports the error.
                        LoginFontColor = Color.FromArgb(r, g, b);
                    }
                }
                lblcopyright.ForeColor = LoginFontColor;
                btnConfig.FontColor = LoginFontColor;
                btnUpdate.FontColor = LoginFontColor;

                lblcopyright.Text = string.Format("【{0}】版本:{1}\r\n{2}{3}", _productName, _productVersion, _ConpanyName, "Copyright© 2008-2018");
            }
            catch (Exception ex)
            {
                // The rethrow keeps only a message, preferring the inner exception's. Callers
                // therefore see a plain Exception without the original type or stack.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化工作台
        /// </summary>
        private void InitializeWorkbench()
        {
            // The Workbench setting is read on every call, so calling this again after the config
            // dialog picks up a new value.
            string workbenchtitle = AppConfig.GetAppSettingsConfig("Workbench");
            // The lookbehind and lookahead match only the text between the brackets, leaving the
            // brackets themselves in place.
            Regex regex = new Regex("(?<=【).*?(?=】)", RegexOptions.IgnoreCase);
            // Variable.Workbench is updated even when the setting is empty, so it always mirrors
            // the current config value.
            Variable.Workbench = workbenchtitle;

            if (!string.IsNullOrEmpty(workbenchtitle))
            {
                // Worked example: with label 工作台 and setting A1, the first call gives 【A1】工作台. A
                // later call with B2 finds the bracket and replaces just A1, giving 【B2】工作台
                // instead of stacking a second prefix.
                if (lbloppc.Text.Contains("【"))
                {
                    lbloppc.Text = regex.Replace(lbloppc.Text, workbenchtitle);
                }
                else
                {
                    this.lbloppc.Text = "【" + workbenchtitle + "】" + this.lbloppc.Text.Trim();
                }
                lbloppc.Visible = true;
            }
            else
            {
                // Clearing the setting only hides the label. Its text keeps the last bracketed
                // title, which the regex branch replaces if a title comes back.
                lbloppc.Visible = false;
            }
        }

        #endregion

        #region       控件方法

        /// <summary>
        /// 初始化控件图片资源
        /// </summary>
        private void InitializeControlImage()
        {
            // Images are loaded by resource name from this assembly. Any exception while loading
            // them goes through the rethrow below and ends the Load sequence before the branding
            // text is set.
            try
            {
                /*- 窗口背景图片属性 */
                this.BackgroundImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "login.bg.png");
                this.BackgroundImageLayout = ImageLayout.Stretch;
                /*- 按钮 */
                this.btnSubmit.DownImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "login.btnsubmitdowm.png");
                this.btnSubmit.NormalImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "login.btnsubmitnormal.png");
                this.btnSubmit.HoverImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "login.btnsubmithighlight.png");
                /*- 用户登录图片 */
                this.pnlLogin.BackgroundImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "login.cloud.png");
            }
            catch (Exception ex)
            {
                // Same rethrow pattern as InitializeConstantText: only the message survives.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化ComboBox下拉列表
        /// </summary>
        private void InitializeComboBox()
        {
        }

        /// <summary>
        /// 初始化按钮"向下"状态显示的图片
        /// </summary>
        private void InitializeButtonDown()
        {
        }
        #endregion

        #region 数据校验事件
        /// <summary>
        /// 按钮提交操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button blocks a second click while the synchronous login call
                // runs. The finally block re-enables it whether login succeeded, was rejected or
                // threw.
                btnSubmit.Enabled = false;
                UserLogin();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
            finally
            {
                btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// 按钮配置操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The config dialog is modal, so InitializeWorkbench runs only after it closes,
                // refreshing the workbench caption from any changed setting.
                using (frmWcfConfig frmWcfconf = new frmWcfConfig())
                {
                    frmWcfconf.StartPosition = FormStartPosition.CenterScreen;
                    frmWcfconf.ShowDialog();
                    InitializeWorkbench();
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
        }
        #endregion

        #region 用户验证
        /// <summary>
        /// Panel position code used by InitializeConstantText. It starts at M, becomes R under the
        /// advanced skin, and a userLocation setting overrides both.
        /// </summary>
        private string inputLocation = "M";
        /// <summary>
        /// Stays true until a login succeeds. frmLogin_FormClosing ends the whole process while it
        /// is true, so any other way of closing this window quits the app.
        /// </summary>
        private bool isSignout = true;
        /// <summary>
        /// 登陆验证
        /// </summary>
        private void UserLogin()
        {
            try
            {
                // Both inputs are trimmed, so spaces around the password are dropped before
                // hashing.
                string usid = txtusid.Text.Trim();
                if (string.IsNullOrEmpty(usid))
                {
                    MessageBoxExt.Information("请输入用户名！");
                    txtusid.Focus();
                    return;
                }
                string pwd = txtpwd.Text.Trim();
                if (string.IsNullOrEmpty(pwd))
                {
                    MessageBoxExt.Information("请输入密码！");
                    txtpwd.Focus();
                    return;
                }
                // The whole form is disabled during the server call and re-enabled by the finally
                // block on every path.
                this.Enabled = false;
                objUserBLL = new UserBLL();
                // The password is not sent as typed. The MD5 input is the lower-cased user id, the
                // separator @#@ and the password: user Admin with password x hashes admin@#@x. The
                // first argument still carries usid in its typed case.
                string loginsureesult = objUserBLL.Login(usid, MD5Util.MDString(usid.ToLower() + "@#@" + pwd), _productVersion);
                // P means success and E shows the wrong-credentials prompt. Any other result
                // returns without a message, with the form re-enabled.
                if (loginsureesult == "P")
                {

                    // These two background loads start only after a successful login and are not
                    // awaited. frmMain therefore opens while server settings are still arriving in
                    // Variable.
                    AsyncLoadInitializationDataHandler LoadHandler = new AsyncLoadInitializationDataHandler(LoadInitializationData);
                    LoadHandler.BeginInvoke(new AsyncCallback(LoadCallback), null);
                    AsyncSycoInitializationDataHandler SycoHandler = new AsyncSycoInitializationDataHandler(SycoInitializationData);
                    SycoHandler.BeginInvoke(new AsyncCallback(SycoCallback), null);

                    // The new form becomes the context's MainForm and is shown before this form
                    // closes. isSignout is cleared before Close so that the FormClosing handler
                    // does not call Environment.Exit.
                    frmMain frmmain = new frmMain();
                    Program.context.MainForm = frmmain;
                    frmmain.Show();
                    isSignout = false;
                    // Mono ignores closing a disabled form.
                    this.Enabled = true;
                    this.Close();
                }
                else if (loginsureesult == "E")//用户名格式问题
                {
                    MessageBoxExt.Information("输入的用户或密码错误！");
                }
            }
            catch (Exception ex)
            {
                // A login failure whose message contains the check-for-update phrase is shown as
                // information; every other failure uses the error box.
                if (ex.Message.Contains("请检查更新"))
                {
                    MessageBoxExt.Information(ex.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
            finally
            {
                this.Enabled = true;
            }
        }
        #endregion
        #region 非按钮显示效果
        /// <summary>
        /// 按钮检查更新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The updater is looked up next to the running executable. If it is absent the
                // user gets a prompt and nothing is started.
                if (File.Exists(Application.StartupPath + "\\Gwinupd.exe"))
                {
                    //执行更新主操作
                    Cursor.Current = Cursors.WaitCursor;
                    // WaitForExit blocks the UI thread until the updater process ends, so the
                    // login window does not respond while it runs.
                    Process proResult = Process.Start(Application.StartupPath + "\\Gwinupd.exe", "implant update\\cs");
                    proResult.WaitForExit();
                }
                else//do not have 主程序
                {
                    MessageBoxExt.Information("未找到更新主程序文件【Gwinupd.exe】或已损坏！");
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
        }
        /// <summary>
        /// 登录密码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtpwd_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the password box goes through btnSubmit_Click, sharing its button lock
                // and error display.
                if (e.KeyCode == Keys.Return)
                {
                    btnSubmit_Click(btnSubmit, e);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBoxExt.Error(ex.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(ex.Message);
                }
            }
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 初始化数据
        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void LocalInitializationData()
        {
            // There are two separate try blocks, so a failure in the general settings still lets
            // the video settings load. Each block silently stops at its first error, leaving later
            // values in it unset.
            try
            {
                Application.DoEvents();
                // These fixed values are the baseline that SycoInitializationData overwrites after
                // login for each setting the server returns. Settings the server omits keep these
                // values.
                Variable.OrderMatchType = 1;
                Variable.BarCodeManage = 0;
                Variable.PDAIdentificationCode = "0";
                Variable.UseCaiNiao = "0";
                Variable.StockplanOptCrossUser = "0";
                Variable.JitreCheckLocoEmpty = 0;
                Variable.UseStoreInvoice = false;
                Variable.InvoiceiFrame = 0;   //初始化补打 类型：int
                Variable.JitRecheckCompletedPrintBox = false;
                Variable.GetExpressInfoServiceAdress = string.Empty;
                Variable.LimitScanOneByOne = false;
                Variable.SealNo = false;
                Variable.MixedBoxesPrint = false;
                Variable.WeightPromptSkipStickerLabel = "0";
                Variable.NoPaperPick = "0";
                Variable.ISBNCheck = "0";
                Variable.CanNotRepeatedWeighing = 0;
                Variable.CSWeigthCheckPack = "0";
                Variable.weightNeedUsid = "0"; //称重是否需要准备用户
                Variable.BaudRate = AppConfig.GetAppSettingsConfig("BaudRate");
                Variable.PortName = AppConfig.GetAppSettingsConfig("COM");//初始化称重端口
                // The scan port is NOCOM both before the read and when the setting comes back null
                // or empty, so it is never left empty.
                Variable.SacnPortName = "NOCOM";
                Variable.SacnPortName = AppConfig.GetAppSettingsConfig("SCCOM");//初始化扫描端口
                if (string.IsNullOrEmpty(Variable.SacnPortName))
                {
                    Variable.SacnPortName = "NOCOM";
                }
                Variable.WeightFormat = AppConfig.GetAppSettingsConfig("WeightFormat");//初始化
                Variable.WeightReadFormat = AppConfig.GetAppSettingsConfig("ReadMethod");//初始化
                MessageBoxExt.Times = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("VTimes"), 12);
                MessageBoxExt.Range = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("VRange"), 15);
                MessageBoxExt.Rate = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("VRate"), 30);
                MessageBoxExt.SuccessTimes = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("SuccessTimes"), 100);
                MessageBoxExt.ErrorTimes = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("ErrorTimes"), 0);
                MessageBoxExt.IsLocationFocus = true;
                Variable.CustomsBindingCardVerificationurl = string.Empty;

                Variable.CheckAndInterceptVerificationurl = string.Empty;
                string islocationfocus = AppConfig.GetAppSettingsConfig("MsgIsLocationFocus");
                // A missing MsgIsLocationFocus setting is treated as 1 before conversion. The same
                // substitute-then-convert pattern uses 1 for SyncTemplate and 0 for the voice and
                // video switches.
                if (string.IsNullOrEmpty(islocationfocus))
                {
                    islocationfocus = "1";
                }
                MessageBoxExt.IsLocationFocus = ConvertExt.ToBoolean(islocationfocus);
                //打印是否同步模板
                string _syncTemplate = AppConfig.GetAppSettingsConfig("SyncTemplate");
                if (string.IsNullOrEmpty(_syncTemplate))
                {
                    _syncTemplate = "1";
                }
                Variable.SyncTemplate = ConvertExt.ToBoolean(_syncTemplate);
                //----video
                Variable.IsShowVideo = false;
                //---快递单查询线程
                Variable.GetExpressNumberThreadCount = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("ThreadCount"), 5);
                //初始化打印机
                Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
                // The template tables start from built-in structures. SycoInitializationData later
                // replaces UserTemplate with the page loaded from the server.
                Variable.UserTemplate = BuiltInDataTable.UserTemplateStruct();
                Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();

                Variable.Voice = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("VoiveFre"), 10);//语音次数
                // printset.xml and template.xml under the startup folder are read only when
                // present; otherwise the built-in structures stay as created.
                if (File.Exists(xmlfna))
                {
                    //加载PrintSet.config列表
                    Variable.LocalPrinter.ReadXml(xmlfna);
                }
                if (File.Exists(xmltempfna.ToString()))
                {
                    Variable.LocalTemplate.ReadXml(xmltempfna);
                }
                string isopenvoive = AppConfig.GetAppSettingsConfig("IsOpenVoive");
                if (string.IsNullOrEmpty(isopenvoive))
                {
                    isopenvoive = "0";
                }
                Variable.IsOpenVoice = ConvertExt.ToBoolean(isopenvoive);
            }
            catch
            {
                ;
            }
            try
            {
                // Each video entity reads its switch, device index and resolution index from its
                // own key set (unprefixed, jit, sr and one), with 0 used when a switch is missing.
                string isopenvideo = AppConfig.GetAppSettingsConfig("IsOpenVideo");
                if (string.IsNullOrEmpty(isopenvideo))
                {
                    isopenvideo = "0";
                }
                Variable.ReCheckVideoEntity.IsOpenVideo = ConvertExt.ToBoolean(isopenvideo);
                Variable.ReCheckVideoEntity.DeviceIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("DeviceIndex"), 0);
                Variable.ReCheckVideoEntity.ResolutionIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("ResolutionIndex"), 0);
                string jitisopenvideo = AppConfig.GetAppSettingsConfig("JItIsOpenVideo");
                if (string.IsNullOrEmpty(jitisopenvideo))
                {
                    jitisopenvideo = "0";
                }
                Variable.JitVideoEntity.IsOpenVideo = ConvertExt.ToBoolean(jitisopenvideo);
                Variable.JitVideoEntity.DeviceIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("jitDeviceIndex"), 0);
                Variable.JitVideoEntity.ResolutionIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("jitResolutionIndex"), 0);
                string sritisopenvideo = AppConfig.GetAppSettingsConfig("SrIsOpenVideo");
                if (string.IsNullOrEmpty(sritisopenvideo))
                {
                    sritisopenvideo = "0";
                }
                Variable.SrVideoEntity.IsOpenVideo = ConvertExt.ToBoolean(sritisopenvideo);
                Variable.SrVideoEntity.DeviceIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("srDeviceIndex"), 0);
                Variable.SrVideoEntity.ResolutionIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("srResolutionIndex"), 0);
                string oneisopenvideo = AppConfig.GetAppSettingsConfig("oneIsOpenVideo");
                if (string.IsNullOrEmpty(oneisopenvideo))
                {
                    oneisopenvideo = "0";
                }
                Variable.OneReCheckVideoEntity.IsOpenVideo = ConvertExt.ToBoolean(oneisopenvideo);
                Variable.OneReCheckVideoEntity.DeviceIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("oneDeviceIndex"), 0);
                Variable.OneReCheckVideoEntity.ResolutionIndex = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("oneResolutionIndex"), 0);
                //---是否上传视频到服务器
                string isSynchupload = AppConfig.GetAppSettingsConfig("IsSynchupload");
                if (string.IsNullOrEmpty(isSynchupload))
                {
                    isSynchupload = "0";
                }
                Variable.IsSynchupload = ConvertExt.ToBoolean(isSynchupload);
                //视频开关 是否显示
                string isshowvideo = AppConfig.GetAppSettingsConfig("isshowvideo");
                if (string.IsNullOrEmpty(isshowvideo))
                {
                    isshowvideo = "0";
                }
                // IsShowVideo was forced to false in the first block, so it only becomes true if
                // this block reaches this line.
                Variable.IsShowVideo = ConvertExt.ToBoolean(isshowvideo);
                // VideoPath is stored as configured. DeleteLocalVidoData reads the same videopath
                // key itself and appends a video subfolder.
                Variable.VideoPath = ConvertExt.ToTrimString(AppConfig.GetAppSettingsConfig("videopath"));//初始化
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// 初始化系统数据
        /// </summary>
        private void SycoInitializationData()
        {
            #region 快递批次信息
            try
            {
                // Each server lookup has its own try, so a failed call leaves only its own
                // Variable value unset and the rest still load.
                objLpinBLL = new LpinBLL();
                Variable.ExpressInfoTable = objLpinBLL.GetExpressInfoData();
                // A row with the first two columns empty is inserted at index 0, so the table
                // starts with a blank entry before the server rows.
                DataRow row = Variable.ExpressInfoTable.NewRow();
                row[0] = string.Empty;
                row[1] = string.Empty;
                Variable.ExpressInfoTable.Rows.InsertAt(row, 0);
            }
            catch
            {
                ;
            }
            #endregion
            #region 快递公司名称
            try
            {
                objLpinBLL = new LpinBLL();
                Variable.ExpressInfoNameTable = objLpinBLL.GetExpressInfoNameData();
                DataRow row = Variable.ExpressInfoNameTable.NewRow();
                row[0] = string.Empty;
                row[1] = string.Empty;
                Variable.ExpressInfoNameTable.Rows.InsertAt(row, 0);
                // AcceptChanges marks the inserted blank row as unchanged instead of added; the
                // batch table above keeps its blank row in the added state.
                Variable.ExpressInfoNameTable.AcceptChanges();
            }
            catch
            {
                ;
            }
            #endregion
            #region 包装类型
            try
            {
                TmszBLL objtmszBLL = new TmszBLL();
                Variable.BxflTable = objtmszBLL.GetBxflInfo();
                // An empty server result falls back to the built-in package type list. A failing
                // call leaves BxflTable as it was.
                if (Variable.BxflTable.Rows.Count == 0)
                {
                    Variable.BxflTable = BuiltInDataTable.GetBxflType();
                }
            }
            catch
            {
                ;
            }
            #endregion
            #region 打印模板数据
            try
            {
                TplinBLL objTplinBLL = new TplinBLL();
                // Replaces the UserTemplate structure set in LocalInitializationData; if this call
                // fails, that local structure stays.
                Variable.UserTemplate = objTplinBLL.GetTemplateDataByPaging("9", "1", string.Empty, 2000, 1);
            }
            catch
            {
                ;
            }
            #endregion
            #region 注册编码
            try
            {
                CtsnBLL objctsnBLL = new CtsnBLL();
                Variable.ProductIsOnlycode = objctsnBLL.GetOnlycodeInfor();
            }
            catch
            {
                ;
            }
            #endregion
            #region 系统管理设置信息
            try
            {
                Application.DoEvents();//强制刷新待处理消息
                objSycoBLL = new SycoBLL();
                // Each row holds a key in syit and a value in syva. Keys are trimmed and
                // lower-cased before matching, unknown keys are ignored, and for a repeated key
                // the last row wins.
                DataTable sysSetTable = objSycoBLL.GetSysSetInfo(string.Empty);
                //绑定处理系统设置项目 开始-------------
                foreach (DataRow drRow in sysSetTable.Rows)
                {
                    switch (ConvertExt.ToTrimString(drRow["syit"]).ToLower())//系统设置项目
                    {
                        case "ordermatchtype":
                            Variable.OrderMatchType = ConvertExt.ToInt32(drRow["syva"], 1);
                            break;
                        case "contrast":
                            Variable.BarCodeManage = ConvertExt.ToInt32(drRow["syva"], 0);//物磅处理"比对物磅";0
                            break;
                        case "usecainiao":
                            Variable.UseCaiNiao = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "usestoreinvoice":
                            Variable.UseStoreInvoice = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "unpackingip":
                            Variable.GetExpressInfoServiceAdress = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "limitscanonebyone":
                            Variable.LimitScanOneByOne = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "checkpackbox":
                            // MixedBoxes is stored upper-cased, so a value of y is kept as Y.
                            Variable.MixedBoxes = ConvertExt.ToTrimString(drRow["syva"]).ToUpper();
                            break;
                        case "mixedboxesprint":
                            Variable.MixedBoxesPrint = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "sealno":
                            Variable.SealNo = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "reprotautoheght":
                            Variable.InvoiceiFrame = ConvertExt.ToInt32(drRow["syva"], 0);
                            break;
                        case "recheckmanualweght":
                            // RecheckManualWeght, StockPlanSort, SrpackbApprove and MixedBoxes get
                            // no baseline in LocalInitializationData. Without a server row, they
                            // keep whatever value they already had.
                            Variable.RecheckManualWeght = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "stockplansort":
                            Variable.StockPlanSort = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "srpackb_approve":
                            Variable.SrpackbApprove = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "csjitrecheckcompletedprintjitt":
                            Variable.JitRecheckCompletedPrintBox = ConvertExt.ToBoolean(drRow["syva"]);
                            break;
                        case "csstockplanoptcrossuser":
                            Variable.StockplanOptCrossUser = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "csjitrechecklocoempty":
                            Variable.JitreCheckLocoEmpty = ConvertExt.ToInt32(drRow["syva"], 0);
                            break;
                        case "cscustomsbindingcardverificationurl":
                            Variable.CustomsBindingCardVerificationurl = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "cscheckandinterceptverificationurl":
                            Variable.CheckAndInterceptVerificationurl = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "cspromptskipstickerlabel":
                            Variable.WeightPromptSkipStickerLabel = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "nopaperpick":
                            Variable.NoPaperPick = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "csisbncheck":
                            Variable.ISBNCheck = ConvertExt.ToTrimString(drRow["syva"]);
                            break;
                        case "cscannotrepeatedweighing":
                            // This key uses int.Parse rather than ConvertExt, so a non-numeric
                            // value throws. The catch below then ends the loop, and rows after it
                            // leave their settings at the baseline.
                            Variable.CanNotRepeatedWeighing = int.Parse(drRow["syva"].ToString());
                            break;
                        case "csweigthcheckpack":
                            Variable.CSWeigthCheckPack = ConvertExt.ToTrimString(drRow["syva"].ToString());
                            break;
                        case "weightneedusid":
                            Variable.weightNeedUsid = ConvertExt.ToTrimString(drRow["syva"].ToString());
                            break;
                    }
                }
                //绑定处理系统设置项目 结束----------
            }
            catch
            {
                ;
            }
            #endregion
        }

        /// <summary>
        /// 载入初始化数据
        /// </summary>
        private void LoadInitializationData()
        {

            #region 操作配置
            try
            {
                // Registers Variable.LocalIPAddress through MaciBLL. A failure is ignored and does
                // not affect the session.
                objMaciBLL = new MaciBLL();
                objMaciBLL.AddMaci(Variable.LocalIPAddress);
            }
            catch
            {
                ;
            }
            #endregion
            #region 同步打印模板
            try
            {
                objLpinBLL = new LpinBLL();
                // Passes the SyncTemplate switch set by LocalInitializationData, which was started
                // at Load, together with the local template.xml path.
                objLpinBLL.SyncTemplate(Variable.SyncTemplate, xmltempfna);//同步打印模板数据
            }
            catch
            {
                ;
            }
            #endregion
        }

        /// <summary>
        ///异步 回调函数
        /// </summary>
        /// <param name="result">指示异步操作的状态</param>
        private static void LoadCallback(IAsyncResult result)
        {
            try
            {
                // AsyncResult from System.Runtime.Remoting.Messaging exposes the invoked delegate.
                // EndInvoke completes the BeginInvoke pair and rethrows any exception from the
                // work, which is discarded here.
                AsyncLoadInitializationDataHandler handler = (AsyncLoadInitializationDataHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);

            }
            catch
            {

                ;
            }
        }
        /// <summary>
        ///异步 回调函数
        /// </summary>
        /// <param name="result">指示异步操作的状态</param>
        private static void SycoCallback(IAsyncResult result)
        {
            try
            {
                // Same pattern as LoadCallback: it completes SycoInitializationData's BeginInvoke
                // and drops any error it raised.
                AsyncSycoInitializationDataHandler handler = (AsyncSycoInitializationDataHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);

            }
            catch
            {
                ;
            }
        }
        /// <summary>
        ///异步 回调函数
        /// </summary>
        /// <param name="result">指示异步操作的状态</param>
        private static void LocalCallback(IAsyncResult result)
        {
            try
            {
                // Completes the LocalInitializationData call started in frmLogin_Load; errors
                // escaping that method are dropped here.
                AsyncLocalInitializationDataHandler handler = (AsyncLocalInitializationDataHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);

            }
            catch
            {
                ;
            }
        }
        /// <summary>
        /// 删除超过保留天数的本地视频目录
        /// </summary>
        private void DeleteLocalVidoData()
        {
            try
            {
                //从配置文件读取视频保存路径
                string videoPath = ConvertExt.ToTrimString(AppConfig.GetAppSettingsConfig("videopath"));//初始化
                // With no videopath setting, the folder is video under the startup path. A
                // configured path such as D:\rec becomes D:\rec\video\.
                if (string.IsNullOrEmpty(videoPath))
                {
                    videoPath = Application.StartupPath + "\\video\\";
                }
                else
                {
                    videoPath = videoPath + "\\video\\";
                }
                //从查询配置文件得到保留几天
                int keepbackday = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("videokeepbackday"), 60);
                //得到要保留的日期列表
                string[] temstr = new string[keepbackday];
                // Builds keepbackday day stamps in yyyyMMdd form, today first, so the default of
                // 60 keeps today and the 59 days before. A value of 0 leaves the list empty, and a
                // negative value makes the array allocation throw, which the catch swallows.
                for (int i = 0; i < keepbackday; i++)
                {
                    temstr[i] = string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-i));
                }
                DirectoryInfo baseDirectory = new DirectoryInfo(videoPath);
                if (baseDirectory.Exists)
                {
                    foreach (DirectoryInfo subDirectory in baseDirectory.GetDirectories())
                    {
                        // deleteflag ends true when any kept stamp matches, and the folder is
                        // deleted only when it is false. With an empty stamp list it stays true
                        // and nothing is removed.
                        bool deleteflag = true;
                        for (int i = 0; i < temstr.Length; i++)
                        {
                            // A name longer than a stamp is kept when it contains that stamp, such
                            // as a stamp plus a suffix. A shorter or equal name is kept when it
                            // appears inside a stamp, so an exact stamp or any fragment of one
                            // also matches.
                            if (subDirectory.Name.Length > temstr[i].Length)
                            {
                                if (subDirectory.Name.Contains(temstr[i]))
                                {
                                    deleteflag = true;
                                    break;
                                }
                                else
                                {
                                    deleteflag = false;
                                }
                            }
                            else
                            {
                                if (temstr[i].Contains(subDirectory.Name))
                                {
                                    deleteflag = true;
                                    break;
                                }
                                else
                                {
                                    deleteflag = false;
                                }
                            }
                        }
                        if (!deleteflag)
                        {
                            // The recursive delete removes the folder and everything in it. Any IO
                            // error ends the whole scan through the outer catch.
                            subDirectory.Delete(true);
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }
        /// <summary>
        ///创建 异步 回调函数
        /// </summary>
        /// <param name="result">指示异步操作的状态</param>
        private static void LocalVideoCallback(IAsyncResult result)
        {
            try
            {
                // Completes the folder-pruning call started in frmLogin_Load and drops any error
                // it raised.
                AsyncDeleteVideoFileHandler handler = (AsyncDeleteVideoFileHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);
            }
            catch
            {
                ;
            }
        }
        #endregion

        private void txtusid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with an empty user box only prompts. Otherwise focus moves to the password
                // box rather than submitting.
                if (txtusid.Text.Trim().Length == 0)
                {
                    MessageBoxExt.Information("请输入用户名！");
                    return;
                }
                else
                {
                    //Focus txtpwd
                    txtpwd.Focus();
                }
            }
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Environment.Exit ends the process at once. UserLogin clears isSignout before Close,
            // so the successful path does not reach this call.
            if (isSignout)
            {
                Environment.Exit(0);
            }
        }

        #region 异步委托回调定义
        /// <summary>
        /// 加载本地信息
        /// </summary>
        public delegate void AsyncLocalInitializationDataHandler();
        /// <summary>
        /// 加载线上基础信息
        /// </summary>
        public delegate void AsyncLoadInitializationDataHandler();
        /// <summary>
        /// 加载平台上基础信息
        /// </summary>
        public delegate void AsyncSycoInitializationDataHandler();
        /// <summary>
        /// 删除信息
        /// </summary>
        public delegate void AsyncDeleteVideoFileHandler();
        #endregion
    }
}
