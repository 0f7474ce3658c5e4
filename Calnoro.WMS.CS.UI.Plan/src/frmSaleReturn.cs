/*
 * Runs a scanning screen for a sales-return plan. Loading a plan number calls AddPlanBill, which
 * returns an operation record. Products are then scanned into a box that is created on the first
 * scan, the box is closed, and the operation is finally approved. Most shared state lives in text
 * boxes (operation number, box code, location, product code, quantity) and in the owner,
 * barcode-type and serial fields set during loading, so the scan and approve handlers only act
 * once a plan has filled the operation number. Each scan goes through txtProductCode_KeyDown for
 * checks and then ReCheck, which saves through ProcedureBLL and reloads the grids and the three
 * info-board counters. When video is enabled, each plan load starts a new recording, and the idle
 * timer or closing the form stops it through VideoProcess and may upload it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Return;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Video;



namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// 描述：销退计划窗体
    /// </summary>
    public class frmSaleReturn : FormBase
    {
        /// <summary>
        /// 描述：仓库业务逻辑类
        /// </summary>
        private WahoBLL objWahoBLL = new WahoBLL();
        /// <summary>
        /// 描述：系统表业务逻辑类
        /// </summary>
        private SyscBLL objSyscBLL = new SyscBLL();
        /// <summary>
        /// 描述：库存单品表业务逻辑类
        /// </summary>
        private InveBLL objInveBLL = new InveBLL();
        /// <summary>
        /// 描述：收货单表业务逻辑类
        /// </summary>
        private BxinBLL objBxinBLL = new BxinBLL();
        /// <summary>
        /// 描述：收货单/订单比例表业务逻辑类
        /// </summary>
        private LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// 描述：装箱单主表业务逻辑类
        /// </summary>
        private PvmaBLL objPvmaBLL = new PvmaBLL();
        /// <summary>
        /// 描述：重检单主表表业务逻辑类
        /// </summary>
        private RsmaBLL objRsmaBLL = new RsmaBLL();
        /// <summary>
        /// 描述：业务流程存储过程类
        /// </summary>
        private ProcedureBLL objProcedureBLL = new ProcedureBLL();



        /// <summary>
        /// 描述：计划类型-销退计划
        /// </summary>
        private string _bxfl = "04";
        /// <summary>
        /// 描述：操作流水号
        /// </summary>
        private string _operationNo = string.Empty;
        /// <summary>
        /// 描述：计划类型
        /// </summary>
        private string _moid = "SALERETURN";
        /// <summary>
        /// 描述：货主
        /// </summary>
        private string _owco = string.Empty;
        /// <summary>
        /// 描述：货主对应的条码类型
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// 描述：条码对应的流水号
        /// </summary>
        private string _onlyBaco = string.Empty;

        /// <summary>
        /// 描述：当前视频名称
        /// </summary>
        private string videofilename = string.Empty;
        /// <summary> 
        /// 描述：录制时间
        /// </summary> 
        private System.Timers.Timer objVideoStopTimer = new System.Timers.Timer();
        /// <summary>
        /// 描述：日期文件夹名称
        /// </summary> 
        private string datepath = string.Empty;




        /// <summary>
        /// 描述：实例化当前对象的构造方法
        /// </summary>
        public frmSaleReturn()
        {
            // Layout is suspended while InitializeComponent builds the control tree, and
            // ResumeLayout(false) resumes it without forcing an immediate layout pass.
            SuspendLayout();
            //开启双缓冲，消除闪烁
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            // InitializeComponent creates every control and wires every handler in this form, so
            // all fields the handlers read are assigned before Load can run.
            InitializeComponent();
            ResumeLayout(false);
            //强制系统重绘窗体
            UpdateStyles();
        }
        /// <summary>
        /// 描述：实例化视频监控类
        /// </summary>
        Calnoro.Framework.Video.VideoUtil objVideo;

        /// <summary>
        /// 描述：窗体加载时执行
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void frmTranPlan_Load(object sender, EventArgs e)
        {
            // InitializeConstantText must add the three info-board items before anything writes to
            // them by key. Each Initialize step rethrows with a single message, so the first
            // failing step skips the remaining ones and its message reaches the catch below.
            try
            {
                //初始化控件图片
                InitializeControlImage();

                //初始化控件显示的文字
                InitializeConstantText();

                //初始化本地数据
                InitializeLocalData();

                //初始化功能按钮
                InitializeButtonDown();

                //初始化 DataGridView
                InitializeDataGridView();

                //初始化 ComboBox
                InitializeComboBox();
            }
            catch (Exception ex)
            {
                // A load failure is shown but not rethrown, so the form still opens with whatever
                // steps had already completed.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 加载本地数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // When scanning must be one at a time, quantity entry and the lock are disabled,
                // so the quantity stays at the designer value of 1 unless a barcode lookup sets it
                // while unlocked.
                if (Variable.LimitScanOneByOne)
                {
                    txtQty.Enabled = false;
                    chkLockQty.Enabled = false;
                }
                // These settings are compared as strings, and only the exact value "1" turns a box
                // on. Any other value, including a missing key, leaves the designer state, which
                // is unchecked for all three boxes.
                string mixbox = AppConfig.GetAppSettingsConfig("Mixinbox");
                string chkinbox = AppConfig.GetAppSettingsConfig("Inputbox");
                if (mixbox == "1")
                {
                    // Setting Checked here raises chkMixedBox_CheckedChanged, which writes "1"
                    // back to the same key, so loading leaves the stored setting unchanged.
                    chkMixedBox.Checked = true;
                }
                if (chkinbox == "1")
                {
                    // As above, this raises chkBoco_CheckedChanged, which writes the same "1" back
                    // to the "Inputbox" key.
                    chkBoco.Checked = true;
                }
                string lockwhid = AppConfig.GetAppSettingsConfig("salesreturnLockwhid");
                if (lockwhid == "1")
                {
                    // chkwhid is wired to Click rather than CheckedChanged, so checking it from
                    // code here does not run chkwhid_Click or rewrite the setting.
                    chkwhid.Checked = true;
                }
                // This inner catch swallows any video setup failure, so a missing or failing
                // camera never stops the form from loading; objVideo may then be null or created
                // but not recording.
                try
                {
                    if (Variable.SrVideoEntity.IsOpenVideo)
                    {

                        // The timer ends a recording that is left running. It is stopped while a
                        // plan is loaded and restarted after approval, so it only fires during
                        // idle time between plans.
                        objVideoStopTimer.Enabled = true;
                        // Interval is read in seconds and converted to milliseconds; a missing or
                        // unparsable setting gives 60 seconds, that is 60000 ms.
                        objVideoStopTimer.Interval = AppConfig.GetAppSettingsConfig("videostoptimer").ToInt32(60) * 1000;
                        objVideoStopTimer.AutoReset = true;//设置为循环启用
                        // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI
                        // thread.
                        objVideoStopTimer.Elapsed += new System.Timers.ElapsedEventHandler(objVideoStopTimer_Elapsed);
                        // objVideo is only created when video is enabled. Every later use of
                        // objVideo in this form checks it for null first.
                        objVideo = new VideoUtil();
                        // Recording starts only if a capture device is found; otherwise objVideo
                        // stays created but not started.
                        if (objVideo.CheckDevices())
                        {
                            objVideo.Startup(Variable.SrVideoEntity.DeviceIndex, Variable.SrVideoEntity.ResolutionIndex);
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                // Only the message of the direct inner exception, or of the exception itself, is
                // kept; the type and stack trace are dropped before the load handler shows it.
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

        /// <summary>
        /// 描述：初始化界面文字
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                proInfo.KeyValueRelation = KeyValueRelation.Horizontal;		//设置为横板形式				
                proInfo.Itemrank = Itemrank.Ten;			 					//设置为横板形式	横板情况下只支持一行显示，竖板则支持

                //添加项，Item索引为添加时的先后顺序。
                proInfo.InfoItem.Add("计划总数", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36f), System.Drawing.Color.FromArgb(102, 153, 0)));
                // The same key strings are used by every later update through InfoItem[...], so a
                // key changed here must be changed at each of those writes.
                proInfo.InfoItem.Add("已装箱数", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36f), System.Drawing.Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("已扫描数", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36f), System.Drawing.Color.FromArgb(0, 0, 192)));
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

        /// <summary>
        /// 描述：初始化操作图片
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // picoptprint_Click later swaps this image with the retract image each time it
                // toggles pnlprint.
                picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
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

        /// <summary>
        /// 描述：初始化ComboBox 绑定业务数据
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                //绑定单据类型
                cboSocoType.DataSource = BuiltInDataTable.GetSaleReturnSocoType();
                cboSocoType.DisplayMember = "name";
                cboSocoType.ValueMember = "id";
                // The first plan type is preselected. Its SelectedValue is later sent to
                // GetPlanListByMoid, AddPlanBill and the @dety print parameter, and SelectedIndex
                // 0 throws if the bound list is empty.
                cboSocoType.SelectedIndex = 0;

                //绑定仓库
                DataTable whcoDt = objWahoBLL.GetMoveWhidByUser(((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString());
                // An empty first row lets the combo show no warehouse; txtPlanNo_KeyDown and
                // txtProductCode_KeyDown treat that empty value as "no warehouse chosen".
                DataRow whcoDr = whcoDt.NewRow();
                // Both columns are blank, so this row shows nothing and yields an empty
                // SelectedValue.
                whcoDr["whid"] = string.Empty;
                whcoDr["whna"] = string.Empty;
                // InsertAt puts the blank row first whatever order the lookup returned, so index 0
                // always means no warehouse.
                whcoDt.Rows.InsertAt(whcoDr, 0);
                // The display and value members are set before DataSource, so the binding uses the
                // right columns from the start.
                cboWhco.DisplayMember = "whna";
                cboWhco.ValueMember = "whid";
                cboWhco.DataSource = whcoDt;
                // Starting on the blank row means a warehouse is set only when a loaded operation
                // supplies one or the operator picks one.
                cboWhco.SelectedIndex = 0;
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

        /// <summary>
        /// 描述：功能按钮绑定事件
        /// </summary>
        private void InitializeButtonDown()
        {

        }

        /// <summary>
        /// 描述：设置GDataGridView的初始状态
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                //设置 DataGridView
                dgvBoco.SetColor();
                // Each of the three grids gets the same colour, sort and read-only setup from the
                // framework extension methods.
                dgvScanDetailFinished.SetColor();
                dgvScanDetailWait.SetColor();

                //设置 DataGridView 是否开启自动排序功能
                dgvBoco.SetNotSortable();
                dgvScanDetailFinished.SetNotSortable();
                dgvScanDetailWait.SetNotSortable();

                //设置 DataGridView ReadOnly 的列
                dgvBoco.SetColumnsReadOnly(null);
                dgvScanDetailFinished.SetColumnsReadOnly(null);
                dgvScanDetailWait.SetColumnsReadOnly(null);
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

        /// <summary>
        /// 描述：打开来源计划窗体
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnSoco_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPlanView PlanViewForm = new frmPlanView())
                {
                    PlanViewForm.Moid = _moid;
                    // The plan list is filtered by _moid and the currently selected plan type, so
                    // changing cboSocoType before opening the dialog changes which plans are
                    // offered.
                    PlanViewForm.SourceDt = objProcedureBLL.GetPlanListByMoid(_moid, cboSocoType.SelectedValue.ToTrimString());
                    // Only a Yes result loads a plan. Any other way of closing the dialog leaves
                    // txtPlanNo and the loaded operation untouched.
                    if (PlanViewForm.ShowDialog() == DialogResult.Yes)
                    {
                        txtPlanNo.Text = PlanViewForm.PlanNo;
                        // The load reuses the Enter handler of txtPlanNo with a synthetic Enter
                        // key, so the dialog path and the typed path go through the same
                        // AddPlanBill call and the same screen resets.
                        this.txtPlanNo_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception ex)
            {
                // txtPlanNo_KeyDown catches its own errors, so this catch sees failures from the
                // plan-list query or from the dialog itself.
                MessageBoxExt.Error(ex);
                txtPlanNo.Focus();
            }
        }

        /// <summary>
        /// 选中或取消选中装箱，保持备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBoco_CheckedChanged(object sender, EventArgs e)
        {
            string value = "0";
            if (chkBoco.Checked)
            {
                value = "1";
            }
            // The value is written under the same "Inputbox" key that InitializeLocalData reads,
            // so the manual box-code choice carries over to the next time the form opens.
            AppConfig.UpdateAppSettingsConfig("Inputbox", value);
        }


        /// <summary>
        /// 描述：键盘事件，确定当前计划是否存在
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void txtPlanNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string planno = txtPlanNo.Text.ToReplaceSpecial();//计划单号
                    // An empty plan number stops here before any database call, and the previous
                    // operation's fields are left as they were.
                    if (string.IsNullOrEmpty(planno))
                    {
                        MessageBoxExt.Error("请输入计划单号！");
                        txtPlanNo.Focus();
                        return;
                    }
                    // AddPlanBill gets the plan type, the cleaned plan number and an empty last
                    // argument. It returns the operation row that every later call keys on through
                    // txtOperationNo.
                    DataTable dtOperationNo = objProcedureBLL.AddPlanBill(_moid, planno, cboSocoType.SelectedValue.ToTrimString(), string.Empty);
                    if (dtOperationNo != null && dtOperationNo.Rows.Count > 0)
                    {
                        // Column positions are fixed by AddPlanBill's result: 0 operation number,
                        // 1 plan number, 2 warehouse, 3 owner, 5 barcode type, 6 open box code, 8
                        // planned total.
                        txtOperationNo.Text = dtOperationNo.Rows[0][0].ToTrimString();
                        // A nonempty box code here means the operation already had a box open, so
                        // scanning continues into that box instead of creating a new one.
                        txtBoco.Text = dtOperationNo.Rows[0][6].ToTrimString();
                        // txtPlanNo is overwritten with the plan number from the result, so it
                        // holds the value the lookup returned rather than the raw input.
                        txtPlanNo.Text = dtOperationNo.Rows[0][1].ToTrimString();
                        cboWhco.SelectedValue = dtOperationNo.Rows[0][2].ToTrimString();
                        // A blank warehouse from the operation record means none has been fixed
                        // yet, so the empty first row is selected and the operator may choose;
                        // otherwise the stored warehouse is kept and locked.
                        if (string.IsNullOrEmpty(cboWhco.SelectedValue.ToTrimString()))
                        {
                            //当前仓库为空时才需要重新选择
                            cboWhco.SelectedIndex = 0;
                            // While enabled, the combo lets the operator fix the warehouse.
                            // ReCheck disables it again after the first successful scan once a
                            // warehouse is selected.
                            cboWhco.Enabled = true;
                        }
                        else
                        {
                            // Disabling the combo keeps the warehouse stored on the operation from
                            // being changed for the rest of this plan.
                            cboWhco.Enabled = false;
                        }

                        // _owco is later passed to CreateBox and _cotl to GetSKUByIDCode. A later
                        // failed load does not clear them, but scanning is blocked then because
                        // txtOperationNo is emptied.
                        _owco = dtOperationNo.Rows[0][3].ToTrimString();
                        _cotl = dtOperationNo.Rows[0][5].ToTrimString();
                        // The planned total from column 8 is shown as returned; it is not parsed
                        // or summed here.
                        proInfo.InfoItem["计划总数"].Value = dtOperationNo.Rows[0][8].ToTrimString();
                        // Invalidate makes the info board repaint with the new value. Every write
                        // to InfoItem in this form is followed by it.
                        proInfo.Invalidate();

                        // Each loaded plan closes and uploads the previous recording through
                        // VideoProcess and starts a new file. The idle timer is stopped first so
                        // it cannot close the new recording.
                        if (Variable.SrVideoEntity.IsOpenVideo && objVideo != null)
                        {
                            objVideoStopTimer.Stop();
                            //没有设置本地存储视频路径时
                            if (string.IsNullOrEmpty(Variable.VideoPath))
                            {
                                // VideoPath is assigned rather than used only for this call, so
                                // the startup folder becomes the default for every later recording
                                // and upload in this session.
                                Variable.VideoPath = Application.StartupPath;
                            }
                            // Passing false keeps the capture device open. Only a recording that
                            // is already running is stopped and possibly uploaded before the new
                            // one starts.
                            VideoProcess(false);
                            // datepath is recomputed on each load, and VideoProcess reuses it to
                            // rebuild the upload path. A recording started before midnight
                            // therefore keeps its own date folder until the next load.
                            datepath = DateTime.Now.ToString("yyyyMMdd");
                            // File name is time of day plus operation number, for example
                            // 093015-OP001.avi in a folder named like 20240105; two loads of the
                            // same operation in the same second would share a name.
                            videofilename = DateTime.Now.ToString("HHmmss") + "-" + txtOperationNo.Text.ToTrimString() + ".avi";//视频名称规则
                            // The path joins VideoPath, a fixed video subfolder, the date folder
                            // and the file name. VideoProcess rebuilds the same path from these
                            // fields, so they must not change while the recording runs.
                            objVideo.Recording(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename);
                        }

                        // Both grids are cleared first, so a plan with no open box does not keep
                        // the previous plan's scanned rows.
                        dgvScanDetailFinished.DataSource = null;
                        dgvScanDetailWait.DataSource = null;

                        //清空单品明细dgvScanDetailFinished  装箱明细dgvBoco
                        if (!string.IsNullOrEmpty(txtBoco.Text.Trim()))
                        {
                            //刷新单品明细dgvScanDetailFinished 
                            this.RefreshScanDetailFinished();
                        }
                        // The waiting list and the boxed list are reloaded on every successful
                        // load. The open box's details are loaded only when AddPlanBill reported
                        // an open box.
                        this.RefreshScanDetailWait();
                        //刷新装箱表明细dgvBoco 
                        this.RefreshBoxedBoco();
                    }
                    else
                    {
                        // An empty result leaves the previous plan's grids and counters on screen
                        // but clears the operation number. That blocks scanning, quantity entry
                        // and approval.
                        txtOperationNo.Text = string.Empty;
                    }
                    // With the location lock on and a location already entered, focus skips
                    // straight to the product box.
                    if ((this.chkwhid.Checked) && !string.IsNullOrEmpty(this.txtWhid.Text.Trim()))
                    {
                        this.txtProductCode.Focus();
                    }
                    else
                    {
                        this.txtWhid.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // Clearing the operation number on failure makes txtQty_KeyDown and
                // btnApprove_Click refuse to act until a plan loads again.
                txtOperationNo.Text = string.Empty;
                txtPlanNo.Focus();
                // SelectAll lets the next scan replace the rejected plan number instead of being
                // appended to it.
                this.txtPlanNo.SelectAll();
            }
        }

        /// <summary>
        /// 刷新已装箱装箱表明细dgvBoco
        /// </summary>
        private void RefreshBoxedBoco()
        {
            try
            {
                // Boxes are fetched by plan type and operation number. The boxed counter is then
                // the sum of the bqty column, bound to qty, over the rows shown; for example,
                // boxes of 5 and 7 show 12.
                this.dgvBoco.DataSource = objPvmaBLL.GetBoxedBoco(_moid, this.txtOperationNo.Text);
                //已装箱数量
                proInfo.InfoItem["已装箱数"].Value = DataGridViewDefault.SummaryColumn(this.dgvBoco, "bqty").ToTrimString();
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are shown here, not rethrown, so btnBoco_Click still goes on to print
                // after a failed refresh.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 刷新待扫描商品明细 dgvScanDetailWait
        /// </summary>
        private void RefreshScanDetail()
        {
            try
            {
                // Reloads both the waiting list and the open box's details; the scanned total is
                // updated only when a detail table comes back.
                DataTable dt = objSyscBLL.GetPlanNoInfor(_moid, txtPlanNo.Text.ToTrimString(), txtOperationNo.Text.ToTrimString());
                // Here the waiting list is replaced even when dt is null, whereas
                // RefreshScanDetailWait keeps the old list in that case.
                this.dgvScanDetailWait.DataSource = dt;

                // The open box's details are read by the code in txtBoco, so ReCheck calls this
                // while that field still holds the box being filled.
                DataTable dtNoPlan = objPvmaBLL.GetBocoDetail(this.txtBoco.Text.ToTrimString());
                if (dtNoPlan != null)
                {
                    // dgvtxtqty is the scanned-quantity column bound to qty. Summing it gives the
                    // scanned counter; for example, rows of 3 and 2 show 5.
                    this.dgvScanDetailFinished.DataSource = dtNoPlan;
                    //已扫描数量
                    proInfo.InfoItem["已扫描数"].Value = DataGridViewDefault.SummaryColumn(this.dgvScanDetailFinished, "dgvtxtqty").ToTrimString();
                    proInfo.Invalidate();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 刷新单品明细dgvScanDetailFinished 
        /// </summary>
        private void RefreshScanDetailFinished()
        {
            try
            {
                DataTable dtNoPlan = objPvmaBLL.GetBocoDetail(this.txtBoco.Text.ToTrimString());
                this.dgvScanDetailFinished.DataSource = dtNoPlan;
                // An empty box shows 0 directly instead of summing an empty grid.
                if (dtNoPlan.Rows.Count <= 0)
                {
                    //已扫描数量
                    proInfo.InfoItem["已扫描数"].Value = "0";
                }
                else
                {
                    proInfo.InfoItem["已扫描数"].Value = DataGridViewDefault.SummaryColumn(this.dgvScanDetailFinished, "dgvtxtqty").ToTrimString();
                }
                proInfo.Invalidate();
            }
            catch (Exception ex)
            {
                // Only the message is shown here, while most handlers in this form pass the whole
                // exception to MessageBoxExt.Error.
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 描述：刷新待扫描商品明细
        /// </summary>
        private void RefreshScanDetailWait()
        {
            try
            {
                // The oqty values this fills are what txtProductCode_KeyDown checks before
                // accepting a scan into a box that already holds items.
                DataTable dt = objSyscBLL.GetPlanNoInfor(_moid, txtPlanNo.Text.ToTrimString(), txtOperationNo.Text.ToTrimString());
                if (dt != null)
                {
                    this.dgvScanDetailWait.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 描述：ComboBox 的 SelectedIndexChanged 事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves focus to whichever field still needs input after a warehouse is picked.
            if (string.IsNullOrEmpty(this.txtWhid.Text.ToTrimString()))
            {
                txtWhid.Focus();
                return;
            }
            else
            {
                txtProductCode.Focus();
            }
        }

        /// <summary>
        /// 描述：键盘事件，输入商品编码
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // productCode keeps the cleaned scan for the command checks and the barcode
                    // lookup. Later checks read txtProductCode.Text instead, which the lookup may
                    // replace with the resolved product code.
                    string productCode = txtProductCode.Text.ToReplaceSpecial();
                    // scanQty starts at 1 and only the barcode lookup below changes it. It reaches
                    // txtQty only when the quantity is not locked.
                    int scanQty = 1;
                    //扫描装箱指令条码
                    if (productCode.Equals("B123456", StringComparison.OrdinalIgnoreCase))
                    {
                        // A scan equal to this literal, ignoring case, runs the box handler
                        // exactly as the button would, and no product is counted.
                        btnBoco_Click(btnBoco, null);
                        return;
                    }
                    //扫描审核指令条码
                    if (productCode.Equals("A123456", StringComparison.OrdinalIgnoreCase))
                    {
                        // Likewise, this literal runs the approve handler instead of counting a
                        // product.
                        btnApprove_Click(btnApprove, null);
                        return;
                    }
                    // The empty check comes after the command checks; an empty string matches
                    // neither literal, so it reaches this message.
                    if (string.IsNullOrEmpty(productCode))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        txtProductCode.Focus();
                        return;
                    }
                    // Without an operation number there is no operation to create a box under, so
                    // focus goes back to the plan field.
                    if (string.IsNullOrEmpty(this.txtOperationNo.Text))
                    {
                        MessageBoxExt.Error("请扫退货计划单！");
                        txtPlanNo.Focus();
                        return;
                    }

                    //没有箱码时先生成箱码
                    if (string.IsNullOrEmpty(txtBoco.Text))
                    {
                        // "NEW" is passed to CreateBox when the operator does not type a box code;
                        // the returned value, not this literal, becomes txtBoco.Text.
                        string newBoco = "NEW";
                        // With manual box codes on, the dialog supplies the code. It receives the
                        // operation number and plan type, and its Boco property replaces "NEW"
                        // only on a Yes result.
                        if (chkBoco.Checked)
                        {
                            using (frmInputBoco InputBocoForm = new frmInputBoco())
                            {
                                InputBocoForm.OperationNo = txtOperationNo.Text;
                                InputBocoForm.Moid = _moid;
                                if (InputBocoForm.ShowDialog() == DialogResult.Yes)
                                {
                                    newBoco = InputBocoForm.Boco;
                                }
                                else
                                {
                                    // Cancelling the manual box dialog aborts the whole scan, so
                                    // no box is created and the product is not counted.
                                    return;
                                }
                            }
                        }
                        // Warehouse and location are checked only when a box is about to be
                        // created; later scans into an existing box reuse the location in txtWhid
                        // without checking it again.
                        string whco = cboWhco.SelectedValue.ToTrimString();
                        if (string.IsNullOrEmpty(whco))
                        {
                            MessageBoxExt.Error("仓库不能为空，请重新选择！");
                            return;
                        }
                        string whid = txtWhid.Text.ToReplaceSpecial();
                        if (string.IsNullOrEmpty(whid))
                        {
                            MessageBoxExt.Error("库位不能为空，请重新填充！");
                            txtWhid.Focus();
                            return;
                        }
                        // CreateBox returns the new box's code, which is stored in txtBoco. From
                        // here on every scan and the box button use that code until btnBoco_Click
                        // clears it or a plan load replaces it.
                        txtBoco.Text = objProcedureBLL.CreateBox(_moid, txtOperationNo.Text, newBoco, whid, whco, _owco);
                    }

                    // Cleared on every scan so a serial number found for a previous barcode cannot
                    // be sent with this one; GetSKUByIDCode refills it by ref.
                    _onlyBaco = string.Empty;
                    //启用条码管理时，将条码转换为商品编码
                    if (_bxfl == "04" && Variable.BarCodeManage > 0)
                    {
                        // GetSKUByIDCode converts the scan using the owner's barcode type and may
                        // fill _onlyBaco through ref. That value then travels with this scan into
                        // AddPlanBoxDetail or DelPlanBoxDetail.
                        DataTable skuDt = objSyscBLL.GetSKUByIDCode(productCode, _cotl, ref _onlyBaco, _moid);
                        // Row 0 is read without a row count check, so an empty result surfaces as
                        // an exception and the catch below shows it and refocuses the product box.
                        string skuCode = skuDt.Rows[0]["code"].ToString().ToTrimString();
                        // A barcode can stand for more than one unit; when the "qty" column cannot
                        // be parsed the scan counts as 1. Example: a carton barcode whose qty is
                        // "6" puts 6 into txtQty when the quantity is not locked.
                        scanQty = skuDt.Rows[0]["qty"].ToString().ToInt32(1);
                        // When the lookup returns an empty code, the raw scan stays in the text
                        // box and is what gets checked and saved.
                        if (!string.IsNullOrEmpty(skuCode))
                        {
                            // The text box is overwritten with the resolved product code, and
                            // ReCheck reads the text box, so later checks and the saved detail use
                            // the product code, not the raw barcode.
                            txtProductCode.Text = skuCode;
                        }
                    }

                    // In delete mode a product can only be removed if it is already in the current
                    // box; the comparison uses the first cell, which is the product code column,
                    // ignoring case.
                    if (chkDel.Checked)
                    {
                        // Delete mode is checked only against the open box's rows, not against the
                        // operation's other boxes.
                        if (dgvScanDetailFinished == null || dgvScanDetailFinished.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("没有扫描任何商品，无法删除明细！");
                            txtProductCode.Focus();
                            txtProductCode.SelectAll();
                            return;
                        }
                        bool isExist = false;
                        foreach (DataGridViewRow row in dgvScanDetailFinished.Rows)
                        {
                            // Cell 0 is dgvtxtrinco, bound to inco, because it is the first column
                            // added to dgvScanDetailFinished.
                            if (row.Cells[0].Value.ToTrimString().ToUpper() == txtProductCode.Text.ToUpper())
                            {
                                isExist = true;
                                break;
                            }
                        }
                        if (!isExist)
                        {
                            MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                            txtProductCode.SelectAll();
                            txtProductCode.Focus();
                            return;
                        }
                    }
                    else if (dgvScanDetailFinished != null && dgvScanDetailFinished.Rows.Count > 0)
                    {
                        //不允许混箱时，只能扫描与箱内相同的商品
                        if (!chkMixedBox.Checked && dgvScanDetailFinished.Rows[0].Cells[0].Value.ToTrimString().ToUpper() != txtProductCode.Text.ToUpper())
                        {
                            // Only row 0 is compared. With mixing off, every accepted scan matches
                            // it, so the box keeps a single product code.
                            MessageBoxExt.Error("不允许混箱，请重新扫描！");
                            txtProductCode.SelectAll();
                            txtProductCode.Focus();
                            return;
                        }
                        if (dgvScanDetailWait.DataSource == null || dgvScanDetailWait.Rows.Count < 0)
                        {
                            MessageBoxExt.Error("无待扫描商品，请检查！");
                            return;
                        }
                        // These waiting-quantity checks only run when the box already has items;
                        // the first scan into an empty box skips them.
                        bool hasWaitQty = false;
                        bool isValidQty = false;
                        // inco is compared to the dgvtxtinco cell with exact case, while the box
                        // checks above ignore case.
                        string inco = txtProductCode.Text.ToTrimString();
                        // Every matching row of the waiting list is inspected; the scan passes
                        // when at least one row has a nonzero quantity and at least one row parses
                        // as non-negative. A non-numeric quantity makes Convert.ToInt32 throw and
                        // the catch reports it.
                        for (int i = 0; i < dgvScanDetailWait.Rows.Count; i++)
                        {
                            if (dgvScanDetailWait.Rows[i].Cells["dgvtxtinco"].Value.ToString() == inco)
                            {
                                string waitQty = dgvScanDetailWait.Rows[i].Cells["dgvtxtfqty"].Value.ToString();
                                // dgvtxtfqty is bound to oqty. Example: two rows for one product
                                // with "0" and "2" set hasWaitQty and isValidQty, so the scan
                                // passes; a single row with "0" fails with the zero message.
                                if (!waitQty.Equals("0"))
                                {
                                    hasWaitQty = true;
                                }
                                if (Convert.ToInt32(waitQty) >= 0)
                                {
                                    isValidQty = true;
                                }
                            }
                        }
                        // A product absent from the waiting list leaves both flags false, so it is
                        // rejected here as well.
                        if (!hasWaitQty)
                        {
                            MessageBoxExt.Error("待扫商品数为0！请检查");
                            return;
                        }
                        if (!isValidQty)
                        {
                            MessageBoxExt.Error("待扫描商品数异常！ 请检查");
                            return;
                        }
                    }

                    // With the quantity unlocked the operator confirms or edits the quantity and
                    // presses Enter in txtQty, which calls ReCheck; with it locked the scan is
                    // saved at once using whatever txtQty already holds.
                    if (!chkLockQty.Checked)
                    {
                        txtQty.Text = scanQty.ToTrimString();
                        txtQty.SelectAll();
                        txtQty.Focus();
                    }
                    else
                    {
                        // With the lock on, the carton quantity from the lookup is ignored. The
                        // value already in txtQty is used, which is 1 from the designer unless the
                        // operator changed it.
                        ReCheck();
                    }
                }
                catch (Exception ex)
                {
                    // ReCheck rethrows its errors, so save failures on the locked path are
                    // reported here, and focus returns to the product box.
                    MessageBoxExt.Error(ex);
                    txtProductCode.Focus();
                }
            }
        }

        /// <summary>
        /// 描述：扫描串号或者批号时，直接重检
        /// </summary>
        private void ReCheck()
        {
            try
            {
                string bxfl = this._bxfl;
                // The code saved is whatever txtProductCode holds, which txtProductCode_KeyDown
                // may already have replaced with the looked-up product code.
                string incoORserial = txtProductCode.Text.ToReplaceString();
                // Because _bxfl is initialised to "04" and never cleared here, GetBacoType is only
                // reached if that field is changed.
                if (string.IsNullOrEmpty(bxfl))
                {
                    bxfl = objBxinBLL.GetBacoType(incoORserial);
                }
                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Error("条码类型错误, 找不到对应的商品！");
                    return;
                }

                // Example: "abc" and "0" are each rejected and the box is emptied for retyping;
                // "3" is saved as 3.
                int qty = 0;
                if (!int.TryParse(this.txtQty.Text, out qty))//判断数量是否有效
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }
                // Zero passes TryParse, so it is rejected separately; negative numbers are not
                // rejected here.
                if (qty == 0)//判断数量是否为0
                {
                    MessageBoxExt.Error("请输入有效的数量。");
                    txtQty.Text = string.Empty;
                    txtQty.Focus();
                    return;
                }

                // Boco is read after the checks, so a box created moments earlier in
                // txtProductCode_KeyDown is the one written to.
                string Boco = this.txtBoco.Text.ToReplaceSpecial();
                // In delete mode qty is validated but not sent; DelPlanBoxDetail receives only the
                // operation, box, product code and serial.
                if (this.chkDel.Checked)//减去扫描数量
                {
                    //减去单品扫描表的数量
                    objProcedureBLL.DelPlanBoxDetail(_moid, this.txtOperationNo.Text, Boco, incoORserial, _onlyBaco);
                }
                else//增加扫描数量
                {
                    // Add mode sends the quantity, the location in txtWhid and the barcode type
                    // bxfl together with the serial from the lookup.
                    objProcedureBLL.AddPlanBoxDetail(_moid, this.txtOperationNo.Text, Boco, incoORserial, qty, this.txtWhid.Text.ToTrimString(), bxfl, _onlyBaco);
                }

                //刷新
                this.RefreshScanDetail();

                //已经扫描了商品就锁定仓库
                if (!string.IsNullOrEmpty(cboWhco.SelectedValue.ToTrimString()))
                {
                    cboWhco.Enabled = false;
                }
                // Clearing and refocusing prepares the next scan. On an exception these steps are
                // skipped and the caller restores focus instead.
                txtProductCode.Text = string.Empty;
                txtProductCode.Focus();
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace; callers rely only on the
                // message.
                throw ex;
            }
        }

        /// <summary>
        /// 描述：重新装箱
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnReBoco_Click(object sender, EventArgs e)
        {
            // Without an open box code this does nothing. The confirmation guards the RePacketBox
            // call for that box.
            if (!string.IsNullOrEmpty(txtBoco.Text))//当箱码存在时
            {
                if (MessageBoxExt.QuestionYesNo("确定重新装箱吗？") == DialogResult.Yes)
                {
                    try
                    {
                        //当没有装箱时
                        objProcedureBLL.RePacketBox(txtBoco.Text);
                        // Only the scanned grid and counter are reset. txtBoco keeps its code, so
                        // later scans go into the same box.
                        dgvScanDetailFinished.DataSource = null;
                        proInfo.InfoItem["已扫描数"].Value = "0";
                        proInfo.Invalidate();
                        txtProductCode.Text = string.Empty;
                        txtProductCode.Focus();
                        // Stop is called directly here, so videofilename stays set and a later
                        // VideoProcess call still uploads the file it names.
                        if (Variable.SrVideoEntity.IsOpenVideo && objVideo != null)
                        {
                            objVideo.Stop();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxExt.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 描述：键盘事件，确定产品数量是否有效
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // A quantity cannot be saved before a plan is loaded, because the operation
                    // number identifies where the detail is stored.
                    if (string.IsNullOrEmpty(this.txtPlanNo.Text) || string.IsNullOrEmpty(this.txtOperationNo.Text))
                    {

                        MessageBoxExt.Error("请扫退货计划单！");
                        return;
                    }
                    // A blank product code is refused because ReCheck saves whatever the text box
                    // holds.
                    if (string.IsNullOrEmpty(this.txtProductCode.Text))
                    {
                        MessageBoxExt.Error("请填写商品编码");
                        return;
                    }
                    // This path only confirms that a plan and a product code are present; the
                    // mixing and waiting-quantity checks run in txtProductCode_KeyDown.
                    ReCheck();
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    //如果产品数量有问题，请重新输入产品编码
                    this.txtProductCode.SelectAll();
                    this.txtProductCode.Focus();
                }
            }
        }

        /// <summary>
        /// 描述：检查框改变事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void chkMixedBox_CheckedChanged(object sender, EventArgs e)
        {
            string value = "0";
            if (chkMixedBox.Checked)
            {
                value = "1";
            }
            // Written to the same settings key that InitializeLocalData reads, so the mixed-box
            // choice survives restarts; any value other than "1" leaves the box unchecked at load.
            AppConfig.UpdateAppSettingsConfig("Mixinbox", value);
        }

        /// <summary>
        /// 描述：检查计划单详细
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnCheckDetail_Click(object sender, EventArgs e)
        {
            try
            {
                string planno = this.txtPlanNo.Text.ToReplaceSpecial();
                // The operation number may be empty here; the plan is still looked up with it.
                string opno = this.txtOperationNo.Text.ToReplaceSpecial();
                if (string.IsNullOrEmpty(planno))
                {
                    MessageBoxExt.Error("请输入计划单号！");
                    this.txtPlanNo.Focus();
                    return;
                }
                // This is the same GetPlanNoInfor query that fills the waiting list, shown in a
                // separate dialog for the typed plan number.
                DataTable dt = objSyscBLL.GetPlanNoInfor(_moid, planno, opno);
                using (frmOrderInfor OrderInforForm = new frmOrderInfor())
                {
                    OrderInforForm.PlanNo = planno;
                    OrderInforForm.SourceDt = dt;
                    OrderInforForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 展开打印操作面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                // pnlprint's visibility is the toggle state. The image follows it: retract while
                // the panel is shown, expand while it is hidden.
                if (pnlprint.Visible)
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    pnlprint.Visible = false;
                }
                else
                {
                    picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    pnlprint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 是否锁定库位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkwhid_Click(object sender, EventArgs e)
        {
            // Any error here, including a failed settings write, is ignored without a message.
            try
            {


                // Click fires after the box has toggled, so Checked already holds the new state.
                // Unchecking selects the location text so the next entry replaces it.
                if (!this.chkwhid.Checked)
                {
                    this.txtWhid.SelectAll();
                    this.txtWhid.Focus();
                }
                else
                {
                    this.txtWhid.Focus();
                }
                string value = "0";
                if (chkwhid.Checked)
                {
                    value = "1";
                }
                // Stored under "salesreturnLockwhid"; only "1" re-checks the lock on the next
                // load, so the location stays in place across plans only while this is set.
                AppConfig.UpdateAppSettingsConfig("salesreturnLockwhid", value);
            }
            catch { }
        }
        /// <summary>
        /// 描述：装箱按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnBoco_Click(object sender, EventArgs e)
        {
            try
            {
                // A box can only be closed after at least one product is scanned into it.
                if (dgvScanDetailFinished == null || dgvScanDetailFinished.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有扫描任何商品，无法装箱！");
                    this.txtProductCode.Focus();
                    return;
                }

                string Boco = this.txtBoco.Text.ToReplaceSpecial();
                // The box code is captured before the fields are cleared below, so the same code
                // can still be printed afterwards.
                objProcedureBLL.AddPlanBox(_moid, this.txtOperationNo.Text, Boco);
                // The success message comes before the reset and the print, so it shows even if
                // printing later fails.
                MessageBoxExt.Success("箱码 【" + Boco + "】装箱成功。");
                // With this setting the plan is treated as finished after each box: remarks are
                // saved and the whole screen resets for a new plan. Without it only the box is
                // cleared and the operator continues on the same plan.
                if (Variable.SrpackbApprove)
                {
                    // Line breaks are removed before the remark is cleaned, so "a\r\nb" is stored
                    // as "ab". An empty result skips the update.
                    string rema = (this.txtrema.Text.Replace("\r", "").Replace("\n", "")).ToReplaceString();
                    if (!string.IsNullOrEmpty(rema))
                    {
                        objRsmaBLL.OnUpdateRsmaRema(this.txtOperationNo.Text, rema);
                    }

                    // Clearing txtOperationNo here also makes btnApprove_Click return at once
                    // until another plan is loaded.
                    dgvBoco.DataSource = null;
                    dgvScanDetailFinished.DataSource = null;
                    dgvScanDetailWait.DataSource = null;
                    proInfo.InfoItem["已扫描数"].Value = "0";
                    proInfo.InfoItem["已装箱数"].Value = "0";
                    proInfo.Invalidate();
                    txtBoco.Text = string.Empty;
                    txtOperationNo.Text = string.Empty;
                    this.txtPlanNo.SelectAll();
                    this.txtPlanNo.Focus();
                    this.txtrema.Text = string.Empty;
                    this.txtProductCode.Text = string.Empty;
                }
                else
                {
                    // Only the box code is cleared, so the next product scan creates a new box
                    // under the same operation.
                    this.txtBoco.Text = string.Empty;
                    dgvScanDetailFinished.DataSource = null;
                    proInfo.InfoItem["已扫描数"].Value = "0";
                    proInfo.Invalidate();
                    // The boxed list is reloaded so its counter includes the box just closed.
                    this.RefreshBoxedBoco();
                    this.txtProductCode.Text = string.Empty;
                    this.txtProductCode.Focus();
                }
                // Printing runs after the UI reset, and PrintBox shows its own errors, so a print
                // failure does not undo the box.
                PrintBox(Boco);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 描述：打印装箱单
        /// </summary>
        /// <param name="boco">箱码</param>
        private void PrintBox(string boco)
        {
            try
            {
                // The template key, the "2" argument and Variable.LocalTemplate select the
                // template; GetTemplateCode fills copies through ref.
                string temcode = "SaleReturn";
                int copies = 0;
                string temname = Configure.GetTemplateCode(Variable.LocalTemplate, temcode, "2", ref copies);
                Dictionary<string, string> paralist = new Dictionary<string, string>();
                string printname = Configure.GetPrintername(temcode, "2");
                // Nothing is printed unless the template lookup returns a positive print
                // count.
                if (copies > 0)
                {
                    // The parameters are _moid, the box code and the plan type selected now in
                    // cboSocoType. A reprint therefore uses the current selection, not the type
                    // the box was packed under.
                    paralist.Clear();
                    paralist.Add("@moid", _moid);
                    paralist.Add("@boco", boco);
                    paralist.Add("@dety", cboSocoType.SelectedValue.ToTrimString());

                    InvokeReport.Print("2", temname, copies, printname, paralist);
                }
            }
            catch (Exception ex)
            {
                // Print errors are only shown, so the box close or reprint that called this still
                // stands.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 描述：补打装箱单
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                string boco = this.txtReBoco.Text.ToTrimString();
                if (string.IsNullOrEmpty(boco))
                {
                    // An empty box code returns without any message.
                    return;
                }

                DataTable dtPvma = objPvmaBLL.GetPvmaInfo(boco);
                if (dtPvma != null && dtPvma.Rows.Count > 0)
                {
                    // Only a packing list with flag "11" may be reprinted; any other flag is
                    // rejected.
                    if (dtPvma.Rows[0]["flag"].ToTrimString() != "11")
                    {
                        MessageBoxExt.Error("箱码所在的装箱单未审核。");
                        this.txtReBoco.Focus();
                        return;
                    }
                    else
                    {
                        PrintBox(boco);
                        // Success is shown even when PrintBox skipped printing because of a zero
                        // copy count, or showed its own error.
                        MessageBoxExt.Success("补打完成。");
                        this.txtReBoco.Text = string.Empty;
                    }
                }
                else
                {
                    MessageBoxExt.Error("箱码不存在。");
                    this.txtReBoco.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 描述：bocoDataGridView 的 CellContentClick 事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void dgvBoco_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the header row, so header clicks are ignored.
            if (dgvBoco != null && dgvBoco.Rows.Count > 0 && e.RowIndex > -1)
            {
                try
                {
                    // Column 0 is the delete button and column 1 the box code link; both read the
                    // box code from cell 1.
                    if (e.ColumnIndex == 0)//删除
                    {
                        string boco = dgvBoco.Rows[e.RowIndex].Cells[1].Value.ToTrimString();
                        if (MessageBoxExt.QuestionYesNo("确定删除箱码【" + boco + "】？") == DialogResult.Yes)
                        {
                            // The box is deleted under the current operation number, and the boxed
                            // list and counter are then reloaded; the open box in txtBoco is not
                            // touched.
                            objProcedureBLL.DelPlanBox(_moid, txtOperationNo.Text, boco);
                            this.RefreshBoxedBoco();
                        }
                    }
                    else if (e.ColumnIndex == 1)//箱码详细
                    {
                        string boco = dgvBoco.Rows[e.RowIndex].Cells[1].Value.ToTrimString();
                        // The detail is read fresh for the clicked box, using the same query that
                        // fills dgvScanDetailFinished for the open box.
                        DataTable dt = objPvmaBLL.GetBocoDetail(boco);
                        using (frmBocoDetailView BocoDetailViewForm = new frmBocoDetailView())
                        {
                            BocoDetailViewForm.SourceDt = dt;
                            BocoDetailViewForm.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// 描述：审核按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an operation number, approval returns without a message.
                if (string.IsNullOrEmpty(this.txtOperationNo.Text))
                {
                    return;
                }
                // A nonempty txtBoco means a box is still open, which blocks approval until it is
                // closed.
                if (!string.IsNullOrEmpty(this.txtBoco.Text))
                {
                    MessageBoxExt.Error("存在未装箱的箱码，不能审核！");
                    return;
                }
                string rema = (this.txtrema.Text.Replace("\r", "").Replace("\n", "")).ToReplaceString();
                if (!string.IsNullOrEmpty(rema))
                {
                    objRsmaBLL.OnUpdateRsmaRema(this.txtOperationNo.Text, rema);
                }
                // ApproveBill runs after the remark is saved, so the remark stays stored even if
                // approval then fails.
                objProcedureBLL.ApproveBill(_moid, this.txtOperationNo.Text, string.Empty);
                MessageBoxExt.Success("审核成功！");
                // Only the boxed list and its counter are reset. The waiting list and plan total
                // stay on screen until the next plan loads.
                dgvBoco.DataSource = null;
                proInfo.InfoItem["已装箱数"].Value = "0";
                proInfo.Invalidate();
                txtOperationNo.Text = string.Empty;
                this.txtPlanNo.SelectAll();
                this.txtPlanNo.Focus();
                this.txtrema.Text = string.Empty;

                // Restarting the idle timer lets the current recording be closed and uploaded
                // automatically if no new plan is loaded in time.
                objVideoStopTimer.Start();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 描述：库位键盘事件，确认库位是否有效
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void txtWhid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //判断库位是否存在
                if (string.IsNullOrEmpty(this.txtWhid.Text))
                {
                    // An empty location stops here, before any lookup is made.
                    MessageBoxExt.Error("库位不能为空！");
                    return;
                }
                // The cleaned text is looked up, and only a nonempty result is accepted.
                DataTable dtWhid = objWahoBLL.GetWhidByWhidOrWhidcode(this.txtWhid.Text.ToTrimString());
                if (dtWhid != null && dtWhid.Rows.Count > 0)
                {
                    // The typed location or location code is replaced by the first column of the
                    // lookup, so the rest of the form works with that value.
                    this.txtWhid.Text = dtWhid.Rows[0][0].ToTrimString();
                }
                else
                {
                    // An unknown location keeps the typed text, and focus stays in txtWhid.
                    MessageBoxExt.Error("请输入正确的库位！");
                    return;
                }
                // Focus moves to the product box only after a valid location has replaced the
                // text.
                this.txtProductCode.SelectAll();
                this.txtProductCode.Focus();
            }
        }

        #region video
        /// <summary>
        /// Runs on a timer thread and stops the timer first so the recording is closed only once
        /// per idle period.
        /// </summary>
        private void objVideoStopTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            objVideoStopTimer.Stop();
            VideoProcess(false);
        }
        /// <summary>
        /// 描述：视频监控处理
        /// </summary>
        private void VideoProcess(bool isClose)
        {
            //视频录制成功后，
            if (Variable.SrVideoEntity.IsOpenVideo && objVideo != null)
            {
                // A nonempty file name means a recording is in progress; it is cleared below so a
                // second call does not stop or upload it again.
                if (!string.IsNullOrEmpty(videofilename))
                {
                    objVideo.Stop();
                    objVideoStopTimer.Stop();
                    System.Threading.Thread.Sleep(100);
                }
                // Upload happens only when synchronous upload is enabled, using the same path the
                // recording was written to.
                if (Variable.IsSynchupload && !string.IsNullOrEmpty(videofilename))
                {
                    // The local path is rebuilt from VideoPath, datepath and videofilename exactly
                    // as at recording time; the second argument carries the date folder under
                    // \Video.
                    ViedoUpload playMovie = new ViedoUpload(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename, "\\Video\\" + datepath);
                    playMovie.Start();
                }
                // Clearing the name even when no upload ran makes a repeated call do nothing more
                // for this recording.
                videofilename = string.Empty;
                // isClose is true only from FormClosing. The timer and plan-load callers keep the
                // device open for the next recording.
                if (isClose)
                {
                    objVideo.Close();
                }
            }
            else if (objVideo != null)
            {
                // This branch covers video switched off while objVideo exists: the device is
                // stopped without any upload.
                objVideo.Stop();
                if (isClose)
                {
                    objVideo.Close();
                }
            }
        }
        /// <summary>
        /// Wired to FormClosing in InitializeComponent. Passing true also closes objVideo after
        /// stopping it, in either branch of VideoProcess.
        /// </summary>
        private void frmSaleReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form stops and uploads any running recording and releases the camera.
            VideoProcess(true);
        }

        #endregion

        /// <summary>
        /// 描述：重写ExecuteShortcutKeysEvent方法支持快捷键
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The base handler runs before the F1 and F2 mapping below, and any other key falls
            // through to default with no action.
            base.ExecuteShortcutKeysEvent();
            switch (base.CurrentKeyValue)
            {
                // F1 and F2 act as the box and approve buttons, but only while those buttons are
                // enabled.
                case (int)Keys.F1:
                    if (btnBoco.Enabled)
                    {
                        btnBoco_Click(btnBoco, null);
                    }
                    break;
                case (int)Keys.F2:
                    if (btnApprove.Enabled)
                    {
                        btnApprove_Click(btnApprove, null);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 描述：关闭窗口
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing from code; the base class then releases
            // the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI Component Initialize

        private System.ComponentModel.IContainer components = null;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPlanNo;
        private GButton btnSoco;
        private GPanel pnlLeft;
        private GPanel pnlSplit;
        private GPanel pnlRight;
        private GDataGridView dgvScanDetailFinished;
        private GLabel gLabel14;
        /// <summary>
        /// The designer text is 1, the quantity used on locked scans until someone edits it.
        /// </summary>
        private GTextBox txtQty;
        private GLabel lblProductCode;
        private GTextBox txtProductCode;
        private GLabel lblwhid;
        private GTextBox txtWhid;
        private GLabel gLabel11;
        /// <summary>
        /// Disabled in the designer, so only code sets it. Its emptiness gates product scans,
        /// quantity entry and approval.
        /// </summary>
        private GTextBox txtOperationNo;
        /// <summary>
        /// Checked in the designer, so scans are saved at once with txtQty's value unless the
        /// operator unlocks it.
        /// </summary>
        private GCheckBox chkLockQty;
        /// <summary>
        /// Bound to the user's warehouses with a blank first row; its SelectedValue is passed to
        /// CreateBox.
        /// </summary>
        private GComboBox cboWhco;
        private GCheckBox chkMixedBox;
        private GLabel gLabel15;
        private GLabel gLabel16;
        private GTabControl tabdetail;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GDataGridView dgvBoco;
        /// <summary>
        /// Disabled in the designer. An empty value means no box is open, and the first product
        /// scan fills it through CreateBox.
        /// </summary>
        private GTextBox txtBoco;
        private GButton btnReBoco;
        private GButton btnBoco;
        /// <summary>
        /// Not stored in settings. While checked, scans go through DelPlanBoxDetail instead of
        /// AddPlanBoxDetail.
        /// </summary>
        private GCheckBox chkDel;
        private GCheckBox chkBoco;
        private GLabel gLabel3;
        private GButton btnApprove;
        /// <summary>
        /// Column 0 of dgvBoco; dgvBoco_CellContentClick treats a click here as a delete.
        /// </summary>
        private DataGridViewButtonColumn del;
        /// <summary>
        /// Column 1 of dgvBoco; its value is the box code used for both delete and detail view.
        /// </summary>
        private DataGridViewLinkColumn boco;
        private DataGridViewTextBoxColumn crdt;
        private DataGridViewTextBoxColumn chdt;
        private DataGridViewTextBoxColumn inqt;
        /// <summary>
        /// Bound to qty and summed by RefreshBoxedBoco for the boxed counter.
        /// </summary>
        private DataGridViewTextBoxColumn bqty;
        private GComboBox cboSocoType;
        private GButton btnCheckDetail;
        /// <summary>
        /// Holds the three counters keyed by the strings added in InitializeConstantText.
        /// </summary>
        private GInfoBoard proInfo;
        private GFlowLayoutPanel pnlfunc;
        private GPanel pnlrechecked;
        private GPanel pnlprint;
        private GButton btnRePrint;
        private GLabel gLabel17;
        /// <summary>
        /// Holds the box code to reprint; it is cleared only after a successful reprint.
        /// </summary>
        private GTextBox txtReBoco;
        private GPanel pnloptprint;
        private GLabel gLabel10;
        private GPictureBox picoptprint;
        private GLabel lblrema;
        /// <summary>
        /// Multiline; line breaks are stripped before the remark is saved.
        /// </summary>
        private GTextBox txtrema;
        /// <summary>
        /// Its state is stored under "salesreturnLockwhid" by chkwhid_Click and restored at load.
        /// </summary>
        private GCheckBox chkwhid;
        private GDataGridView dgvScanDetailWait;
        private GLabel lblSacnUnFinish;
        private GPanel gPanel1;
        private DataGridViewTextBoxColumn dgvtxtrinco;
        private DataGridViewTextBoxColumn dgvtxtrtyco;
        private DataGridViewTextBoxColumn dgvtxtrinna;
        private DataGridViewTextBoxColumn dgvtxtrinse;
        private DataGridViewTextBoxColumn dgvtxtrcolo;
        /// <summary>
        /// Bound to qty and summed for the scanned counter.
        /// </summary>
        private DataGridViewTextBoxColumn dgvtxtqty;
        private DataGridViewTextBoxColumn dgvtxtrwhid;
        /// <summary>
        /// Looked up by name in the waiting-quantity check of txtProductCode_KeyDown.
        /// </summary>
        private DataGridViewTextBoxColumn dgvtxtinco;
        private DataGridViewTextBoxColumn dgvtxttyco;
        private DataGridViewTextBoxColumn dgvtxtinna;
        private DataGridViewTextBoxColumn dgvtxtinse;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        /// <summary>
        /// Bound to oqty. For a scan into a nonempty box to pass, its text must parse as an
        /// integer.
        /// </summary>
        private DataGridViewTextBoxColumn dgvtxtfqty;

        /// <summary>
        /// Designer code that creates every control, nests the panels, binds grid columns to data
        /// fields through DataPropertyName, and wires the handlers this form relies on; Load and
        /// FormClosing are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {

            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            this.pnlRight = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnApprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnReBoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCheckDetail = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlrechecked = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chkwhid = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnRePrint = new Calnoro.Framework.Windows.Forms.GButton();
            this.gLabel17 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtReBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnloptprint = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gLabel10 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptprint = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.txtrema = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblrema = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPlanNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboSocoType = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtOperationNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel11 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkBoco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel3 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel16 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkMixedBox = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtWhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnSoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblwhid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkDel = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblProductCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gLabel14 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkLockQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel15 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboWhco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlLeft = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvScanDetailWait = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.lblSacnUnFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.tabdetail = new Calnoro.Framework.Windows.Forms.GTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvScanDetailFinished = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtrinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrtyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrwhid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvBoco = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.boco = new System.Windows.Forms.DataGridViewLinkColumn();
            this.crdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.pnlSplit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRight.SuspendLayout();
            this.pnlfunc.SuspendLayout();
            this.pnlrechecked.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnloptprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.gPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetailWait)).BeginInit();
            this.tabdetail.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetailFinished)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.pnlrechecked);
            this.pnlRight.Controls.Add(this.pnlprint);
            this.pnlRight.Controls.Add(this.pnloptprint);
            this.pnlRight.Controls.Add(this.pnlfunc);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlRight.Location = new System.Drawing.Point(643, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(295, 665);
            this.pnlRight.TabIndex = 4;
            // 
            // pnlfunc
            // 
            this.pnlfunc.Controls.Add(this.btnBoco);
            this.pnlfunc.Controls.Add(this.btnApprove);
            this.pnlfunc.Controls.Add(this.btnReBoco);
            this.pnlfunc.Controls.Add(this.btnCheckDetail);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 572);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 93);
            this.pnlfunc.TabIndex = 79;
            // 
            // btnBoco
            // 
            this.btnBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Put;
            this.btnBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnBoco.Location = new System.Drawing.Point(3, 3);
            this.btnBoco.Name = "btnBoco";
            this.btnBoco.Size = new System.Drawing.Size(113, 37);
            this.btnBoco.TabIndex = 19;
            this.btnBoco.Text = "装      箱";
            this.btnBoco.UseVisualStyleBackColor = true;
            this.btnBoco.Click += new System.EventHandler(this.btnBoco_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Update;
            this.btnApprove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnApprove.Location = new System.Drawing.Point(122, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(122, 37);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审      核";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnReBoco
            // 
            this.btnReBoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Resent;
            this.btnReBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReBoco.Location = new System.Drawing.Point(3, 46);
            this.btnReBoco.Name = "btnReBoco";
            this.btnReBoco.Size = new System.Drawing.Size(113, 37);
            this.btnReBoco.TabIndex = 20;
            this.btnReBoco.Text = "重新装箱";
            this.btnReBoco.UseVisualStyleBackColor = true;
            this.btnReBoco.Click += new System.EventHandler(this.btnReBoco_Click);
            // 
            // btnCheckDetail
            // 
            this.btnCheckDetail.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Find;
            this.btnCheckDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCheckDetail.Location = new System.Drawing.Point(122, 46);
            this.btnCheckDetail.Name = "btnCheckDetail";
            this.btnCheckDetail.Size = new System.Drawing.Size(122, 37);
            this.btnCheckDetail.TabIndex = 65;
            this.btnCheckDetail.Text = "查看计划单号明细";
            this.btnCheckDetail.UseVisualStyleBackColor = true;
            this.btnCheckDetail.Click += new System.EventHandler(this.btnCheckDetail_Click);
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = System.Drawing.Color.Transparent;
            this.pnlrechecked.Controls.Add(this.chkwhid);
            this.pnlrechecked.Controls.Add(this.txtrema);
            this.pnlrechecked.Controls.Add(this.lblrema);
            this.pnlrechecked.Controls.Add(this.txtPlanNo);
            this.pnlrechecked.Controls.Add(this.cboSocoType);
            this.pnlrechecked.Controls.Add(this.txtOperationNo);
            this.pnlrechecked.Controls.Add(this.gLabel11);
            this.pnlrechecked.Controls.Add(this.chkBoco);
            this.pnlrechecked.Controls.Add(this.gLabel3);
            this.pnlrechecked.Controls.Add(this.gLabel16);
            this.pnlrechecked.Controls.Add(this.chkMixedBox);
            this.pnlrechecked.Controls.Add(this.txtWhid);
            this.pnlrechecked.Controls.Add(this.btnSoco);
            this.pnlrechecked.Controls.Add(this.lblwhid);
            this.pnlrechecked.Controls.Add(this.chkDel);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.lblProductCode);
            this.pnlrechecked.Controls.Add(this.txtBoco);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.gLabel14);
            this.pnlrechecked.Controls.Add(this.chkLockQty);
            this.pnlrechecked.Controls.Add(this.gLabel15);
            this.pnlrechecked.Controls.Add(this.cboWhco);
            this.pnlrechecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrechecked.Location = new System.Drawing.Point(0, 88);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new System.Drawing.Size(295, 484);
            this.pnlrechecked.TabIndex = 80;
            // 
            // chkwhid
            // 
            this.chkwhid.BackColor = System.Drawing.Color.Transparent;
            this.chkwhid.Location = new System.Drawing.Point(4, 154);
            this.chkwhid.Name = "chkwhid";
            this.chkwhid.Size = new System.Drawing.Size(27, 20);
            this.chkwhid.TabIndex = 69;
            this.chkwhid.UseVisualStyleBackColor = true;
            this.chkwhid.Click += new System.EventHandler(this.chkwhid_Click);
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Transparent;
            this.pnlprint.Controls.Add(this.btnRePrint);
            this.pnlprint.Controls.Add(this.gLabel17);
            this.pnlprint.Controls.Add(this.txtReBoco);
            this.pnlprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlprint.Location = new System.Drawing.Point(0, 16);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(295, 72);
            this.pnlprint.TabIndex = 81;
            // 
            // btnRePrint
            // 
            this.btnRePrint.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Print;
            this.btnRePrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRePrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnRePrint.Location = new System.Drawing.Point(213, 35);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(76, 28);
            this.btnRePrint.TabIndex = 24;
            this.btnRePrint.Text = "补      打";
            this.btnRePrint.UseVisualStyleBackColor = true;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // gLabel17
            // 
            this.gLabel17.BackColor = System.Drawing.Color.Transparent;
            this.gLabel17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel17.Location = new System.Drawing.Point(6, 6);
            this.gLabel17.Name = "gLabel17";
            this.gLabel17.Size = new System.Drawing.Size(103, 20);
            this.gLabel17.TabIndex = 23;
            this.gLabel17.Text = "箱     码:";
            this.gLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtReBoco.Location = new System.Drawing.Point(115, 5);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new System.Drawing.Size(176, 23);
            this.txtReBoco.TabIndex = 22;
            this.txtReBoco.WaterText = "";
            // 
            // pnloptprint
            // 
            this.pnloptprint.BackColor = System.Drawing.Color.Transparent;
            this.pnloptprint.Controls.Add(this.gLabel10);
            this.pnloptprint.Controls.Add(this.picoptprint);
            this.pnloptprint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnloptprint.Location = new System.Drawing.Point(0, 0);
            this.pnloptprint.Name = "pnloptprint";
            this.pnloptprint.Size = new System.Drawing.Size(295, 16);
            this.pnloptprint.TabIndex = 82;
            // 
            // gLabel10
            // 
            this.gLabel10.BackColor = System.Drawing.Color.Transparent;
            this.gLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.gLabel10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel10.Location = new System.Drawing.Point(16, 0);
            this.gLabel10.Name = "gLabel10";
            this.gLabel10.Size = new System.Drawing.Size(116, 16);
            this.gLabel10.TabIndex = 21;
            this.gLabel10.Text = "补打操作";
            this.gLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picoptprint
            // 
            this.picoptprint.BackColor = System.Drawing.Color.Transparent;
            this.picoptprint.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptprint.Location = new System.Drawing.Point(0, 0);
            this.picoptprint.Name = "picoptprint";
            this.picoptprint.Size = new System.Drawing.Size(16, 16);
            this.picoptprint.TabIndex = 25;
            this.picoptprint.TabStop = false;
            this.picoptprint.Click += new System.EventHandler(this.picoptprint_Click);
            // 
            // txtrema
            // 
            this.txtrema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrema.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtrema.Location = new System.Drawing.Point(115, 262);
            this.txtrema.Multiline = true;
            this.txtrema.Name = "txtrema";
            this.txtrema.Size = new System.Drawing.Size(176, 63);
            this.txtrema.TabIndex = 68;
            this.txtrema.WaterText = "";
            // 
            // lblrema
            // 
            this.lblrema.BackColor = System.Drawing.Color.Transparent;
            this.lblrema.Location = new System.Drawing.Point(6, 260);
            this.lblrema.Name = "lblrema";
            this.lblrema.Size = new System.Drawing.Size(103, 20);
            this.lblrema.TabIndex = 65;
            this.lblrema.Text = "备      注：";
            this.lblrema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPlanNo.Location = new System.Drawing.Point(115, 51);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(120, 23);
            this.txtPlanNo.TabIndex = 0;
            this.txtPlanNo.WaterText = "";
            this.txtPlanNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlanNo_KeyDown);
            // 
            // cboSocoType
            // 
            this.cboSocoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSocoType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSocoType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboSocoType.FormattingEnabled = true;
            this.cboSocoType.Location = new System.Drawing.Point(3, 49);
            this.cboSocoType.Name = "cboSocoType";
            this.cboSocoType.Size = new System.Drawing.Size(106, 25);
            this.cboSocoType.TabIndex = 64;
            // 
            // txtOperationNo
            // 
            this.txtOperationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperationNo.Enabled = false;
            this.txtOperationNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOperationNo.Location = new System.Drawing.Point(115, 76);
            this.txtOperationNo.Name = "txtOperationNo";
            this.txtOperationNo.Size = new System.Drawing.Size(176, 23);
            this.txtOperationNo.TabIndex = 3;
            this.txtOperationNo.WaterText = "";
            // 
            // gLabel11
            // 
            this.gLabel11.BackColor = System.Drawing.Color.Transparent;
            this.gLabel11.Location = new System.Drawing.Point(6, 77);
            this.gLabel11.Name = "gLabel11";
            this.gLabel11.Size = new System.Drawing.Size(103, 20);
            this.gLabel11.TabIndex = 4;
            this.gLabel11.Text = "操作单号：";
            this.gLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBoco
            // 
            this.chkBoco.BackColor = System.Drawing.Color.Transparent;
            this.chkBoco.Location = new System.Drawing.Point(64, 23);
            this.chkBoco.Name = "chkBoco";
            this.chkBoco.Size = new System.Drawing.Size(90, 20);
            this.chkBoco.TabIndex = 60;
            this.chkBoco.Text = "手输箱码";
            this.chkBoco.UseVisualStyleBackColor = true;
            this.chkBoco.CheckedChanged += new System.EventHandler(this.chkBoco_CheckedChanged);
            // 
            // gLabel3
            // 
            this.gLabel3.BackColor = System.Drawing.Color.Transparent;
            this.gLabel3.Location = new System.Drawing.Point(6, 102);
            this.gLabel3.Name = "gLabel3";
            this.gLabel3.Size = new System.Drawing.Size(103, 20);
            this.gLabel3.TabIndex = 61;
            this.gLabel3.Text = "箱      码：";
            this.gLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel16
            // 
            this.gLabel16.BackColor = System.Drawing.Color.Transparent;
            this.gLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.gLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel16.Location = new System.Drawing.Point(0, 0);
            this.gLabel16.Name = "gLabel16";
            this.gLabel16.Size = new System.Drawing.Size(295, 17);
            this.gLabel16.TabIndex = 16;
            this.gLabel16.Text = "装箱业务";
            this.gLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMixedBox
            // 
            this.chkMixedBox.BackColor = System.Drawing.Color.Transparent;
            this.chkMixedBox.Location = new System.Drawing.Point(172, 23);
            this.chkMixedBox.Name = "chkMixedBox";
            this.chkMixedBox.Size = new System.Drawing.Size(90, 20);
            this.chkMixedBox.TabIndex = 13;
            this.chkMixedBox.Text = "允许混箱";
            this.chkMixedBox.UseVisualStyleBackColor = true;
            this.chkMixedBox.CheckedChanged += new System.EventHandler(this.chkMixedBox_CheckedChanged);
            // 
            // txtWhid
            // 
            this.txtWhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWhid.Location = new System.Drawing.Point(115, 153);
            this.txtWhid.Name = "txtWhid";
            this.txtWhid.Size = new System.Drawing.Size(176, 23);
            this.txtWhid.TabIndex = 5;
            this.txtWhid.WaterText = "";
            this.txtWhid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhid_KeyDown);
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Find;
            this.btnSoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSoco.Location = new System.Drawing.Point(238, 51);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new System.Drawing.Size(53, 23);
            this.btnSoco.TabIndex = 1;
            this.btnSoco.Tag = "";
            this.btnSoco.Text = "来源";
            this.btnSoco.UseVisualStyleBackColor = true;
            this.btnSoco.Click += new System.EventHandler(this.btnSoco_Click);
            // 
            // lblwhid
            // 
            this.lblwhid.BackColor = System.Drawing.Color.Transparent;
            this.lblwhid.Location = new System.Drawing.Point(6, 154);
            this.lblwhid.Name = "lblwhid";
            this.lblwhid.Size = new System.Drawing.Size(103, 20);
            this.lblwhid.TabIndex = 6;
            this.lblwhid.Text = "库      位：";
            this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDel
            // 
            this.chkDel.BackColor = System.Drawing.Color.Transparent;
            this.chkDel.Location = new System.Drawing.Point(213, 179);
            this.chkDel.Name = "chkDel";
            this.chkDel.Size = new System.Drawing.Size(78, 18);
            this.chkDel.TabIndex = 59;
            this.chkDel.Text = "删除明细";
            this.chkDel.UseVisualStyleBackColor = true;
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(115, 200);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(176, 23);
            this.txtProductCode.TabIndex = 7;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            this.lblProductCode.Location = new System.Drawing.Point(6, 202);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(103, 20);
            this.lblProductCode.TabIndex = 8;
            this.lblProductCode.Text = "商品编码：";
            this.lblProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoco.Enabled = false;
            this.txtBoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtBoco.Location = new System.Drawing.Point(115, 101);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new System.Drawing.Size(176, 23);
            this.txtBoco.TabIndex = 17;
            this.txtBoco.WaterText = "";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(115, 227);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(89, 23);
            this.txtQty.TabIndex = 9;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // gLabel14
            // 
            this.gLabel14.BackColor = System.Drawing.Color.Transparent;
            this.gLabel14.Location = new System.Drawing.Point(6, 227);
            this.gLabel14.Name = "gLabel14";
            this.gLabel14.Size = new System.Drawing.Size(103, 20);
            this.gLabel14.TabIndex = 10;
            this.gLabel14.Text = "数      量：";
            this.gLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLockQty
            // 
            this.chkLockQty.BackColor = System.Drawing.Color.Transparent;
            this.chkLockQty.Checked = true;
            this.chkLockQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockQty.Location = new System.Drawing.Point(219, 229);
            this.chkLockQty.Name = "chkLockQty";
            this.chkLockQty.Size = new System.Drawing.Size(54, 18);
            this.chkLockQty.TabIndex = 15;
            this.chkLockQty.Text = "锁定";
            this.chkLockQty.UseVisualStyleBackColor = true;
            // 
            // gLabel15
            // 
            this.gLabel15.BackColor = System.Drawing.Color.Transparent;
            this.gLabel15.Location = new System.Drawing.Point(6, 128);
            this.gLabel15.Name = "gLabel15";
            this.gLabel15.Size = new System.Drawing.Size(103, 20);
            this.gLabel15.TabIndex = 12;
            this.gLabel15.Text = "仓      库：";
            this.gLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWhco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new System.Drawing.Point(115, 126);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new System.Drawing.Size(176, 25);
            this.cboWhco.TabIndex = 14;
            this.cboWhco.SelectedIndexChanged += new System.EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.SystemColors.Window;
            this.pnlLeft.Controls.Add(this.gPanel1);
            this.pnlLeft.Controls.Add(this.tabdetail);
            this.pnlLeft.Controls.Add(this.proInfo);
            this.pnlLeft.Controls.Add(this.pnlSplit);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(643, 665);
            this.pnlLeft.TabIndex = 3;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.dgvScanDetailWait);
            this.gPanel1.Controls.Add(this.lblSacnUnFinish);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(0, 122);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(640, 248);
            this.gPanel1.TabIndex = 13;
            // 
            // dgvScanDetailWait
            // 
            this.dgvScanDetailWait.AllowUserToAddRows = false;
            this.dgvScanDetailWait.AllowUserToDeleteRows = false;
            this.dgvScanDetailWait.AllowUserToOrderColumns = true;
            this.dgvScanDetailWait.AllowUserToResizeRows = false;
            this.dgvScanDetailWait.BackgroundColor = System.Drawing.Color.White;
            this.dgvScanDetailWait.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvScanDetailWait.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanDetailWait.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxttyco,
            this.dgvtxtinna,
            this.dgvtxtinse,
            this.dgvtxtcolo,
            this.dgvtxtfqty});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanDetailWait.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScanDetailWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScanDetailWait.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvScanDetailWait.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvScanDetailWait.IsShowSelectedColumn = false;
            this.dgvScanDetailWait.Location = new System.Drawing.Point(0, 28);
            this.dgvScanDetailWait.MultiSelect = false;
            this.dgvScanDetailWait.Name = "dgvScanDetailWait";
            this.dgvScanDetailWait.NPaging = null;
            this.dgvScanDetailWait.Paging = null;
            this.dgvScanDetailWait.ReadOnly = true;
            this.dgvScanDetailWait.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvScanDetailWait.RowTemplate.Height = 23;
            this.dgvScanDetailWait.SelectedCount = 0;
            this.dgvScanDetailWait.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScanDetailWait.Size = new System.Drawing.Size(640, 220);
            this.dgvScanDetailWait.TabIndex = 9;
            // 
            // lblSacnUnFinish
            // 
            this.lblSacnUnFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSacnUnFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSacnUnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSacnUnFinish.Location = new System.Drawing.Point(0, 0);
            this.lblSacnUnFinish.Name = "lblSacnUnFinish";
            this.lblSacnUnFinish.Size = new System.Drawing.Size(640, 28);
            this.lblSacnUnFinish.TabIndex = 12;
            this.lblSacnUnFinish.Text = "待扫描商品明细";
            this.lblSacnUnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabdetail
            // 
            this.tabdetail.Controls.Add(this.tabPage1);
            this.tabdetail.Controls.Add(this.tabPage2);
            this.tabdetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabdetail.Location = new System.Drawing.Point(0, 370);
            this.tabdetail.Name = "tabdetail";
            this.tabdetail.SelectedIndex = 0;
            this.tabdetail.Size = new System.Drawing.Size(640, 295);
            this.tabdetail.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvScanDetailFinished);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(632, 265);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "已扫描商品明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvScanDetailFinished
            // 
            this.dgvScanDetailFinished.AllowUserToAddRows = false;
            this.dgvScanDetailFinished.AllowUserToDeleteRows = false;
            this.dgvScanDetailFinished.AllowUserToOrderColumns = true;
            this.dgvScanDetailFinished.AllowUserToResizeRows = false;
            this.dgvScanDetailFinished.BackgroundColor = System.Drawing.Color.White;
            this.dgvScanDetailFinished.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvScanDetailFinished.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanDetailFinished.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtrinco,
            this.dgvtxtrtyco,
            this.dgvtxtrinna,
            this.dgvtxtrinse,
            this.dgvtxtrcolo,
            this.dgvtxtqty,
            this.dgvtxtrwhid});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScanDetailFinished.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvScanDetailFinished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScanDetailFinished.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvScanDetailFinished.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvScanDetailFinished.IsShowSelectedColumn = false;
            this.dgvScanDetailFinished.Location = new System.Drawing.Point(3, 3);
            this.dgvScanDetailFinished.MultiSelect = false;
            this.dgvScanDetailFinished.Name = "dgvScanDetailFinished";
            this.dgvScanDetailFinished.NPaging = null;
            this.dgvScanDetailFinished.Paging = null;
            this.dgvScanDetailFinished.ReadOnly = true;
            this.dgvScanDetailFinished.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvScanDetailFinished.RowTemplate.Height = 23;
            this.dgvScanDetailFinished.SelectedCount = 0;
            this.dgvScanDetailFinished.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScanDetailFinished.Size = new System.Drawing.Size(626, 259);
            this.dgvScanDetailFinished.TabIndex = 6;
            // 
            // dgvtxtrinco
            // 
            this.dgvtxtrinco.DataPropertyName = "inco";
            this.dgvtxtrinco.HeaderText = "商品编码";
            this.dgvtxtrinco.Name = "dgvtxtrinco";
            this.dgvtxtrinco.ReadOnly = true;
            this.dgvtxtrinco.Width = 150;
            // 
            // dgvtxtrtyco
            // 
            this.dgvtxtrtyco.DataPropertyName = "tyco";
            this.dgvtxtrtyco.HeaderText = "货号";
            this.dgvtxtrtyco.Name = "dgvtxtrtyco";
            this.dgvtxtrtyco.ReadOnly = true;
            this.dgvtxtrtyco.Width = 150;
            // 
            // dgvtxtrinna
            // 
            this.dgvtxtrinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinna.DataPropertyName = "inna";
            this.dgvtxtrinna.HeaderText = "商品名称";
            this.dgvtxtrinna.Name = "dgvtxtrinna";
            this.dgvtxtrinna.ReadOnly = true;
            // 
            // dgvtxtrinse
            // 
            this.dgvtxtrinse.DataPropertyName = "inse";
            this.dgvtxtrinse.HeaderText = "尺码";
            this.dgvtxtrinse.Name = "dgvtxtrinse";
            this.dgvtxtrinse.ReadOnly = true;
            // 
            // dgvtxtrcolo
            // 
            this.dgvtxtrcolo.DataPropertyName = "colo";
            this.dgvtxtrcolo.HeaderText = "颜色";
            this.dgvtxtrcolo.Name = "dgvtxtrcolo";
            this.dgvtxtrcolo.ReadOnly = true;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "已扫描数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.ReadOnly = true;
            // 
            // dgvtxtrwhid
            // 
            this.dgvtxtrwhid.DataPropertyName = "whid";
            this.dgvtxtrwhid.HeaderText = "库位";
            this.dgvtxtrwhid.Name = "dgvtxtrwhid";
            this.dgvtxtrwhid.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvBoco);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(632, 265);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "已装箱明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvBoco
            // 
            this.dgvBoco.AllowUserToAddRows = false;
            this.dgvBoco.AllowUserToDeleteRows = false;
            this.dgvBoco.AllowUserToOrderColumns = true;
            this.dgvBoco.AllowUserToResizeRows = false;
            this.dgvBoco.BackgroundColor = System.Drawing.Color.White;
            this.dgvBoco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBoco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.boco,
            this.crdt,
            this.chdt,
            this.inqt,
            this.bqty});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBoco.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBoco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBoco.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvBoco.IsShowSelectedColumn = false;
            this.dgvBoco.Location = new System.Drawing.Point(3, 3);
            this.dgvBoco.MultiSelect = false;
            this.dgvBoco.Name = "dgvBoco";
            this.dgvBoco.NPaging = null;
            this.dgvBoco.Paging = null;
            this.dgvBoco.ReadOnly = true;
            this.dgvBoco.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBoco.RowTemplate.Height = 23;
            this.dgvBoco.SelectedCount = 0;
            this.dgvBoco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoco.Size = new System.Drawing.Size(626, 259);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoco_CellContentClick);
            // 
            // del
            // 
            this.del.DataPropertyName = "del";
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Width = 80;
            // 
            // boco
            // 
            this.boco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.boco.DataPropertyName = "boco";
            this.boco.HeaderText = "箱码";
            this.boco.Name = "boco";
            this.boco.ReadOnly = true;
            this.boco.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.boco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // crdt
            // 
            this.crdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.crdt.DataPropertyName = "crdt";
            this.crdt.HeaderText = "开始装箱时间";
            this.crdt.Name = "crdt";
            this.crdt.ReadOnly = true;
            // 
            // chdt
            // 
            this.chdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.chdt.DataPropertyName = "chdt";
            this.chdt.HeaderText = "结束装箱时间";
            this.chdt.Name = "chdt";
            this.chdt.ReadOnly = true;
            // 
            // inqt
            // 
            this.inqt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.inqt.DataPropertyName = "inqt";
            this.inqt.HeaderText = "SKU个数";
            this.inqt.Name = "inqt";
            this.inqt.ReadOnly = true;
            // 
            // bqty
            // 
            this.bqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bqty.DataPropertyName = "qty";
            this.bqty.HeaderText = "总数量";
            this.bqty.Name = "bqty";
            this.bqty.ReadOnly = true;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Ten;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(640, 122);
            this.proInfo.TabIndex = 11;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.Color.Transparent;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplit.Location = new System.Drawing.Point(640, 0);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(3, 665);
            this.pnlSplit.TabIndex = 4;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.ReadOnly = true;
            this.dgvtxtinco.Width = 150;
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.DataPropertyName = "tyco";
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            this.dgvtxttyco.ReadOnly = true;
            this.dgvtxttyco.Width = 150;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.ReadOnly = true;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.ReadOnly = true;
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.ReadOnly = true;
            // 
            // dgvtxtfqty
            // 
            this.dgvtxtfqty.DataPropertyName = "oqty";
            this.dgvtxtfqty.HeaderText = "待扫描数量";
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            this.dgvtxtfqty.ReadOnly = true;
            // 
            // frmSaleReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 665);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.IsControlsBox = false;
            this.Name = "frmSaleReturn";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "销退计划";
            this.Load += new System.EventHandler(this.frmTranPlan_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleReturn_FormClosing);
            this.pnlRight.ResumeLayout(false);
            this.pnlfunc.ResumeLayout(false);
            this.pnlrechecked.ResumeLayout(false);
            this.pnlrechecked.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnloptprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptprint)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.gPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetailWait)).EndInit();
            this.tabdetail.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanDetailFinished)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

 
    }

}
