/*
 * Acts as the client's main shell. On load it sizes the window to the primary screen's working
 * area and reads settings for the version, the menu layout, the workbench and the product name. It
 * then loads the types of every top-level DLL in the base directory whose name contains ".UI." and
 * builds the user's module menu, either as a top menu strip or as a grouped left panel. Picking an
 * entry creates that type's form, hosts it in pnlform as an owned, non-top-level form with a
 * matching tab, and logs the opening asynchronously. Owned forms, menu items and tabs are matched
 * by the same Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Sys;

namespace Calnoro.WMS.CS.UI.Main
{
    /// <summary>
    /// class: 系统资源管理器
    /// </summary>
    public partial class frmMain : FormBase
    {
        #region 变量
        /// <summary>
        /// 重启状态
        /// </summary>
        private bool isRestart = false;
        /// <summary>
        /// 当前版本
        /// </summary>
        public string CurrentVersion { get; set; }
        /// <summary>
        /// 模块BLL
        /// </summary>
        private ModuBLL objModuBLL = new ModuBLL();
        /// <summary>
        /// 日志BLL
        /// </summary>
        private RecoBLL objRecoBLL = new RecoBLL();
        /// <summary>
        /// 菜单集合
        /// </summary>
        private DataTable menuTable = new DataTable();
        /// <summary>
        /// 装载程序集
        /// </summary>
        private Dictionary<string, Assembly> allAssm = new Dictionary<string, Assembly>();
        /// <summary>
        /// 装载类型
        /// </summary>
        private Dictionary<string, Type> allType = new Dictionary<string, Type>();
        /// <summary>
        /// 功能图标
        /// </summary>
        private Image treeImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "menu.tree.png");
        /// <summary>
        /// 菜单色调
        /// </summary>
        private Color hMenuColor = Color.FromArgb(227, 227, 227);
        /// <summary>
        /// 菜单布局方式
        /// </summary>
        private bool isTopmenu = true;
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public frmMain()
        {
            // Layout is suspended while the designer code creates and docks the controls, so the
            // form lays itself out once, at ResumeLayout, instead of once per added control.
            this.SuspendLayout();
            // Double buffering with all painting done in WM_PAINT cuts flicker when the borderless
            // form and its custom panels repaint; the bits are set before any child control
            // exists.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            // UpdateStyles pushes the style bits set above to the window, so they take effect for
            // the handle rather than only the next time it is created.
            this.UpdateStyles();
        }
        /// <summary>
        /// frmMain_Load事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Errors from the synchronous setup steps below end up in this message box. Errors
            // raised while the menu is built surface later, through MenulCallback.
            try
            {
                //初始化界面
                this.InitializeLocation();
                // Order matters: skin colours and hMenuColor are set here before any menu item is
                // coloured, and InitializeConstantText sets isTopmenu before the layout is chosen
                // below.
                this.InitializeControlImage();
                this.InitializeButtonDown();
                this.InitializeConstantText();
                // InitializeAssembly must finish before the menus are built, because the menu
                // builders read allType to fill each item's namespace.
                this.InitializeComboBox();
                //程序集初始化
                this.InitializeAssembly();
                //菜单初始化
                this.menumain.Visible = false;
                // isTopmenu now holds the value read from configuration by InitializeConstantText,
                // not the field's initial true.
                if (isTopmenu)
                {
                    // BeginInvoke runs the builder on a thread-pool thread. The builder then
                    // marshals itself to the UI thread with Invoke, so that worker thread waits
                    // until the menu is built.
                    AsyncMenuInitializationDataHandler handler = new AsyncMenuInitializationDataHandler(InitializeMenuBar);
                    // No state object is passed; MenulCallback gets the delegate back from the
                    // AsyncResult so that it can call EndInvoke.
                    handler.BeginInvoke(new AsyncCallback(MenulCallback), null);
                }
                else
                {
                    // Same asynchronous path as above, for the left-panel layout.
                    AsyncMenuInitializationDataHandler handler = new AsyncMenuInitializationDataHandler(InitializeMenu);
                    handler.BeginInvoke(new AsyncCallback(MenulCallback), null);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #region InitializeLocation(初始化坐标,大小,标题样式)
        /// <summary>
        /// InitializeLocation:初始化坐标
        /// </summary>
        private void InitializeLocation()
        {
            //初始化窗体大小
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            // Setting both the minimum and the maximum to the current size fixes the window size.
            // Together with MaximizeBox being off, the user cannot resize it.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            // Placing the form at the working-area origin keeps it off the taskbar: with a taskbar
            // 40 pixels wide on the left, the working area X is 40 and the form starts there.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.X, Screen.PrimaryScreen.WorkingArea.Y);
        }
        #endregion
        #region InitializeConstantText(初始化状态)
        /// <summary>
        /// InitializeConstantText  初始化状态
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                this.CurrentVersion = Configure.GetVersion(Application.StartupPath + "\\Version.xml");
                string companyName = AppConfig.GetAppSettingsConfig("Companyname", false);
                //菜单布局
                string cstmenu = AppConfig.GetAppSettingsConfig("topmenu", false);
                // A missing or empty layout setting falls back to "0", the same value
                // btnswitch_Click writes when it switches to the left-panel layout.
                if (string.IsNullOrEmpty(cstmenu))
                {
                    cstmenu = "0";
                }
                isTopmenu = cstmenu.ToBoolean();
                #region 当前机位
                // The workbench label is shown only when a workbench is set. Its name is put in
                // brackets in front of the label's existing text, so "A1" gives "【A1】" followed by
                // the designer text.
                if (!string.IsNullOrEmpty(Variable.Workbench))
                {
                    this.lbloppc.Text = "【" + Variable.Workbench + "】" + this.lbloppc.Text.Trim();
                    this.lbloppc.Visible = true;
                }
                else
                {
                    this.lbloppc.Visible = false;
                }
                #endregion
                #region 版权信息
                // The product name and the company name each fall back to a built-in default when
                // the setting is empty.
                string title = AppConfig.GetAppSettingsConfig("Productname", false);
                if (string.IsNullOrEmpty(title))
                {
                    title = "仓云客户端";
                }
                if (string.IsNullOrEmpty(companyName))
                {
                    companyName = "示例软件有限公司";
                }
                this.lblcopyright.Text = "【" + title + "】版本:" + CurrentVersion + "  " + companyName + " Copyright© 2008-2018";
                #endregion
            }
            catch (Exception ex)
            {
                // Only a message is re-thrown, taken from the inner exception when one exists. The
                // Load handler's message box therefore shows that text, not the outer wrapper's
                // text or the original stack.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion
        #region InitializeControlImage(初始化图文件)
        /// <summary>
        /// InitializeControlImage:初始化图片
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // Both images are read from this assembly's embedded resources, by resource name.
                this.pnlcopyright.BackgroundImage = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "main.cpbg.png");
                this.ptbLogo.Image = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "main.index_logo.png");
                // The skin name is compared in lower case. hMenuColor chosen here becomes the text
                // colour of the top-strip items that InitializeUserMenu and InitializeMenuBar
                // create later.
                switch (ResourceExt.UseSkin.ToLower())
                {
                    case "advanced":
                        this.lblcopyright.ForeColor = Color.White;
                        this.hMenuColor = Color.FromArgb(227, 227, 227);
                        break;
                    case "gray":
                        this.lblcopyright.ForeColor = Color.Black;
                        this.hMenuColor = Color.Black;
                        break;
                    // Any unrecognised skin gets the same colours as the advanced skin.
                    default:
                        this.lblcopyright.ForeColor = Color.White;
                        this.hMenuColor = Color.FromArgb(227, 227, 227);
                        break;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion
        #region InitializeComboBox(初始化下接列表)
        /// <summary>
        /// InitializeComboBox:初始化下接列表
        /// </summary>
        private void InitializeComboBox()
        {

        }
        #endregion
        #region InitializeButtonDown(初始化按扭)
        /// <summary>
        /// InitializeButtonDown:初始化按扭
        /// </summary>
        private void InitializeButtonDown()
        {

        }
        #endregion
        #region InitializeAssembly(初始化程序集)
        /// <summary>
        /// InitializeAssembly:初始化程序集
        /// </summary>
        private void InitializeAssembly()
        {
            try
            {
                //加载程序集
                DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // GetFiles without arguments lists only the base directory itself, so assemblies
                // in subfolders are not loaded.
                foreach (FileInfo fi in di.GetFiles())
                {
                    // Matching is by substring. "Calnoro.WMS.CS.UI.Main.dll" qualifies, while a
                    // name without ".UI." is skipped even if it is a DLL.
                    if (fi.Name.Contains(".UI.") && fi.Name.Contains(".dll"))
                    {
                        // GetTypes returns every type in the assembly. If one file throws here,
                        // the catch below ends the whole loop, so later files are not scanned.
                        Type[] mt = Assembly.LoadFile(fi.FullName).GetTypes();
                        for (int i = 0; i < mt.Length; i++)
                        {
                            // The key is the simple type name without its namespace. When two
                            // loaded assemblies share a class name, the first one found wins and
                            // later ones are ignored.
                            string key = mt[i].Name;
                            if (!allType.ContainsKey(key))
                            {
                                allType.Add(mt[i].Name, mt[i]);
                            }
                            // Both dictionaries are filled in the same pass with the same key, so
                            // allAssm[key] is always the assembly of allType[key]; the click
                            // handlers rely on this.
                            if (!allAssm.ContainsKey(key))
                            {
                                allAssm.Add(key, mt[i].Assembly);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion
        #region InitializeUserMenu(初始化人员菜单)
        /// <summary>
        /// InitializeUserMenu:初始化人员菜单
        /// </summary>
        private void InitializeUserMenu()
        {
            // Any failure while building the user entries, such as an image load error, is
            // swallowed, and menu building continues without them.
            try
            {
                // Clearing first lets layout switches and permission refreshes rebuild the strip
                // without duplicate entries. It also removes top-layout module items when the left
                // layout is rebuilt.
                this.topmenumain.Items.Clear();
                this.topmenumain.ImageScalingSize = new Size(24, 24);
                ToolStripMenuItem user = new ToolStripMenuItem();
                user.Name = "user";
                // The user id and user name from Variable.UserInfo are shown on two lines under
                // the user icon.
                user.Text = Variable.UserInfo["usid"].ToReplaceString() + "\n\r【" + Variable.UserInfo["usna"].ToReplaceString() + "】";
                user.TextImageRelation = TextImageRelation.ImageAboveText;
                user.Image = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "main.users.png");
                user.Font = new Font("微软雅黑", 7F);
                user.ForeColor = hMenuColor;
                this.topmenumain.Items.Add(user);
                ToolStripMenuItem switchMenu = new ToolStripMenuItem();
                switchMenu.Name = "switch";
                switchMenu.Tag = "";
                switchMenu.Text = "切换菜单布局";
                switchMenu.Font = new Font("微软雅黑", 10F);
                switchMenu.Image = treeImage;
                // The three drop-down entries under the user item switch the layout, refresh
                // permissions and log out.
                switchMenu.Click += new EventHandler(btnswitch_Click);
                user.DropDownItems.Add(switchMenu);
                ToolStripMenuItem refshMenu = new ToolStripMenuItem();
                refshMenu.Name = "refresh";
                refshMenu.Tag = "";
                refshMenu.Text = "刷新权限";
                refshMenu.Font = new Font("微软雅黑", 10F);
                refshMenu.Image = treeImage;
                refshMenu.Click += new EventHandler(btnRefresh_Click);
                user.DropDownItems.Add(refshMenu);
                ToolStripMenuItem logout = new ToolStripMenuItem();
                logout.Name = "logout";
                logout.Text = "登出";
                logout.Font = new Font("微软雅黑", 10F);
                logout.Image = treeImage;
                logout.Click += new EventHandler(btnlogout_Click);
                user.DropDownItems.Add(logout);

                // The diagnostics entry is added at top level right after the user item, so module
                // items added by InitializeMenuBar follow both of them.
                ToolStripMenuItem pcinfo = new ToolStripMenuItem();
                pcinfo.Name = "pcinfo";
                pcinfo.Text = "诊断工具";
                pcinfo.TextImageRelation = TextImageRelation.ImageAboveText;
                pcinfo.Image = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "menu.pcinfo.png");
                pcinfo.Font = new Font("微软雅黑", 10F);
                pcinfo.ForeColor = hMenuColor;
                pcinfo.Click += new EventHandler(btnpcinfo_Click);
                this.topmenumain.Items.Add(pcinfo);
            }
            catch { }
        }
        #endregion
        #region InitializeMenuBar(初始化顶部菜单)
        /// <summary>
        /// InitializeMenuBar:初始化顶部菜单
        /// </summary>
        private void InitializeMenuBar()
        {
            // Menu windows have to be created on the UI thread (under Mono a drop-down made on the
            // worker thread never shows), so the asynchronous call hands the build over to it.
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncMenuInitializationDataHandler(InitializeMenuBar));
                return;
            }
            try
            {
                // With this guard, calling both InitializeMenuBar and InitializeMenu builds only
                // the layout that isTopmenu selects.
                if (isTopmenu)
                {
                    this.InitializeUserMenu();
                    // The left panel is emptied and hidden, so a switch from the left layout
                    // leaves no group items behind.
                    this.menumain.Items.Clear();
                    this.menumain.Visible = false;
                    // The module table is kept in menuTable. The click handlers look up the opened
                    // window's module id in it again for logging.
                    menuTable = this.objModuBLL.GetUserModuInfo(Variable.UserInfo["usid"].ToReplaceString());
                    // Root modules have pmid 'ROOT'; their children carry the parent's moid as
                    // pmid. Both selections are ordered by the sort column, so only these two
                    // levels are shown.
                    DataRow[] rows = menuTable.Select("pmid='ROOT'", "sort", DataViewRowState.CurrentRows);
                    foreach (DataRow dr in rows)
                    {
                        Image img = null;
                        try
                        {
                            // The icon resource is named after the module id. Any exception leaves
                            // img null, and the item shows text only.
                            img = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "menu.top." + dr["moid"].ToTrimString() + ".png");
                        }
                        catch { }
                        ToolStripMenuItem modu = new ToolStripMenuItem();
                        modu.Name = dr["moid"].ToTrimString();
                        // "CS" is removed wherever it appears in the display name, so "InboundCS"
                        // is shown as "Inbound".
                        modu.Text = dr["mona"].ToTrimString().Replace("CS", string.Empty);
                        modu.TextImageRelation = TextImageRelation.ImageAboveText;
                        modu.Image = img;
                        modu.Font = new Font("微软雅黑", 10F);
                        modu.ForeColor = hMenuColor;
                        this.topmenumain.Items.Add(modu);
                        DataRow[] rows1 = menuTable.Select("pmid='" + dr["moid"].ToTrimString() + "'", "sort", DataViewRowState.CurrentRows);
                        for (int j = 0; j < rows1.Length; j++)
                        {
                            // Child rows without a window name are not added, because they have
                            // nothing to open.
                            if (!string.IsNullOrEmpty(rows1[j]["wind"].ToTrimString()))
                            {
                                string key = rows1[j]["wind"].ToTrimString();
                                // frmStoreReportSet is never offered in the menu, even when the
                                // user has it.
                                if (rows1[j]["wind"].ToTrimString() == "frmStoreReportSet")
                                {
                                    continue;
                                }
                                else
                                {
                                    // Window code frmStockPlan_Other maps to the type name
                                    // frmStockPlanOther. The click handlers map it back to find
                                    // the row for logging.
                                    if (key == "frmStockPlan_Other")
                                    {
                                        key = "frmStockPlanOther";
                                    }
                                }
                                ToolStripMenuItem submodu = new ToolStripMenuItem();
                                // The item Name is the allType key. OnToolStripMenuItem_Click
                                // looks the type up by it, and the opened form and its tab take
                                // the same Name.
                                submodu.Name = key;
                                string inmsp = string.Empty;
                                if (allType.ContainsKey(key))
                                {
                                    inmsp = allType[key].Namespace;
                                }
                                // Tag holds the type's namespace, or an empty string when no
                                // loaded type has that name.
                                submodu.Tag = inmsp;
                                submodu.Text = rows1[j]["mona"].ToTrimString().Replace("CS", string.Empty);
                                submodu.Image = treeImage;
                                submodu.Font = new Font("微软雅黑", 10F);
                                submodu.Click += new EventHandler(OnToolStripMenuItem_Click);
                                modu.DropDownItems.Add(submodu);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When this runs through Invoke from the worker, the exception travels back to
                // that thread and is raised again by EndInvoke in MenulCallback. Called directly
                // from the switch or refresh buttons, it reaches their catch.
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region InitializeMenu(初始化菜单分组)
        /// <summary>
        /// InitializeMenu:初始化菜单分组
        /// </summary>
        private void InitializeMenu()
        {
            // Built on the UI thread, as InitializeMenuBar.
            if (this.InvokeRequired)
            {
                this.Invoke(new AsyncMenuInitializationDataHandler(InitializeMenu));
                return;
            }
            try
            {
                // Mirror of InitializeMenuBar's guard: only the left-panel layout is built here.
                if (!isTopmenu)
                {
                    this.InitializeUserMenu();
                    // Unlike the top layout, menumain is not cleared here; btnRefresh_Click clears
                    // it before rebuilding.
                    this.menumain.Visible = true;
                    menuTable = this.objModuBLL.GetUserModuInfo(Variable.UserInfo["usid"].ToReplaceString());
                    DataRow[] rows = menuTable.Select("pmid='ROOT'", "sort", DataViewRowState.CurrentRows);
                    // count numbers the groups 1, 2, 3 in root order. Each header and its children
                    // share that number as OwnsGrouping, which is how the panel ties children to
                    // their header.
                    int count = 0; int pic = 1;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DataRow dr = rows[i];
                        GMPanelItem modu = new GMPanelItem();
                        modu.Name = dr["moid"].ToTrimString();
                        modu.Text = dr["mona"].ToTrimString().Replace("CS", string.Empty);
                        modu.ControlState = ControlState.Normal;
                        modu.IsGrouping = true;
                        count++;
                        // The third root module, for example, gets OwnsGrouping "3", and so does
                        // each window listed under it.
                        modu.OwnsGrouping = count.ToString();
                        Image img = null;
                        try
                        {
                            img = ResourceExt.GetImage(Assembly.GetExecutingAssembly(), "menu.left." + dr["moid"].ToTrimString() + ".png");
                        }
                        catch { }
                        pic = pic + 1;
                        modu.Image = img;
                        modu.ForeColor = Color.FromArgb(60, 60, 61);
                        modu.SelectedForeColor = Color.White;
                        modu.Font = new Font("微软雅黑", 9F);
                        modu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        // Items go into one flat list: each header is followed directly by its
                        // children, and grouping comes only from the matching OwnsGrouping
                        // strings.
                        this.menumain.Items.Add(modu);
                        this.menumain.Invalidate();
                        DataRow[] rows1 = menuTable.Select("pmid='" + dr["moid"].ToTrimString() + "'", "sort", DataViewRowState.CurrentRows);
                        for (int j = 0; j < rows1.Length; j++)
                        {
                            if (!string.IsNullOrEmpty(rows1[j]["wind"].ToTrimString()))
                            {
                                // frmStoreReportSet is left out of the left panel too.
                                if (rows1[j]["wind"].ToTrimString() == "frmStoreReportSet")
                                {
                                    continue;
                                }
                                GMPanelItem submodu = new GMPanelItem();
                                submodu.IsGrouping = false;
                                submodu.OwnsGrouping = count.ToString();
                                pic = pic + 1;
                                submodu.Image = this.treeImage;
                                string key = rows1[j]["wind"].ToTrimString();
                                submodu.Text = rows1[j]["mona"].ToTrimString().Replace("CS", string.Empty);
                                // The same window-code-to-type-name mapping as in the top layout.
                                if (key == "frmStockPlan_Other")
                                {
                                    key = "frmStockPlanOther";
                                }
                                submodu.Name = key;
                                // InNamespace is set only when a loaded type has this name.
                                // menumain_SelectedClicked ignores items whose InNamespace is
                                // empty, so clicking a group header or an unknown window does
                                // nothing.
                                if (allType.ContainsKey(key))
                                {
                                    submodu.InNamespace = allType[key].Namespace;
                                }
                                submodu.ForeColor = Color.FromArgb(60, 60, 61);
                                submodu.SelectedForeColor = Color.White;
                                submodu.Font = new Font("微软雅黑", 9F);
                                submodu.ControlState = ControlState.Normal;
                                submodu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                                this.menumain.Items.Add(submodu);
                                this.menumain.Invalidate();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region btnexit_Click(退出)
        /// <summary>
        /// btnexit_Click:退出
        /// </summary>
        /// <param name="sender">事件原</param>
        /// <param name="e">事件参数</param>
        private void btnexit_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the application running with every page still open.
                DialogResult flag = MessageBoxExt.QuestionYesNo("是否退出系统?");
                if (flag == DialogResult.No)
                {
                    return;
                }
                //关闭窗体
                this.CloseTab();
                // Hosted pages are closed first, then the process ends with exit code 0.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region CloseTab（关闭窗体）
        /// <summary>
        /// CloseTab:关闭窗体
        /// </summary>
        private void CloseTab()
        {
            // The owned forms are exactly the pages hosted by UIToPanel, so this closes every open
            // page.
            foreach (Form f in this.OwnedForms)
            {
                f.Close();
            }
        }
        #endregion
        #region OnToolStripMenuItem_Click
        /// <summary>
        /// OnToolStripMenuItem_Click:顶部菜单选择
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool isHave = false;
                // The item's Name is the type key assigned in InitializeMenuBar.
                ToolStripMenuItem mnu = sender as ToolStripMenuItem;
                #region 窗体是否存在
                // If a page with this Name is already open, it is brought forward and its tab is
                // marked pressed instead of a second instance being created.
                foreach (Form f in this.OwnedForms)
                {
                    if (f.Name.Trim() == mnu.Name.Trim())
                    {
                        f.BringToFront();
                        f.Activate();
                        isHave = true;
                        foreach (GTPanelItem item in this.menuTabs.Items)
                        {
                            if (item.Name == f.Name.Trim())
                            {
                                this.menuTabs.PressedControl = item;
                                this.menuTabs.Invalidate();
                                break;
                            }
                        }
                        break;
                    }
                }
                #endregion
                if (!isHave)
                {
                    // At most 12 pages can be open: with 12 already owned, a 13th request shows
                    // the limit message and creates nothing.
                    if (this.OwnedForms.Length < 12)
                    {
                        string strClassFullPath = mnu.Name;
                        if (!string.IsNullOrEmpty(strClassFullPath))
                        {
                            // The lookup uses the simple type name. A name with no loaded type
                            // gives the missing-file message instead of an exception.
                            if (allAssm.ContainsKey(strClassFullPath))
                            {
                                // The instance is created through the parameterless constructor,
                                // with an empty argument array. If the type is not a Form, frmPage
                                // is null, the next line throws, and the catch shows the
                                // page-not-found message.
                                object obj = allAssm[strClassFullPath].CreateInstance(allType[strClassFullPath].FullName, false, BindingFlags.CreateInstance, null, new object[] { }, null, null);
                                Form frmPage = obj as Form;
                                frmPage.Text = mnu.Text;
                                frmPage.Name = mnu.Name;
                                frmPage.Dock = DockStyle.Fill;
                                frmPage.FormBorderStyle = FormBorderStyle.None;
                                // A borderless, filling page with auto-scaling off fits the host
                                // panel without being rescaled.
                                frmPage.AutoScaleMode = AutoScaleMode.None;
                                UIToPanel(frmPage, 1);
                                string wincode = mnu.Name;
                                // The type name is mapped back to its window code so that the
                                // select below finds the row from the module table.
                                if (wincode == "frmStockPlanOther")
                                {
                                    wincode = "frmStockPlan_Other";
                                }
                                // The first row with this window code supplies the module id.
                                // AddRecord runs on a thread-pool thread, and its completion is
                                // handled by Callback, which ignores failures.
                                DataRow[] rows = menuTable.Select("wind='" + wincode + "'");
                                if (rows.Length > 0)
                                {
                                    AsyncPostingLogHandler handler = new AsyncPostingLogHandler(this.objRecoBLL.AddRecord);
                                    handler.BeginInvoke(rows[0]["moid"].ToTrimString(), new AsyncCallback(Callback), null);
                                }
                            }
                            else
                            {
                                MessageBoxExt.Information("系统文件缺失！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBoxExt.Information("打开的菜单超出限制，请先关掉部分菜单再打开！");
                    }
                }
            }
            catch
            {
                // Every failure in this handler, including an unexpected sender type or a failed
                // construction, is reported with the same generic message.
                MessageBoxExt.Error("找不到该页面。");
            }
            finally
            {
                // A full collection is forced after every menu click, whether a page opened or
                // not.
                GC.Collect();
            }
        }
        #endregion
        #region menumain_SelectedClicked(菜单单击事件)
        /// <summary>
        /// menumain_SelectedClicked:菜单单击事件
        /// </summary>
        /// <param name="sender">事件原</param>
        /// <param name="e">事件参数</param>
        private void menumain_SelectedClicked(object sender, EventArgs e)
        {
            try
            {
                // Clicks that leave no pressed item are ignored.
                if (this.menumain.PressedControl != null)
                {
                    bool isHave = false;
                    #region 窗体是否存在
                    foreach (Form f in this.OwnedForms)
                    {
                        // Same reuse rule as the top menu: an existing page with this Name is
                        // activated and its tab is pressed.
                        if (f.Name.Trim() == this.menumain.PressedControl.Name.Trim())
                        {
                            f.BringToFront();
                            f.Activate();
                            isHave = true;
                            foreach (GTPanelItem item in this.menuTabs.Items)
                            {
                                if (item.Name == f.Name.Trim())
                                {
                                    this.menuTabs.PressedControl = item;
                                    this.menuTabs.Invalidate();
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    #endregion
                    if (!isHave)
                    {
                        if (this.OwnedForms.Length < 12)
                        {
                            // An empty InNamespace marks group headers and windows with no loaded
                            // type; clicking them opens nothing.
                            if (!string.IsNullOrEmpty(this.menumain.PressedControl.InNamespace))
                            {
                                // Dotted names are split. "frmA" gives key "frmA", and
                                // "xxPkg.frmA" gives key "frmA". A name with three or more parts
                                // shows the path-error message, and a first part shorter than two
                                // characters makes Substring throw into the catch.
                                string[] cName = this.menumain.PressedControl.Name.ToTrimString().Split('.');
                                string uiname = string.Empty;
                                string key = string.Empty;
                                if (cName.Length == 2)
                                {
                                    cName[0] = cName[0].ToTrimString().Substring(2);
                                    key = cName[1].ToTrimString();
                                }
                                else if (cName.Length == 1)
                                {
                                    key = cName[0].ToTrimString();
                                }
                                else
                                {
                                    MessageBoxExt.Information("所在窗体路径设置出错");
                                    return;
                                }
                                if (allAssm.ContainsKey(key))
                                {
                                    object obj = allAssm[key].CreateInstance(allType[key].FullName, false, BindingFlags.CreateInstance, null, new object[] { }, null, null);
                                    Form frmPage = obj as Form;
                                    frmPage.Text = this.menumain.PressedControl.Text;
                                    // The page keeps the item's full Name, not the split key, so
                                    // the reuse check above keeps matching it.
                                    frmPage.Name = this.menumain.PressedControl.Name;
                                    frmPage.Dock = DockStyle.Fill;
                                    frmPage.FormBorderStyle = FormBorderStyle.None;
                                    frmPage.AutoScaleMode = AutoScaleMode.None;
                                    UIToPanel(frmPage, 1);
                                    string wincode = this.menumain.PressedControl.Name;
                                    if (wincode == "frmStockPlanOther")
                                    {
                                        wincode = "frmStockPlan_Other";
                                    }
                                    // As in the top menu, the module id of the opened window is
                                    // logged asynchronously.
                                    DataRow[] rows = menuTable.Select("wind='" + wincode + "'");
                                    if (rows.Length > 0)
                                    {
                                        AsyncPostingLogHandler handler = new AsyncPostingLogHandler(this.objRecoBLL.AddRecord);
                                        handler.BeginInvoke(rows[0]["moid"].ToTrimString(), new AsyncCallback(Callback), null);
                                    }
                                }
                                else
                                {
                                    MessageBoxExt.Information("系统文件缺失！");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("打开的菜单超出限制，请先关掉部分菜单再打开！");
                        }
                    }
                }
            }
            catch
            {
                MessageBoxExt.Error("找不到该页面。");
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion
        #region MenulCallback(初始化菜单回调)
        /// <summary>
        /// MenulCallback 初始化菜单回调
        /// </summary>
        /// <param name="result">结果</param>
        private static void MenulCallback(IAsyncResult result)
        {
            try
            {
                // The callback runs on the thread-pool thread. EndInvoke raises again any
                // exception from the menu build so that it reaches the message box below.
                AsyncMenuInitializationDataHandler handler = (AsyncMenuInitializationDataHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);
                GC.Collect();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }
        #endregion
        #region Callback(日志新增回调)
        /// <summary>
        /// Callback 日志新增回调
        /// </summary>
        /// <param name="result">结果</param>
        private static void Callback(IAsyncResult result)
        {
            try
            {
                // Log writing is fire-and-forget: EndInvoke is called to end the call, and any
                // exception it raises is ignored.
                AsyncPostingLogHandler handler = (AsyncPostingLogHandler)((AsyncResult)result).AsyncDelegate;
                handler.EndInvoke(result);
                GC.Collect();
            }
            catch { }
        }
        #endregion
        #region UIToPanel(窗体载入)
        /// <summary>
        /// UIToPanel 窗体载入
        /// </summary>
        /// <param name="frmPage">窗体</param>
        /// <param name="index">索引</param>
        private void UIToPanel(Form frmPage, int index)
        {
            try
            {
                // Owning the page puts it in OwnedForms, which the reuse check, the 12-page limit,
                // tab switching and CloseTab all rely on.
                this.AddOwnedForm(frmPage);
                // A form must be made non-top-level before it can be added to another control's
                // Controls collection; a top-level form is rejected there.
                frmPage.TopLevel = false;
                frmPage.ControlBox = false;
                frmPage.Dock = DockStyle.Fill;
                this.pnlform.Controls.Add(frmPage);
                frmPage.Show();
                frmPage.BringToFront();
                frmPage.Activate();
                frmPage.Focus();
                // The tab takes the form's Name, so menuTabs_SelectedItemChanged can find the page
                // again by comparing the names.
                this.AddPanelTab(frmPage.Name, frmPage.Text, string.Empty, index);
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
        #region AddPanelTab(选项卡添加)
        /// <summary>
        /// AddPanelTab 选项卡添加
        /// </summary>
        /// <param name="frmname">窗体名</param>
        /// <param name="frmtext">窗体题头</param>
        /// <param name="strurl">保留参数</param>
        /// <param name="index">索引</param>
        private void AddPanelTab(string frmname, string frmtext, string strurl, int index)
        {
            try
            {
                GTPanelItem fmTab = new GTPanelItem();
                fmTab.ControlState = ControlState.Normal;
                fmTab.Font = new Font("微软雅黑", 9F);
                fmTab.ForeColor = Color.Black;
                // Tabs are 80 pixels wide and as tall as the tab strip, which the designer sets to
                // 28.
                fmTab.ItemSize = new Size(80, this.menuTabs.Height);
                fmTab.Name = frmname;
                fmTab.SelectedForeColor = Color.White;
                fmTab.Text = frmtext;
                fmTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                // New tabs are added in opening order.
                this.menuTabs.Add(fmTab);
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
        #region menuTabs_SelectedItemChanged(步骤按钮)
        /// <summary>
        /// menuTabs_SelectedItemChanged 步骤按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void menuTabs_SelectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                // The pressed tab is matched to its page by Name. If no tab is pressed, reading
                // its Name throws and the message box reports it.
                foreach (Form f in this.OwnedForms)
                {
                    if (f.Name.Trim() == this.menuTabs.PressedControl.Name.Trim())
                    {
                        f.BringToFront();
                        f.Activate();
                        break;
                    }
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
        #region btn登出
        /// <summary>
        /// btnlogout_Click
        /// </summary>
        private void btnlogout_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult flag = MessageBoxExt.QuestionYesNo("是否登出系统?");
                if (flag == DialogResult.Yes)
                {
                    //关闭窗体
                    this.CloseTab();
                    // The flag is set before Restart closes this form, so frmMain_FormClosing
                    // skips its exit prompt and lets the restart go on.
                    this.isRestart = true;
                    // Application.Restart closes the application and starts a new instance, where
                    // the user signs in again.
                    Application.Restart();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region btn菜单布局切换
        /// <summary>
        /// btnswitch_Click
        /// </summary>
        private void btnswitch_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is flipped and saved: "0" selects the left panel and "1" the top strip.
                // InitializeConstantText reads the saved value again at the next start.
                string topmenu = "1";
                if (isTopmenu)
                {
                    topmenu = "0";
                    isTopmenu = false;

                }
                else
                {
                    topmenu = "1";
                    isTopmenu = true;
                }
                //更改配置
                AppConfig.UpdateAppSettingsConfig("topmenu", topmenu, false);
                //加载菜单
                InitializeMenuBar();
                // Both builders are called on the UI thread; each returns early unless the new
                // layout is its own, so only that layout is built. The top builder hides and
                // clears the left panel, and the left builder clears the top strip through
                // InitializeUserMenu.
                InitializeMenu();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region btn菜单刷新
        /// <summary>
        /// btnRefresh_Click
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The left items, the pressed selection and all tabs are cleared, and every page
                // is closed before the menu is fetched again. Changed permissions therefore take
                // effect without a restart.
                this.menumain.Items.Clear();
                if (this.menumain.PressedControl != null)
                {
                    // Blanking the pressed item's Name keeps the old selection from matching any
                    // rebuilt item or open page.
                    this.menumain.PressedControl.Name = string.Empty;
                }
                this.menumain.Invalidate();
                this.menuTabs.Items.Clear();
                this.menuTabs.Invalidate();
                //关闭窗体
                this.CloseTab();
                //加载菜单
                InitializeMenuBar();
                InitializeMenu();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region frmMain_FormClosing
        /// <summary>
        /// frmMain_FormClosing
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During a logout restart the window closes without a prompt. Otherwise Yes closes all
            // pages and ends the process, and No cancels the close.
            if (!this.isRestart)
            {
                DialogResult flag = MessageBoxExt.QuestionYesNo("是否退出系统?");
                if (DialogResult.Yes == flag)
                {
                    e.Cancel = false;
                    //关闭窗体
                    this.CloseTab();
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #region 系统诊断
        /// <summary>
        /// btnpcinfo_Click
        /// </summary>
        private void btnpcinfo_Click(object sender, EventArgs e)
        {
            // The diagnostics window is shown modally and disposed when it closes.
            using (frmSystemUseInfo frm = new frmSystemUseInfo())
            {
                frm.ShowDialog();
            }
        }
        #endregion
        /// <summary>
        /// 异步回调(菜单初始化)
        /// </summary>
        public delegate void AsyncMenuInitializationDataHandler();
        /// <summary>
        /// 异步回调(日志)
        /// </summary>
        /// <param name="moid">模块ID</param>
        public delegate void AsyncPostingLogHandler(string moid);
    }
}
