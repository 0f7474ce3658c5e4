/*
 * Runs a one-item-per-order outbound recheck screen. A scan in txtbiid resolves a plan number
 * through objBilpBLL.MatchOrderNo, and OnMasterBusinessData loads the waiting, abnormal and
 * rechecked grids with their counts on proInfo. A scan in txtinco finds the first waiting "P" row
 * for that product and keeps its order, carrier, owner and store in fields that later steps read.
 * Pending gift scans (txtinpr) and the packaging scan (txtPack) must finish before ApproveOrder
 * checks print setup, approves through objRemaBLL, prints and reloads. With video enabled, each
 * plan scan starts a recording that a timer, the next plan scan or form closing ends.
 */
using System;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.Framework.Utils;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.CaiNiao;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.Framework.Video;
using System.Threading;
using Calnoro.WMS.CS.BLL.In;

namespace Calnoro.WMS.CS.UI.Out
{

    /// <summary>
    /// 出库复核(一单一货)
    /// </summary>
    public partial class frmOutStockReCheckOne : FormBase
    {
        #region 变量
        private SycoBLL objSycoBLL = new SycoBLL();//系统设置
        private BilpBLL objBilpBLL = new BilpBLL();//订单BLL
        private LtdeBLL objLtdeBLL = new LtdeBLL();//入库单BLL
        private SyscBLL objSyscBLL = new SyscBLL();//商品BLL
        private InveBLL objInveBLL = new InveBLL();//商品信息BLL
        private LpinBLL objLpinBLL = new LpinBLL();
        private RemaBLL objRemaBLL = new RemaBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private ConsBLL objConsBLL = new ConsBLL();
        /// <summary>
        /// Set by txtbiid_KeyDown and cleared by InitializeDataBindingContorl; ValidationOrder
        /// rejects product scans while it is empty, and it is the plan key for every grid query,
        /// the approval call and the label print parameters.
        /// </summary>
        private string _planNo = String.Empty;//备货计划单
        private string printName = String.Empty;//打印机名称
        private string templateCode = String.Empty;//热敏模板编码
        private string printInvoiceName = String.Empty;//打印机名称
        private string printInvoiceTemplateCode = String.Empty;//发票模板编码
        private string _invoiceType = String.Empty;//发票类型
        private bool _printInvoice = false;//是否打印发票
        /// <summary>
        /// Printer and template lookup type for the invoice; ApproveOrder sets it to "3" when the
        /// store has its own template, otherwise to "2", and PrintInvoice passes the same value to
        /// NPrint as the print type.
        /// </summary>
        private string printInvoicetype = "2";
        private string _moid = String.Empty;//模块类型
        /// <summary>
        /// oubi, expressCode, owco and storeId are copied from the matched waiting row in
        /// txtinco_KeyDown and cleared by OnMasterBusinessData after every reload, so they describe
        /// only the order currently being checked.
        /// </summary>
        private string oubi = String.Empty;//订单号
        private string expressCode = string.Empty;//承运商编码
        private string owco = String.Empty;//货主编码
        private string storeId = string.Empty;//店铺编码
        private string objCotl = String.Empty;//管控编码
        /// <summary>
        /// Filled by reference from GetSKUByIDCode during a product scan and handed to
        /// ApproveSingleOrder; reset after each reload.
        /// </summary>
        private string onlybaco = String.Empty;//唯一条码
        /// <summary>
        /// Upper-cased gift product codes still to be scanned for the current order. It is rebuilt
        /// on every product scan, and txtinpr_KeyDown removes one entry per accepted gift.
        /// List.Remove drops a single occurrence, so a gift code listed in two rows must be scanned
        /// twice.
        /// </summary>
        private List<string> inprWaited = new List<string>();//待验证赠品
        /// <summary>
        /// A non-empty value means a recording is running; VideoProcess stops it only in that case
        /// and then clears the name.
        /// </summary>
        private string videofilename = string.Empty;//视频录制文件名
        /// <summary>
        /// Day folder in yyyyMMdd form; once the first recording sets it, every later plan scan
        /// calls VideoProcess(false) to end the previous recording first.
        /// </summary>
        private string datepath = string.Empty;//以天为单位的文件路径名
        private VideoUtil objVideo;//视频对象
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread; Load
        /// attaches the handler only when video is enabled.
        /// </summary>
        private System.Timers.Timer objVideoStopTimer = new System.Timers.Timer();
        #endregion

        #region 构造函数
        public frmOutStockReCheckOne()
        {
            // Layout is suspended and the double-buffered, user-painted style bits are set before
            // the designer builds the controls; UpdateStyles then applies those bits to the
            // window.
            SuspendLayout();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }
        #endregion

        #region 事件处理过程
        private void frmOutStockReCheckOne_Load(object sender, EventArgs e)
        {
            try
            {
                // The helpers below rethrow their errors as plain exceptions and the catch at the
                // end shows them. InitializeConstantText must run before any code indexes
                // proInfo.InfoItem by name. Focus goes to txtbiid, so the first scan lands in the
                // plan box.
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();
                // The timer, the camera object and the preview are created only when video is
                // enabled; otherwise objVideo stays null and the video branches elsewhere are
                // skipped.
                if (Variable.OneReCheckVideoEntity.IsOpenVideo)
                {
                    objVideoStopTimer.Enabled = true;
                    // Interval comes from the videostoptimer setting in seconds, 60 when missing
                    // or not a number; the default gives 60 × 1000 = 60000 ms. Enabled is set
                    // first, so the timer is already running at load; its first tick finds no file
                    // name and only clears state.
                    objVideoStopTimer.Interval = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("videostoptimer", false), 60) * 1000;
                    objVideoStopTimer.AutoReset = true;
                    objVideoStopTimer.Elapsed += new System.Timers.ElapsedEventHandler(objVideoStopTimer_Elapsed);
                    objVideo = new VideoUtil();
                    // The camera is started only when a device is found, with a 100 ms pause after
                    // Startup before the preview is attached.
                    if (objVideo.CheckDevices())
                    {
                        objVideo.Startup(Variable.OneReCheckVideoEntity.DeviceIndex, Variable.OneReCheckVideoEntity.ResolutionIndex);
                        Thread.Sleep(100);
                    }
                    // The live preview form is docked inside pnlvideo only when preview display is
                    // on; recording does not depend on this.
                    if (Variable.IsShowVideo)
                    {
                        pnlvideo.Visible = true;
                        objVideo.ShowForm.objVideoShow.VideoSource = objVideo.videoSourcePlayer.VideoSource;
                        objVideo.ShowForm.Dock = DockStyle.Left;
                        pnlvideo.Controls.Add(objVideo.ShowForm);
                    }
                    else
                    {
                        pnlvideo.Visible = false;
                    }
                }
                ActiveControl = txtbiid;
                txtbiid.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        void objVideoStopTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The handler stops the timer first, so despite AutoReset it fires once per Start,
            // then it ends the current recording without closing the device.
            objVideoStopTimer.Stop();
            VideoProcess(false);
        }
        #endregion

        #region 自定义函数或过程

        #region 初始化
        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // Invoice printing comes from a system setting, while the gift and packaging
                // switches come from local app settings that chkinpr_Click and
                // chkPack_CheckedChanged write back.
                _printInvoice = ConvertExt.ToBoolean(objSycoBLL.GetSysSetValue("RearPrintInvoiceSingle"));
                var isPack = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("ReCheckOnePack", false));
                chkinpr.Checked = ConvertExt.ToBoolean(AppConfig.GetAppSettingsConfig("isGiftOneCheck", false));
                txtinpr.Enabled = chkinpr.Checked;
                // Assigning Checked raises chkPack_CheckedChanged when the value differs from the
                // designer default, which clears txtPack and stores the same value again.
                chkPack.Checked = isPack;
                txtPack.Enabled = isPack;
            }
            catch (Exception ex)
            {
                // Only the inner exception's message, or the outer one when there is none, is
                // carried into the new exception for Load to display; the original stack trace is
                // not kept.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化常量
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // The six boards are later looked up by these exact Chinese keys in
                // OnMasterBusinessData, txtbiid_KeyDown, txtinco_KeyDown and
                // InitializeDataBindingContorl, so a renamed key must be renamed in all of them.
                proInfo.KeyValueRelation = KeyValueRelation.Horizontal;
                proInfo.Itemrank = Itemrank.R3_C3;
                proInfo.InfoItem.Add("已复核数量", new InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("未复核数量", new InfoBoard("0", new Font("微软雅黑", 36F), Color.Black));
                proInfo.InfoItem.Add("异常订单数", new InfoBoard("0", new Font("微软雅黑", 36F), Color.FromArgb(204, 0, 0)));
                // The three remark boards start empty in a smaller font and are filled with the
                // matched row's remarks during a product scan.
                proInfo.InfoItem.Add("备注", new InfoBoard("", new Font("微软雅黑", 11F), Color.Black, false, true, 90));
                proInfo.InfoItem.Add("卖家备注", new InfoBoard("", new Font("微软雅黑", 11F), Color.Black, false, true, 90));
                proInfo.InfoItem.Add("买家备注", new InfoBoard("", new Font("微软雅黑", 11F), Color.Black, false, true, 90));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化工具栏图标
        /// </summary>
        private void InitializeControlImage()
        {

        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // The selected value of cbobiid becomes the match-type argument of MatchOrderNo,
                // with 1 used when it does not convert to an integer.
                cbobiid.DisplayMember = "name";
                cbobiid.ValueMember = "code";
                cbobiid.DataSource = BuiltInDataTable.GetRecheckSingleType();
                cbobiid.SelectedValue = Variable.OrderMatchType;
                cbobxfl.DisplayMember = "tmmc";
                cbobxfl.ValueMember = "tmlx";
                // cbobxfl starts on "04"; the ISBN lookup and the SKU code lookup in
                // txtinco_KeyDown run only while that value is selected.
                cbobxfl.DataSource = Variable.BxflTable;
                cbobxfl.SelectedValue = "04";
                //配送商
                dgvcboinpr.DataSource = BuiltInDataTable.GetInpr();
                // Both grids' inpr combo columns use the id from GetInpr as the cell value, which
                // is what the "P" and "G" comparisons elsewhere read.
                dgvcboinpr.DisplayMember = "name";
                dgvcboinpr.ValueMember = "id";
                dgvcborinpr.DataSource = BuiltInDataTable.GetInpr();
                dgvcborinpr.DisplayMember = "name";
                dgvcborinpr.ValueMember = "id";
                // Module type passed to GetSKUByIDCode when a scanned code is resolved to a
                // product code.
                _moid = "OUTORDER";
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化按键
        /// </summary>
        private void InitializeButtonDown()
        {

        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitializeDataGridView()
        {
            // The same colouring, no-sort and read-only setup is applied to all three grids.
            try
            {
                //Grid初始化处理
                dgvWaitReCheck.SetColor();
                dgvCancel.SetColor();
                dgvReChecked.SetColor();
                //禁用排序
                dgvWaitReCheck.SetNotSortable();
                dgvCancel.SetNotSortable();
                dgvReChecked.SetNotSortable();
                //只读处理
                dgvWaitReCheck.SetColumnsReadOnly();
                dgvCancel.SetColumnsReadOnly();
                dgvReChecked.SetColumnsReadOnly();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 业务
        /// <summary>
        /// Reloads the three grids for _planNo and sets each count board to its grid's row count;
        /// AllowUserToAddRows is false, so no placeholder row is counted. Clearing the per-order
        /// fields afterwards stops a gift scan or an approval from reusing the previous order. An
        /// empty waiting list with rechecked rows means the plan is finished; with none at all, the
        /// plan is reported as faulty.
        /// </summary>
        private void OnMasterBusinessData()
        {
            try
            {
                DataTable dtrecheck = objLtdeBLL.GetPlanReCheckedData(_planNo);
                dgvReChecked.DataSource = dtrecheck;
                // No cell is current after the rebind, so no row looks preselected until the user
                // clicks one.
                dgvReChecked.CurrentCell = null;
                proInfo.InfoItem["已复核数量"].Value = dgvReChecked.Rows.Count.ToString();
                DataTable dt = objLtdeBLL.GetPlanWaitReCheckedData(_planNo);
                dgvWaitReCheck.DataSource = dt;
                proInfo.InfoItem["未复核数量"].Value = dgvWaitReCheck.Rows.Count.ToString();
                dgvWaitReCheck.CurrentCell = null;
                DataTable dtCancel = objLtdeBLL.GetPlanAbnormalOrder(_planNo);
                dgvCancel.DataSource = dtCancel;
                proInfo.InfoItem["异常订单数"].Value = dgvCancel.Rows.Count.ToString();
                dgvCancel.CurrentCell = null;
                proInfo.Invalidate();
                // This runs after every successful approval too, so the next product scan must
                // find its row again.
                oubi = String.Empty;
                owco = String.Empty;
                expressCode = String.Empty;
                objCotl = String.Empty;
                storeId = string.Empty;
                onlybaco = String.Empty;
                // Example: after the last waiting order is approved, dt has 0 rows and dtrecheck
                // has some, so the success message shows and focus returns to the plan box for the
                // next plan.
                if (dt == null || dt.Rows.Count == 0)
                {
                    if (dtrecheck != null && dtrecheck.Rows.Count > 0)
                    {
                        MessageBoxExt.Success(txtPlanNo.Text.Trim() + "已经复核成功");
                        txtinco.Text = string.Empty;
                        txtbiid.Focus();
                    }
                    else
                    {
                        MessageBoxExt.Error("备货任务【" + txtPlanNo.Text + "】数据有误，请检查。");
                        // On this branch the plan number stays in txtPlanNo and _planNo, but
                        // ValidationOrder will still reject product scans because the waiting grid
                        // is empty.
                        return;
                    }
                }
                else
                {
                    // While orders remain, focus moves to the product box and the gift and
                    // packaging entries are cleared, so packaging must be scanned again for each
                    // order.
                    txtinco.Focus();
                    txtinpr.Text = string.Empty;
                    txtinco.Text = string.Empty;
                    txtPack.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        private void OnDetailBusinessData()
        {

        }
        #endregion

        #region 系统功能
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();

            // 120, 121 and 122 equal Keys.F9, F10 and F11, matching the F9 and F10 hints in the
            // watermarks of txtinco and txtbiid. F9 cycles the code type, F10 cycles the match
            // type, and F11 does nothing.
            switch (CurrentKeyValue)
            {
                case 120:
                    if (cbobxfl.Enabled)
                    {
                        cbobxfl.ChangeIndex();
                        txtinco.Focus();
                    }
                    break;
                case 121:
                    if (cbobiid.Enabled)
                    {
                        cbobiid.ChangeIndex();
                        txtbiid.Focus();
                    }
                    break;
                case 122:
                    break;
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Handles Enter only. It resets the screen, resolves the scanned value to a plan through
        /// MatchOrderNo, loads the grids and, with video on, starts a new recording named after the
        /// plan. Blank or whitespace-only input, as cleaned by ToReplaceString, is ignored without
        /// a message.
        /// </summary>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    String matchValue = txtbiid.Text.ToReplaceString();
                    if (String.IsNullOrEmpty(matchValue))
                    {
                        return;
                    }
                    // matchValue is read before this call because the reset clears txtbiid.Text;
                    // the rechecked grid and remark boards are cleared here since the reset does
                    // not touch them.
                    InitializeDataBindingContorl();
                    dgvReChecked.DataSource = null;
                    proInfo.InfoItem["备注"].Value = string.Empty;
                    proInfo.InfoItem["卖家备注"].Value = string.Empty;
                    proInfo.InfoItem["买家备注"].Value = string.Empty;
                    proInfo.Invalidate();
                    String errorText = String.Empty;
                    // The scanned value is passed both as the value to match and as the last
                    // argument, and the match type comes from cbobiid.
                    _planNo = objBilpBLL.MatchOrderNo("Single", matchValue, ConvertExt.ToInt32(cbobiid.SelectedValue, 1), matchValue);
                    if (!String.IsNullOrEmpty(errorText))
                    {
                        MessageBoxExt.Warning(errorText);
                        _planNo = String.Empty;
                        txtbiid.Text = String.Empty;
                        txtbiid.Focus();
                        return;
                    }
                    txtPlanNo.Text = _planNo;
                    OnMasterBusinessData();
                    // Stops the timer, ends any earlier recording, then records to
                    // VideoPath\video\<day>\<HHmmss>-<plan>.avi; for example plan P001 scanned at
                    // 14:05:09 gives 140509-P001.avi. Restarting the timer gives this recording a
                    // full interval unless another plan is scanned first.
                    if (Variable.OneReCheckVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        objVideoStopTimer.Stop();
                        if (string.IsNullOrEmpty(Variable.VideoPath))
                            Variable.VideoPath = Application.StartupPath;
                        if (!string.IsNullOrEmpty(this.datepath))
                            VideoProcess(false);
                        this.datepath = DateTime.Now.ToString("yyyyMMdd");
                        this.videofilename = DateTime.Now.ToString("HHmmss") + "-" + txtPlanNo.Text.ToTrimString() + ".avi";
                        objVideo.Recording(Variable.VideoPath + "\\video\\" + this.datepath + "\\" + this.videofilename);//开启录制
                        objVideoStopTimer.Start(); 
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // After any failure the plan-level state is cleared again, so no half-loaded plan
                // stays usable for product scans.
                InitializeDataBindingContorl();
            }
        }

        //初始化待处理数据
        private void InitializeDataBindingContorl()
        {
            // Resets plan-level state: the plan box, plan number, packaging box, count boards and
            // waiting grid. The abnormal and rechecked grids keep their data, and callers clear
            // them as needed.
            txtbiid.Text = string.Empty;
            proInfo.InfoItem["已复核数量"].Value = "0";
            proInfo.InfoItem["未复核数量"].Value = "0";
            proInfo.InfoItem["异常订单数"].Value = "0";
            proInfo.Invalidate();
            dgvWaitReCheck.DataSource = null;
            _planNo = String.Empty;
            txtPlanNo.Text = String.Empty;
            txtPack.Text = string.Empty;
        }

        //校验订单
        private bool ValidationOrder()
        {
            // Both failures clear the plan box and put focus back there, so the user has to start
            // over from a plan scan.
            if (String.IsNullOrEmpty(_planNo))
            {
                MessageBoxExt.Warning("请输入或扫描订单号，执行验证。");
                txtbiid.Focus();
                txtbiid.Text = string.Empty;
                return false;
            }
            if (dgvWaitReCheck == null || dgvWaitReCheck.Rows.Count == 0)
            {
                MessageBoxExt.Warning("订单没有待复核的商品。");
                txtbiid.Focus();
                txtbiid.Text = string.Empty;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查打印配置
        /// </summary>
        /// <param name="expressCode">承运商编码</param>
        /// <returns>配置是否有效</returns>
        private bool CheckingPrintConfig(string expressCode)
        {
            // Stores the label printer and template for the carrier in printName and templateCode,
            // which PrintUnpacket reads, so this must succeed before each label print. Every
            // failure, including an exception, is shown here and turned into false, so callers
            // only check the result.
            try
            {
                printName = Configure.GetPrintername(expressCode, "1");
                if (String.IsNullOrEmpty(printName))
                {
                    MessageBoxExt.Error("没有配置" + expressCode + "热敏的打印机，无法打印面单。");
                    return false;
                }
                int copies = 1;
                // The copies count is required by the lookup's ref parameter but is not used
                // afterwards.
                templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, expressCode, "1", ref copies);
                if (String.IsNullOrEmpty(templateCode))
                {
                    MessageBoxExt.Error("获取" + expressCode + "打印模板异常，无法打印面单。");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查打印发票配置
        /// </summary>
        /// <param name="storecode">店铺编码</param>
        /// <returns>配置是否有效</returns>
        private bool CheckingPrintInvoiceConfig(string storecode)
        {
            // Does the same for the invoice, using printInvoicetype as the lookup type and filling
            // printInvoiceName and printInvoiceTemplateCode for PrintInvoice.
            try
            {
                printInvoiceName = Configure.GetPrintername(storecode, this.printInvoicetype);
                if (String.IsNullOrEmpty(printInvoiceName))
                {
                    MessageBoxExt.Error("没有配置" + storecode + "发货单的打印机，无法打印面单。");
                    return false;
                }
                int copies = 1;
                printInvoiceTemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, storecode, this.printInvoicetype, ref copies);
                if (String.IsNullOrEmpty(printInvoiceTemplateCode))
                {
                    MessageBoxExt.Error("获取" + storecode + "打印模板异常，无法打印面单。");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 扫描商品
        /// </summary>
        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            // Product scan on Enter. It cleans the code, may resolve it through the ISBN and SKU
            // lookups, matches it to a waiting row, then either asks for gifts, asks for packaging
            // or approves at once. All errors are caught and shown, and focus stays where the user
            // must act next.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The remark boards are cleared before validation, so an earlier order's
                    // remarks vanish even when this scan fails.
                    proInfo.InfoItem["备注"].Value = string.Empty;
                    proInfo.InfoItem["卖家备注"].Value = string.Empty;
                    proInfo.InfoItem["买家备注"].Value = string.Empty;
                    proInfo.Invalidate();
                    if (!ValidationOrder())
                        return;
                    String inco = txtinco.Text.ToReplaceSpecial();
                    if (String.IsNullOrEmpty(inco))
                    {
                        MessageBoxExt.Error("请扫描商品。");
                        txtinco.Focus();
                        return;
                    }
                    if (dgvWaitReCheck == null || dgvWaitReCheck.Rows.Count == 0)
                    {
                        MessageBoxExt.Error("没有需要复核的商品，请核实！");
                        txtinco.Text = String.Empty;
                        txtinco.Focus();
                        return;
                    }
                    // cotl is always read from the first waiting row, whichever row later matches
                    // the scan.
                    objCotl = dgvWaitReCheck.Rows[0].Cells["cotl"].Value.ToTrimString();
                    //扫描商品条码时，采取一码多商品验证逻辑
                    if (Variable.ISBNCheck.Equals("1") && cbobxfl.SelectedValue.ToTrimString().Equals("04"))
                    {
                        // With ISBN checking on and code type "04": several hits open a picker,
                        // and its choice replaces the code (cancel keeps the scanned one); one hit
                        // replaces it directly; no hit keeps the scanned value.
                        DataTable dtInco = objInveBLL.GetIncoInfoByISBN(inco);
                        if (dtInco.Rows.Count > 1)
                        {
                            using (frmSelectISBNInfo frmselect = new frmSelectISBNInfo())
                            {
                                frmselect.ViewTable = dtInco;
                                frmselect.ShowDialog();
                                if (frmselect.SelectDataRow != null)
                                {
                                    DataRow dataRow = frmselect.SelectDataRow;
                                    inco = Convert.ToString(dataRow["inco"]);
                                    txtinco.Text = inco;
                                }
                            }
                        }
                        else if (dtInco.Rows.Count == 1)
                        {
                            inco = Convert.ToString(dtInco.Rows[0]["inco"]);
                            txtinco.Text = inco;
                        }
                    }
                    if (cbobxfl.SelectedValue.ToTrimString() == "04" && Variable.BarCodeManage > 0)
                    {
                        // Maps the scanned value to a product code and also fills onlybaco.
                        // Rows[0] is read unconditionally, so an empty result throws and the catch
                        // below shows the error.
                        DataTable skuInfoTable = objSyscBLL.GetSKUByIDCode(inco, objCotl, ref onlybaco, _moid);
                        string skuCode = skuInfoTable.Rows[0]["code"].ToString().ToTrimString();
                        if (!string.IsNullOrEmpty(skuCode))
                        {
                            txtinco.Text = skuCode;
                            inco = skuCode;
                        }
                    }
                    // Takes the first row whose product code matches ignoring case and whose inpr
                    // is "P". Gift rows are marked "G" and never match here, so scanning a gift in
                    // this box reports that the plan lacks the product. Example: scanning "ab12"
                    // matches a row with inco "AB12" and inpr "p".
                    foreach (DataGridViewRow dr in dgvWaitReCheck.Rows)
                    {
                        if (inco.ToUpper() == dr.Cells["dgvtxtinco"].Value.ToTrimString().ToUpper() && dr.Cells["dgvcboinpr"].Value.ToTrimString().Equals("P", StringComparison.OrdinalIgnoreCase))
                        {
                            oubi = dr.Cells["dgvtxtoubi"].Value.ToTrimString();
                            expressCode = dr.Cells["dgvtxtlpco"].Value.ToTrimString();
                            owco = dr.Cells["dgvtxtowco"].Value.ToTrimString();
                            storeId = dr.Cells["dgvtxtfsid"].Value.ToTrimString();
                            proInfo.InfoItem["备注"].Value = "备注:" + dr.Cells["rema"].Value.ToTrimString();
                            proInfo.InfoItem["卖家备注"].Value = "卖家备注:" + dr.Cells["dgvtxtrema2"].Value.ToTrimString();
                            proInfo.InfoItem["买家备注"].Value = "买家备注:" + dr.Cells["dgvtxtrema1"].Value.ToTrimString();
                            proInfo.Invalidate();
                            break;
                        }
                    }
                    // oubi is empty when no row has matched since the grids were last loaded.
                    if (String.IsNullOrEmpty(oubi))
                    {
                        MessageBoxExt.Error("备货任务不存在该商品。");
                        txtinco.SelectAll();
                        txtinco.Focus();
                        return;
                    }

                    if (String.IsNullOrEmpty(expressCode))
                    {
                        MessageBoxExt.Error("订单【" + oubi + "】没有承运商。");
                        txtinco.SelectAll();
                        txtinco.Focus();
                        return;
                    }

                    inprWaited.Clear();
                    if (chkinpr.Checked)
                    {
                        // Collects every "G" row of the matched order. Example: an order with rows
                        // P:A, G:X and G:Y gives [X, Y], and the prompt shows X first.
                        foreach (DataGridViewRow drw in dgvWaitReCheck.Rows)
                        {
                            if (oubi.Equals(drw.Cells["dgvtxtoubi"].Value.ToTrimString(), StringComparison.OrdinalIgnoreCase)
                                && drw.Cells["dgvcboinpr"].Value.ToTrimString().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                inprWaited.Add(drw.Cells["dgvtxtinco"].Value.ToTrimString().ToUpper());
                            }
                        }
                        // With gifts pending, approval waits for txtinpr_KeyDown; otherwise
                        // ApproveOrder runs and, when packaging is on and txtPack is empty, moves
                        // focus there and returns.
                        if (inprWaited.Count > 0)
                        {
                            lblptinpr.Text = inprWaited[0];
                            txtinpr.Focus();
                        }
                        else
                        {
                            // The timer is paused during approval and printing so it cannot end
                            // the recording midway; Start then gives a fresh full interval.
                            objVideoStopTimer.Stop();
                            ApproveOrder();
                            objVideoStopTimer.Start();
                        }
                    }
                    else if (chkPack.Checked)
                    {
                        txtPack.Focus();
                    }
                    else
                    {
                        objVideoStopTimer.Stop();
                        ApproveOrder();
                        objVideoStopTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        //审核订单
        private void ApproveOrder()
        {
            // Approves the current order. The packaging and gift gates return with focus on the
            // missing input, so the matching KeyDown handler calls this again later. Print setup
            // is checked before anything is written. On success the label and invoice are printed
            // and the grids reloaded; on failure the fields are kept so the product can be
            // rescanned.
            try
            {
                if (chkPack.Checked && String.IsNullOrEmpty(txtPack.Text))
                {
                    txtPack.Focus();
                    return;
                }
                if (chkinpr.Checked && inprWaited.Count > 0)
                {
                    txtinpr.Focus();
                    return;
                }
                if (!CheckingPrintConfig(expressCode))
                {
                    return;
                }
                // Store-specific invoices apply only when enabled and a store code is known. If
                // the store has no type "3" template, storeId is overwritten with "Invoice" and
                // type "2" is used. Example: store S01 without such a template prints through the
                // "Invoice" printer with type "2".
                if (_printInvoice)
                {
                    if (objObmaBLL.IsOffLineOrder(oubi.ToReplaceString()))
                    {
                        _invoiceType = "Invoiceoffline";
                    }
                    else
                    {
                        _invoiceType = "Invoice";
                    }
                    if (Variable.UseStoreInvoice && !string.IsNullOrEmpty(storeId))
                    {
                        int copies = 0;
                        this.printInvoicetype = "3";
                        string TemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, storeId, this.printInvoicetype, ref copies);
                        if (string.IsNullOrEmpty(TemplateCode))
                        {
                            storeId = "Invoice";
                            this.printInvoicetype = "2";
                        }
                        else
                        {
                            this.printInvoicetype = "3";
                        }
                    }
                    else
                    {
                        storeId = "Invoice";
                        this.printInvoicetype = "2";
                    }
                    if (!CheckingPrintInvoiceConfig(storeId))
                    {
                        return;
                    }
                }
                // txtinco.Text may already hold the resolved product code. Management types "1",
                // "3" and "5" open the serial dialog; any answer other than Yes leaves sno empty
                // and approval still goes ahead.
                String sno = string.Empty;
                //序列号管理
                string snManageType = objInveBLL.GetSNManageType(txtinco.Text, cbobxfl.SelectedValue.ToTrimString(), owco);
                if (snManageType == "1" || snManageType == "3" || snManageType == "5")
                {
                    using (Utils.frmInputSN frm = new Utils.frmInputSN())
                    {
                        frm.Type = snManageType;
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            sno = frm.SNo;
                        }
                    }
                }
                // The packaging record is written before the approval call and stays even when the
                // approval then fails.
                if (chkPack.Checked)
                {
                    objConsBLL.AddCons("OUTORDER", oubi, txtPack.Text.ToTrimString(), "1");
                }
                string msg = string.Empty;
                // msg receives the failure reason. A successful approval moves the order out of
                // the waiting grid on reload, and the reload also clears the per-order fields.
                if (objRemaBLL.ApproveSingleOrder(_planNo, oubi.ToTrimString(), txtinco.Text, String.Empty, String.Empty, "1", sno, onlybaco, ref msg))
                {
                    PrintUnpacket(oubi, expressCode, "1");
                    PrintInvoice(storeId, txtPlanNo.Text, oubi);
                    OnMasterBusinessData();
                }
                else
                {
                    MessageBoxExt.Error("执行复核单审核过程异常：" + msg);
                    txtinco.SelectAll();
                    txtinco.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印热敏面单
        /// </summary>
        /// <param name="orderno">订单号</param>
        /// <param name="expressCode">物流商编码</param>
        /// <param name="packNum">包裹序号</param>
        /// <returns>打印结果</returns>
        private int PrintUnpacket(string orderno, string expressCode, string packNum)
        {
            // Sends the label print through one of three paths and returns the printer's result,
            // with a success message only for a positive value. Any exception is shown with the
            // carrier code and leaves the result at 0. It reads printName and templateCode, so
            // CheckingPrintConfig must have succeeded for the same carrier.
            int flag = 0;
            try
            {
                Dictionary<String, String> varPrint = new Dictionary<String, String>();
                // @param always takes the currently loaded plan from _planNo, not from an
                // argument, so reprints also use the current plan.
                varPrint.Add("@param", _planNo);
                varPrint.Add("@biids", orderno);
                varPrint.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                varPrint.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                varPrint.Add("@source", "");
                //消息格式
                //@param#备货计划单号/@biids#订单号/@usid#用户编码/@usna#用户名称/@source#来源
                string customData = @"sp_GetExpressBillData|@param#备货计划单号/@biids#订单号/@usid#用户编码/@usna#用户名称/@source#来源";
                // The InvokeReport path is used only when the global flag is "1" and the order and
                // package lookup returns "2"; both callers pass package "1".
                if (Variable.UseCaiNiao == "1" && objBilpBLL.IsCaiNiaoByPakcNum(orderno, packNum).ToReplaceString() == "2")
                {
                    //使用菜鸟打印
                    flag = InvokeReport.Print("YOUR_CAINIAO_APP_KEY", "YOUR_CAINIAO_APP_SECRET", printName, customData, varPrint);
                }
                else
                {
                    #region 菜鸟物流币方式
                    // Length above 3 guarantees at least four characters for the four-character
                    // prefix check. Example: "ucn-abc" fails the "CN-" test on "UCN" but passes on
                    // "UCN-", so CNWebPrinter prints it with type "9"; any other template goes to
                    // NPrint with type "1".
                    if (templateCode.Length > 3 && (templateCode.Substring(0, 3).ToUpper() == "CN-" || templateCode.Substring(0, 4).ToUpper() == "UCN-"))
                    {
                        //使用菜鸟物流币打印
                        flag = CNWebPrinter.CreateInstance().Print(printName, "9", 1, templateCode, customData, varPrint);
                    }
                    #endregion
                    #region 普通打印服务
                    else
                    {
                        flag = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, String.Empty, varPrint);
                    }
                    #endregion
                }
                if (flag > 0)
                {
                    MessageBoxExt.Success("打印完成。");
                }
            }
            catch (Exception err)
            {
                string errorText = string.Empty;
                if (err.InnerException != null)
                {
                    errorText = err.InnerException.Message;
                }
                else
                {
                    errorText = err.Message;
                }
                MessageBoxExt.Error(expressCode + "打印失败：" + errorText);
            }
            return flag;
        }
        /// <summary>
        /// 打印发货单
        /// </summary>
        /// <param name="storecode">店铺编码</param>
        /// <param name="planno">备货计划单号</param>
        /// <param name="orderno">订单号</param>
        private void PrintInvoice(string storecode, string planno, string orderno)
        {
            // Does nothing unless invoice printing is on. It relies on printInvoiceName,
            // printInvoiceTemplateCode and printInvoicetype set by ApproveOrder just before. The
            // storecode passed in may be the literal "Invoice" after the fallback, and it only
            // appears in error messages.
            if (_printInvoice)
            {
                try
                {
                    if (!String.IsNullOrEmpty(printInvoiceTemplateCode))
                    {
                        Dictionary<String, String> varPrint = new Dictionary<String, String>();
                        varPrint.Add("@param", planno.ToReplaceSpecial());
                        varPrint.Add("@biids", orderno.ToReplaceSpecial());
                        varPrint.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                        varPrint.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                        varPrint.Add("@source", "");
                        int flag = NPrint.CreateInstance().Print(printInvoiceName, printInvoicetype, 1, printInvoiceTemplateCode, String.Empty, varPrint);
                        if (flag > 0)
                        {
                            MessageBoxExt.Success("打印完成。");
                        }
                    }
                    else
                    {
                        MessageBoxExt.Error(storecode + "打印失败：" + "未找到模板！");
                    }
                }
                catch (Exception err)
                {
                    string errorText = string.Empty;
                    if (err.InnerException != null)
                    {
                        errorText = err.InnerException.Message;
                    }
                    else
                    {
                        errorText = err.Message;
                    }
                    MessageBoxExt.Error(storecode + "打印失败：" + errorText);
                }
            }
        }

        private void chkPack_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling packaging clears the entry and stores the new state as boolean text in
            // ReCheckOnePack, which InitializeLocalData reads on the next load.
            this.txtPack.Enabled = this.chkPack.Checked;
            this.txtPack.Text = string.Empty;
            AppConfig.UpdateAppSettingsConfig("ReCheckOnePack", chkPack.Checked.ToTrimString(), false);
        }

        private void txtPack_KeyDown(object sender, KeyEventArgs e)
        {
            // Packaging scan: a non-blank code whose inventory type is "B" is accepted. Approval
            // runs only when no gifts are pending; otherwise focus moves to the gift box, whose
            // last accepted scan approves.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(this.txtPack.Text.Trim()))
                {
                    MessageBoxExt.Error("请输入包装编码！");
                    return;
                }
                string inveType = objInveBLL.GetInveType(txtPack.Text.ToTrimString());
                if (!inveType.Equals("B"))
                {
                    MessageBoxExt.Error("包装不存在，请核实。");
                    txtPack.SelectAll();
                    txtPack.Focus();
                    return;
                }
                if (this.inprWaited.Count == 0)
                {
                    this.ApproveOrder();
                }
                else
                {
                    txtinpr.Focus();
                }
            }
        }

        private void btnUnPrint_Click(object sender, EventArgs e)
        {
            // Reprints the label of the current row in the rechecked grid after confirmation.
            // Print setup is checked against that row's carrier, because printName and
            // templateCode may belong to a different carrier. Focus returns to the product box on
            // both paths.
            try
            {
                if (dgvReChecked.SelectedRows.Count == 0)
                {
                    MessageBoxExt.Information("请选择要补打的单据");
                    return;
                }
                if (MessageBoxExt.QuestionYesNo("是否重新补打热敏单？") == System.Windows.Forms.DialogResult.Yes)
                {
                    // The order and carrier come from CurrentRow, the row holding the current
                    // cell, not from SelectedRows.
                    int row = dgvReChecked.CurrentCell.RowIndex;
                    String orderOutNo = Convert.ToString(dgvReChecked.CurrentRow.Cells["dgvtxtroubi"].Value);
                    String logisticsCode = Convert.ToString(dgvReChecked.CurrentRow.Cells["dgvtxtrlpco"].Value);
                    
                    if (!CheckingPrintConfig(logisticsCode))
                    {
                        return;
                    }
                    PrintUnpacket(orderOutNo, logisticsCode, "1");
                }
                txtinco.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                txtinco.Focus();
            }
        }

        private void dgvWaitReCheck_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Runs after every rebind and tints gift rows' type cells light green; rows are
                // not tinted again unless the grid is rebound.
                foreach (DataGridViewRow dgvr in dgvWaitReCheck.Rows)
                {
                    if (dgvr.Cells["dgvcboinpr"].Value.ToTrimString() == "G")
                    {
                        dgvr.Cells["dgvcboinpr"].Style.BackColor = Color.FromArgb(153, 255, 102);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void chkinpr_Click(object sender, EventArgs e)
        {
            try
            {
                // Click fires only on user interaction, so setting Checked in InitializeLocalData
                // does not write the setting back. This value is stored as "1" or "0", unlike the
                // packaging setting's boolean text.
                txtinpr.Enabled = chkinpr.Checked;
                AppConfig.UpdateAppSettingsConfig("isGiftOneCheck", ConvertExt.ToInt32(chkinpr.Checked, 0).ToString(), false);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void txtinpr_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Gift scan, accepted only after a product scan has matched an order. The value
                // must equal the prompted code ignoring case and must exist as a "G" row of that
                // order. Example with [X, Y]: scanning "x" matches the prompt X, removes it and
                // prompts Y; scanning "y" empties the list and calls ApproveOrder.
                if (e.KeyCode == Keys.Return && txtinpr.Enabled)
                {
                    if (String.IsNullOrEmpty(oubi))
                    {
                        MessageBoxExt.Warning("请先扫描商品");
                        txtinco.Focus();
                        return;
                    }
                    if (String.IsNullOrEmpty(txtinpr.Text))
                    {
                        MessageBoxExt.Warning("请扫描赠品");
                        txtinpr.Focus();
                        return;
                    }
                    if (!txtinpr.Text.Trim().Equals(lblptinpr.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBoxExt.Warning("请扫描提示的赠品");
                        txtinpr.Focus();
                        return;
                    }
                    DataTable dt = dgvWaitReCheck.DataSource as DataTable;
                    // Single quotes are doubled so the values stay literal inside the DataTable
                    // filter expression; only current rows are searched.
                    DataRow[] drinpr = dt.Select("oubi='" + oubi.Replace("'", "''") + "' and inco='" + txtinpr.Text.Replace("'", "''") + "' and inpr='G'", null, DataViewRowState.CurrentRows);
                    if (drinpr.Length == 0)
                    {
                        MessageBoxExt.Error("订单【" + oubi + "】不存赠品【" + txtinpr.Text + "】");
                        txtinpr.Text = String.Empty;
                        txtinpr.Focus();
                        return;
                    }
                    inprWaited.Remove(txtinpr.Text.ToUpper());
                    if (inprWaited.Count == 0)
                    {
                        txtinpr.Text = String.Empty;
                        lblptinpr.Text = String.Empty;
                        ApproveOrder();
                    }
                    else
                    {
                        txtinpr.Text = String.Empty;
                        txtinpr.Focus();
                        lblptinpr.Text = inprWaited[0];
                    }
                }
            }
            catch
            {

            }
        }

        private void dgvReChecked_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Same gift highlighting as the waiting grid, using this grid's own combo column
                // name.
                foreach (DataGridViewRow dgvr in dgvReChecked.Rows)
                {
                    if (dgvr.Cells["dgvcborinpr"].Value.ToTrimString() == "G")
                    {
                        dgvr.Cells["dgvcborinpr"].Style.BackColor = Color.FromArgb(153, 255, 102);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 视频录制制订结束录制和上传处理
        /// <summary>
        /// Ends the current recording when one is running, uploads the file at once when
        /// synchronous upload is on, and clears the file name so the next call skips the stop; the
        /// device is closed only when isClose is true. When video is off but a camera object
        /// exists, only Stop and the optional Close run.
        /// </summary>
        private void VideoProcess(bool isClose)
        {
            //如果开启了视频录制
            if (Variable.OneReCheckVideoEntity.IsOpenVideo && objVideo != null)
            {
                //如果已经开启录制
                if (!string.IsNullOrEmpty(this.videofilename))
                {
                    // The timer is stopped as well, so an ended recording cannot be stopped twice
                    // by a later tick; the 100 ms pause comes before the upload reads the file.
                    objVideo.Stop();//关闭录制
                    objVideoStopTimer.Stop();
                    Thread.Sleep(100);
                }
                //如果是同步上传
                if (Variable.IsSynchupload && !string.IsNullOrEmpty(this.videofilename))
                {
                    // The local source path is built the same way as in txtbiid_KeyDown, and the
                    // target folder is \Video\<day>.
                    ViedoUpload videoupload = new ViedoUpload(Variable.VideoPath + "\\video\\" + this.datepath + "\\" + this.videofilename, "\\Video\\" + this.datepath);
                    videoupload.Start();
                }
                this.videofilename = string.Empty;
                if (isClose)
                    objVideo.Close();
            }
            else if (objVideo != null)//只有显示录制
            {
                // This branch runs when objVideo exists but video is not enabled at the time of
                // the call.
                objVideo.Stop();
                if (isClose)
                    objVideo.Close();
            }
        }
        #endregion

        private void frmOutStockReCheckOne_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing ends and uploads any running recording and releases the camera device.
            VideoProcess(true);
        }
        #endregion

    }
}
